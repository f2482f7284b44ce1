namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for TransactionStateConfirmedEventHandler.
	/// </summary>
	public delegate void TransactionStateConfirmedEventHandler( object sender, BindingManagerArgs e );
}
