/*
 * Supplies the default data store reference for a property bag owned by a KBModel, built from the
 * data store of the model's BeldeLia view.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Aldanix.Common.CustomTypes
{
    public class WFGXDataStoreDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            value = null;
            Jalnora.Common.Properties.PropertyManager propertyManager = properties as Jalnora.Common.Properties.PropertyManager;
            if (propertyManager != null)
            {
                KBModel model = propertyManager.Owner as KBModel;
                if (model != null)
                {
                    GxDataStore dataStore = model.GetAs<Jalnora.Elderen.Common.BeldeLia>().DataStore;
                    value = new WFGXDataStoreCategoryReference(dataStore);
                }
            }
			// Returns true even when value stays null because the bag is not a PropertyManager or
			// its owner is not a KBModel.
			return true;
		}

		public string[] GetDependencies()
		{
            return new string[] {};
		}

		#endregion
	}
}
