/*
 * Holds a named ARGB color and converts between channel values and CSS-style hex strings. The
 * output is shortened to the 3- or 4-digit form when every channel has two equal digits, and alpha
 * is left out when it is fully opaque.
 */
using System;
using System.Drawing;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class GxColor
    {
        public string Name;

        public int Alpha { get; set; }
        public int Blue { get; set; }
        public int Green { get; set; }
        public int Red { get; set; }

        /// <summary>
        /// Hex form of the current channels; for example, red 255, green 0, blue 0 and alpha 255
        /// give #F00.
        /// </summary>
        public string Value { get => ToHex(Red, Green, Blue, Alpha); }

        public override string ToString()
        {
            return $"{Name}:{Alpha}-{Red}-{Green}-{Blue}";
        }

        /// <summary>
        /// Parses #RGB, #RGBA, #RRGGBB or #RRGGBBAA. After expanding, missing alpha is padded with
        /// FF and the last two digits move to the front to form ARGB for Color.FromArgb. For
        /// example, #F00 becomes FF0000FF, then FFFF0000, giving (255, 0, 0, 255). Any parse
        /// failure returns all zeros.
        /// </summary>
        public static (int Red, int Green, int Blue, int Alpha) ToRGBA(string hex)
        {
            try
            {
                string expandedHex = ToExpandedHex(hex).Substring(1);
                expandedHex = expandedHex.PadRight(8,'F');
                expandedHex = expandedHex.Substring(expandedHex.Length - 2) + expandedHex.Substring(0, expandedHex.Length - 2);
                var col = Color.FromArgb(Convert.ToInt32("0x" + expandedHex, 16));
                return (col.R, col.G, col.B, col.A);
            }
            catch (Exception)
            {
            }
            return (0, 0, 0, 0);
        }
        /// <summary>
        /// Color.FromArgb throws for channels outside 0 to 255. Digits collapse only if all four
        /// channels allow it, so (255, 0, 0, 128) stays #FF000080 because 80 cannot shorten.
        /// </summary>
        public static string ToHex(int red, int green, int blue, int alpha = 255)
        {

            var col = Color.FromArgb(alpha, red, green, blue);

            var s_r = col.R.ToString("X2");
            var s_g = col.G.ToString("X2");
            var s_b = col.B.ToString("X2");
            var s_a = col.A.ToString("X2");

            if (s_r[0] == s_r[1] && s_g[0] == s_g[1] && s_b[0] == s_b[1] && s_a[0] == s_a[1])
            {
                s_r = s_r[0].ToString();
                s_g = s_g[0].ToString();
                s_b = s_b[0].ToString();
                s_a = s_a[0].ToString();
            }

            return "#" + s_r + s_g + s_b + (alpha == 255 ? "" : s_a);

        }

        public static string ToHex(int red, int green, int blue, double alpha = 1.0)
        {
            // Maps an alpha of 0.0 to 1.0 onto 0 to 255, rounding halves away from zero, so 0.5
            // gives 128.
            var alpha_as_int = (int)Math.Round(alpha * 255, MidpointRounding.AwayFromZero);
            return ToHex(red, green, blue, alpha_as_int);
        }

        public static string ToReducedHex(string hex)
        {
            (var Red, var Green, var Blue, var Alpha) = ToRGBA(hex);
            return ToHex(Red, Green, Blue, Alpha);
        }
        /// <summary>
        /// Doubles each digit of the 3- and 4-digit forms, while other lengths pass through
        /// unchanged. The result always starts with #.
        /// </summary>
        public static string ToExpandedHex(string hex)
        {
            string aux_hex = (hex.StartsWith("#")) ? hex.Substring(1) : hex;
            switch (aux_hex.Length)
            {
                case 3:
                    aux_hex = aux_hex[0] + "" + aux_hex[0] + aux_hex[1] + aux_hex[1] + aux_hex[2] + aux_hex[2];
                    break;
                case 4:
                    aux_hex = aux_hex[0] + "" + aux_hex[0] + aux_hex[1] + aux_hex[1] + aux_hex[2] + aux_hex[2] + aux_hex[3] + aux_hex[3];
                    break;
            }
            return "#" + aux_hex;
        }
    }
}
