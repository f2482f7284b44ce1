namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for TransactionStateChangeEventHandler.
	/// </summary>
	public delegate void TransactionStateChangeEventHandler( object sender, TransactionStateChangeArgs Was,TransactionStateChangeArgs Will );
}
