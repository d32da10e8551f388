/*
 * Picks the default validation-failure message key: an attribute parent's AttValidationFailedMsg
 * wins; otherwise the key depends on the data type and on which of AttRegEx and AttValueRange are
 * set.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ValidateFailMessageDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "AttValidationFailedMsg");
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "AttValidationFailedMsg");
				return true;
			}
			string propertyValue = properties.GetPropertyValue<string>("AttRegEx");
			string propertyValue2 = properties.GetPropertyValue<string>("AttValueRange");
			// GUID types win; a range alone gives GXSPC_OutOfRange, a regex alone gives
			// GXM_DoesNotMatchRegExp, and both or neither give an empty string.
			if (properties.GetPropertyValue("OBJ_DATATYPE") as string == "DT_GUID")
			{
				value = "GXM_InvalidGUID";
			}
			else if (string.IsNullOrEmpty(propertyValue) && !string.IsNullOrEmpty(propertyValue2))
			{
				value = "GXSPC_OutOfRange";
			}
			else if (!string.IsNullOrEmpty(propertyValue) && string.IsNullOrEmpty(propertyValue2))
			{
				value = "GXM_DoesNotMatchRegExp";
			}
			else
			{
				value = "";
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
