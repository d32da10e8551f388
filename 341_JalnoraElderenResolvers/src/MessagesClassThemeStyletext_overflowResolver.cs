/*
 * Extends the theme-style resource resolver base with a fixed set of three value items: an empty
 * one, clip and ellipsis. Its name and value lookups pass that set to GetValue and GetName.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MessagesClassThemeStyletext_overflowResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Shared static array, returned as-is by GetValues whatever property bag is passed. Each
		/// item uses the same string as both its value and its name.
		/// </summary>
		private static ValuesItem[] m_values = new[] {
			 new ValuesItem((object)"", "")
			 , new ValuesItem((object)"clip", "clip")
			 , new ValuesItem((object)"ellipsis", "ellipsis")
		};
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
