// Stand-in for the General SQL Parser's gFmtOpt (outside library, no registry serves it): the process-wide format options.
using gudusoft.gsqlparser.Units.lzbasetype;

namespace gudusoft.gsqlparser
{
	public static class gFmtOpt
	{
		public static TCaseOption case_identifier = TCaseOption.cfNoChange;
	}
}
