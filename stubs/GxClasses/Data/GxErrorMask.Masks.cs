// Stand-in for GeneXus.Data.GxErrorMask of GxClasses.dll (more of it, issue 20): the masks of a
// cursor's errors that the business application's helpers name (a row not found, a duplicate key);
// their values are made for this build (each its own bit). The cursors here do not read the mask.
namespace GeneXus.Data
{
	public static partial class GxErrorMask
	{
		public const int GX_MASKNOTFOUND = 8;
		public const int GX_MASKDUPKEY = 16;
	}
}
