// Stand-in for GeneXus.Data.GxErrorMask of GxClasses.dll, the runtime library of the generated
// programs: which database errors a cursor's definition masks. The generated code of the several
// generator versions uses it both as numbers (GX_NOMASK + GX_MASKLOOPLOCK, passed where a number is
// taken) and as a type that numbers are cast to (705's reorg.3.cs sets (GxErrorMask)33 and 36), so
// the stand-in is a value that converts from a number by a cast and back to a number at once. The
// casts give three of the values: for the same statements 705's reorg.cs sets GX_NOMASK |
// GX_MASKLOOPLOCK (33) and GX_MASKNOTFOUND | GX_MASKLOOPLOCK (36), so they are 1, 32 and 4; the
// others are flags made for this stand-in (nothing stored compares them). A cursor reports a
// duplicate key as its status and lets every other error through.
namespace GeneXus.Data
{
	public partial struct GxErrorMask
	{
		private readonly int mask;

		private GxErrorMask(int mask)
		{
			this.mask = mask;
		}

		public static explicit operator GxErrorMask(int mask) => new GxErrorMask(mask);

		public static implicit operator int(GxErrorMask mask) => mask.mask;

		public const int GX_NOMASK = 1;
		public const int GX_MASKLOOPLOCK = 32;
		public const int GX_MASKFOREIGNKEY = 2;

		// The masks the workflow's (issue 19) and the business application's (issue 20) cursors name,
		// flags of this stand-in too.
		public const int GX_ROLLBACKSAVEPOINT = 8;
		public const int GX_MASKREFRESHCURSOR = 16;
		public const int GX_MASKNOUPDALLLOCKS = 128;
		public const int GX_MASKCHECKDUPLALLPK = 64;
		public const int GX_MASKNOTFOUND = 4;
		public const int GX_MASKDUPKEY = 256;

		// The access manager's cursors (issue 14): a delete that a read-only database refuses, the
		// mask its generator gives the cursors of the GAM data store, and the others its cursors name.
		public const int GX_MASKREADONLYDBVIOLATION = 512;
		public const int GX_DATASTORE_GAM = 1024;
		public const int GX_SCROLLMASK = 2048;
		public const int GX_MASKDATAORDERINGALREADYMODIFIED = 4096;
		public const int GX_MASKDATABASENULL = 8192;
		public const int GX_MASKNOTNULLCHECK = 16384;
		public const int GX_MASKCURSSCROLLRO = 32768;

		// The reorganization's statements (issue 14): a drop whose object does not exist is no error.
		public const int GX_MASKOBJEXIST = 65536;
		// The masks the workflow's DB2 cursors (issue 19) name: an output of another type, duplicates.
		public const int GX_MASKOUTTYPEMISMATCH = 131072;
		public const int GX_MASKOUTDUPLICATES = 262144;
		// 778's role matching (issue 19): a loop that stops at its first error.
		public const int GX_MASKLOOPSTOP = 524288;
		// 148's attribute cursors (issue 19): a paged cursor's read of the last page.
		public const int GX_LASTPAGE = 1048576;
	}
}
