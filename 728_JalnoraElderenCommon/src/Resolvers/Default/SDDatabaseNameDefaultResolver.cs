/*
 * Names the device database after the model's data store, so a CS_DBNAME of "Sales" gives
 * "Sales.sqlite". A missing generator, data store or name gives no default and a null value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	class SDDatabaseNameDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var genProp = properties.GetPropertyValue<GxGenerator>("GX_GENERATOR_PROP");
			if(genProp != null)
			{
				var dataStore = genProp.Model.GetAs<BeldeLia>().DataStore;
				if (dataStore != null)
				{
					var dbName = dataStore.Properties.GetPropertyValue<string>("CS_DBNAME");
					if (!string.IsNullOrEmpty(dbName))
					{
						value = dbName + ".sqlite";
						return true;
					}
				}
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
