/*
 * Offers five fixed clear keyword entries for a theme style attribute and converts between names
 * and values by passing this table to the base-class GetValue and GetName helpers.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStyleclearResolver : AttributeClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static and shared by every instance; the empty pair comes first, then none, left, right
		/// and both, each using one string as name and value.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("both", "both"),
			
		};
		#region IValuesResolver Members

		/// <summary>
		/// Ignores the property bag, so the same list is returned in every context.
		/// </summary>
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
