/*
 * Chooses the default unchecked value. An attribute or control parent's ControlUnCheckValue wins;
 * otherwise an enumerated attribute with exactly two values uses the first, a non-enumerated
 * Boolean attribute uses false, and one with control values uses the first. A Boolean ExoItemType
 * then gives false, and everything else gives an empty string.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class UncheckedValueDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (ResolverHelper.GetAttControlParentValue(properties, "ControlUnCheckValue", out value))
			{
				return true;
			}
			bool propertyValue = properties.GetPropertyValue<bool>("IsEnumerated");
			AttCustomType propertyValue2 = properties.GetPropertyValue("ATTCUSTOMTYPE") as AttCustomType;
			if (propertyValue)
			{
				EnumValues propertyValue3 = properties.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
				// With any count other than two, an enumerated attribute falls through to the
				// ExoItemType check.
				if (propertyValue3 != null && propertyValue3.Values.Count == 2)
				{
					value = propertyValue3.Values[0].Value;
					return true;
				}
			}
			else
			{
				if (propertyValue2 != null && (eDBType)propertyValue2.DataType == eDBType.Boolean)
				{
					value = "false";
					return true;
				}
				CT_GXTXVAL_type propertyValue4 = properties.GetPropertyValue<CT_GXTXVAL_type>("ControlValues");
				if (propertyValue4 != null && propertyValue4.Data.Count > 0)
				{
					value = propertyValue4.Data[0].Value;
					return true;
				}
			}
			ExoItemElderenType propertyValue5 = properties.GetPropertyValue<ExoItemElderenType>("ExoItemType");
			if (propertyValue5 != null && propertyValue5.DataType == eDBType.Boolean)
			{
				value = "false";
				return true;
			}
			value = string.Empty;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
