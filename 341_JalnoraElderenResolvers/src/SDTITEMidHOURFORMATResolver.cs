/*
 * Handles an hour-format property whose default and allowed choices depend on idDATEPRECISION.
 * GetDefaultValue and IsValid both test whether the precision is idDATEPRECISION_MILLISECONDS.
 * With millisecond precision only idHOURFORMAT_HOURMINSECMIL is valid; without it every format
 * except that one is valid. GetValues filters the static list through IsValid, so the offered
 * choices follow idDATEPRECISION, which is listed in m_dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMidHOURFORMATResolver : SDTITEMResourceResolverBase,
                                              IDefaultResolver,
                                              IResolver,
                                              IReadOnlyResolver,
                                              IValidResolver,
                                              IVisibleResolver,
                                              IApplyResolver,
                                              IValuesResolver
    {
        /// <summary>
        /// The return value tells whether a default was supplied. value is assigned on both
        /// branches.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Millisecond precision gives the millisecond format and returns true.
            if (TypedCompare(propertyBag, "idDATEPRECISION", "idDATEPRECISION_MILLISECONDS") == 0)
            {
                value = "idHOURFORMAT_HOURMINSECMIL";
                return true;
            }
            else
            {
                // Otherwise value is set to idHOURFORMAT_HOURMIN, but the method returns false.
                value = "idHOURFORMAT_HOURMIN";
                return false;
            }
        }
        /// <summary>
        /// Locked in the same cases as the date-format resolver: outside design mode for
        /// non-variables, for variables or SDTs with a domain, for standard variables, and for any
        /// item that has a domain or is a subtype.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if ((TypedCompare(propertyBag, "IS_DESIGN", false) == 0 &&
                 (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0) &&
                 (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0)) ||
                (((TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0) ||
                  (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)) &&
                (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)) ||
               (TypedCompare(propertyBag, "IsStandardVariable", true) == 0 ||
                (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0) ||
                (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)))

            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// DT_OBJECT and DT_BLOB are checked first. After that any type other than DT_DATETIME is
        /// hidden, DT_DATE included.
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
            if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") != 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each known format is checked against the millisecond precision; a value not named below
        /// passes.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {

            // The millisecond format needs millisecond precision.
            if (TypedCompare(propertyBag, value, "idHOURFORMAT_HOURMINSECMIL")==0)
            {
                if (TypedCompare(propertyBag, "idDATEPRECISION", "idDATEPRECISION_MILLISECONDS") != 0)
                {
                    return false;

                }    
            }
            // The three shorter formats are each refused when the precision is milliseconds.
            // Example: with idDATEPRECISION_MILLISECONDS, GetValues keeps only
            // idHOURFORMAT_HOURMINSECMIL; with any other precision it keeps the first three
            // entries.
            if (TypedCompare(propertyBag, value, "idHOURFORMAT_ONLYHOUR") == 0)
            {
                if (TypedCompare(propertyBag, "idDATEPRECISION", "idDATEPRECISION_MILLISECONDS") == 0)
                {
                    return false;
                  

                }
                
            }
            if (TypedCompare(propertyBag, value, "idHOURFORMAT_HOURMIN") == 0)
            {
                if (TypedCompare(propertyBag, "idDATEPRECISION", "idDATEPRECISION_MILLISECONDS") == 0)
                {
                    return false;
                  
                }
               
            }
            if (TypedCompare(propertyBag, value, "idHOURFORMAT_HOURMINSEC") == 0)
            {
                if (TypedCompare(propertyBag, "idDATEPRECISION", "idDATEPRECISION_MILLISECONDS") == 0)
                {
                    return false;
                  
                }
               
            }
            return true;
        }
        /// <summary>
        /// The last entry is the only one valid under millisecond precision.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
              new ValuesItem("idHOURFORMAT_ONLYHOUR",  "Only hour (hh)"),
              new ValuesItem("idHOURFORMAT_HOURMIN",   "Hour and minutes (hh:mm)"),
              new ValuesItem("idHOURFORMAT_HOURMINSEC", "Hour, minutes and seconds (hh:mm:ss)"),
              new ValuesItem("idHOURFORMAT_HOURMINSECMIL",  "Hour, minutes, seconds and milliseconds (hh:mm:ss.fff)"),
   
       
        };
        /// <summary>
        /// Runs IsValid on each entry against the current bag, so the result changes with
        /// idDATEPRECISION.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return Where(m_values, v => IsValid(propertyBag, v.Value));
         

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
        /// A shared static array. It includes idDATEPRECISION because both the default and the
        /// filtered values depend on it.
        /// </summary>
        static string[] m_dependencies = new string[]{"OBJ_DATATYPE",
                                                      "Type",
                                                      "DomainKey",
                                                      "VarBasedOn",
                                                      "IDEnumDefinedValues",
                                                      "idDATEPRECISION",
                                                      "IS_DESIGN",
                                                      "OBJ_TYPE",
                                                      "HAS_DOMAIN",
                                                      "IsStandardVariable",
                                                      "IS_SUBTYPE", 
                                                      "IsEnumerated"
    };
        public string[] GetDependencies()
        {

            return m_dependencies;

        }
    }
}
