namespace com.elderen.uifactory
{
	/// <summary>
	/// Summary description for IScrollbarConstants.
	/// </summary>
	public class IScrollbarConstants
	{
		/// <summary>
		/// Scrollbar direction codes.
		/// </summary>
		public static int VERTICAL=1;
		public static int HORIZONTAL=2;
	}
}
