// Stand-in for GeneXus.Data.GxCacheFrequency of GxClasses.dll, the runtime library of the
// generated programs: how long a cursor's results may be kept in the query cache. This stand-in
// keeps no query cache, so every cursor reads current data.
namespace GeneXus.Data
{
	public static class GxCacheFrequency
	{
		public const int OFF = 0;

		// The frequencies the workflow's cursors name (issue 19); with no query cache kept, each reads current data too.
		public const int TIME_TO_TIME = 1;
		public const int HARDLY_EVER = 2;
		public const int ALMOST_NEVER = 3;

		// The access manager's cursors (issue 14) name this one too.
		public const int HARDLY = 4;
	}
}
