/*
 * Supplies a default, a lock rule and a visibility rule for a property of data items.
 * GetDefaultValue picks the default from the data type and, for DateTime, from the hour format.
 * IsReadOnly locks it under the same four conditions as the length resolvers. IsVisible shows it
 * only for Numeric items.
 */
using System;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMDecimalsResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = {GxPropertyId.ATTTYPE, GxPropertyId.ATTLEN, GxPropertyId.ATTDATATYPE, GxPropertyId.DataItemHourFormat, GxPropertyId.DataItemIsSubtype, GxPropertyId.DataItemHasDomain
			,GxPropertyId.DataItemIsStandardVariable};
		/// <summary>
		/// Date yields 0; DateTime yields 5, 2, 8 or 12 for the HOURMIN, ONLYHOUR, HOURMINSEC and
		/// HOURMINSECMIL hour formats. For example, a DateTime item with HOURMINSEC returns true
		/// with value 8.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Date) == 0)
			{
				// A Date default of 0 is still reported with true, unlike the 0 set at the end of
				// the method.
				value = 0;
				return true;
			}
            else if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.DateTime) == 0) && (TypedCompare(propertyBag, GxPropertyId.DataItemHourFormat, DataItemHourFormat.HOURMIN) == 0))
			{
				value = 5;
                return true;
			}
            else if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.DateTime) == 0) && (TypedCompare(propertyBag, GxPropertyId.DataItemHourFormat, DataItemHourFormat.ONLYHOUR) == 0))
			{
				value = 2;
                return true;
			}
            else if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.DateTime) == 0) && (TypedCompare(propertyBag, GxPropertyId.DataItemHourFormat, DataItemHourFormat.HOURMINSEC) == 0))
			{
				value = 8;
                return true;
			}
            else if ((TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.DateTime) == 0) && (TypedCompare(propertyBag, GxPropertyId.DataItemHourFormat, DataItemHourFormat.HOURMINSECMIL) == 0))
			{
				value = 12;
                return true;
			}
			// Any other data type, or a DateTime whose hour format matches none of the four, sets
			// value to 0 but returns false, so the caller gets no default.
			value = 0;
			return false;
		}
		/// <summary>
		/// Returns true for a subtype, an item with a domain, an AttEditReadonly context of "-1",
		/// or a standard variable; otherwise false.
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
            // Only an item whose data type compares equal to Numeric, and not to Blob, gets past
            // both checks to the final true.
            if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Blob) == 0)
				return false;
            if (TypedCompare(propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.Numeric) != 0)
				return false;
			return true;
		}
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}

	}
}
