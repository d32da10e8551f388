// Stand-in for Oracle.ManagedDataAccess.Client.OracleCommand (Oracle's managed provider, which no
// registry serves for the .NET Framework): a command run through the framework's own Oracle client.
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
	public class OracleCommand : DbCommand
	{
		private readonly System.Data.OracleClient.OracleCommand inner;
		private OracleConnection connection;

		public OracleCommand(string commandText, OracleConnection connection)
		{
			this.connection = connection;
			inner = new System.Data.OracleClient.OracleCommand(commandText, connection.Inner);
		}

		public override string CommandText
		{
			get { return inner.CommandText; }
			set { inner.CommandText = value; }
		}

		public override int CommandTimeout
		{
			get { return inner.CommandTimeout; }
			set { inner.CommandTimeout = value; }
		}

		public override CommandType CommandType
		{
			get { return inner.CommandType; }
			set { inner.CommandType = value; }
		}

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource
		{
			get { return inner.UpdatedRowSource; }
			set { inner.UpdatedRowSource = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return connection; }
			set
			{
				connection = (OracleConnection)value;
				inner.Connection = connection == null ? null : connection.Inner;
			}
		}

		protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

		protected override DbTransaction DbTransaction
		{
			get { return inner.Transaction; }
			set { inner.Transaction = (System.Data.OracleClient.OracleTransaction)value; }
		}

		public override void Cancel()
		{
			inner.Cancel();
		}

		public override int ExecuteNonQuery()
		{
			return inner.ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			return inner.ExecuteScalar();
		}

		public override void Prepare()
		{
			inner.Prepare();
		}

		protected override DbParameter CreateDbParameter()
		{
			return inner.CreateParameter();
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return inner.ExecuteReader(behavior);
		}
	}
}
