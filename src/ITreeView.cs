/*
 * Tree view contract bound to an IBindingManager; besides TextField and ValueField it takes a
 * third name, ValueParentField, and exposes a read-only Count.
 */
using System.Drawing;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for ITreeView.
	/// </summary>
	public interface ITreeView
	{
		bool Focus();
		ComponentUsage Behaviour { get;  set; }
		Point Location																{ get; set; }
		IBindingManager	BindingManager												{ get; set; }
		string TextField															{ get; set; }
		string ValueParentField														{ get; set; }
		string ValueField															{ get; set; }
		bool Enabled																{ get; set; }
		int Count																	{ get; }
	}
}
