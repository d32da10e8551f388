/*
 * Allows a regular expression only on character attributes: empty values pass, otherwise the
 * ATTCUSTOMTYPE data type must be CHARACTER, VARCHAR or LONGVARCHAR.
 */
using Jalnora.Architecture.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RegExValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null || string.IsNullOrEmpty(value.ToString()))
			{
				return true;
			}
			// The value itself is never parsed as a pattern; only the attribute type decides.
			eDBType propertyValue = (eDBType)propertyBag.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE").DataType;
			if (propertyValue == eDBType.CHARACTER || propertyValue == eDBType.VARCHAR || propertyValue == eDBType.LONGVARCHAR)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
