/*
 * Gives the dynamic provider base one assembly to load, the DB2 client, with its connection,
 * command and data adapter types named in full.
 */
namespace Jalnora.ReverseEngineering.Data.OLEDB
{
	/// <summary>
	/// Summary description for DB2OLEDBProvider.
	/// </summary>
	public class DB2OLEDBProvider: DBObjectsDynamicProvider
	{
		protected override DynamicOLEDBProviderCollection  DynProviders
		{
			get
			{
				return new DynamicOLEDBProviderCollection {
					new DynamicOLEDBProvider("IBM.Data.DB2"
					, "IBM.Data.DB2.DB2Connection"
					, "IBM.Data.DB2.DB2Command"
					, "IBM.Data.DB2.DB2DataAdapter")
				};
			}
		}
	}
}
