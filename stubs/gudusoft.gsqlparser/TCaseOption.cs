// Stand-in for the General SQL Parser's TCaseOption (outside library, no registry serves it): how identifiers are written back.
namespace gudusoft.gsqlparser.Units.lzbasetype
{
	public enum TCaseOption
	{
		cfNoChange,
		coUpperCase,
		coLowerCase
	}
}
