/*
 * Supplies a fixed pick list for the content mode style: GetValues returns a static table of
 * string pairs, and GetValueFromName and GetNameFromValue pass that same table to the inherited
 * GetValue and GetName helpers. Unlike the plain keyword lists, the two strings in each non-empty
 * pair differ, for example "scaleToFill" beside "Fill", so the helpers decide which column each
 * conversion reads. The first pair is two empty strings.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ImageClassThemeStylecontent_modeResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
        //-----------------------------------------------------------------
        // Implements IValuesResolver
        //-----------------------------------------------------------------

		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("originalSize", "No Scale"),
			new ValuesItem("tile", "Tile"),
			new ValuesItem("scaleToFill", "Fill"),
			new ValuesItem("scaleAspectFillKeepingAspect", "Fill Keeping Aspect Ratio"),
			new ValuesItem("scaleToFitKeepingAspect", "Fit"),
			new ValuesItem("responsive", "Responsive")
		};
		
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
