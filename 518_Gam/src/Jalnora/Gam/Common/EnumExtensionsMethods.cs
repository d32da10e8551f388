/*
 * Gives every enum value a GetStringValue extension that returns the text of its
 * StringValueAttribute. The attribute is cached per value in a static dictionary, so reflection
 * runs once per annotated value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;

namespace Jalnora.Gam.Common
{
    public static class EnumExtensionsMethods
    {

        /// <summary>
        /// Keys are boxed enum values, which compare by both enum type and value, so equal numbers
        /// from different enums do not collide.
        /// </summary>
        private static Dictionary<Enum, Attribute> _StringsValues = new Dictionary<Enum, Attribute>();

        public static string GetStringValue(this Enum value)
        {
            string result = null;
            Type type = value.GetType();

            if (_StringsValues.ContainsKey(value))
            {
                result = (_StringsValues[value] as StringValueAttribute).Value;
            }
            else
            {
                StringValueAttribute[] attrs =
                    (StringValueAttribute[])type.GetField(value.ToString())
                                                .GetCustomAttributes(typeof(StringValueAttribute), false);

                // A value without the attribute is not cached, so every call for it repeats the
                // reflection and returns null.
                if (attrs.Length > 0)
                {
                    _StringsValues.Add(value, attrs.First());
                    result = attrs.First().Value;
                }
            }

            return result;
        }
    }
}
