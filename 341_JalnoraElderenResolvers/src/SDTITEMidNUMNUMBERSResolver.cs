/*
 * Resolves a numeric display option with three choices (blank, zero, and blank when zero). It is
 * shown only for DT_NUMERIC items that have no domain and are not subtypes. The default is fixed
 * and GetValues hands out the full static list. The read-only rule matches the char-case resolver
 * and ignores the subtype flag, which only IsVisible checks.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMidNUMNUMBERSResolver : SDTITEMResourceResolverBase,
                                             IDefaultResolver,
                                             IResolver,
                                             IReadOnlyResolver,
                                             IVisibleResolver,
                                             IApplyResolver,
                                             IValuesResolver
       
    {
        /// <summary>
        /// Always idNUMNUMBERS_BLANK, and returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "idNUMNUMBERS_BLANK";
            return true;

        }
        /// <summary>
        /// Locked outside design mode for anything but variables and SDTs, for variables or SDTs
        /// with a domain, and for standard variables. Here HAS_DOMAIN locks only variables and
        /// SDTs. Example: an attribute with a domain in design mode stays editable here, but
        /// IsVisible hides it.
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
        /// Returns false on the first rule that matches. DT_OBJECT and DT_BLOB are tested before
        /// the numeric check.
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
                if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
                {
                    return false;
                }

                // Any type other than DT_NUMERIC, any item with a domain and any subtype is
                // hidden. A DT_NUMERIC item without either flag is the only visible case.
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
        /// The first entry is the default that GetDefaultValue supplies.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
              new ValuesItem("idNUMNUMBERS_BLANK",   "Blank"),
              new ValuesItem("idNUMNUMBERS_ZERO",  "Zero"),
              new ValuesItem("idNUMNUMBERS_BZERO",  "Blank when Zero"),
      
       
        };
        /// <summary>
        /// Returns the shared array, unfiltered.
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
