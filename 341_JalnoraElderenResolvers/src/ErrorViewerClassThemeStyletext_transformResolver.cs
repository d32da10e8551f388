/*
 * Theme style resolver implementing IValuesResolver over a static list of five choices: a blank
 * entry, none, capitalize, uppercase and lowercase.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStyletext_transformResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("capitalize", "capitalize"),
			new ValuesItem("uppercase", "uppercase"),
			new ValuesItem("lowercase", "lowercase"),
        };

		/// <summary>
		/// Returns the shared array itself, independent of the property bag passed in.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Hides, by new, any inherited member of this name; the lookup is delegated to the base
		/// GetValue helper with this resolver's list.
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
