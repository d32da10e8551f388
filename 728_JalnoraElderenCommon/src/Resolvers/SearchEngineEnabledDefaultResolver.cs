/*
 * Defaults the search-engine setting to the SEARCHABLE property of the environment's target model,
 * reached from the owning model in the property bag. If there is no owning model, or SEARCHABLE is
 * null, the resolver reports no default.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SearchEngineEnabledDefaultResolver : IDefaultResolver, IResolver
	{
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;

            KBModel owner = (KBModel)properties.GetPropertyValue("Model");
            if (owner == null)
                return false;

            KBModel targetModel = owner.Environment.TargetModel;

            value = targetModel.GetPropertyValue("SEARCHABLE");
            return value != null;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
