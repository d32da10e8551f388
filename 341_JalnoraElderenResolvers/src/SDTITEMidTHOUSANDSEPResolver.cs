/*
 * Resolves a boolean property for numeric items and defaults it to false. The class does not
 * implement IValuesResolver, so it offers no list of named choices. Visibility, editability and
 * applicability follow the same numeric rules as the number-display and prefix resolvers. They
 * read data type, domain, subtype, design mode, object type and standard-variable flags from the
 * bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using System;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMidTHOUSANDSEPResolver : SDTITEMResourceResolverBase,
                                             IDefaultResolver,
                                             IResolver,
                                             IReadOnlyResolver,
                                             IVisibleResolver,
                                             IApplyResolver
       
    {
        /// <summary>
        /// Supplies the boolean false, not a string id, and returns true for every bag.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;

        }
        /// <summary>
        /// Locked outside design mode for items that are neither variables nor SDTs, for variables
        /// or SDTs with a domain, and for standard variables. Example: a DT_NUMERIC attribute in
        /// design mode with no domain stays editable.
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
        /// DT_OBJECT and DT_BLOB are rejected before the combined numeric test.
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


                // Hidden for any type other than DT_NUMERIC, for any item with a domain and for
                // subtypes. Example: a DT_NUMERIC subtype returns false.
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
        /// A shared static array returned unchanged by GetDependencies.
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
