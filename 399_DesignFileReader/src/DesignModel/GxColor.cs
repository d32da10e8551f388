/*
 * Holds a named color as integer channels and formats it as hex text.
 */
using System.Drawing;

namespace DesignModel
{
    public class GxColor
    {
        public string Name;
        public int Alpha { get; set; }
        public int Blue { get; set; }
        public int Green { get; set; }
        public int Red { get; set; }
        /// <summary>
        /// Ignores alpha, so red 255, green 128, blue 0 gives #FF8000; FromArgb throws if any
        /// channel is outside 0 to 255.
        /// </summary>
        public string Value
        {
            get
            {
                var collor = System.Drawing.Color.FromArgb(Alpha,Red,Green,Blue);

                var hex = $"{collor.R:X2}{collor.G:X2}{collor.B:X2}";
                return "#" + hex;
            }
        }
        public override string ToString()
        {
            return $"{Name}:{Alpha}-{Red}-{Green}-{Blue}";
        }

        /// <summary>
        /// Appends alpha only when it is not 255, so alpha 128 gives #FF800080.
        /// </summary>
        public string ToRGBString()
        {
            return "#" + Red.ToString("X2") + Green.ToString("X2") + Blue.ToString("X2") + (Alpha != 255 ? Alpha.ToString("X2") : "");
        }
    }
}
