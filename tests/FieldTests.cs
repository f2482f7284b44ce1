/*
 * Checks a token field on its own: that its key and included flags change independently, that
 * IsAuto and Size follow its DataColumn, and which comparison looks at values.
 */
using System.Data;
using Xunit;

namespace Framework.baInterfaces.Tests
{
	/// <summary>
	/// Field flags.
	/// </summary>
	public class FieldTests
	{
		[Fact]
		public void KeyAndIncludedFlags_SetAndClearIndependently()
		{
			// This constructor takes no value, and both flags start false here.
			baToken.baField field = new baToken.baField( new DataColumn( "Name" ), false, false );

			field.IsPrimaryKey = true;
			Assert.False( field.IsIncluded );
			field.IsIncluded = true;
			field.IsPrimaryKey = false;
			Assert.False( field.IsPrimaryKey );
			Assert.True( field.IsIncluded );
		}

		[Fact]
		public void IsAutoAndSize_FollowTheColumn()
		{
			DataColumn id = new DataColumn( "Id", typeof( int ) );
			DataColumn name = new DataColumn( "Name", typeof( string ) );
			name.MaxLength = 40;
			baToken.baField auto = new baToken.baField( id, true, false );

			// IsAuto writes through to the column, and clearing AutoIncrement on the column shows
			// up in IsAuto, so the field keeps no copy of it.
			auto.IsAuto = true;
			Assert.True( id.AutoIncrement );
			id.AutoIncrement = false;
			Assert.False( auto.IsAuto );
			// Size reads the column's MaxLength, 40 here.
			Assert.Equal( 40, new baToken.baField( name, false, true ).Size );
		}

		[Fact]
		public void EqualAttributesComparesFlags_EqualsFlagsAndValues()
		{
			DataColumn id = new DataColumn( "Id", typeof( int ) );
			baToken.baField field = new baToken.baField( id, 5, true, true );
			baToken.baField otherValue = new baToken.baField( id, 6, true, true );
			baToken.baField otherFlags = new baToken.baField( id, 5, true, false );

			// EqualAttributes ignores values (5 against 6) but not flags, while Equals needs the
			// value and both flags to match; a separately built field with the same parts counts
			// as equal.
			Assert.True( field.EqualAttributes( otherValue ) );
			Assert.False( field.EqualAttributes( otherFlags ) );
			Assert.True( field.Equals( new baToken.baField( id, 5, true, true ) ) );
			Assert.False( field.Equals( otherValue ) );
			Assert.False( field.Equals( otherFlags ) );
		}
	}
}
