/*
 * Supplies white, light gray, gray and black as packed ARGB integers, computed once into static
 * fields from System.Drawing's named colors, so every instance returns the same four values.
 */
using System.Drawing;

namespace com.elderen.uifactory
{
    public class GXColorConstants : IColorConstants
    {
        private static int white = Color.White.ToArgb();
        private static int lightGray = Color.LightGray.ToArgb();
        private static int gray = Color.Gray.ToArgb();
        private static int black = Color.Black.ToArgb();

        public int getWhite()
        {
            return white;
        }

        public int getLightGray()
        {
            return lightGray;
        }

        public int getBlack()
        {
            return black;
        }

        public int getGray()
        {
            return gray;
        }
    }
}
