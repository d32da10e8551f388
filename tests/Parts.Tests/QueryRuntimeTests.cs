using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jalnora.GXplorer.Runtime;
using Npgsql;
using Xunit;

namespace Parts.Tests
{
	// 655, the query runtime: a query's SQL run over the server's PostgreSQL (the shared cluster's
	// "business", a table made here) as ExecuteQuery.CreateDataSet runs it, its "&name&" parameters
	// written into the SQL for the DBMS and its rows converted to the query's columns.
	public class QueryRuntimeTests
	{
		static Jalnora.ReverseEngineering.Data.ConnectionInfo Business()
		{
			var conn = new Jalnora.ReverseEngineering.Data.ConnectionInfo(true);
			conn.ConnectionType = "ADO .NET";
			conn.ConnectionDBMS = "PostgreSQL";
			conn.Server = "127.0.0.1;Port=54329";
			conn.Database = "business";
			conn.Username = conn.Password = "gxquery";
			return conn;
		}

		// Runs the test with the runtime's settings read from the repository's server/web.config (the
		// query server's, as server/start serves the programs) and a statement runner on its database.
		internal static void OnQueryServerDatabase(Action<Func<string, int>> test)
		{
			string root = AppDomain.CurrentDomain.BaseDirectory, saved = GeneXus.Configuration.Config.ConfigFileName;
			while (!System.IO.File.Exists(System.IO.Path.Combine(root, "server", "web.config")))
				root = System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
			GeneXus.Configuration.Config.ConfigFileName = System.IO.Path.Combine(root, "server", "web.config");
			try
			{
				using (var db = new NpgsqlConnection("Host=127.0.0.1;Port=54329;Database=gxquery;Username=gxquery;Password=gxquery"))
				{
					db.Open();
					test(text => new NpgsqlCommand(text, db).ExecuteNonQuery());
				}
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = saved;
			}
		}

		static QueryParameterRuntime Parameter(string name, QueryParameterRuntime.QueryParameteRuntimeType type, string value)
		{
			return new QueryParameterRuntime(name, "", type, false, value);
		}

		// A query grouped and totalled with a character parameter holding a quote and an integer one:
		// only the rows of that customer above the minimum are summed, and the totals come back as the
		// query's typed columns.
		[Fact]
		public void AQueryWithParametersIsRunOverPostgreSqlGroupedAndTotalled()
		{
			using (var db = new NpgsqlConnection("Host=127.0.0.1;Port=54329;Database=business;Username=gxquery;Password=gxquery"))
			{
				db.Open();
				new NpgsqlCommand("DROP SCHEMA IF EXISTS qr655 CASCADE; CREATE SCHEMA qr655; CREATE TABLE qr655.sale (customer varchar(20), product varchar(10), amount int); " +
					"INSERT INTO qr655.sale VALUES ('O''Neil', 'a', 5), ('O''Neil', 'a', 7), ('O''Neil', 'b', 2), ('O''Neil', 'b', 1), ('Smith', 'a', 50)", db).ExecuteNonQuery();
			}
			var columns = new List<DataColumn> { new DataColumn("product", typeof(string)), new DataColumn("total", typeof(int)) };
			var parameters = new List<QueryParameterRuntime> {
				Parameter("Customer", QueryParameterRuntime.QueryParameteRuntimeType.Character, "O'Neil"),
				Parameter("Minimum", QueryParameterRuntime.QueryParameteRuntimeType.Integer, "2") };

			DataSet result = ExecuteQuery.CreateDataSet(Business(),
				"SELECT product, SUM(amount) AS total FROM qr655.sale WHERE customer = &Customer& AND amount >= &Minimum& GROUP BY product ORDER BY product",
				columns, parameters);

			DataTable table = Assert.Single(result.Tables.Cast<DataTable>());
			Assert.Equal(2, table.Rows.Count);
			Assert.Equal(new object[] { "a", 12 }, table.Rows[0].ItemArray);
			Assert.Equal(new object[] { "b", 2 }, table.Rows[1].ItemArray);
		}

