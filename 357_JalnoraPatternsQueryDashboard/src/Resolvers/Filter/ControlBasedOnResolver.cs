/*
 * Supplies the default Variable for a filter control from its DataType property. A new Variable is
 * created in the variables part of the element's pattern instance and given a database type, plus
 * a size for numerics, and it is returned as the default. DataType is the only declared
 * dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Filter
{
	internal class ControlBasedOnResolver: IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			VariablesPart variables = new VariablesPart((((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element.Instance);
			Variable variable = new Variable(variables);

			string dataType = properties.GetPropertyValue<string>("DataType");
			switch (dataType)
			{
				// Both numeric choices use length 18 and differ only in decimals: 0 here, 6 in the
				// next case.
				case "Numeric (without decimals)":
					variable.Type = Jalnora.Elderen.Common.eDBType.NUMERIC;
					variable.Length = 18;
					variable.Decimals = 0;
					break;
				case "Numeric (with decimals)":
					variable.Type = Jalnora.Elderen.Common.eDBType.NUMERIC;
					variable.Length = 18;
					variable.Decimals = 6;
					break;
				case "Date":
					variable.Type = Jalnora.Elderen.Common.eDBType.DATE;
					break;
				case "DateTime":
					variable.Type = Jalnora.Elderen.Common.eDBType.DATETIME;
					break;
				case "Boolean":
					variable.Type = Jalnora.Elderen.Common.eDBType.BOOLEAN;
					break;
				case "GUID":
					variable.Type = Jalnora.Elderen.Common.eDBType.GUID;
					break;
				case "GeoPoint":
					variable.Type = Jalnora.Elderen.Common.eDBType.GEOPOINT;
					break;
				// Any other value, including null or an unlisted type name, yields a CHARACTER
				// variable.
				default:
					variable.Type = Jalnora.Elderen.Common.eDBType.CHARACTER;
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
