/*
 * Abstract base implementing IList in which every member is virtual and throws System.Exception
 * with a message naming that member. A subclass, such as the type returned by IComboBox.ListItems,
 * overrides just the members it supports. The class declares no abstract members, so the compiler
 * accepts a subclass that overrides nothing, and any member left alone fails only when it is
 * called.
 */
using System;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for ListCollection.
	/// </summary>
	public  abstract class baListCollection : System.Collections.IList
	{
		/// <summary>
		/// IList.Add reports the index where the item was placed, so an override returns that
		/// position.
		/// </summary>
		public virtual int Add( object value )
		{
			throw new System.Exception( "The Add method or operation in baController abstract class ListCollection is not implemented." );
		}

		public virtual void Clear()
		{
			throw new System.Exception( "The Clear method or operation in baController abstract class ListCollection is not implemented." );
		}

		public virtual bool Contains( object value )
		{
			throw new System.Exception( "The Contains method or operation in baController abstract class ListCollection is not implemented." );
		}

		public virtual int IndexOf( object value )
		{
			throw new System.Exception( "The IndexOf method or operation in baController abstract class ListCollection is not implemented." );
		}

		public virtual void Insert( int index, object value )
		{
			throw new System.Exception( "The Insert method or operation in baController abstract class ListCollection is not implemented." );
		}

		/// <summary>
		/// Callers that check IsFixedSize or IsReadOnly before adding get an exception here too
		/// unless a subclass overrides them.
		/// </summary>
		public virtual bool IsFixedSize
		{
			get
			{
				throw new System.Exception( "The IsFixedSize method or operation in baController abstract class ListCollection is not implemented." );
			}
		}

		public virtual bool IsReadOnly
		{
			get
			{
				throw new System.Exception( "The IsReadOnly method or operation in baController abstract class ListCollection is not implemented." );
			}
		}

		public virtual void Remove( object value )
		{
			throw new System.Exception( "The Remove method or operation in baController abstract class ListCollection is not implemented." );
		}

		public virtual void RemoveAt( int index )
		{
			throw new System.Exception( "The RemoveAt method or operation in baController abstract class ListCollection is not implemented." );
		}

		/// <summary>
		/// Overriding only the getter leaves the inherited setter still throwing.
		/// </summary>
		public virtual object this[int index]
		{
			get
			{
				throw new System.Exception( "The this[int index] method or operation in baController abstract class ListCollection is not implemented." );
			}
			set
			{
				throw new System.Exception( "The this[int index] method or operation in baController abstract class ListCollection is not implemented." );
			}
		}

		public virtual void CopyTo( Array array, int index )
		{
			throw new System.Exception( "The CopyTo method or operation in baController abstract class ListCollection is not implemented." );
		}

		/// <summary>
		/// Loops bounded by Count fail here until a subclass supplies it.
		/// </summary>
		public virtual int Count
		{
			get
			{
				throw new System.Exception( "The Count method or operation in baController abstract class ListCollection is not implemented." );
			}
		}

		public virtual bool IsSynchronized
		{
			get
			{
				throw new System.Exception( "The IsSynchronized method or operation in baController abstract class ListCollection is not implemented." );
			}
		}

		public virtual object SyncRoot
		{
			get
			{
				throw new System.Exception( "The SyncRoot method or operation in baController abstract class ListCollection is not implemented." );
			}
		}

		/// <summary>
		/// A foreach over an instance throws at this call unless a subclass provides an enumerator.
		/// </summary>
		public virtual System.Collections.IEnumerator GetEnumerator()
		{
			throw new System.Exception( "The GetEnumerator method or operation in baController abstract class ListCollection is not implemented." );
		}
	}
}
