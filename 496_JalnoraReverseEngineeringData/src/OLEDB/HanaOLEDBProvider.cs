/*
 * Lists three HANA client assemblies for the dynamic provider base. They differ only in assembly
 * name and share the same connection, command and data reader type names. Each read of the
 * property builds a new collection.
 */
using Jalnora.ReverseEngineering.Data.Errors;

namespace Jalnora.ReverseEngineering.Data.OLEDB
{
	/// <summary>
	/// Summary description for HanaOLEDBProvider.
	/// </summary>
	public class HanaOLEDBProvider: DBObjectsDynamicProvider
	{
		protected override DynamicOLEDBProviderCollection  DynProviders
		{
			get
			{
				return new DynamicOLEDBProviderCollection {
					new DynamicOLEDBProvider("Sap.Data.Hana",
					"Sap.Data.Hana.HanaConnection",
					"Sap.Data.Hana.HanaCommand",
					"Sap.Data.Hana.HanaDataReader"),
					
					new DynamicOLEDBProvider("Sap.Data.Hana.V3.5",
					"Sap.Data.Hana.HanaConnection",
					"Sap.Data.Hana.HanaCommand",
					"Sap.Data.Hana.HanaDataReader"),
					
					new DynamicOLEDBProvider("Sap.Data.Hana.V4.5",
					"Sap.Data.Hana.HanaConnection",
					"Sap.Data.Hana.HanaCommand",
					"Sap.Data.Hana.HanaDataReader")

				};
			}
		}
	}
}
