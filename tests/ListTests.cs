/*
 * Checks that a list item shows its text in a WinForms list control while keeping its value. It
 * also checks that a list collection subclass answers only the members it overrides.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace Framework.baInterfaces.Tests
{
	/// <summary>
	/// List items and the list collection base.
	/// </summary>
	public class ListTests
	{
		/// <summary>
		/// Overrides just Add and the indexer, so every other IList member falls through to the
		/// base class.
		/// </summary>
		private class NameList : baListCollection
		{
			private ArrayList items = new ArrayList();

			public override int Add( object value ){ return items.Add( value ); }
			public override object this[ int index ]{ get{ return items[ index ]; } }
		}

		[Fact]
		public void ListControl_ShowsTextAndKeepsValue()
		{
			ComboBox combo = new ComboBox();
			combo.Items.Add( new baListItem( "Red", "R" ) );

			Assert.Equal( "Red", combo.GetItemText( combo.Items[ 0 ] ) );
			Assert.Equal( "R", ( (baListItem)combo.Items[ 0 ] ).Value );
		}

		[Fact]
		public void ListCollection_ServesOverridesAndThrowsForTheRest()
		{
			IList list = new NameList();

			Assert.Equal( 0, list.Add( "Ann" ) );
			Assert.Equal( "Ann", list[ 0 ] );
			// The base throws a plain Exception whose message names the method called, here Clear.
			Exception e = Assert.Throws<Exception>( () => list.Clear() );
			Assert.Contains( "The Clear method", e.Message );
		}
	}
}
