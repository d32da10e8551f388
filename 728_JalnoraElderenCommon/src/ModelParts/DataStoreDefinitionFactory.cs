using System.Drawing;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.ModelParts
{
    /// <summary>
    /// Class to obtain the Property Definition Data Base
    /// </summary>
    public class DataStoreDefinitionFactory
    {
        /// <summary>
        /// Get the Property Definition in the Data Base for a given DataStore type
        /// </summary>
        /// <param name="datastore"></param>
        /// <returns></returns>
        public static PropDefinitionCollection GetDataStoreDefinition(int datastore, out string obj, out string friendlyName)
        {
            // On a missing entry or missing definition file, obj and friendlyName come back empty
            // and the result is null.
            DataStoreDefinition info = ModelDefinitionsManager.GetDataStoreDefinition(datastore);
            if (info != null && info.PropertyDefinitionFile != null)
            {
                obj = info.PropertyObject;
                friendlyName = info.FriendlyName;
                // The loader type name is built from the property object, e.g. "Oracle" gives
                // "Jalnora.Elderen.Resolvers.OracleDefinitionLoader" in that assembly.
                return PropertiesDefinition.GetDefinition(obj, string.Format("Jalnora.Elderen.Resolvers.{0}DefinitionLoader,Jalnora.Elderen.Resolvers", obj));
            }
            else
            {
                obj = "";
                friendlyName = "";
                return null;
            }
        }

        /// <summary>
        /// Get the Property Definition in the Data Base for a given DataStore type
        /// </summary>
        /// <param name="datastore"></param>
        /// <returns></returns>
        public static PropDefinitionCollection GetDataViewDefinition(int datastore, out string obj, out string friendlyName)
        {
            DataStoreDefinition info = ModelDefinitionsManager.GetDataStoreDefinition(datastore);
            // Same as the data store lookup, but keyed on the data view definition file and
            // property object.
            if (info != null && info.DataViewPropertyDefinitionFile != null)
            {
                obj = info.DataViewPropertyObject;
                friendlyName = info.FriendlyName;
                return PropertiesDefinition.GetDefinition(obj, string.Format("Jalnora.Elderen.Resolvers.{0}DefinitionLoader,Jalnora.Elderen.Resolvers", obj));
            }
            else
            {
                obj = "";
                friendlyName = "";
                return null;
            }
        }

        /// <summary>
        /// Get the Property Definition in the Data Base for a given DataStore type
        /// </summary>
        /// <param name="datastore"></param>
        /// <returns></returns>
        public static PropDefinitionCollection GetDataViewIndexDefinition(int datastore, out string obj, out string friendlyName)
        {
            DataStoreDefinition info = ModelDefinitionsManager.GetDataStoreDefinition(datastore);
            // Same pattern for the data view index definition file and property object; the
            // friendly name is still the data store's.
            if (info != null && info.DataViewIndexPropertyDefinitionFile != null)
            {
                obj = info.DataViewIndexPropertyObject;
                friendlyName = info.FriendlyName;
                return PropertiesDefinition.GetDefinition(obj, string.Format("Jalnora.Elderen.Resolvers.{0}DefinitionLoader,Jalnora.Elderen.Resolvers", obj));
            }
            else
            {
                obj = "";
                friendlyName = "";
                return null;
            }
        }

        /// <summary>
        /// Get the icon asociated with a dataStore
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static System.Drawing.Icon GetIcon(GxDataStore ds)
        {
            // Throws if ds is null.
            return ds.Icon;
        }
    }
}
