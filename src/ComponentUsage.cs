namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for ComponentUsage.
	/// </summary>
	public enum ComponentUsage
	{
		/// <summary>
		/// None is the default value of this enum.
		/// </summary>
		None, 
		Search,
		Use
	}
}
