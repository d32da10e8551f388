/*
 * Limits the text_overflow setting to clip or ellipsis, plus a leading empty pair. These are held
 * in a static table that GetValues returns whole and the inherited lookups search.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupItemClassThemeStyletext_overflowResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = 
		{
			new ValuesItem(string.Empty, string.Empty),
			new ValuesItem("clip", "clip"),
			new ValuesItem("ellipsis", "ellipsis")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returns false for non-exclusive support.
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
