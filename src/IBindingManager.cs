/*
 * Contract for an object that moves a cursor over a data source's rows, reads and writes the
 * current row's values by column name, and raises events as its TransactionStateKind changes.
 * Handlers of the three transaction-state-change events receive the state before and the state
 * after as two separate arguments.
 */
using System;
using System.Collections;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for IBindingManager.
	/// </summary>
	public interface IBindingManager
	{
		event System.EventHandler							PositionChanged;
		event TransactionStateChangeEventHandler            TransactionStateChange;
		event TransactionStateChangeEventHandler            TransactionStateChanging;
		event TransactionStateChangeEventHandler            TransactionStateChanged;
		event TransactionStateConfirmedEventHandler         AddConfirmed;
		/// <summary>
		/// FetchData handlers get BindingManagerArgs carrying a manager, so one handler can serve
		/// several managers.
		/// </summary>
		event FetchDataEventHandler							FetchData;
		event TransactionStateConfirmedEventHandler         DeleteConfirmed;
		event TransactionStateConfirmedEventHandler         EditConfirmed;

		string											TableName{ get; set; }
		string											Filter{ get; set; }
		object											DataSource{ get; set; }
		object											this[ object columnName ]{ get; set; }
		TransactionStateKind							TransactionState{ get; set; }
		TransactionStateKind							DefaultTransactionState{ get; set; }
		int												Count{ get; }
		bool											IsEmpty{ get; }
		bool											Enabled{ get; set; }
		int												Position{ get; set; } 		
		int												Find( object key );
		bool											Exist( object key );
		void											MoveLast();
		void											MoveFirst();
		void											MovePrevious();
		void											MoveNext();
		void											ClearDatasource();
		System.Collections.IDictionary					Original{ get; }
		/// <summary>
		/// The caller supplies and owns the dictionary, so it holds the snapshot between
		/// SaveRowData and RestoreRowData.
		/// </summary>
		void											SaveRowData( IDictionary storage );
		void											RestoreRowData( IDictionary storage );
		void											DoFetchData();
		void											Refresh();
	}
}
