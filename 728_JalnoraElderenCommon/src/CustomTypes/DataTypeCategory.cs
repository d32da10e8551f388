/*
 * Groups data types into display categories, each with a description, a short prefix and the
 * ObjectBaseTypeValue flags it covers. DefaultCategories holds the fixed instances. CategoryHelper
 * picks one of them either from an eDBType or from a prefix string, the latter through a
 * dictionary built on first use.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Elderen.Common.Types;
using Basics = Jalnora.Elderen.Common.CustomTypes.DefaultCategories;

namespace Jalnora.Elderen.Common.CustomTypes
{
    /// <summary>
    /// Immutable: all three values are set once by the constructor and exposed read-only.
    /// </summary>
    public class DataTypeCategory
    {
        private readonly string m_description;
        private readonly string m_prefix;
        private readonly ObjectBaseTypeValue m_baseType;

        public DataTypeCategory(string description, string prefix, ObjectBaseTypeValue baseType)
        {
            m_description = description;
            m_prefix = prefix;
            m_baseType = baseType;
        }

        public string Description
        {
            get { return m_description; }
        }

        public string Prefix
        {
            get { return m_prefix; }
        }

        public ObjectBaseTypeValue BaseType
        {
            get { return m_baseType; }
        }
    }

    public class DefaultCategories
    {
        public static DataTypeCategory BASIC  = new DataTypeCategory("Basics", "bas", ObjectBaseTypeValue.Basic);
        public static DataTypeCategory EXTENDED = new DataTypeCategory("Extended Types", "ext", ObjectBaseTypeValue.Extended);
        /// <summary>
        /// The structured category combines three flags, so it spans structured types, their levels
        /// and business components, while BUSCOMP covers business components alone.
        /// </summary>
        public static DataTypeCategory SDT = new DataTypeCategory("Structured Data Types", "sdt", ObjectBaseTypeValue.Structured | ObjectBaseTypeValue.StructuredLevel | ObjectBaseTypeValue.BusinessComponent);
        public static DataTypeCategory EXTOBJ = new DataTypeCategory("External Objects", "exo", ObjectBaseTypeValue.ExternalObject);
        public static DataTypeCategory BUSCOMP = new DataTypeCategory("Business Components", "bc", ObjectBaseTypeValue.BusinessComponent);
        public static DataTypeCategory DOMAIN = new DataTypeCategory("Domains", "dom", ObjectBaseTypeValue.Domain);
        public static DataTypeCategory GENTYPE = new DataTypeCategory("Types", "typ", ObjectBaseTypeValue.GenericType);
    }

    public static class CategoryHelper
    {
        //Propiedades estáticas
        private static IDictionary<string, DataTypeCategory> s_prefixCategoryMap;

        /// <summary>
        /// Both business component kinds, GX_BUSCOMP and GX_BUSCOMP_LEVEL, share BUSCOMP, and
        /// user-defined types count as EXTENDED. Every type not listed falls back to BASIC.
        /// </summary>
        public static DataTypeCategory GetCategory(eDBType dbType)
        {
            if (dbType == eDBType.GX_SDT)
            {
                return Basics.SDT;
            }
            else if (dbType == eDBType.GX_DOM_REF)
            {
                return Basics.DOMAIN;
            }
            else if (dbType == eDBType.GX_BUSCOMP || dbType == eDBType.GX_BUSCOMP_LEVEL)
            {
                return Basics.BUSCOMP;
            }
            else if (dbType == eDBType.GX_USRDEFTYP)
            {
                ObjectTypeCategoryAttribute accidentProne = TypeInformation.GetAttribute<ObjectTypeCategoryAttribute>(dbType);
                return Basics.EXTENDED;
            }
            else if (dbType == eDBType.GX_EXTERNAL_OBJECT)
            {
                return Basics.EXTOBJ;
            }
            else if (dbType == eDBType.GENERICTYPE)
            {
                return Basics.GENTYPE;
            }

            return Basics.BASIC;
        }

        public static DataTypeCategory GetCategory(string prefix)
        {
            // The prefix map is filled on the first call and reused afterwards. It holds six
            // categories; DOMAIN is not among them, so "dom" returns null just like an unknown
            // prefix. A null prefix makes TryGetValue throw ArgumentNullException.
            if (s_prefixCategoryMap == null)
            {
                s_prefixCategoryMap = new Dictionary<string, DataTypeCategory>
                {
                    { Basics.BASIC.Prefix, Basics.BASIC },
                    { Basics.EXTENDED.Prefix, Basics.EXTENDED },
                    { Basics.SDT.Prefix, Basics.SDT },
                    { Basics.GENTYPE.Prefix, Basics.GENTYPE },
                    { Basics.EXTOBJ.Prefix, Basics.EXTOBJ },
                    { Basics.BUSCOMP.Prefix, Basics.BUSCOMP }
                }; 

            }
            DataTypeCategory category;
            if (s_prefixCategoryMap.TryGetValue(prefix, out category))
                return category;
            return null; 
        }

    }
}
