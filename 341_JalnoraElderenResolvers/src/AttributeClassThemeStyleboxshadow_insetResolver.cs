/*
 * Offers a two-entry, exclusive choice list for a theme style attribute: a blank entry or "inset",
 * converted through the base-class GetValue and GetName helpers.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStyleboxshadow_insetResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Holds just the empty pair and "inset"; since name and value match, converting "inset"
		/// either way gives "inset".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("inset", "inset"),
			
		};
		#region IValuesResolver Members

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

		#endregion
	}
}
