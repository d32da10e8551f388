using System;
using System.Drawing;

namespace GXChartNETLib
{
    /// <summary>
    /// Number and colour helpers shared by the charts: scale tops, tick counts, label text and
    /// colour names.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// The next multiple of half the value's power of ten above it, so 37 gives 40, 40 gives
        /// 45 and -37 gives -35. A scale top therefore leaves room over the largest value, and a
        /// shift taken from a minimum stays below it. Zero stays zero.
        /// </summary>
        public static decimal getTopScale(decimal value)
        {
            if (value == 0)
                return 0;
            decimal step = powerOfTen(Math.Abs(value)) / 2;
            return Math.Floor(value / step) * step + step;
        }

        /// <summary>
        /// Rounds a value up on its leading digit, so 43 gives 50 and 0.15 gives 0.2.
        /// </summary>
        public static decimal ceilInt(decimal value)
        {
            if (value == 0)
                return 0;
            decimal step = powerOfTen(Math.Abs(value));
            return Math.Ceiling(value / step) * step;
        }

        /// <summary>
        /// The largest power of ten that is not above a positive value.
        /// </summary>
        private static decimal powerOfTen(decimal value)
        {
            decimal p = 1;
            while (p * 10 <= value)
                p *= 10;
            while (p > value)
                p /= 10;
            return p;
        }

        /// <summary>
        /// A tick count is used as a divisor, so it is never below 1.
        /// </summary>
        public static int normalizeTicks(int ticks)
        {
            return ticks < 1 ? 1 : ticks;
        }

        /// <summary>
        /// Number of value ticks for an axis of the given length in pixels: one every 30 px, or
        /// every 20 px when H is set, since the horizontal value labels alternate between two
        /// rows. Never below 1.
        /// </summary>
        public static int normalizeTicksNew(int length, bool H)
        {
            return normalizeTicks(length / (H ? 20 : 30));
        }

        /// <summary>
        /// Full value with no trailing zeros; zero prints exactly as "0".
        /// </summary>
        public static string fToString(decimal value)
        {
            return value.ToString("0.############################");
        }

        /// <summary>
        /// Value rounded to two decimals, with no trailing zeros.
        /// </summary>
        public static string dToString(decimal value)
        {
            return value.ToString("0.##");
        }

        /// <summary>
        /// An HTML colour ("#FF8000"), a colour name or "r,g,b". A bad colour throws.
        /// </summary>
        public static Color getColor(string color)
        {
            return ColorTranslator.FromHtml(color.Trim());
        }
    }
}
