/*
 * Holds a semicolon-separated class path as an array of entries and converts it to and from that
 * text for the property grid. Every constructor, the setter, the getter and ToString normalize the
 * array by joining and re-splitting it on semicolons. This drops empty entries, splits any entry
 * that holds a semicolon, and turns null into an empty array. The converter builds an instance
 * from a string and renders one through ToString.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [Serializable]
    [CustomPropertyFeel(Suggest = true)]
    [TypeConverter(typeof(ClassPathTypeConverter))]
    public class ClassPathType
    {
        public const string CLASS_PATH_SEPARATOR = ";";
        public const char CLASS_PATH_SEPARATOR_CHAR = ';';

        string[] m_pathList = new string[0];

        public ClassPathType(string pathList)
        {
            if (!string.IsNullOrEmpty(pathList))
            {
                m_pathList = pathList.Split(CLASS_PATH_SEPARATOR_CHAR);
                // Normalizing right after the split drops empty entries, so "a;;b;" becomes
                // ["a","b"].
                NormalizePathList();
            }
        }

        public ClassPathType(string[] pathList)
        {
            m_pathList = pathList;
            // A null array becomes empty here, and an element such as "x;y" is split into two
            // entries.
            NormalizePathList();
        }

        public string[] PathList
        {
            get
            {
                NormalizePathList();

                return m_pathList;
            }
            set
            {
                m_pathList = value;
                NormalizePathList();
            }
        }

        public override string ToString()
        {
            NormalizePathList();

            return string.Join(CLASS_PATH_SEPARATOR, m_pathList);
        }

        private void NormalizePathList()
        {
            if (m_pathList != null)
            {
                string strTmp = string.Join(CLASS_PATH_SEPARATOR, m_pathList);

                // For example, ["a;b", "", "c"] joins to "a;b;;c" and splits into ["a","b","c"].
                m_pathList = strTmp.Split(new char[] { CLASS_PATH_SEPARATOR_CHAR }, StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                m_pathList = new string[0];
            }
        }
    }


    class ClassPathTypeConverter : StringConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            object result = null;
            if (value != null && destinationType == typeof(string))
            {
                result = value.ToString();
            }
            return result;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            object result = null;
            // Only a value whose type is exactly string is converted. Null or any other value
            // gives null.
            if (value != null && value.GetType() == typeof(string))
            {
                result = new ClassPathType(value.ToString());
            }
            return result;
        }
    }

}
