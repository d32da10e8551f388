// Stand-in for GeneXus.Data.IGxDataRecord and GxSqlServer of GxClasses.dll, the runtime library of
// the generated programs: the DBMS a helper's dynamic statement is written for, which the helpers
// give GxDbmsUtils (issue 19: the workflow's lists of values). The stand-in's stores all run on
// PostgreSQL, whatever DBMS the statement names (CursorDef turns SQL Server's statements into
// PostgreSQL's), so the record names the DBMS and holds nothing more.
namespace GeneXus.Data
{
	public interface IGxDataRecord
	{
	}

	/// <summary>SQL Server, the DBMS the workflow's helpers are written for.</summary>
	public class GxSqlServer : IGxDataRecord
	{
	}
}
