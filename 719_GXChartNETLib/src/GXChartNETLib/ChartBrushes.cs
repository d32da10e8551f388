/*
 * Builds the GDI+ brushes that the chart classes fill with. Three gradient helpers differ only in
 * gradient direction. SOLID returns a plain colour brush, unless the shared IdHatched flag is on;
 * then it maps the colour to a fixed hatch pattern. Every call creates a new brush.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GXChartNETLib
{
    public class ChartBrushes
    {
        /// <summary>
        /// This is a static switch read by every SOLID call, so turning it on affects all charts
        /// drawn afterwards, not just one instance.
        /// </summary>
        public static bool IdHatched = false;
        /// <summary>
        /// The third and fourth arguments go into the Rectangle constructor's width and height
        /// slots, so callers pass a size, not a second corner. The gradient runs top to bottom from
        /// c1 to c2.
        /// </summary>
        public static System.Drawing.Brush LINEARV(int x1, int y1, int x2, int y2, System.Drawing.Color c1, System.Drawing.Color c2)
        {
            return new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(x1, y1, x2, y2), c1, c2, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
        }

        /// <summary>
        /// Same rectangle convention as LINEARV, with the gradient running left to right.
        /// </summary>
        public static System.Drawing.Brush LINEARH(int x1, int y1, int x2, int y2, System.Drawing.Color c1, System.Drawing.Color c2)
        {
            return new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(x1, y1, x2, y2), c1, c2, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
        }

        /// <summary>
        /// Same rectangle convention, with the gradient running along the forward diagonal from the
        /// upper-left corner.
        /// </summary>
        public static System.Drawing.Brush LINEARD(int x1, int y1, int x2, int y2, System.Drawing.Color c1, System.Drawing.Color c2)
        {
            return new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(x1, y1, x2, y2), c1, c2, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        }

        public static System.Drawing.Brush SOLID(System.Drawing.Color c1)
        {        
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(c1);
            if (IdHatched)
            {
                System.Drawing.Color BackColor = System.Drawing.Color.White;
                // Packs the three channels into one number so that each colour always lands on the
                // same pattern. The remainder by 101, divided by 100, gives a value from 0 to 1.
                // For example, Color(0,0,50) gives 50 % 101 = 50 and 50 / 100 = 0.5, which falls
                // in the Plaid band.
                float Ch =  c1.R * 100000 + c1.G * 100 + c1.B;
                if (Ch < 0) { Ch = Ch * -1; }
                Ch = Ch % 101;
                Ch = Ch / 100;
                if (Ch < 0.05)
                {
                    brush = new System.Drawing.SolidBrush(c1);
                }
                else if (Ch < 0.1)
                {
                    // Hatch brushes get white as their only colour, so c1 does not appear in any
                    // hatched fill. Only values below 0.05, or from 0.9 up, keep a solid c1 brush.
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.WideUpwardDiagonal, BackColor);
                }
                else if (Ch < 0.2)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.WideDownwardDiagonal, BackColor);
                }
                else if (Ch < 0.25)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.Weave, BackColor);
                }
                else if (Ch < 0.3)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.Shingle, BackColor);
                }
                else if (Ch < 0.4)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.DashedDownwardDiagonal, BackColor);
                }
                else if (Ch < 0.5)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.DarkVertical, BackColor);
                }
                else if (Ch < 0.6)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.Plaid, BackColor);
                }
                else if (Ch < 0.7)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.Divot, BackColor);
                }
                else if (Ch < 0.75)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.LargeConfetti, BackColor);
                }
                else if (Ch < 0.8)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.SmallGrid, BackColor);
                }
                else if (Ch < 0.9)
                {
                    brush = new System.Drawing.Drawing2D.HatchBrush(HatchStyle.Percent90, BackColor);
                }
                else
                {
                    brush = new System.Drawing.SolidBrush(c1);
                } 
            }
            return brush;

        }
    }
}
