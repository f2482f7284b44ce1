/*
 * Event data that carries one IBindingManager to FetchData and confirmation handlers; the
 * parameterless constructor leaves it null until the setter is used.
 */
using System;
namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for BindingManagerArgs.
	/// </summary>
	public class BindingManagerArgs : EventArgs
	{
		private IBindingManager bindingManager;

		public BindingManagerArgs(){}

		public BindingManagerArgs( IBindingManager bindingManager )
		{
			this.bindingManager = bindingManager;
		}

		public IBindingManager BindingManager{ get{ return bindingManager; } set{ bindingManager = value; } }
	}
}
