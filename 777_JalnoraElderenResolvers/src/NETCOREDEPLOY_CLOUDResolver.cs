/*
 * Offers a two-value Yes/No choice whose default is No; it reads no other property, so
 * dependencies are null.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREDEPLOY_CLOUDResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// Returned unfiltered by GetValues and searched by both lookup methods, so a new entry is
		/// offered at once.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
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
			return null;
		}
	}
}
