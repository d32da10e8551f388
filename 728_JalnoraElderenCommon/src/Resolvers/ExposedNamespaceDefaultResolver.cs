/*
 * Takes the exposed namespace from the design model's ExternalNamespace property. When no model is
 * found, no default is reported. A null namespace from a found model is still reported as the
 * value.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class ExposedNamespaceDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            KBModel model = ResolverHelper.GetModel(properties);
            if (model != null)
            {
                value = model.GetDesignModel().GetPropertyValue<string>("ExternalNamespace");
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
