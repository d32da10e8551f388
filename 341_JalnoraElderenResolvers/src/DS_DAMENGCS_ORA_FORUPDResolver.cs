/*
 * Describes a three-choice setting that defaults to "Yes" and whose "UMPV" entry is listed but
 * rejected by IsValid. GetValues filters the table through IsValid, so only "Yes" and "No" are
 * offered, while the name/value lookups still search all three entries.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGCS_ORA_FORUPDResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[3]
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: "UMPV" fails IsValid and drops out, while "Yes" and "No" pass and keep
			// their table order.
			return ResolverBase.Where(m_values, (ValuesItem v) => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// Null, because IsValid looks only at the value passed in and reads no other property.
			return null;
		}
	}
}
