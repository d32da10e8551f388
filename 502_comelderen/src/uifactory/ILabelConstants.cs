/*
 * Label alignment codes 0 to 2 and border codes 0 to 3; both sets reuse the same numbers, so each
 * is read in its own context.
 */
namespace com.elderen.uifactory
{
	/// <summary>
	/// Summary description for ILabelConstants.
	/// </summary>
	public class ILabelConstants
	{
		public const int LEFT = 0;
		public const int RIGHT = 1;
		public const int CENTER = 2;
		public const int BORDER_NONE = 0;
		public const int BORDER_SINGLE = 1;
		public const int BORDER_3D = 2;
		public const int BORDER_SUNKEN = 3;
	}
}
