/*
 * Supplies and checks a filter's name. The default is the name of the attribute that a dynamic
 * control draws its items from. It falls back to the "ControlName" property when the control is
 * static or has no reference. Validation rejects blank names and four reserved words.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Genexus = Jalnora.Elderen;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class FilterNameResolver : IDefaultResolver, IValidResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            bool isDynamic = properties.GetPropertyValue<bool>("ControlDynamic");
            if (isDynamic)
            {
                ControlAttVarReference referenceValue = properties.GetPropertyValue<ControlAttVarReference>("ControlItemValues");
                if (referenceValue != null)
                {
                    // Assumes the reference targets an Attribute. Any other target makes the
                    // as-cast return null, and att.Name then throws.
                    Genexus.Common.Objects.Attribute att = ((AttributeVariableReference)referenceValue).TypedObject as Genexus.Common.Objects.Attribute;
                    value = att.Name;
                }
                else
                {
                    value = "";
                }
            }
            else
            {
                value = "";
            }
            // Both branches above assign a name or an empty string, so an empty result is replaced
            // by the plain control name.
            if (value.ToString() == "")
            {
                value = properties.GetPropertyValue<string>("ControlName");
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { "Dynamic" };
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (value != null)
            {
                // The value is trimmed and lower-cased before comparison, so " Today " is rejected
                // just like "today". A null value is accepted.
                string text = value.ToString().Trim().ToLower();
                return !(text == "today") && !(text == "time") && !(text == "pgmname") && !(text == "pgmdsc") && !(text == ""); 
            }
            return true;
        }
    }
}