		// A numeric parameter that is no number is refused before the SQL is run; a parameter the SQL
		// does not name is never asked for its value.
		[Fact]
		public void ANumericParameterThatIsNoNumberIsRefused()
		{
			var parameters = new List<QueryParameterRuntime> {
				Parameter("Minimum", QueryParameterRuntime.QueryParameteRuntimeType.Integer, "1,5"),
				Parameter("Unused", QueryParameterRuntime.QueryParameteRuntimeType.Character, null) };
			var ex = Assert.Throws<FormatException>(() => ExecuteQuery.CreateDataSet(Business(),
				"SELECT amount FROM qr655.sale WHERE amount >= &Minimum&", new List<DataColumn>(), parameters));
			Assert.Contains("Minimum", ex.Message);
		}

		// 942's getkbobjectproperty, as the query programs read an object's property other than its name,
		// description or folder: from the server's gxquery database (KBObjectProperties), trimmed, and the
		// property's default (918's getkbobjectpropertydefaultvalue: none for Owner) where no row holds it.
		[Fact]
		public void AnObjectPropertyIsReadFromTheQueryDatabaseOrDefaults()
		{
			const string query = "926a06b9-3417-4ab4-9f8c-09c2f626bb1c";
			OnQueryServerDatabase(sql =>
			{
				sql("DELETE FROM \"KBObjectProperties\" WHERE \"MetaId\" = 'qr942'");
				sql("INSERT INTO \"KBObjectProperties\" VALUES ('qr942', '" + query + "', 'Sales', 'Owner', 'u-42')");
				try
				{
					string owner, none;
					new GeneXus.Programs.getkbobjectproperty(new GeneXus.Application.GxContext()).execute("qr942", query, "Sales", "Owner", "", out owner);
					new GeneXus.Programs.getkbobjectproperty(new GeneXus.Application.GxContext()).execute("qr942", query, "Stock", "Owner", "", out none);
					Assert.Equal("u-42", owner);
					Assert.Equal("", none);
				}
				finally
				{
					sql("DELETE FROM \"KBObjectProperties\" WHERE \"MetaId\" = 'qr942'");
				}
			});
		}

		[Fact]
		public void AMetadataIsReadByItsId()
		{
			OnQueryServerDatabase(sql =>
			{
				sql("DELETE FROM \"Metadatas\" WHERE \"MetaId\" = 'md012'");
				sql("INSERT INTO \"Metadatas\" VALUES ('md012', 'Sales', 'Loading', 'SalesKB', '')");
				try
				{
					GeneXus.Programs.SdtGXqueryMetadata metadata;
					new GeneXus.Programs.getmetadata(new GeneXus.Application.GxContext()).execute("md012", out metadata);
					Assert.Equal("Sales", metadata.gxTpr_Name);
					Assert.Equal("Loading", metadata.gxTpr_Status);
					Assert.Equal("SalesKB", metadata.gxTpr_Kbdir);
				}
				finally
				{
					sql("DELETE FROM \"Metadatas\" WHERE \"MetaId\" = 'md012'");
				}
			});
		}

		// 012's removal of every role's permissions, refused by the security repository: the error it
		// returns is written as an event too, by 063's newevent.
		[Fact]
		public void ARefusedRemovalOfPermissionsIsLoggedAsAnEvent()
		{
			OnQueryServerDatabase(sql =>
			{
				string refused = "DELETE FROM \"Events\" WHERE \"EventSeverity\" = 3 AND \"EventSource\" = 2";
				sql(refused);
				GeneXus.Utils.IGxCollection errors;
				new GeneXus.Programs.removeallpermissionsfromallroles(new GeneXus.Application.GxContext()).execute(1, out errors);
				Assert.NotEqual(0, errors.Count);
				Assert.Equal(errors.Count, sql(refused + " AND trim(\"EventDsc\") = '" + ((GeneXus.Programs.SdtGXqueryError)errors.Item(1)).gxTpr_Message.Replace("'", "''") + "'"));
			});
		}
	}
}
