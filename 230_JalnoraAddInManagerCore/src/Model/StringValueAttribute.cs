/*
 * Lets enum members carry a display string through StringValueAttribute, and reads it back with
 * the GetStringValue extension method. Each attribute found is cached per enum value in a static
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Reflection;

namespace Jalnora.AddInManager.Core.Model
{
    public class StringValueAttribute : System.Attribute
    {
        #region Protected properties

        public string Value { get; protected set;}

        #endregion
        
        #region Constructors

        /// <summary>
        /// Constructor for StringValueAttribute
        /// </summary>
        /// <param name="value"></param>
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        #endregion
    }

    public static class EnumStringValue
    {
        /// <summary>
        /// The keys are boxed enum values. Enum equality includes the type, so members of different
        /// enums with the same number get separate entries.
        /// </summary>
        private static Dictionary<System.Enum, System.Attribute> _StringsValues = new Dictionary<System.Enum, System.Attribute>();

        /// <summary>
        /// Return the string value of an Enum type
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetStringValue(this System.Enum value)
        {
            string stringValue = null;
            Type type = value.GetType();
            if (_StringsValues.ContainsKey(value))
            {
                stringValue = (_StringsValues[value] as StringValueAttribute).Value;
            }
            else
            {
                // Looks up the field named by the value's ToString; a number that names no member
                // yields no field and a null result. Values without the attribute are never cached
                // and return null on every call.
                FieldInfo fieldInfo = type.GetField(value.ToString());
                if (fieldInfo != null)
                {
                    StringValueAttribute[] attribs = (StringValueAttribute[])fieldInfo.GetCustomAttributes(typeof(StringValueAttribute), false);
                    if (attribs != null && attribs.Length > 0)
                    {
                        // Only the first attribute is kept.
                        _StringsValues.Add(value, attribs.First());
                        stringValue = attribs.First().Value;
                    }
                }
            }
            return stringValue;
        }
    }
}
