// Stand-in for the General SQL Parser's TDbVendor (outside library, no registry serves it): the SQL dialects 691's SQLHelper chooses.
namespace gudusoft.gsqlparser
{
	public enum TDbVendor
	{
		dbvgeneric,
		dbvmssql,
		dbvoracle,
		dbvmysql,
		dbvdb2,
		dbvaccess
	}
}
