/*
 * Checks a literal against the bag's "DataType". For the four listed type labels, a non-empty
 * value must parse as int or decimal, be any text, or be exactly "true" or "false". Null or empty
 * text is accepted, and any other DataType passes unchecked. ValuesResolver reuses this check for
 * each collection item.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.GXplorer.Common.Helpers;
using System;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class ValueResolver : IValidResolver
    {
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            bool ok = false;

            string type = propertyBag.GetPropertyValue<string>("DataType");
            if (type == "Numeric (without decimals)" || type == "Numeric (with decimals)" || type == "Character" || type == "Boolean")
            {
                string strValue;
                bool IsNull;

                if (value == null)
                {
                    strValue = "";
                    IsNull = true;
                }
                else
                {
                    // Values are compared through ToString, so a boxed bool arrives as "True" and
                    // fails the Boolean check unless it is lowercased first, as ValuesResolver
                    // does.
                    strValue = value.ToString();
                    IsNull = strValue == "";
                }

                if (!IsNull)
                {
                    switch (type)
                    {
                        case "Numeric (without decimals)":
                            int intValue;
                            // int.TryParse uses the current culture and integer style. So "12"
                            // passes, but "12.5" fails and so does "3000000000", because it
                            // overflows int.
                            ok = int.TryParse(strValue, out intValue);
                            break;
                        case "Numeric (with decimals)":
                            decimal decimalValue;
                            ok = decimal.TryParse(strValue, out decimalValue);
                            break;
                        case "Character":
                            ok = true;
                            break;
                        case "Boolean":
                            ok = (strValue == "false" || strValue == "true");
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    ok = true; //is Null is allowed
                }
            }
            else
            {
                ok = true; //is not a checked data type
            }

            return ok;
        }

        public string[] GetDependencies()
        {
            return new string[] { "Name" };
        }
    }
}
