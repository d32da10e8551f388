/*
 * Resolves a "1"/"0" property shown as True/False, defaulting to "0", and hidden when the
 * context's idISBUSINESSCOMPONENT is "0". IsValid rejects "UMPV", and GetValues filters through
 * IsValid, so the third entry is left out of the offered list, though name and value lookups still
 * find it. JAVASEARCH_ENGINEResolver and JAVALUCENE_INDEX_DIRECTORYResolver read this value.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVASEARCHABLEResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "idISBUSINESSCOMPONENT", "0") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: of "1", "0" and "UMPV", only the first two pass.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }

		private static ValuesItem[] m_values ={
			new ValuesItem("1", "True"),
			new ValuesItem("0", "False"),
			new ValuesItem("UMPV", "Use Environment property value"), //Abarcar el caso de componentes
		};
	}
}
