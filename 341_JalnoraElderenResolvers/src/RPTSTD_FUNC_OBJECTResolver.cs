/*
 * Lets a setting restrict objects to standard functions. The descriptions say Yes allows only
 * standard functions and No also allows non-standard ones. UMPV, the fixed default, defers to the
 * environment property. One static table drives the list and the name and value conversions.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTSTD_FUNC_OBJECTResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The Yes/No meanings come only from these descriptions, so read them before reusing the
		/// codes.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[3]
			{
				new ValuesItem("UMPV", "Use Environment property value"),
				new ValuesItem("Yes", "Only standard functions"),
				new ValuesItem("No", "Allow non-standard functions")
			};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Always succeeds, and the bag is ignored.
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTSTD_FUNC_OBJECTResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTSTD_FUNC_OBJECTResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTSTD_FUNC_OBJECTResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return (string[]) null;
		}

		#endregion
	}
}
