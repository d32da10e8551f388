/*
 * Defaults the environment's standard-functions setting from the STD_FUNC_SAVING property of the
 * owning model's KB. Only the exact values Yes and No are passed through. Any other value, or a
 * missing model or KB, reports no default with a null value.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class StandardFunctionsForEnvironmentDefaultResolver : IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            KBModel owner = (KBModel)properties.GetPropertyValue("Model");
            if (owner == null || owner.KB == null)
                return false;
            string standardFunctions = owner.KB.Properties.GetPropertyValue<string>("STD_FUNC_SAVING");
            if (standardFunctions == "No")
                value = "No";
            else if (standardFunctions == "Yes")
                value = "Yes";
            else
                return false;

            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
