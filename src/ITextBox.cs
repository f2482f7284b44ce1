/*
 * Text box contract bound to an IBindingManager through a single TextField, adding Text, Name,
 * Size and TabIndex so layout and focus order can be set through the interface.
 */
using System.Drawing;


namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for ITextBox.
	/// </summary>
	public interface ITextBox
	{
		bool Focus();
		ComponentUsage Behaviour { get;  set; }
		bool Enabled																{ get; set; }
		IBindingManager	BindingManager												{ get; set; }
		string TextField															{ get; set; }
		string Text																	{ get; set; }
		string Name																	{ get; set; }
		Point Location																{ get; set; }
		Size Size																	{ get; set; }
		int TabIndex																{ get; set; }
	}
}
