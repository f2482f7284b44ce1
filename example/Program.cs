/*
 * Builds a one-row customer table, wraps that row in a token and prints its key and auto-increment
 * fields. It then drives a save button through two transaction state changes and fills a combo box
 * with text and value pairs. The three parts share no state and only write to the console.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.baInterfaces;

namespace Framework.baExample
{
	/// <summary>
	/// A form's button: Button already holds every member of IButton.
	/// </summary>
	public class SaveButton : Button, IButton { }

	/// <summary>
	/// Uses the library as a form would, prints what it computed and ends.
	/// </summary>
	public class Program
	{
		public static void Main()
		{
			DataTable table = new DataTable( "Customer" );
			DataColumn id = table.Columns.Add( "Id", typeof( int ) );
			id.AutoIncrement = true;
			DataColumn name = table.Columns.Add( "Name", typeof( string ) );
			DataRow row = table.Rows.Add( null, "Ann" );

			baToken token = new baToken( table );
			// The third flag marks a key field and the fourth an included one, so the token tests
			// expect Id in PrimaryKeys and Name not.
			token[ "Id" ] = new baToken.baField( id, row[ "Id" ], true, false );
			token[ "Name" ] = new baToken.baField( name, row[ "Name" ], false, true );
			foreach( baToken.baField key in token.PrimaryKeys )
				Console.WriteLine( "key field: {0} = {1}", key.Column.ColumnName, key.FieldValue );
			// AutoField is Id here because its column was set to AutoIncrement above; the token
			// tests expect null when no field qualifies, and then this line would fail.
			Console.WriteLine( "auto field: {0}", token.AutoField.Column.ColumnName );

			IButton button = new SaveButton();
			// The handler is called directly rather than through an event, and only the target
			// state decides the result: Edit gives an enabled blue button with a hand cursor, any
			// other state a disabled one with default colour and cursor.
			TransactionStateChangeEventHandler stateChange = delegate( object sender, TransactionStateChangeArgs Was, TransactionStateChangeArgs Will )
			{
				IState state = Will.TransactionState == TransactionStateKind.Edit ? new State( true, "Save", Color.Blue, Cursors.Hand ) : new State( false, "Save" );
				button.Enabled = state.Enabled;
				button.Text = state.Text;
				button.ForeColor = state.ForeColor;
				button.Cursor = state.Cursor;
				Console.WriteLine( "{0} -> {1}: button {2}, enabled {3}", Was.TransactionState, Will.TransactionState, button.Text, button.Enabled );
			};
			// Initial to Edit enables the button, then Edit to Confirm disables it again.
			stateChange( button, new TransactionStateChangeArgs( TransactionStateKind.Initial ), new TransactionStateChangeArgs( TransactionStateKind.Edit ) );
			stateChange( button, new TransactionStateChangeArgs( TransactionStateKind.Edit ), new TransactionStateChangeArgs( TransactionStateKind.Confirm ) );

			ComboBox combo = new ComboBox();
			combo.Items.Add( new baListItem( "Red", "R" ) );
			combo.Items.Add( new baListItem( "Blue", "B" ) );
			// With no DisplayMember set, GetItemText falls back to the item's ToString, so the
			// combo shows Red while Value still holds R.
			foreach( object item in combo.Items )
				Console.WriteLine( "combo shows {0}, value {1}", combo.GetItemText( item ), ( (baListItem)item ).Value );
		}
	}
}
