/*
 * Chooses the default transaction isolation level for a datastore, but only when the KB's
 * IsolationLevelCompatibilityFlag equals CompatibleValue. SQL Azure gets UR, PostgreSQL gets CR,
 * and any other DBMS takes the generator's ISOLATION_LEVEL setting.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class IsolationLevelDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel model = PropertyContextHelper.GetModel(properties);
            // Any other flag value skips the datastore logic and gives no default.
            if (model.KB.Properties.GetPropertyValue<string>("IsolationLevelCompatibilityFlag") == "CompatibleValue")
            {
                GxDataStore dataStore;
                GxDataStore currentDSBeingConfigured;
                // The DBMS test uses the datastore currently being configured; when the helper
                // cannot supply the datastores, there is no default.
                if (KBModelHelper.GetDefaultAndCurrentDatastores(properties, out dataStore, out currentDSBeingConfigured))
                {
                    // For example, a PostgreSQL datastore yields CR whatever the generator
                    // property holds.
                    if (currentDSBeingConfigured.Dbms == GxDataStore.DBMS.SQLAzure)
                        value = "UR";
                    else if (currentDSBeingConfigured.Dbms == GxDataStore.DBMS.PostgreSQL)
                        value = "CR";
                    else
                        value = model.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue("ISOLATION_LEVEL");
                    return true;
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
