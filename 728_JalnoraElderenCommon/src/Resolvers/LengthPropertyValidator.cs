/*
 * Splits strings such as "12px" or "1.5 em" into a decimal value and a unit, checked against fixed
 * unit lists. There are lists for CSS lengths and times, and for SD lengths, times, transforms and
 * angles. Each Is*Valid method passes its list to IsValid. The Get*ValidUnits methods return
 * clones, so callers cannot alter the shared arrays.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Jalnora.Elderen.Common.Resolvers
{
    public static class LengthPropertyValidator
    {

        /// <summary>
        /// IsValid takes the first unit in this order that occurs anywhere in the text, so "rem"
        /// must precede "em". For "2rem" it finds "rem" at index 1 and parses "2"; with "em" first
        /// it would parse "2r" and fail.
        /// </summary>
        private static string[] cssValidUnits = new string[]{
            "px", "pt", "cm", "ex", "rem", "em", "ch", "in", "mm", "pc", "%", "vh", "vw", "vmin", "vmax"
        };

        /// <summary>
        /// "ms" comes before "s" so that "200ms" splits at index 3 into 200 and "ms"; searching for
        /// "s" first would leave "200m" unparseable.
        /// </summary>
        private static string[] cssTimeUnits = new string[]
        {
            "ms","s"
        };

        private static string[] sdValidUnits = new string[]{
            "dip"
        };

        private static string[] sdTransformValidUnits = new string[]
        {
          "dip", "%"
        };
        private static string[] sdAngleUnits = new string[]{"º"};

        private static string[] sdTimeUnits = new string[]
        {
            "ms"
        };

        /// <summary>
        /// Returns a clone so changes by the caller do not affect validation.
        /// </summary>
        public static string[] GetCssValidUnits()
        {
            return (string[]) cssValidUnits.Clone();
        }

        internal static string[] GetCssTimeValidUnits()
        {
            return (string[])cssTimeUnits.Clone();
        }

        internal static string[] GetSDValidUnits()
        {
            return (string[]) sdValidUnits.Clone();
        }

        internal static string[] GetSDTimeValidUnits()
        {
            return (string[])sdTimeUnits.Clone();
        }

        internal static string[] GetSDTransformValidUnits()
        {
            return (string[])sdTransformValidUnits.Clone();
        }

        internal static string[] GetSDAngleValidUnits()
        {
            return (string[])sdAngleUnits.Clone();
        }

        public static bool IsCssValid(string property, out decimal lengthValue, out string lengthUnit)
        {
            return IsValid(property, cssValidUnits, out lengthValue, out lengthUnit);
        }

        internal static bool IsCssTimeValid(string property, out decimal lengthValue, out string lengthUnit)
        {
            return IsValid(property, cssTimeUnits, out lengthValue, out lengthUnit);
        }

        public static bool IsSDValid(string property, out decimal lengthValue, out string lengthUnit)
        {
            return IsValid(property, sdValidUnits, out lengthValue, out lengthUnit);
        }

        internal static bool IsSDTimeValid(string property, out decimal value, out string unit)
        {
            return IsValid(property, sdTimeUnits, out value, out unit);
        }

        internal static bool IsSDTransformValid(string property, out decimal lengthValue, out string lengthUnit)
        {
            return IsValid(property, sdTransformValidUnits, out lengthValue, out lengthUnit);
        }

        internal static bool IsSDAngleValid(string property, out decimal angle, out string unit)
        {
            return IsValid(property, sdAngleUnits, out angle, out unit);
        }

        /// <summary>
        /// Example: "1.5 EM" skips px, pt, cm, ex and rem, and finds "em" case-insensitively at
        /// index 4. "1.5" parses with invariant culture, and "EM" matches the list ignoring case.
        /// The result is true, with lengthUnit set to "EM" as written rather than the list entry.
        /// </summary>
        public static bool IsValid(string property, string[] validUnits, out decimal lengthValue, out string lengthUnit)
        {
            // These are the outputs whenever parsing or matching fails.
            lengthValue = 0;
            lengthUnit = "";

            int index = -1;
            for (int i = 0; i < validUnits.Length && index == -1; i++)
            {
                index = property.IndexOf(validUnits[i], StringComparison.InvariantCultureIgnoreCase);
            }

            if (index != -1)
            {
                // NumberStyles.Any also accepts signs, thousands separators, exponents and
                // currency symbols in the numeric part.
                bool success = decimal.TryParse(property.Substring(0, index).Trim(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out lengthValue);
                string lengthString = property.Substring(index).Trim();
                bool validUnitFound = false;

                for (int i = 0; i < validUnits.Length && !validUnitFound; i++)
                {
                    validUnitFound = String.Compare(validUnits[i], lengthString, StringComparison.InvariantCultureIgnoreCase) == 0;
                    if (validUnitFound)
                    {
                        lengthUnit = lengthString;
                    }
                }

                // The trimmed text from the unit onward must equal a listed unit exactly, so
                // "12pxx" fails even though "px" was found.
                return success && (validUnitFound || lengthString.Length == 0);
            }
            else
            {
                // With no listed unit present, a bare number such as "12" is accepted and
                // lengthUnit stays empty.
                return decimal.TryParse(property.Trim(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out lengthValue);
            }

        }


    }
}
