/*
 * Decides from an item's property bag when this property is locked, hidden or not applicable. Each
 * method returns on the first comparison that decides it, and m_dependencies names the inputs.
 */
using Jalnora.Common.Diagnostics;

using Jalnora.Common.Properties;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMAttValueRangeResolver : SDTITEMResourceResolverBase,
                                          IReadOnlyResolver,
                                          IResolver,
                                          IVisibleResolver,
                                          IApplyResolver
                                       
    {
    /// <summary>
    /// Locked for the context value "-1" of AttEditReadonly, for standard variables and for
    /// enumerated items, checked in that order.
    /// </summary>
    public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			if (TypedCompare(propertyBag, "IsEnumerated", true) == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Hidden when Type equals "15", which is checked with Compare rather than TypedCompare,
		/// and for the DT_BLOB and DT_GUID data types. Every other item shows the property.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "Type", "15") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GUID") == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Formula attributes, where idATTISFORMULA is true, are excluded. Every other value makes
		/// the property applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
			{
				return true;
			}
			return false;
		}
        /// <summary>
        /// A shared static array. GetDependencies returns it as is, so callers must not change it.
        /// </summary>
        static string[] m_dependencies = new string[]{"Type",
	                    "idATTISFORMULA",
	                    "OBJ_DATATYPE",
	                    "IsStandardVariable",
	                    "IsEnumerated"

	                    };
        public string[] GetDependencies()
        {
        
            return m_dependencies;

        }
    }
}
