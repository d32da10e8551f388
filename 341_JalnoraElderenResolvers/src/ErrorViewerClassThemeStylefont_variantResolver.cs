/*
 * Theme style resolver and IValuesResolver with three fixed choices, a blank entry, normal and
 * small-caps, kept in one static array.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStylefont_variantResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("small-caps", "small-caps"),
        };

		/// <summary>
		/// Ignores the property bag; the same three entries come back on every call.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to the base class GetValue helper, passing this resolver's three-entry array.
		/// </summary>
		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public new string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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
