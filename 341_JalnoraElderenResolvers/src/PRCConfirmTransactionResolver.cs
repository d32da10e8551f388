/*
 * Resolves a four-choice property defaulting to UMPV, hiding it when the CFMTRN context value
 * compares equal to Yes. IsValid and GetValues share one rule, so the list offered through
 * GetValues is the table minus whatever IsValid rejects.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCConfirmTransactionResolver : PRCResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
        }

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "CFMTRN", "Yes", true, true) == 0)
				return false;

			return true;
        }

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A value that compares equal to NoFirst is rejected; every other value passes.
			if (TypedCompare(propertyBag, value, "NoFirst") == 0)
				return false;

			return true;
        }

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("All", "Always prompt"),
			new ValuesItem("None", "Never prompt"),
			new ValuesItem("NoFirst", "Do not prompt on first level")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			// Name lookups use the unfiltered table, so NoFirst can still be converted here even
			// when GetValues filters it out.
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
			return null;
		}
	}
}
