/*
 * Decides from an item's property bag whether this property is read-only, visible and applicable.
 * Each answer comes from comparisons made with the helpers inherited from
 * SDTITEMResourceResolverBase, and GetDependencies lists the property names those answers are
 * computed from.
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
    internal sealed class SDTITEMAttRegExResolver : SDTITEMResourceResolverBase,
                                         IReadOnlyResolver,
                                         IResolver,
                                         IVisibleResolver,
                                         IApplyResolver
                                       
    {
        /// <summary>
        /// Read-only as soon as one rule holds, checked in this order: AttValueRange compares
        /// unequal to the empty string, the context's AttEditReadonly equals "-1", or
        /// IsStandardVariable is true. The first rule that matches returns.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "AttValueRange", "") != 0)
            {
                return true;
            }
            if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
            {
                return true;
            }
            if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Visible only for DT_CHARACTER, DT_LONGVARCHAR and DT_VARCHAR. Any other OBJ_DATATYPE,
        /// for example DT_NUMERIC, fails all three comparisons and hides the property.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") != 0) &&
                  (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") != 0) &&
                  (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") != 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applicable unless idATTISFORMULA compares equal to true, so formula attributes drop this
        /// property.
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
        /// The same static array is returned on every call and shared by all instances, so callers
        /// must not modify it.
        /// </summary>
        static string[] m_dependencies = new string[]{"Type",
	                    "OBJ_DATATYPE",
	                    "AttValueRange",
	                    "IsStandardVariable",
	                    "idATTISFORMULA",

	                    };
        public string[] GetDependencies()
        {

            return m_dependencies;

        }
    }
}
