/*
 * Converts the variables custom type between its stored string and a VariablesType. Only Web
 * conversions reshape the text, by passing it through a temporary VariablesPart built on the owner
 * object. Reading passes KMString to Deserialize, and writing passes it to ToXml. Every other
 * source or target passes the string through unchanged.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class VariablesCustomTypeConverter : IPatternCustomTypeConverter
	{
		#region IPatternCustomTypeConverter Members

		public object FromString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion source, string strValue)
		{
			if (source == CustomTypeConversion.Web)
			{
				// The part is only a scratch buffer for the round trip, and the VariablesType
				// wraps the XML produced from it.
				VariablesPart variablesPart = new VariablesPart(element.Instance.OwnerObject);
				VariableTransformation.Deserialize<KMString>(strValue, variablesPart);
				strValue = VariableTransformation.ToXml(variablesPart);
			}

			return new VariablesType(strValue);
		}

		public string ToString(PatternInstanceElement element, SpecificationAttribute attribute, CustomTypeConversion target, object value)
		{
			// A null value becomes an empty string before the Web branch, so that branch never
			// sees null.
			if (value == null)
				return string.Empty;

			if (target == CustomTypeConversion.Web)
			{
				VariablesPart variablesPart = new VariablesPart(element.Instance.OwnerObject);
				VariableTransformation.Deserialize(value.ToString(), variablesPart);
				string strValue = VariableTransformation.ToXml<KMString>(variablesPart);
				return strValue;
			}

			return value.ToString();
		}

		#endregion
	}
}
