using System;
using System.IO;
using Npgsql;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// 060's asetcorporatelicensesonly, started as its program (Main), on the query server's
	/// database that server/start starts (the connection of server/web.config).
	/// </summary>
	public class SetCorporateLicensesOnlyTests
	{
		[Fact]
		public void MainStoresTheCatalogPropertyInsertedOrUpdated()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "server", "web.config")))
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			string config = Path.Combine(root, "server", "web.config");
			string[] args = { "\\config:" + config, "127.0.0.1", "54329", "gxquery", "false", "gxquery", "gxquery" };
			// The program points the runtime at the configuration file it is given: the other tests get theirs back.
			string saved = GeneXus.Configuration.Config.ConfigFileName;
			try
			{
				using (var db = new NpgsqlConnection("Host=127.0.0.1;Port=54329;Database=gxquery;Username=gxquery;Password=gxquery"))
				{
					db.Open();
					Func<string, object> sql = text => new NpgsqlCommand(text, db).ExecuteScalar();
					sql("DELETE FROM \"CatalogProperties\" WHERE \"CatPropertyId\" = 'CorporateLicensesOnly'");
					Assert.Equal(0, GeneXus.Programs.asetcorporatelicensesonly.Main(args));
					Assert.Equal("True", ((string)sql("SELECT \"CatPropertyValue\" FROM \"CatalogProperties\" WHERE \"CatPropertyId\" = 'CorporateLicensesOnly'")).Trim());
					// Stored already: the insert is refused and the row is updated.
					sql("UPDATE \"CatalogProperties\" SET \"CatPropertyValue\" = 'False'");
					Assert.Equal(0, GeneXus.Programs.asetcorporatelicensesonly.Main(args));
					Assert.Equal("True", ((string)sql("SELECT \"CatPropertyValue\" FROM \"CatalogProperties\" WHERE \"CatPropertyId\" = 'CorporateLicensesOnly'")).Trim());
				}
			}
			finally
			{
				GeneXus.Configuration.Config.ConfigFileName = saved;
			}
		}
	}
}
