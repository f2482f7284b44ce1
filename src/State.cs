/*
 * Plain holder for a control's enabled flag, text, fore colour and cursor, implementing IState
 * with no checks. Each overloaded constructor fills a leading subset of these, in the order
 * enabled, text, colour, cursor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for State.
	/// </summary>
	public class State: IState
	{
		private bool bEnabled;
		private string sText;
		private Color oColor;
		private Cursor oCursor;

		public State(){ }
		
		public Cursor Cursor{ get{ return oCursor; } set{ oCursor = value; } }

		public bool Enabled{ get{ return bEnabled; } set{ bEnabled = value; } }

		public string Text{ get{ return sText; } set{ sText = value; } }

		public Color ForeColor{ get{ return oColor; } set{ oColor = value; } }

		public State( bool enable, string text, Color color, Cursor cursor )
		{
			bEnabled = enable;
			sText = text;
			oColor = color;
			oCursor= cursor;
		}

		public State( bool enable, string text, Color color )
		{
			bEnabled = enable;
			sText = text;
			oColor = color;
		}

		public State( bool enable, string text )
		{
			bEnabled = enable;
			sText = text;
		}

		/// <summary>
		/// Only the flag is set here; text and cursor stay null and ForeColor stays Color.Empty.
		/// </summary>
		public State( bool enable )
		{
			bEnabled = enable;
		}
	}
}
