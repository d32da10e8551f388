/*
 * Offers a two-choice precision property for DateTime items, seconds or milliseconds, defaulting
 * to seconds. IsApplicable drops it for enumerated items, and IsVisible shows it only for
 * DateTime. IsReadOnly combines design-time, object-type, domain, standard-variable and subtype
 * conditions. Value lookups go through the base class over m_values.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidDATEPRECISIONResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
        /// <summary>
        /// GetValues returns this array in this order; the first entry is the same value
        /// GetDefaultValue supplies.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
		{
            new ValuesItem(GxIdValue.DataItemPrecisionDateTimeSeconds, GxLiterals.SecondsText), 
            new ValuesItem(GxIdValue.DataItemPrecisionDateTimeMilliseconds, GxLiterals.MillisecondsText)
	    };
		private static string[] m_dependencies = {GxPropertyId.ATTTYPE, GxPropertyId.DomainKey, GxPropertyId.DataItemVarBasedOn,
			GxPropertyId.DataItemEnumDefinedValues, GxPropertyId.ATTDATATYPE, "IS_DESIGN", GxPropertyId.DataItemObjectType, GxPropertyId.DataItemHasDomain
			,GxPropertyId.DataItemIsStandardVariable, GxPropertyId.DataItemIsSubtype, GxPropertyId.DataItemIsEnumerated};

		/// <summary>
		/// Seconds precision for every bag, reported as a found default.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            value = GxIdValue.DataItemPrecisionDateTimeSeconds;
			return true;
		}
		public bool IsReadOnly (IPropertyBag propertyBag)
		{
			// True in three cases: outside design (IS_DESIGN false) for an object type other than
			// Variable or StructSpecific; a Variable or StructSpecific item with a domain; or any
			// item that is a standard variable, has a domain, or is a subtype. For example, a
			// Variable with no flags set stays editable at design time or not.
			if	((TypedCompare(propertyBag, "IS_DESIGN", false) == 0) && (TypedCompare(propertyBag, GxPropertyId.DataItemObjectType, GxObjectType.Variable)!=0) && (TypedCompare(propertyBag, GxPropertyId.DataItemObjectType, GxObjectType.StructSpecific)!=0) 
                || 
                (((TypedCompare(propertyBag, GxPropertyId.DataItemObjectType, GxObjectType.Variable) == 0)
                    || (TypedCompare(propertyBag, GxPropertyId.DataItemObjectType, GxObjectType.StructSpecific) == 0)) 
                    && (TypedCompare(propertyBag, GxPropertyId.DataItemHasDomain, true) == 0))
                || ((TypedCompare(propertyBag, GxPropertyId.DataItemIsStandardVariable, true) == 0)
                    || (TypedCompare(propertyBag, GxPropertyId.DataItemHasDomain, true) == 0)
                    || (TypedCompare(propertyBag, GxPropertyId.DataItemIsSubtype, true) == 0)))
				return true;
            else 
				return false;	
		}
		/// <summary>
		/// Date and every other non-DateTime type hide it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare (propertyBag, GxPropertyId.ATTDATATYPE, GxTypes.DateTime) != 0)
				return false;
			return true;
		}

		/// <summary>
		/// Applicable whenever DataItemIsEnumerated does not compare equal to true, so an
		/// enumerated item is the one case excluded.
		/// </summary>
		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, GxPropertyId.DataItemIsEnumerated, true) != 0)
				return true;
			else 
				return false;
		}

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Both lookups delegate to the base class over the two entries of m_values.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        /// <summary>
        /// False keeps the choice exclusive: seconds or milliseconds, never both.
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
