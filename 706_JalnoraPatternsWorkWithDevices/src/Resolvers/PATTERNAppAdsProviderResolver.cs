/*
 * Gives a provider property a one-entry value list, "None", and uses that same key as its default,
 * so no other provider can be chosen. Visibility depends only on IsMain: the property is hidden
 * when IsMain compares equal to false. That flag is the one name that GetDependencies reports.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNAppAdsProviderResolver : ResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// This single entry is the whole list that GetValues returns and that GetValueFromName and
		/// GetNameFromValue search.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("None","None")
		};

		private static string[] m_dependencies = new string[]{"IsMain"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the key of the only entry. The key and its display text are both
			// "None".
			value = "None";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A result of 0 from comparing IsMain with false hides the property; anything else
			// leaves it visible.
			if(TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}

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
			return m_dependencies;
		}
	}
}
