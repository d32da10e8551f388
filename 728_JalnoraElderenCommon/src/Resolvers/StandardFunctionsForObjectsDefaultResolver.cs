/*
 * Defaults an object's standard-functions setting to Yes, No or the fallback constant. For a
 * non-root model that has its entity, the generator's STD_FUNC property decides. For the root
 * model, or when that entity is missing, the KB property STD_FUNC_SAVING decides. Any value other
 * than Yes or No keeps the fallback.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class StandardFunctionsForObjectsDefaultResolver : IDefaultResolver, IResolver
    {
        private const string DEFAULT_VALUE = "UMPV";

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = DEFAULT_VALUE;
            return GetEnvironmentDefaultValue(ResolverHelper.GetModel(properties), out value);
        }

        /// <summary>
        /// Public and static so the same choice can be made from a model alone. A null model gives
        /// the fallback and false; every other model gives true, even when the fallback is kept.
        /// </summary>
        public static bool GetEnvironmentDefaultValue(KBModel model, out object value)
        {
            value = DEFAULT_VALUE;
            if (model == null)
                return false;
            BeldeLia beldeLia = model.GetAs<BeldeLia>();

            if (beldeLia != null && model.Type != Udm.Framework.ModelType.Root)
            {
                PropertiesObject propertiesObject = PropertiesObject.GetFrom(beldeLia.Generator);
                if (propertiesObject != null)
                {
                    string standardFunctions = propertiesObject.GetPropertyValue<string>("STD_FUNC");
                    if (standardFunctions == "No")
                        value = "No";
                    else if (standardFunctions == "Yes")
                        value = "Yes";
                }
            }
            else
            {
                string standardFunctions = model.KB.Properties.GetPropertyValue<string>("STD_FUNC_SAVING");
                if (standardFunctions == "No")
                    value = "No";
                else if (standardFunctions == "Yes")
                    value = "Yes";
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
