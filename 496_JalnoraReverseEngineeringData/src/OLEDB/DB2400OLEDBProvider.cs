/*
 * Gives the dynamic provider base one assembly to load, the iSeries DB2 client, with its
 * connection, command and data adapter types named in full. Each read builds a new collection.
 */
namespace Jalnora.ReverseEngineering.Data.OLEDB
{
	/// <summary>
	/// Summary description for DB2400OLEDBProvider.
	/// </summary>
	public class DB2400OLEDBProvider: DBObjectsDynamicProvider
	{
		protected override DynamicOLEDBProviderCollection  DynProviders
		{
			get
			{
				return new DynamicOLEDBProviderCollection {
					new DynamicOLEDBProvider("IBM.Data.DB2.iSeries"
					, "IBM.Data.DB2.iSeries.iDB2Connection"
					, "IBM.Data.DB2.iSeries.iDB2Command"
					, "IBM.Data.DB2.iSeries.iDB2DataAdapter")
				};
			}
		}
	}
}
