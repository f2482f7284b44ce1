namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for ITransactionState.
	/// </summary>
	public interface ITransactionState
	{
		/// <summary>
		/// Lets any object expose and accept the current transaction state.
		/// </summary>
		TransactionStateKind TransactionState						{ get; set; }
	}
}
