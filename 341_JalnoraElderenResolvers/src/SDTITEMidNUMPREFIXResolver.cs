/*
 * Controls when a property with no default and no value list here is editable, visible and
 * applicable. It uses the same numeric rules as the number-display resolver: shown only for
 * DT_NUMERIC items without a domain or subtype, and locked by design mode, by a domain on
 * variables or SDTs, and by standard-variable status.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using System;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMidNUMPREFIXResolver : SDTITEMResourceResolverBase,
                                             IReadOnlyResolver,
                                             IResolver,
                                             IVisibleResolver,
                                             IApplyResolver

    {
        /// <summary>
        /// Any of three conditions locks it: non-design mode for items that are neither variables
        /// nor SDTs, a variable or SDT with HAS_DOMAIN true, or IsStandardVariable true. Example:
        /// an SDT with no domain in non-design mode stays editable.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if ((TypedCompare(propertyBag, "IS_DESIGN", false) == 0 &&
                 (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0) &&
                 (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0)) ||
                (((TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0) ||
                  (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)) &&
                 (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)) ||
                (TypedCompare(propertyBag, "IsStandardVariable", true) == 0))

            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Rejects DT_OBJECT and DT_BLOB first, then applies the numeric test below.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            {
                if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") == 0)
                {
                    return false;
                }
                if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
                {
                    return false;
                }
               

                // A DT_NUMERIC item with HAS_DOMAIN not true and IS_SUBTYPE not true is the only
                // case that stays visible.
                if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") != 0) ||
                    (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0) ||
                    (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applicable whenever IsEnumerated is not true.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IsEnumerated", true) != 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// A shared static array returned as is, so callers must not modify it.
        /// </summary>
        static string[] m_dependencies = new string[]{"OBJ_DATATYPE",
                                                      "Type",
                                                      "DomainKey",
                                                      "VarBasedOn",
                                                      "IDEnumDefinedValues",
                                                      "HAS_DOMAIN",
                                                      "IS_SUBTYPE", 
                                                      "IsEnumerated",
                                                      "IS_DESIGN",
                                                      "OBJ_TYPE",
                                                      "IsStandardVariable"
    };
        public string[] GetDependencies()
        {

            return m_dependencies;

        }
    }
}
