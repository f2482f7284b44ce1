using System.Drawing;
using System.Windows.Forms;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for IState.
	/// </summary>
	public interface IState
	{
		/// <summary>
		/// These four settings describe how a control appears for a given state.
		/// </summary>
		Color ForeColor{ get; set; }
		Cursor Cursor{ get; set; }
		bool Enabled{ get; set; }
		string Text{ get; set; }

	}
}
