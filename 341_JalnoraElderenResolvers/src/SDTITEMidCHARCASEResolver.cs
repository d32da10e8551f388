/*
 * Supplies the default, the value list and the editability, visibility and applicability rules for
 * a property whose choices are idCHARCASE_NONE and idCHARCASE_UPPER. IsReadOnly and IsVisible read
 * object type, design mode, domain and subtype flags from the bag. GetValues hands out the full
 * static list without filtering, and the name/value lookups use the base-class helpers over that
 * list.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMidCHARCASEResolver : SDTITEMResourceResolverBase,
                                              IDefaultResolver,
                                              IResolver,
                                              IReadOnlyResolver,
                                              IVisibleResolver,
                                              IApplyResolver,
                                              IValuesResolver
    {
        /// <summary>
        /// Always supplies idCHARCASE_NONE and returns true, whatever the bag holds.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "idCHARCASE_NONE";
            return true;

        }
        /// <summary>
        /// Any of three conditions makes the property read-only: an item outside design mode
        /// (IS_DESIGN false) that is neither a variable nor an SDT; a variable or SDT with a
        /// domain; or a standard variable. Example: a variable with HAS_DOMAIN true is locked. A
        /// variable without a domain that is not a standard variable stays editable even when
        /// IS_DESIGN is false, because the first condition excludes variables.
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
        /// DT_OBJECT and DT_BLOB are rejected first, then the combined test below applies.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {

            if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") == 0)
            {
                return false;
            }
            if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
            {
                return false;
            }
            // && binds tighter than ||, so this reads: not a character type, or has a domain, or
            // is a subtype. A DT_VARCHAR item with IS_SUBTYPE true is therefore hidden.
            if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") != 0) &&
                (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") != 0) &&
                (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") != 0) ||
              (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0) ||
              (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applicable to every item whose IsEnumerated is not true.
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
        /// The first entry is the value GetDefaultValue supplies.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
              new ValuesItem("idCHARCASE_NONE",   "None"),
              new ValuesItem("idCHARCASE_UPPER",  "Upper"),
      
        };
        /// <summary>
        /// Returns the shared static array itself, with no filtering by the bag.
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
        /// <summary>
        /// A shared static list of the property names that feed the rules above.
        /// </summary>
        static string[] m_dependencies = new string[]{"OBJ_DATATYPE",
                                                      "Type",
                                                      "DomainKey",
                                                      "VarBasedOn",
                                                      "IDEnumDefinedValues",
                                                      "HAS_DOMAIN",
                                                      "IS_SUBTYPE", 
                                                      "IS_DESIGN",
                                                      "OBJ_TYPE",
                                                      "IsStandardVariable",
                                                      "IsEnumerated"
    };
        public string[] GetDependencies()
        {

            return m_dependencies;

        }
    }
}
