namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for TransactionStateKind.
	/// </summary>
	public enum TransactionStateKind
	{
		/// <summary>
		/// Null is the default; the last three values describe a control's permitted use rather
		/// than a step in a transaction.
		/// </summary>
		Null,
		EmptyDataSource,
		Initial, 
		Add, 
		Edit, 
		Delete,
		Confirm,
		SearchOnly,			// control used for search operation
		EditOnly,			// control used for edit operation only
		AddEditOnly			// control used for add and edit operation
	}
}
