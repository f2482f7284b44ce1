using System;
using System.Data;
using System.Collections.Generic;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for baToken.
	/// </summary>
	public class baToken
	{
		/// <summary>
		/// Keyed by field name; the indexer setter adds or replaces, so each name holds at most one
		/// field.
		/// </summary>
		private Dictionary<string,baField> fields = null;
		private DataTable table;
		private string tableName = null;

		public string TableName
		{ get{ return tableName; } }


		public DataTable Table
		{ get { return table; } }


		/// <summary>
		/// Reading an unknown name returns null rather than throwing; assigning to an unknown name
		/// adds it.
		/// </summary>
		public baField this[string FieldName]
		{
			get{ if( Fields.ContainsKey( FieldName ) ) return Fields[FieldName]; else return null; }
			set{ if( Fields.ContainsKey( FieldName ) ) Fields[FieldName] = value; else Fields.Add( FieldName, value ); }
		}


		public Dictionary<string, baField> Fields
		{
			get{ return fields; }
		}


		/// <summary>
		/// Collects key field names first, then looks each up by name, so the result is in
		/// dictionary enumeration order; with no key fields it is an empty array.
		/// </summary>
		public baField[] PrimaryKeys
		{
			get
			{
				// Sized to Count because at most every field can be a key.
				string[] keys = new string[ Count ];
				int i = 0;
				foreach( KeyValuePair<string,baField> kv in fields )
					if( kv.Value.IsPrimaryKey ) keys[i++] = kv.Key;

				baField[] kb = new baField[i];
				for( int j=0; j < i; j++ ) kb[j] = this[keys[j]];

				return kb;
			}
		}


		/// <summary>
		/// Returns the first field whose column is AutoIncrement, or null when none is.
		/// </summary>
		public baField AutoField
		{
			get
			{
				foreach( KeyValuePair<string,baField> kv in fields )
					if( kv.Value.IsAuto ) return kv.Value;

				return null;
			}
		}


		public int Count { get { return fields.Count; } }


		/// <summary>
		/// True when every field of the given token exists here under the same name with the same
		/// key and inclusion flags; values are not compared. A token from another table never
		/// matches.
		/// </summary>
		public bool Contains( baToken token )
		{
			if( Count < token.Count || TableName != token.TableName ) return false;
							
			foreach( KeyValuePair<string,baField> kv1 in token.Fields )
				if( Fields.ContainsKey( kv1.Key ) )
				{
					if( Fields[ kv1.Key ].EqualAttributes( kv1.Value ) == false )
						return false;
				}
				else
					return false;

			return true;
		}


		/// <summary>
		/// Flags, so a field can be both included and a key; All combines the two.
		/// </summary>
		[Flags]
		public enum FieldAttributeEnum
		{
			isIncluded = 1,				// Field is included in SQL statements, otherwise is excluded
			isInPrimaryKeys = 2,		// Field is a primary key, otherwise is not

			All = isIncluded | isInPrimaryKeys	// all attributes
		}

		/// <summary>
		/// The table must not be null; its name is copied once and does not follow later renames.
		/// </summary>
		public baToken( DataTable _table )
		{
			table = _table;
			tableName = _table.TableName;
			fields = new Dictionary<string,baField>();
		}


		/// <summary>
		/// After the count and name checks this falls back to reference equality, so two distinct
		/// tokens with identical fields are never equal.
		/// </summary>
		public bool Equals( baToken obj )
		{ 
			if( Count == obj.Count && TableName == obj.TableName )
				return base.Equals( obj );
			return false;
		
		}



		/// <summary>
		/// Summary description for baField.
		/// </summary>
		public class baField
		{
			private object _val;							// value of the field
			private DataColumn _Column;						// indicates the column that represents the field
			private FieldAttributeEnum _fieldAttribute;		// indicates the Attribute of a field
			private byte  _precision;						// decimal precision


			/// <summary>
			/// Gets or sets the Value of a Field.
			/// </summary>
			public object FieldValue{ get{ return _val; } set{ _val = value; } }

			/// <summary>
			/// Gets the Column that represents the Field.
			/// </summary>
			public DataColumn Column{ get{ return _Column; } }

			/// <summary>
			/// Gets the Size or character length of the Field.
			/// </summary>
			public int Size{ get{ return _Column.MaxLength; } }

			/// <summary>
			/// Gets or sets the decimal precision
			/// </summary>
			public byte Precision{ get{ return _precision; } set{ _precision = value; } }

			/// <summary>
			/// Gets or sets the indication that the Field is a Primary Key.
			/// </summary>
			public bool IsPrimaryKey
			{	get{ return  ( _fieldAttribute & FieldAttributeEnum.isInPrimaryKeys ) == 0 ? false : true; } 
				// Sets or clears only the key bit, leaving the inclusion bit untouched.
				set{ _fieldAttribute = value ? _fieldAttribute | FieldAttributeEnum.isInPrimaryKeys : _fieldAttribute & ~FieldAttributeEnum.isInPrimaryKeys; } 
			}


			/// <summary>
			/// Gets or sets the indication that the Field is that AutoIncrement.
			/// </summary>
			public bool IsAuto{ get{ return _Column.AutoIncrement; } set{ _Column.AutoIncrement = value; } }


			/// <summary>
			/// Gets or sets the indication that the Field is included, any Action(CRUD), but AutoIncrement.
			/// </summary>
			public bool IsIncluded
			{	get{ return  ( _fieldAttribute & FieldAttributeEnum.isIncluded ) == 0 ? false : true; } 
				set{ _fieldAttribute = value ? _fieldAttribute | FieldAttributeEnum.isIncluded : _fieldAttribute & ~FieldAttributeEnum.isIncluded; }
			}


			/// <summary>
			/// Initializes a new instance of the baField class, with the specified column, precision, value, 
			/// the indication if Field is a Primary Key and the indication if Field is included,
			/// i.e. the Column will be part of query statements.
			/// </summary>
			public baField( DataColumn column, byte precision, object val, bool isPrimaryKey, bool isIncluded )
			{
				_Column = column;
				_precision = precision;
				_val = val;
				// Both flags start clear, so these two setters together fully define the attribute
				// value.
				IsIncluded = isIncluded;
				IsPrimaryKey = isPrimaryKey;
			}


			/// <summary>
			/// Initializes a new instance of the baField class, with the specified column, value, 
			/// the indication if Field is a Primary Key and the indication if Field is included,
			/// i.e. the Column will be part of query statements.
			/// </summary>
			public baField( DataColumn column, object val, bool isPrimaryKey, bool isIncluded )
			{
				_Column = column;
				_precision = 0;
				_val = val;
				IsIncluded = isIncluded;
				IsPrimaryKey = isPrimaryKey;
			}


			/// <summary>
			/// Initializes a new instance of the baField class, with the specified column, 
			/// the indication if Field is a Primary Key and the indication if Field is included,
			/// i.e. the Column will be part of query statements.
			/// </summary>
			public baField( DataColumn column, bool isPrimaryKey, bool isIncluded )
			{
				_Column = column;
				_precision = 0;
				_val = null;
				IsIncluded			= isIncluded;
				IsPrimaryKey		= isPrimaryKey;
			}


			private baField() { }


			/// <summary>
			/// Determines whether the specified object is equal to the current object.
			/// </summary>
			public bool Equals( baField obj )
			{ 
				if( _fieldAttribute == obj._fieldAttribute && object.Equals( _val, obj._val ) ) return true;
				return false;
			}


			/// <summary>
			/// Determines whether the specified object is equal to the current object (Attributes).
			/// </summary>
			public bool EqualAttributes( baField obj )
			{ 
				if( _fieldAttribute == obj._fieldAttribute ) return true;
				return false;
			}
		}






	}
}
