/*
 * Supplies the fixed text alignment list: GetValues returns a static table of an empty pair plus
 * left, right, center and justify, and GetValueFromName and GetNameFromValue pass that same table
 * to the inherited GetValue and GetName helpers. Each pair repeats one string.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ImageClassThemeStyletext_alignResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
        //-----------------------------------------------------------------
        // Implements IValuesResolver
        //-----------------------------------------------------------------

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("center", "center"),
			new ValuesItem("justify", "justify")
		};
		
        /// <summary>
        /// Ignores propertyBag and returns the shared static array itself.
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
	}
}
