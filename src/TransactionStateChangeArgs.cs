/*
 * Event data holding one TransactionStateKind; TransactionStateChangeEventHandler takes two of
 * these, one for the state before and one for after.
 */
using System;

namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for TransactionStateChangeArgs.
	/// </summary>
	public class TransactionStateChangeArgs : EventArgs
	{
		private TransactionStateKind transactionState;

		/// <summary>
		/// Leaves the state at TransactionStateKind.Null, the enum's zero value.
		/// </summary>
		public TransactionStateChangeArgs(){ }

		public TransactionStateChangeArgs( TransactionStateKind transactionState )
		{
			this.transactionState = transactionState;
		}

		public TransactionStateKind TransactionState{ get{ return transactionState; } set{ transactionState = value; } }
}
}
