/*
 * Describes the data-type property as a fixed single-choice list. m_values pairs each GxTypes
 * value with its display text. GetValues returns that list, and GetValueFromName and
 * GetNameFromValue translate between the two through base-class lookups. The property defaults to
 * Numeric and is read-only and hidden for every bag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMOBJ_DATATYPEResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// Sixteen entries. GetValues returns this array itself, so callers see them in this order.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(GxTypes.Numeric, GxTypes.NumericText),
			new ValuesItem(GxTypes.Character, GxTypes.CharacterText),
			new ValuesItem(GxTypes.VarChar, GxTypes.VarCharText),
			new ValuesItem(GxTypes.LongVarChar, GxTypes.LongVarCharText),
            new ValuesItem(GxTypes.Date, GxTypes.DateText),
            new ValuesItem(GxTypes.DateTime, GxTypes.DateTimeText),
            new ValuesItem(GxTypes.Object, GxTypes.ObjectText),
            new ValuesItem(GxTypes.Blob, GxTypes.BlobText),
            new ValuesItem(GxTypes.Image, GxTypes.ImageText),
			new ValuesItem(GxTypes.GUID, GxTypes.GUIDText),
            new ValuesItem(GxTypes.Video, GxTypes.VideoText),
			new ValuesItem(GxTypes.Audio, GxTypes.AudioText),
            new ValuesItem(GxTypes.Geography, GxTypes.GeographyText),
            new ValuesItem(GxTypes.Geopoint, GxTypes.GeopointText),
            new ValuesItem(GxTypes.Geoline, GxTypes.GeolineText),
            new ValuesItem(GxTypes.Geopolygon, GxTypes.GeopolygonText)
        };
        private static string[] m_dependencies = { GxPropertyId.ATTTYPE };

        /// <summary>
        /// The bag is ignored; the default is Numeric, the first entry of m_values.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = GxTypes.Numeric;
            return true;
        }
		/// <summary>
		/// Returns true regardless of the bag, just as IsVisible below returns false regardless of
		/// it.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        /// <summary>
        /// Delegates to the base class's GetValue over m_values; the result for a name not in the
        /// list depends on that method.
        /// </summary>
        public object GetValueFromName(string name)
        {
			return GetValue(m_values, name);
        }
        /// <summary>
        /// The reverse lookup, also delegated to the base class over the same sixteen pairs.
        /// </summary>
        public string GetNameFromValue(object value)
        {
			return GetName(m_values, value);
        }
        /// <summary>
        /// False means the list is exclusive: the property holds one value, not a combination.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        public string[] GetDependencies ()
        {
 return m_dependencies;
        }
    }
}
