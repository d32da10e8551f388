/*
 * Supplies the fixed font style list: GetValues returns a static table of four pairs, the first
 * two empty strings, and the conversions pass that same table to the inherited GetValue and
 * GetName helpers. Each pair repeats one string, so "italic" stands on both sides.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ImageClassThemeStylefont_styleResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
        //-----------------------------------------------------------------
        // Implements IValuesResolver
        //-----------------------------------------------------------------

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("italic", "italic"),
			new ValuesItem("oblique", "oblique")
		};
		
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Ignores propertyBag and returns the shared static array itself.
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
	}
}
