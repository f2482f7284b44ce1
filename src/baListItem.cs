namespace Framework.baInterfaces
{
	/// <summary>
	/// Summary description for baListItem.
	/// </summary>
	public class baListItem
	{
		private string sText;			// item text, that is displayed
		private string sValue;			// item value, that is hidden

		/// <summary>
		/// Private so every item is created with both a text and a value.
		/// </summary>
		private baListItem(){ }
		/// <summary>
		/// Returns the display text, so list controls that call ToString show Text rather than
		/// Value.
		/// </summary>
		public override string ToString() { return sText; }

		public baListItem( string sText, string sValue )
		{
			this.sText		= sText;
			this.sValue		= sValue;
		}

		public string Text		{ get { return sText; } set { sText = value; } }
		public string Value		{ get { return sValue; } set { sValue = value; }} 		

	}
}
