namespace com.elderen.uifactory
{
	/// <summary>
	/// Summary description for IPopupMenuable.
	/// </summary>
	public class IPopupMenuableConstants
	{
		/// <summary>
		/// Positions of the entries in the text field's popup menu.
		/// </summary>
		public static int idx_cut = 0;
		public static int idx_copy = 1;
		public static int idx_paste = 2;
		public static int idx_delete = 3;
		public static int idx_selectall = 4;
	}
}
