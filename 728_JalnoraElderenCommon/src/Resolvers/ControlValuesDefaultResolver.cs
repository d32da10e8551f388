/*
 * Resolves ControlValues in this order: the ControlValues of a parent that is a PropertiesObject,
 * then the enumerated values as pairs, then "true"/"false" pairs for Boolean data, then the
 * attribute's control parent value. If none applies, it returns null with false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ControlValuesDefaultResolver : IDefaultResolver
	{
		readonly string[] m_Dependencies = new string[] { "IsEnumerated", "IDEnumDefinedValues", "idBasedOn" };

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parentValue = AttParentResolver.Instance.GetParent(properties, "ControlValues");
			if (parentValue != null)
			{
				// A non-null parent of any other type falls through to the local rules.
				if (parentValue is PropertiesObject)
				{
					value = ((PropertiesObject)parentValue).GetPropertyValue<CT_GXTXVAL_type>("ControlValues");
					return true;
				}
			}
			//Business rule
			//('Enumerated') use the Enum values
			CT_GXTXVAL_type controlValues = new CT_GXTXVAL_type();

			if (properties.GetPropertyValue<bool>("IsEnumerated"))
			{
				EnumValues enumValues = properties.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
				// Each enumerated value adds its Description and its Value as one pair, in list
				// order.
				foreach (Common.CustomTypes.EnumValue val in enumValues.Values)
					controlValues.AddData(val.Description, val.Value);
				value = controlValues;
				return true;
			}
			AttCustomType customType = properties.GetPropertyValue("ATTCUSTOMTYPE") as AttCustomType;
			if (customType != null && customType.DataType == (int)eDBType.Boolean)
			{
				controlValues.AddData("true", "true");
				controlValues.AddData("false", "false");
				value = controlValues;
				return true;
			}
			//Business rule
			// (where enumerated) always get the basedOn value from the Attribute property
			if (ResolverHelper.GetAttControlParentValue(properties, "ControlValues", out value))
				return true;

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
