/*
 * Checks baToken, a set of fields of one table stored by name. The tests cover lookup and
 * replacement by name, which fields PrimaryKeys and AutoField pick out, when one token contains
 * another, and that Equals is identity. Each test starts from the fixture built in the
 * constructor.
 */
using System.Data;
using Xunit;

namespace Framework.baInterfaces.Tests
{
	/// <summary>
	/// Token of a row and token matching.
	/// </summary>
	public class TokenTests
	{
		private DataTable table;
		private baToken token;

		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets a fresh table and a token
		/// holding Id as an auto key and Name as an included field.
		/// </summary>
		public TokenTests()
		{
			table = new DataTable( "Customer" );
			table.Columns.Add( "Id", typeof( int ) ).AutoIncrement = true;
			table.Columns.Add( "Name", typeof( string ) );
			table.Columns.Add( "Code", typeof( string ) );
			token = new baToken( table );
			token[ "Id" ] = new baToken.baField( table.Columns[ "Id" ], 1, true, false );
			token[ "Name" ] = new baToken.baField( table.Columns[ "Name" ], "Ann", false, true );
		}

		[Fact]
		public void TokenOfARow_HoldsItsFieldsByName()
		{
			baToken.baField code = new baToken.baField( table.Columns[ "Code" ], "A1", true, true );
			baToken.baField name = new baToken.baField( table.Columns[ "Name" ], "Bob", false, true );
			token[ "Code" ] = code;
			// Assigning to an existing name replaces its field rather than adding one, so Count is
			// 3, not 4.
			token[ "Name" ] = name;

			Assert.Equal( 3, token.Count );
			Assert.Same( name, token[ "Name" ] );
			// An unknown name reads as null rather than throwing.
			Assert.Null( token[ "Missing" ] );
			// Assert.Equal compares in sequence, so the keys are expected in the order they were
			// added, Id then Code.
			Assert.Equal( new baToken.baField[]{ token[ "Id" ], code }, token.PrimaryKeys );
			Assert.Same( token[ "Id" ], token.AutoField );

			baToken named = new baToken( table );
			named[ "CustomerCode" ] = code;
			// A key field is still reported when stored under a name other than its column's.
			Assert.Equal( new baToken.baField[]{ code }, named.PrimaryKeys );
		}

		[Fact]
		public void TokenWithoutKeyOrAutoColumn_HasNoKeysAndNoAutoField()
		{
			baToken plain = new baToken( table );
			plain[ "Name" ] = new baToken.baField( table.Columns[ "Name" ], "Ann", false, true );

			Assert.Empty( plain.PrimaryKeys );
			// Id is an auto column of the table but has no field in this token, so AutoField is
			// null.
			Assert.Null( plain.AutoField );
		}

		[Fact]
		public void Contains_NeedsEveryFieldWithTheSameFlagsOfTheSameTable()
		{
			baToken part = new baToken( table );
			part[ "Name" ] = new baToken.baField( table.Columns[ "Name" ], "Other", false, true );
			// Contains ignores values (Other against Ann) but needs matching flags and a field
			// under every name the other token has.
			Assert.True( token.Contains( part ) );

			part[ "Name" ] = new baToken.baField( table.Columns[ "Name" ], false, false );
			Assert.False( token.Contains( part ) );

			baToken missing = new baToken( table );
			missing[ "Code" ] = new baToken.baField( table.Columns[ "Code" ], false, true );
			Assert.False( token.Contains( missing ) );

			DataTable orders = table.Clone();
			orders.TableName = "Orders";
			baToken other = new baToken( orders );
			other[ "Name" ] = new baToken.baField( orders.Columns[ "Name" ], false, true );
			// The table must match too: a clone renamed Orders fails even with an identical Name
			// field.
			Assert.False( token.Contains( other ) );
		}

		[Fact]
		public void Equals_IsTrueForTheSameTokenOnly()
		{
			baToken copy = new baToken( table );
			copy[ "Id" ] = token[ "Id" ];
			copy[ "Name" ] = token[ "Name" ];

			Assert.True( token.Equals( token ) );
			// A token holding the very same field objects still differs, so Equals compares
			// references.
			Assert.False( token.Equals( copy ) );
		}
	}
}
