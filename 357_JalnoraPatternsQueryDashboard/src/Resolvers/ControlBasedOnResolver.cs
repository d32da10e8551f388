/*
 * Builds a default Variable that describes a filter control's type, derived from the string
 * "DataType" property in the same bag. The variable is created under a new VariablesPart over the
 * owning pattern instance and is returned as the property value.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using System;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    class ControlBasedOnResolver : IDefaultResolver
    {

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Assumes the bag is a PropertyManager owned by PatternInstanceElementAttributes.
            // Otherwise the cast throws, or patternInstanceElement is null and the next line
            // throws.
            PatternInstanceElementAttributes patternInstanceElement = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;
            VariablesPart variablesPart = new VariablesPart(patternInstanceElement.Element.Instance);
            Variable variable = new Variable(variablesPart);
            string s = properties.GetPropertyValue<string>("DataType");
            // Both numeric options use length 18 and differ only in decimals (0 versus 6). Date,
            // DateTime and Boolean set only the type. Any other string, including null, falls to
            // VARCHAR with no explicit length.
            switch (s)
            {
                case "Numeric (without decimals)":
                    variable.Type = eDBType.NUMERIC;
                    variable.Length = 18;
                    variable.Decimals = 0;
                    break;
                case "Numeric (with decimals)":
                    variable.Type = eDBType.NUMERIC;
                    variable.Length = 18;
                    variable.Decimals = 6;
                    break;
                case "Date":
                    variable.Type = eDBType.DATE;
                    break;
                case "DateTime":
                    variable.Type = eDBType.DATE_TIME;
                    break;
                case "Boolean":
                    variable.Type = eDBType.BOOLEAN;
                    break;
                default:
                    variable.Type = eDBType.VARCHAR;
                    break;
            }
            value = variable;
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { "DataType" };
        }
    }
}
