/*
 * Converts between screen pixels, report units of one hundredth of an inch (UPI is 100 per inch)
 * and twips (1440 per inch), using integer arithmetic rounded by MulRoundDiv. Pixel conversions
 * use the screen DPI captured from ScreenDPI.Size when the class is first used. A "ReportViewer"
 * user setting, read once through ConfigurationHelper, switches ToSpecUnits and SpecUnitsPerInch
 * from 100 to 96 units per inch. The border helpers move a rectangle between a border's center
 * line and its inner edge.
 */
using Jalnora.Common.Helpers.GDI;
using System.Drawing;

namespace Jalnora.Common.Helpers
{
    public class ReportUnits
    {
        private static Size DPI = ScreenDPI.Size;
        private static Size UPI = new Size(100, 100);

        private static Size ReportViewerPPI = new Size(96, 96);

        /// <summary>
        /// Computes n1*n2/n3 rounded half up for non-negative inputs by adding half the divisor
        /// before the integer division. E.g. (150, 100, 96) gives (15000 + 48) / 96 = 156. The
        /// product is formed in int, so it must fit in 32 bits.
        /// </summary>
        private static int MulRoundDiv(int n1, int n2, int n3)
        {
            return (n1 * n2 + n3 / 2) / n3;
        }

        /// <summary>
        /// Cached result of the "ReportViewer" setting check; ReportViewerFix_check stays true
        /// until the first read.
        /// </summary>
        private static bool ReportViewerFix_value = false;
        private static bool ReportViewerFix_check = true;

        /// <summary>
        /// Reads the setting only once per process: the switch is on when TryGetUserSetting finds a
        /// "ReportViewer" entry in the default section, whatever its value. Later changes to the
        /// setting are not seen.
        /// </summary>
        private static bool ReportViewerFix
        {
            get
            {
                if (ReportViewerFix_check)
                {
                    string value;
                    if (ConfigurationHelper.TryGetUserSetting("ReportViewer", out value))
                    {
                        ReportViewerFix_value = true;
                    }
                    ReportViewerFix_check = false;
                }

                return ReportViewerFix_value;
            }
        }

        public static Size UnitsPerInch { get { return UPI; } }
        public static Size DotsPerInch { get { return DPI; } }

        /// <summary>
        /// Units per inch that ToSpecUnits produces: 100 normally, 96 when the switch is on.
        /// </summary>
        public static Size SpecUnitsPerInch
        {
            get
            {
                if (!ReportViewerFix)
                {
                    return UPI;
                }
                return ReportViewerPPI;
            }
        }

        /// <summary>
        /// With the switch on, rescales from 100 to 96 units per inch and then shrinks width and
        /// height by one. E.g. a 100 x 50 rectangle at (200, 100) becomes (192, 96) with size 95 x
        /// 47. With the switch off, the rectangle is returned unchanged.
        /// </summary>
        public static Rectangle ToSpecUnits(Rectangle r)
        {
            if (ReportViewerFix)
            {
                int x = MulRoundDiv(ReportViewerPPI.Width, r.X, UPI.Width);
                int y = MulRoundDiv(ReportViewerPPI.Height, r.Y, UPI.Height);
                int width = MulRoundDiv(ReportViewerPPI.Width, r.Width, UPI.Width);
                int height = MulRoundDiv(ReportViewerPPI.Height, r.Height, UPI.Height);

                // The decrement is skipped for sizes of zero or less, so a zero size never turns
                // negative.
                if (width > 0) width--; if (height > 0) height--;

                return new Rectangle(x, y, width, height);
            }
            else
            {
                return r;
            }
        }

        /// <summary>
        /// E.g. at 96 DPI, 96 pixels give (9600 + 48) / 96 = 100 report units, one inch.
        /// </summary>
        public static int PixelToReportWidth(int pixel)
        {
            return MulRoundDiv(pixel, UPI.Width, DPI.Width);
        }

        public static int PixelToReportHeight(int pixel)
        {
            return MulRoundDiv(pixel, UPI.Height, DPI.Height);
        }

        public static Point PixelToReport(Point pixel)
        {
            return new Point(PixelToReportWidth(pixel.X), PixelToReportHeight(pixel.Y));
        }

        public static Size PixelToReport(Size pixel)
        {
            return new Size(PixelToReportWidth(pixel.Width), PixelToReportHeight(pixel.Height));
        }

        public static Rectangle PixelToReport(Rectangle pixel)
        {
            return new Rectangle(PixelToReportWidth(pixel.X), PixelToReportHeight(pixel.Y),
                                 PixelToReportWidth(pixel.Width), PixelToReportHeight(pixel.Height));
        }

        /// <summary>
        /// Inverse of PixelToReportWidth; at 144 DPI, 100 report units give (14400 + 50) / 100 =
        /// 144 pixels. Round trips can differ by one because each direction rounds separately.
        /// </summary>
        public static int ReportToPixelWidth(int report)
        {
            return MulRoundDiv(report, DPI.Width, UPI.Width);
        }

        public static int ReportToPixelHeight(int report)
        {
            return MulRoundDiv(report, DPI.Height, UPI.Height);
        }

        public static Point ReportToPixel(Point report)
        {
            return new Point(ReportToPixelWidth(report.X), ReportToPixelHeight(report.Y));
        }

        public static Size ReportToPixel(Size report)
        {
            return new Size(ReportToPixelWidth(report.Width), ReportToPixelHeight(report.Height));
        }

        public static Rectangle ReportToPixel(Rectangle report)
        {
            return new Rectangle(ReportToPixelWidth(report.X), ReportToPixelHeight(report.Y),
                                 ReportToPixelWidth(report.Width), ReportToPixelHeight(report.Height));
        }

        /// <summary>
        /// Moves the origin out by half the border width and grows the size by the border width
        /// minus one; borders under 2 are returned unchanged. E.g. width 3 gives off 1 and red 2,
        /// so (10, 10, 20, 20) becomes (9, 9, 22, 22).
        /// </summary>
        public static Rectangle CenteredToInnerBorders(Rectangle rectangle, int borderWidth)
        {
            if (borderWidth < 2)
            {
                return rectangle;
            }

            int off = borderWidth / 2; int red = borderWidth - 1;
            return new Rectangle(rectangle.X - off, rectangle.Y - off, rectangle.Width + red, rectangle.Height + red);
        }

        /// <summary>
        /// Exact inverse of CenteredToInnerBorders for the same borderWidth: with width 3, (9, 9,
        /// 22, 22) returns to (10, 10, 20, 20).
        /// </summary>
        public static Rectangle InnerToCenteredBorders(Rectangle rectangle, int borderWidth)
        {
            if (borderWidth < 2)
            {
                return rectangle;
            }

            int off = borderWidth / 2; int red = borderWidth - 1;
            return new Rectangle(rectangle.X + off, rectangle.Y + off, rectangle.Width - red, rectangle.Height - red);
        }

        /// <summary>
        /// Both twips conversions use only the horizontal UPI, which equals the vertical one. 100
        /// report units give 1440 twips, and TwipsToReport(1440) gives (144000 + 720) / 1440 = 100.
        /// </summary>
        public static int ReportToTwips(int report)
        {
            return MulRoundDiv(report, 1440, UPI.Width);
        }

        public static int TwipsToReport(int twips)
        {
            return MulRoundDiv(twips, UPI.Width, 1440);
        }
    }
}
