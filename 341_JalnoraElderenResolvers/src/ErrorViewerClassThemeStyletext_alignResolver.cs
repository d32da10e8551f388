/*
 * Theme style resolver that also implements IValuesResolver with a static list of alignment
 * keywords: a blank entry, left, right, center and justify.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStyletext_alignResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("center", "center"),
			new ValuesItem("justify", "justify"),
        };

		/// <summary>
		/// The property bag is not consulted; each call yields the same five-entry array.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public new string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returns false, as every list-backed resolver in this set does.
		/// </summary>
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
