/*
 * Reads the text of a StringValueAttribute placed on an enum member by reflection, and caches each
 * attribute it finds in a static dictionary so that repeat lookups of the same value skip
 * reflection.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
    public static class EnumExtensionsMethods
    {
        #region Members

        /// <summary>
        /// Keyed by the boxed enum value, so equal values of the same enum type share one entry.
        /// </summary>
        private static Dictionary<Enum, Attribute> _StringsValues = new Dictionary<Enum, Attribute>();

        #endregion

        #region Extensions Members

        public static string GetStringValue(this Enum value)
        {
            // Obtiene el valor string del valor de la enumeracion pasada
            // por parametro
            // Si el valor no se encontro en el dicionario
            string output = null;
            Type type = value.GetType();

            if (_StringsValues.ContainsKey(value))
                output = (_StringsValues[value] as StringValueAttribute).Value;
            else
            {
                System.Reflection.FieldInfo fi = type.GetField(value.ToString());
                StringValueAttribute[] attrs =
                   fi.GetCustomAttributes(typeof(StringValueAttribute),
                                           false) as StringValueAttribute[];
                // A member without the attribute leaves output null and is not cached, so every
                // call for it repeats the reflection lookup.
                if (attrs.Length > 0)
                {
                    _StringsValues.Add(value, attrs.First() as StringValueAttribute);
                    output = attrs.First().Value;
                }
            }

            return output;
        }

        #endregion
    }
}
