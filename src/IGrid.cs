/*
 * Grid contract with the combo box's focus, Behaviour, enabled, BindingManager, ValueField and
 * location members, but no list items or text field.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for IGrid.
	/// </summary>
	public interface IGrid
	{
		bool Focus();
		ComponentUsage Behaviour { get;  set; }
		bool Enabled { get; set; }
		IBindingManager	BindingManager { get; set; }
		string ValueField															{ get; set; }
		Point Location																{ get; set; }
	}
}
