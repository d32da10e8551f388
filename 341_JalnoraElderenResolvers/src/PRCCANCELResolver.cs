/*
 * Supplies a fixed YES/NO choice list with YES as the default; lookups in both directions pass the
 * static table to the base class helpers, and the resolver names no dependencies.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCCANCELResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
    {


		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
        }

	
		/// <summary>
		/// Entry order here is the order GetValues yields, since the array itself is returned.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
		};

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
