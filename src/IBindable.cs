using System;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for IBindable.
	/// </summary>
	public interface IBindable
	{
		/// <summary>
		/// Binded is raised by implementers once Bind completes.
		/// </summary>
		void Bind();
		event EventHandler Binded;
	}
}
