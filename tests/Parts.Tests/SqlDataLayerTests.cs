using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Layers.Data.SQL;
using Vallevan.Data;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// The SQL data layer (386) without a database server: the per-knowledge-base connection
	/// routing of GxConnectionProvider, the per-thread DBMS handlers of KBConnectionProvider, and
	/// the command factory over the SQL Server handler's command cache (514). None of these opens a
	/// connection; the layer speaks only SQL Server's dialect, which no Debian package provides.
	/// </summary>
	public class SqlDataLayerTests
	{
		public SqlDataLayerTests()
		{
			// The manager's Instance installs the knowledge base provider as the library's
			// connection and handler slots, as the IDE does before it opens a knowledge base.
			Assert.NotNull(SQLConnectionManager.Instance);
		}

		private static KBConnectionInfo NewKb(string server)
		{
			return new KBConnectionInfo { Location = "/kbs/" + Guid.NewGuid().ToString("N"), ServerInstance = server, DBName = "KbDb" };
		}

		private static T OnOtherThread<T>(Func<T> action)
		{
			T result = default(T);
			Thread thread = new Thread(() => result = action());
			thread.Start();
			thread.Join();
			return result;
		}

		[Fact]
		public void PreparedConnectionBindsTheThreadAndKeepsItsData()
		{
			KBConnectionInfo kb = NewKb("server-a");
			GxConnectionProvider.PrepareConnection(kb);
			GxConnectionProvider.SetCurrentConnectionData("cache", 42);

			Assert.StartsWith("Data Source=server-a;", GxConnectionProvider.GetCurrentConnectionString());
			Assert.Contains(";Database=KbDb;", GxConnectionProvider.GetCurrentConnectionString());
			Assert.Equal(42, GxConnectionProvider.GetCurrentConnectionData("cache"));
			// Another thread that names the same knowledge base shares its data.
			Assert.Equal(42, OnOtherThread(() => { GxConnectionProvider.SetCurrentConnection(kb.Location); return GxConnectionProvider.GetCurrentConnectionData("cache"); }));
			// A null value removes the key.
			GxConnectionProvider.SetCurrentConnectionData("cache", null);
			Assert.Null(GxConnectionProvider.GetCurrentConnectionData("cache"));
			GxConnectionProvider.FinishConnection(kb);
		}

		[Fact]
		public void UnknownUnboundAndFinishedConnectionsAreRefused()
		{
			KBConnectionInfo kb = NewKb("server-b");
			// A knowledge base seen for the first time needs a connection string.
			Assert.Throws<ArgumentNullException>(() => GxConnectionProvider.PrepareConnection(new NoConnectionString { Location = kb.Location }));
			InvalidOperationException unknown = Assert.Throws<InvalidOperationException>(() => GxConnectionProvider.SetCurrentConnection(kb.Location));
			Assert.Contains(kb.Location, unknown.Message);
			// A thread that never chose a knowledge base has no connection data.
			Assert.IsType<InvalidOperationException>(OnOtherThread(() => Record.Exception(() => GxConnectionProvider.GetCurrentConnectionData("x"))));

			GxConnectionProvider.PrepareConnection(kb);
			GxConnectionProvider.FinishConnection(kb);
			Assert.Throws<InvalidOperationException>(() => GxConnectionProvider.GetCurrentConnectionData("x"));
			Assert.Throws<InvalidOperationException>(() => GxConnectionProvider.SetCurrentConnection(kb.Location));
		}

		[Fact]
		public void EachThreadGetsItsOwnSqlServerHandlerUntilItIsRemoved()
		{
			KBConnectionProvider provider = new KBConnectionProvider();
			IDbmsHandler handler = provider.GetVallevanHandler();

			Assert.IsType<SqlServerHandler>(handler);
			Assert.Same(handler, provider.GetVallevanHandler());
			Assert.NotSame(handler, OnOtherThread(() => provider.GetVallevanHandler()));
			Assert.True(provider.RemoveHandler());
			Assert.False(provider.RemoveHandler());
			Assert.NotSame(handler, provider.GetVallevanHandler());
		}

		[Fact]
		public void CommandsShareTheCachedCommandOnlyWhileNoOtherUserHoldsIt()
		{
			KBConnectionInfo kb = NewKb("server-c");
			GxConnectionProvider.PrepareConnection(kb);
			using (SqlConnection connection = new SqlConnection())
			{
				SQLCommandFactory factory = new SQLCommandFactory(connection);
				const string select = "SELECT [ModelId] FROM [UdmModel] WHERE [ModelId] = @ModelId";

				IDbCommand first = factory.GetCommandFromSelect(select);
				first.Parameters.Add(new SqlParameter("@ModelId", 1));
				IDbCommand second = factory.GetCommandFromSelect(select);
				// While the first user holds the cached command, the second gets a command of its
				// own: clearing it for the second user leaves the first one's parameter alone.
				Assert.Single(first.Parameters);
				Assert.Same(connection, first.Connection);
				Assert.Equal(select, second.CommandText);
				Assert.Empty(second.Parameters);
				first.Dispose();
				second.Dispose();
				// Once both users let go, the cached command is handed out again, cleared.
				IDbCommand third = factory.GetCommandFromSelect(select);
				Assert.Empty(third.Parameters);
				Assert.Same(connection, third.Connection);
				third.Dispose();
			}
			GxConnectionProvider.FinishConnection(kb);
		}

		[Theory]
		[InlineData("Data Source=db1", "Data Source=db1;MultipleActiveResultSets=true")]
		[InlineData("Data Source=db1;MultipleActiveResultSets=False", "Data Source=db1;MultipleActiveResultSets=False")]
		public void SqlServerConnectionsAllowSeveralOpenReaders(string given, string expected)
		{
			using (IDbConnection connection = new SqlServerHandler().NewConnection(given, "System.Data.SqlClient"))
			{
				Assert.IsType<SqlConnection>(connection);
				Assert.Equal(new SqlConnectionStringBuilder(expected).ConnectionString, new SqlConnectionStringBuilder(connection.ConnectionString).ConnectionString);
			}
		}

		private class NoConnectionString : IKBConnectionInfo
		{
			public string Location { get; set; }
			public string Directory { get; set; }
			public string ConnectionStringBasic { get { return ""; } }
			public string ConnectionStringFull { get { return ""; } }
			public string ServerInstance { get { return ""; } }
			public string DBName { get { return ""; } }
			public bool EnableMultiUser { get { return false; } }
			public bool DetachOnClose { get { return false; } }
		}
	}
}
