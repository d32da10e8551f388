/*
 * Defaults CS_SCHEMA for a datastore. It gives up when the datastores can't be read, when the
 * current one is missing, or when it is Shell or Csv. Composite falls back to the base inheritance
 * from the default datastore. Other non-default datastores take the library schema for their
 * category name when the library service has one, and the default datastore itself gets false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DatabaseSchemaDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DatabaseSchemaDefaultResolver(): base("CS_SCHEMA")
		{ }

		public override bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			GxDataStore defaultDs;
			GxDataStore currentDs;
			if (!KBModelHelper.GetDefaultAndCurrentDatastores(properties, out defaultDs, out currentDs) || 
				currentDs == null || 
				currentDs.Dbms == (int)eDbms.Shell ||
				currentDs.Dbms == (int)eDbms.Csv)
				return false;

			if (currentDs.Dbms == (int)eDbms.Composite)
			{
				// Get default value from base DS.
				return base.GetDefaultValue(properties, out value);
			}

			string schema;
			if (currentDs != defaultDs &&
				CalroRaServices.IsLibraryAvailable &&
                CalroRaServices.Library.GetLibrarySchema(currentDs.Category.Name, out schema))
			{
				value = schema;
				return true;
			}

			return false;
		}
	}
}
