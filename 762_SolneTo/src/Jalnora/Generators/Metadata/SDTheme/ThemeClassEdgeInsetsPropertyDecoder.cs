/*
 * Defines a four-sided inset value and decodes a JSON array of up to four dimensions into it. Each
 * element goes through the DIP decoder with NaN as a sentinel, so only elements that parse
 * overwrite a side; the rest keep the value from the default, or zero when there is no default.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Generators.Metadata.SDTheme
{
    public struct EdgeInsets
    {
        public double Top;
        public double Right;
        public double Bottom;
        public double Left;
        public static readonly EdgeInsets Empty = new EdgeInsets(0,0,0,0);

        public EdgeInsets(double top, double right, double bottom, double left)
        {
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
            this.Left = left;
        }

        /// <summary>
        /// True only when all four sides are exactly zero, as in Empty.
        /// </summary>
        public bool IsEmpty()
        {
            return (this.Top == 0 && this.Right == 0 && this.Bottom == 0 && this.Left == 0);
        }
    }

    internal class ThemeClassEdgeInsetsPropertyDecoder : ThemeClassPropertyDecoder<EdgeInsets?>
    {
        public static readonly ThemeClassEdgeInsetsPropertyDecoder Shared = new ThemeClassEdgeInsetsPropertyDecoder();

        public override EdgeInsets? GetPropertyValue(object jsonValue, EdgeInsets? defaultValue)
        {
            // Input that is not a sequence of objects, or whose elements are all null (an empty
            // array included), returns the default unchanged, which may be null.
            IEnumerable<object> spacings = jsonValue as IEnumerable<object>;
            if (spacings == null || spacings.All(v => v == null))
                return defaultValue;

            EdgeInsets result = defaultValue.HasValue ? defaultValue.GetValueOrDefault() : EdgeInsets.Empty;
            using (IEnumerator<object> spacingsEnum = spacings.GetEnumerator())
            {
                // Elements map by position to Top, Left, Bottom and Right in that order, which
                // differs from the constructor's order, and elements after the fourth are ignored.
                // Example: ["4dip", null, "8"] with no default gives Top 4, Left 0, Bottom 8,
                // Right 0.
                if (spacingsEnum.MoveNext())
                {
                    var value = ThemeClassDoubleDIPsPropertyDecoder.Shared.GetPropertyValue(spacingsEnum.Current, Double.NaN);
                    if (!Double.IsNaN(value))
                        result.Top = (float)value;

                    if (spacingsEnum.MoveNext())
                    {
                        value = ThemeClassDoubleDIPsPropertyDecoder.Shared.GetPropertyValue(spacingsEnum.Current, Double.NaN);
                        if (!Double.IsNaN(value))
                            result.Left = value;

                        if (spacingsEnum.MoveNext())
                        {
                            value = ThemeClassDoubleDIPsPropertyDecoder.Shared.GetPropertyValue(spacingsEnum.Current, Double.NaN);
                            if (!Double.IsNaN(value))
                                result.Bottom = value;

                            if (spacingsEnum.MoveNext())
                            {
                                value = ThemeClassDoubleDIPsPropertyDecoder.Shared.GetPropertyValue(spacingsEnum.Current, Double.NaN);
                                if (!Double.IsNaN(value))
                                    result.Right = value;
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
