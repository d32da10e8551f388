/*
 * Provides a fixed list of text overflow keywords through IValuesResolver. Both lookups hand their
 * static table to the GetValue and GetName helpers inherited from the base.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	internal sealed class TextBlockClassThemeStyletext_overflowResolver :
		TextBlockClassThemeStyleResourceResolverBase,
		IValuesResolver
	{
		/// <summary>
		/// Three entries shared by every instance: an empty pair, then clip and ellipsis, each
		/// given identically in both arguments.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("clip", "clip"),
			new ValuesItem("ellipsis", "ellipsis")
		};

		/// <summary>
		/// Ignores the property bag and returns the same static array instance every time.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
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

		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
