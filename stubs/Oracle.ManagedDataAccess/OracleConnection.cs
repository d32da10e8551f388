// Stand-in for Oracle.ManagedDataAccess.Client.OracleConnection (Oracle's managed provider, which no
// registry serves for the .NET Framework): a connection made through the framework's own Oracle client.
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
	public class OracleConnection : DbConnection
	{
		internal readonly System.Data.OracleClient.OracleConnection Inner;

		public OracleConnection(string connectionString)
		{
			Inner = new System.Data.OracleClient.OracleConnection(connectionString);
		}

		public override string ConnectionString
		{
			get { return Inner.ConnectionString; }
			set { Inner.ConnectionString = value; }
		}

		public override string Database { get { return Inner.Database; } }

		public override string DataSource { get { return Inner.DataSource; } }

		public override string ServerVersion { get { return Inner.ServerVersion; } }

		public override ConnectionState State { get { return Inner.State; } }

		public override void ChangeDatabase(string databaseName)
		{
			Inner.ChangeDatabase(databaseName);
		}

		public override void Close()
		{
			Inner.Close();
		}

		public override void Open()
		{
			Inner.Open();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return Inner.BeginTransaction(isolationLevel);
		}

		protected override DbCommand CreateDbCommand()
		{
			return new OracleCommand("", this);
		}
	}
}
