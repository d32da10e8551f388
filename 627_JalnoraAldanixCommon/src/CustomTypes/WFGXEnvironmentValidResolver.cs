/*
 * Checks that a chosen environment is one of the generators GetSupportedEnvironments allows for
 * the owning model, matched by category identifier.
 */
using System.Linq;
using System.ComponentModel;

using Jalnora.Common.Properties;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Aldanix.Common.CustomTypes;

namespace Jalnora.Aldanix.Common.CustomTypes
{
    public class WFGXEnvironmentValidResolver : IValidResolver
	{
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            Jalnora.Common.Properties.PropertyManager propertyManager = propertyBag as Jalnora.Common.Properties.PropertyManager;
            WFGXEnvironmentCategoryReference envRef = value as WFGXEnvironmentCategoryReference;
            // Anything that cannot be checked counts as valid: another bag type, an owner that is
            // not a KBModel, or a value that is not a WFGXEnvironmentCategoryReference, such as
            // null.
            if ((propertyManager != null) && (envRef != null))
            {
                //validates if selected environment is valid
                KBModel model = propertyManager.Owner as KBModel;
                if (model != null)
                {
                    return WFGXEnvironmentCategoryReferenceTypeConverter.GetSupportedEnvironments(model).Any(e => e.Category.Id == envRef.Identifier);
                }
            }
            return true;
        }

		public string[] GetDependencies()
		{
            return new string[] {};
		}
	}
}
