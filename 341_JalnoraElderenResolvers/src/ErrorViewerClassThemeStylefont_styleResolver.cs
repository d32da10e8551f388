/*
 * Theme style resolver that also serves as an IValuesResolver over four fixed choices: a blank
 * entry, normal, italic and oblique. GetValues returns the static array, and the lookups pass it
 * to the base class helpers.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStylefont_styleResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("italic", "italic"),
			new ValuesItem("oblique", "oblique")
        };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Declared with new, so it hides any inherited member of this name; a base class reference
		/// would not reach this list-backed version.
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
