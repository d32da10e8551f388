/*
 * Shortens a path with a middle ellipsis so it fits a control's current width and font, then shows
 * it as the control's text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldeRen.Server.InstanceManager
{
    public static class ControlExtension
    {
        private static string GetCompactedString(string stringToCompact, Font font, int maxWidth)
        {
            // ModifyString writes the shortened text into this string in place, so a copy keeps
            // the caller's string unchanged.
            string str = String.Copy(stringToCompact);
            Size size = new System.Drawing.Size(maxWidth, 0);
            TextFormatFlags flags = TextFormatFlags.ModifyString | TextFormatFlags.PathEllipsis;
            TextRenderer.MeasureText(str, font, size, flags);
            return str;
        }

        public static void SetTextAsCompactedPath(this Control control, String path)
        {
            control.Text = GetCompactedString(path, control.Font, control.Width);
        }
    }
}
