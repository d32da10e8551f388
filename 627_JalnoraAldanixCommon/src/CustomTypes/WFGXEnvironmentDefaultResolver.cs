/*
 * Picks the default environment for a property bag owned by a KBModel: the first generator
 * returned by GetSupportedEnvironments.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Aldanix.Common.CustomTypes;

namespace Jalnora.Aldanix.Common.CustomTypes
{
    public class WFGXEnvironmentDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            value = null;
            // A bag that is not a PropertyManager, or whose owner is not a KBModel, gets a null
            // default.
            Jalnora.Common.Properties.PropertyManager propertyManager = properties as Jalnora.Common.Properties.PropertyManager;
            if (propertyManager != null)
            {
                KBModel model = propertyManager.Owner as KBModel;
                if (model != null)
                {
                    //Selecting the first environment compatible with configured platforms
                    foreach (GxGenerator gen in WFGXEnvironmentCategoryReferenceTypeConverter.GetSupportedEnvironments(model))
                    {
                        value = new WFGXEnvironmentCategoryReference(gen);
                        break;
                    }
                }
            }
			return true;
		}

		public string[] GetDependencies()
		{
            return new string[] {};
		}
		#endregion
	}
}
