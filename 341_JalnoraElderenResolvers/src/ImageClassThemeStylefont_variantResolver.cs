/*
 * Supplies the fixed font variant list: GetValues returns a static table with an empty pair,
 * "normal" and "small-caps", and GetValueFromName and GetNameFromValue pass that same table to the
 * inherited GetValue and GetName helpers. Each pair repeats one string.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ImageClassThemeStylefont_variantResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
        //-----------------------------------------------------------------
        // Implements IValuesResolver
        //-----------------------------------------------------------------

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("small-caps", "small-caps")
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
