/*
 * Holds a two-way YES/NO setting that defaults to YES and depends on no other property. A single
 * static table serves listing, name lookup and value lookup.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTCANCELResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The codes here are upper case, unlike the mixed-case Yes/No codes of the three-way
		/// settings.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[2]
			{
				new ValuesItem("YES", "Yes"),
				new ValuesItem("NO", "No")
			};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is fixed and returns true whatever the bag holds.
			value = "YES";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTCANCELResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTCANCELResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTCANCELResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Returns null because no other property affects this setting.
		/// </summary>
		public string[] GetDependencies()
		{
			return (string[]) null;
		}

		#endregion
	}
}
