namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for RelationKind.
	/// </summary>
	public enum RelationKind
	{
		/// <summary>
		/// Null is the default value of this enum.
		/// </summary>
		Null,
		MasterDetail,
		Lookup
	}
}
