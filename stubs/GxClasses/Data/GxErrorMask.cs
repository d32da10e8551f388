// Stand-in for GeneXus.Data.GxErrorMask of GxClasses.dll, the runtime library of the generated
// programs: which database errors a cursor's definition masks. The values are flags made for this
// stand-in (nothing stored compares them); a cursor reports a duplicate key as its status and
// lets every other error through.
namespace GeneXus.Data
{
	public static partial class GxErrorMask
	{
		public const int GX_NOMASK = 1;
		public const int GX_MASKLOOPLOCK = 2;
		public const int GX_MASKFOREIGNKEY = 4;
	}
}
