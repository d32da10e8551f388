/*
 * Gives a property of data items a default chosen by data type, locks it under the same four
 * conditions as its sibling resolvers, and shows it only for Numeric and Character items.
 * GetDefaultValue walks a chain of data-type checks and returns at the first match; DateTime also
 * consults the date format.
 */
using System;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMLengthResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = {GxPropertyId.ATTTYPE, GxPropertyId.ATTDATATYPE, GxPropertyId.DataItemIsSubtype, GxPropertyId.DataItemHasDomain
			,GxPropertyId.DataItemIsStandardVariable, GxPropertyId.DataItemDateFormat};
		/// <summary>
		/// Examples: Character gives 20, each of the four geographic types 255, Date 8, VarChar 40,
		/// and LongVarChar 2097152. DateTime gives 0, 8 or 10 for the NONE, SHORT and LONG date
		/// formats.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Character) == 0)
			{
				value = 20;
				return true;
			}
            // The chain restarts here with if rather than else if, but because the Character
            // branch returns, the outcome is the same.
            if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Geography) == 0)
			{
				value = 255;
                return true;
			}
            else if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Geopoint) == 0)
			{
				value = 255;
                return true;
			}
            else if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Geoline) == 0)
			{
				value = 255;
                return true;
			}
            else if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Geopolygon) == 0)
			{
				value = 255;
                return true;
			}
			else if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Date) == 0)
			{
				value = 8;
                return true;
			}
            else if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.DateTime) == 0) && (TypedCompare(propertyBag, GxPropertyId.DataItemDateFormat, DataItemDateFormat.NONE) == 0))
			{
				// A DateTime item with the NONE date format gets 0 together with true, unlike the
				// fall-through case at the end, which returns false.
				value = 0;
                return true;
			}
            else if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.DateTime) == 0) && (TypedCompare(propertyBag, GxPropertyId.DataItemDateFormat, DataItemDateFormat.SHORT) == 0))
            {
                value = 8;
                return true;
            }
            else if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.DateTime) == 0) && (TypedCompare(propertyBag, GxPropertyId.DataItemDateFormat, DataItemDateFormat.LONG) == 0))
            {
                value = 10;
                return true;
            }
            else if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.LongVarChar) == 0)
			{
				value = 2097152;
				return true;
			}
            else if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.VarChar) == 0)
			{
				value = 40;
				return true;
			}
			// Unmatched data types, including Numeric and Blob, and a DateTime with any other date
			// format leave value at 4 but return false, so no default is used.
			value = 4;
			return false;
		}
		/// <summary>
		/// Locked for a subtype, an item with a domain, an AttEditReadonly context of "-1", or a
		/// standard variable.
		/// </summary>
		public bool IsReadOnly (IPropertyBag propertyBag)
		{
			if (TypedCompare (propertyBag, GxPropertyId.DataItemIsSubtype, true) == 0)
				return true;
			if (TypedCompare (propertyBag, GxPropertyId.DataItemHasDomain, true) == 0)
				return true;
			if (CompareFromContext (propertyBag, "AttEditReadonly", "-1") == 0)
				return true;
			if (TypedCompare (propertyBag, GxPropertyId.DataItemIsStandardVariable, true) == 0)
				return true;
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
            // Blob is hidden explicitly; after that, only Numeric and Character stay visible.
            // VarChar, LongVarChar, the date types and the geographic types are hidden even though
            // GetDefaultValue gives them defaults.
            if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Blob)==0)
				return false;
			if (TypedCompare (propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Numeric) != 0 &&
				TypedCompare (propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Character) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
    }
}
