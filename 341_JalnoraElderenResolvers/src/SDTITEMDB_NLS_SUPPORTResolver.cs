/*
 * Resolves a Yes/No property that applies only to character-typed items that are neither variables
 * nor SDTs. IsApplicable and IsValid test the same object-type and data-type conditions: IsValid
 * rejects "Yes" in exactly the cases where IsApplicable returns false. GetValues filters the
 * static Yes/No list through IsValid, so "Yes" drops out of the choices wherever it cannot hold.
 * Name and value lookups use the base-class helpers over that same list.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMDB_NLS_SUPPORTResolver : SDTITEMResourceResolverBase,
                                            IReadOnlyResolver,
                                            IResolver,
                                            IValidResolver,
                                            IApplyResolver,
                                            IValuesResolver

    {

        /// <summary>
        /// Locked for subtypes, for the AttEditReadonly context value "-1" and for standard
        /// variables, checked in that order.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag) {
            if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0) {
                return true;
            }
            if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0) {
                return true;
            }
            if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0) {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Only "Yes" can be rejected; "No" and any other value always pass.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value) {
            {
                if (TypedCompare(propertyBag, value, "Yes")==0)
                {
                    // "Yes" is refused for a variable or an SDT, or when the data type is none of
                    // the three character types. Example: for a DT_NUMERIC attribute, "Yes"
                    // returns false and "No" returns true.
                    if ((TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0) ||
                        (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0) ||
                        ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") != 0) &&
                         (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") != 0) &&
                         (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") != 0)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Both conditions must hold: OBJ_TYPE is neither id_OTYPE_VAR nor id_OTYPE_SDT, and
        /// OBJ_DATATYPE is a character type. A variable of type DT_VARCHAR therefore still gets
        /// false.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag) {
            if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0 &&
                          TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0)
            {
                if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0 ||
                    TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0 ||
                    TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Both constructor arguments of each entry are the same string.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
              new ValuesItem("No",   "No"),
              new ValuesItem("Yes",  "Yes"),

       
        };
        /// <summary>
        /// Runs IsValid on each entry's Value against the given bag. For a non-character item only
        /// "No" is yielded.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
            return Where(m_values, v => IsValid(propertyBag, v.Value));
        }

        public object GetValueFromName(string name) {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value) {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported() {
            return false;
        }
        /// <summary>
        /// A shared static array that GetDependencies returns unchanged.
        /// </summary>
        static string[] m_dependencies = new string[]{
               "OBJ_TYPE",
               "OBJ_DATATYPE", 
               "IS_SUBTYPE",
               "IsStandardVariable",
         
        };
        public string[] GetDependencies() {

            return m_dependencies;

        }
    }
}
