// Stand-in for Oracle.ManagedDataAccess.Client.OracleDataAdapter (Oracle's managed provider, which no
// registry serves for the .NET Framework): fills data sets from its select command.
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
	public class OracleDataAdapter : DbDataAdapter
	{
		public OracleDataAdapter(OracleCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}
	}
}
