/*
 * Computes the empty-as-null default in a fixed order, and always returns true. A value taken from
 * a control parent comes first. If there is none, the design model's idEMPTY_BEHAVIOR setting maps
 * to "Compatibility", or to "Blank" for character types. Every other case gives "Yes".
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class EmptyAsNullDefaultResolver : IDefaultResolver
	{
        public bool GetDefaultValue(IPropertyBag properties, out Object value)
        {
            // When ResolverHelper finds a parent value, it has already filled value through the
            // out parameter, so the method returns it unchanged.
            if (ResolverHelper.GetAttControlParentValue(properties, "EmptyAsNull", out value))
            {
                return true;
            }
            KBModel model = ResolverHelper.GetModel(properties);
            if (model != null)
            {
                string idEMPTY_BEHAVIOR = model.GetDesignModel().GetPropertyValue<string>("idEMPTY_BEHAVIOR");
                if (idEMPTY_BEHAVIOR == "idNB_Ver8AndPrior")
                {
                    value = "Compatibility";
                    return true;
                }
                if (idEMPTY_BEHAVIOR == "idNB_BlankasNull")
                {
                    // "Blank" applies only when the custom type's DataType is CHARACTER. Any other
                    // data type, or no custom type at all, falls through to "Yes".
                    AttCustomType customType = properties.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
                    if (customType != null && customType.DataType == (int)eDBType.CHARACTER)
                    {
                        value = "Blank";
                        return true;
                    }
                }
            }
            value = "Yes";
            return true;
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }
	}
}
