/*
 * Combo box contract tying baListCollection items to an IBindingManager through the TextField and
 * ValueField names, with Behaviour holding its ComponentUsage and SelectedIndex tracking the
 * choice.
 */
using System.Drawing;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for IComboBox.
	/// </summary>
	public interface IComboBox 
	{
		bool Focus();
		ComponentUsage Behaviour { get;  set; }
		bool Enabled																{ get; set; }
		baListCollection ListItems													{ get; }
		int SelectedIndex															{ get; set; }
		IBindingManager	BindingManager												{ get; set; }
		string TextField															{ get; set; }
		string ValueField															{ get; set; }
		Point Location																{ get; set; }
	}
}
