namespace com.elderen.uifactory
{
	/// <summary>
	/// Summary description for IFont.
	/// </summary>
	public class IFontConstants
	{
		/// <summary>
		/// Style flags are powers of two so they can be combined with bitwise OR.
		/// </summary>
		public static int BOLD = 1;
		public static int ITALIC = 2;
		public static int UNDERLINE = 4;
		public static int STRIKETHRU = 8;
	}
}
