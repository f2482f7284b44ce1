/*
 * Checks that a State's values can be copied onto any button implementing IButton, and what the
 * shorter State constructors leave unset.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Framework.baInterfaces.Tests
{
	/// <summary>
	/// Control states and contracts.
	/// </summary>
	public class StateTests
	{
		/// <summary>
		/// Button already supplies every IButton member, so the class needs no body.
		/// </summary>
		private class StateButton : Button, IButton { }

		[Fact]
		public void Button_TakesTheStateOfATransaction()
		{
			IButton button = new StateButton();
			IState state = new State( false, "Save", Color.Red, Cursors.Hand );

			button.Enabled = state.Enabled;
			button.Text = state.Text;
			button.ForeColor = state.ForeColor;
			button.Cursor = state.Cursor;

			Assert.False( button.Enabled );
			Assert.Equal( "Save", button.Text );
			Assert.Equal( Color.Red, button.ForeColor );
			Assert.Same( Cursors.Hand, button.Cursor );
		}

		[Fact]
		public void ShorterConstructors_LeaveTheRestAtDefaults()
		{
			State edit = new State( true, "Edit" );

			Assert.True( edit.Enabled );
			Assert.Equal( "Edit", edit.Text );
			// Two arguments leave ForeColor as Color.Empty and Cursor null; one argument also
			// leaves Text null.
			Assert.True( edit.ForeColor.IsEmpty );
			Assert.Null( edit.Cursor );
			Assert.Null( new State( true ).Text );
		}
	}
}
