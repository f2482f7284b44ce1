/*
 * Minimal button surface, a click event plus cursor, location, colour, enabled flag, name and
 * text, for driving buttons through an interface.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for IButton.
	/// </summary>
	public interface IButton
	{
		event EventHandler Click;
	
		Cursor Cursor{ get; set; }
		Point Location{ get; set; }
		Color ForeColor{ get; set; }
		bool Enabled{ get; set; }
		string Name{ get; set; }
		string Text{ get; set; }

	}
}
