/*
 * Lists two MySQL client assemblies for the dynamic provider base, each with its own type names.
 * The first entry names a data reader type, while the second names a data adapter.
 */
namespace Jalnora.ReverseEngineering.Data.OLEDB
{
	/// <summary>
	/// Summary description for MySqlOLEDBProvider.
	/// </summary>
	public class MySqlOLEDBProvider: DBObjectsDynamicProvider
	{
		protected override DynamicOLEDBProviderCollection  DynProviders
		{
			get
			{
				return new DynamicOLEDBProviderCollection {
					new DynamicOLEDBProvider("MySQLDriverCS",
					"MySQLDriverCS.MySQLConnection",
					"MySQLDriverCS.MySQLCommand",
					"MySQLDriverCS.MySQLDataReader"),
					
					new DynamicOLEDBProvider("MySql.Data",
					 "MySql.Data.MySqlClient.MySqlConnection",
					 "MySql.Data.MySqlClient.MySqlCommand",
					 "MySql.Data.MySqlClient.MySqlDataAdapter")
				};
			}
		}
	}
}
