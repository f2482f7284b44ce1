namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for FetchDataEventHandler.
	/// </summary>
	public delegate void FetchDataEventHandler( object sender, BindingManagerArgs e );
}
