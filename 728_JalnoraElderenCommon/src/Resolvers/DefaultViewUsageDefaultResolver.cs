/*
 * Takes the default from the boolean WS_View property of the design model, for the model that
 * ResolverHelper finds in the property bag. Without a model it returns false and leaves value
 * null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class DefaultViewUsageDefaultResolver: IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            KBModel model = ResolverHelper.GetModel(properties);
            if (model != null)
            {
                value = model.GetDesignModel().GetPropertyValue<bool>("WS_View");
                return true;
            }

            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
