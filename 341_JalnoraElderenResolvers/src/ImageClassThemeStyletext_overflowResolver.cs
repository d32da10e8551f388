/*
 * Supplies the fixed text overflow list: GetValues returns a static table with an empty pair,
 * "clip" and "ellipsis", and the conversions pass that same table to the inherited GetValue and
 * GetName helpers. Each pair repeats one string.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ImageClassThemeStyletext_overflowResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
        //-----------------------------------------------------------------
        // Implements IValuesResolver
        //-----------------------------------------------------------------

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("clip", "clip"),
			new ValuesItem("ellipsis", "ellipsis")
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
