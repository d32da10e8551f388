/*
 * Translates a small integer index into a Windows system color, returned as a packed ARGB int, by
 * looking it up in a 28-entry table. mapColor builds the table on its first call and keeps it in a
 * static field. Every later call reads the colors captured at that moment, so a system color
 * changed afterwards is not seen.
 */
namespace com.elderen.uifactory
{
    public class NetColors
    {
        /// <summary>
        /// Stays null until the first mapColor call fills it; after that it holds indexes 0 to 27.
        /// </summary>
        private static int[] colorMap;

        public static int mapColor(int gxSystemColor)
        {
            // First time only
            if (colorMap == null)
            {
                // Several indexes hold the same system color: 1 and 12 both hold Desktop, and 6
                // and 10 both hold ActiveBorder. So an ARGB value cannot be mapped back to a
                // single index.
                colorMap = new int[28];

                colorMap[0] = System.Drawing.SystemColors.ScrollBar.ToArgb();
                colorMap[1] = System.Drawing.SystemColors.Desktop.ToArgb();
                colorMap[2] = System.Drawing.SystemColors.ActiveCaption.ToArgb();
                colorMap[3] = System.Drawing.SystemColors.InactiveCaption.ToArgb();
                colorMap[4] = System.Drawing.SystemColors.Menu.ToArgb();
                colorMap[5] = System.Drawing.SystemColors.Window.ToArgb();
                colorMap[6] = System.Drawing.SystemColors.ActiveBorder.ToArgb();
                colorMap[7] = System.Drawing.SystemColors.MenuText.ToArgb();
                colorMap[8] = System.Drawing.SystemColors.WindowText.ToArgb();
                colorMap[9] = System.Drawing.SystemColors.ActiveCaptionText.ToArgb();
                colorMap[10] = System.Drawing.SystemColors.ActiveBorder.ToArgb();
                colorMap[11] = System.Drawing.SystemColors.InactiveBorder.ToArgb();
                colorMap[12] = System.Drawing.SystemColors.Desktop.ToArgb();
                colorMap[13] = System.Drawing.SystemColors.Highlight.ToArgb();
                colorMap[14] = System.Drawing.SystemColors.HighlightText.ToArgb();
                colorMap[15] = System.Drawing.SystemColors.Control.ToArgb();
                colorMap[16] = System.Drawing.SystemColors.ControlDark.ToArgb();
                colorMap[17] = System.Drawing.SystemColors.InactiveCaptionText.ToArgb();
                colorMap[18] = System.Drawing.SystemColors.ControlText.ToArgb();
                colorMap[19] = System.Drawing.SystemColors.InactiveCaptionText.ToArgb();
                colorMap[20] = System.Drawing.SystemColors.ControlLightLight.ToArgb();
                colorMap[21] = System.Drawing.SystemColors.ControlDarkDark.ToArgb();
                colorMap[22] = System.Drawing.SystemColors.ControlLightLight.ToArgb();
                colorMap[23] = System.Drawing.SystemColors.InfoText.ToArgb();
                colorMap[24] = System.Drawing.SystemColors.Info.ToArgb();
                colorMap[25] = System.Drawing.SystemColors.HighlightText.ToArgb();
                colorMap[26] = System.Drawing.SystemColors.ActiveCaption.ToArgb();
                colorMap[27] = System.Drawing.SystemColors.InactiveCaption.ToArgb();
            }

            // There is no range check, so an index below 0 or above 27 throws
            // IndexOutOfRangeException. Example: mapColor(5) returns SystemColors.Window.ToArgb().
            return colorMap[gxSystemColor];
        }
    }
}
