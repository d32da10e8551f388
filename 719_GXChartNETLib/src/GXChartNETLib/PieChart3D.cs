using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GXChartNETLib
{
    /// <summary>
    /// Draws one pie inside the box X, Y, ChartSize: a flat pie, or with SliceRelativeHeight a
    /// pie with a side wall under the top face, and with SliceRelativeDisplacement each slice
    /// pushed out from the centre. Slices start at 0° and run clockwise.
    /// </summary>
    public class PieChart3D
    {
        public float X = 0;
        public float Y = 0;
        public Size ChartSize = new Size(200, 200);
        public float[] Values = new float[0];
        public string[] Texts = new string[0];
        public Color[] Colors = new Color[0];
        /// <summary>
        /// Wall height as a fraction of the box height.
        /// </summary>
        public float SliceRelativeHeight = 0;
        /// <summary>
        /// Slice push-out as a fraction of the radius.
        /// </summary>
        public float SliceRelativeDisplacement = 0;
        public ShadowStyle ShadowStyle = ShadowStyle.NoShadow;
        private Font font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);

        /// <summary>
        /// The top face of the pie before any slice is pushed out: the box less the wall height,
        /// shrunk so that pushed-out slices still fit.
        /// </summary>
        private RectangleF TopRect()
        {
            float wall = ChartSize.Height * SliceRelativeHeight;
            float w = ChartSize.Width / (1 + SliceRelativeDisplacement);
            float h = (ChartSize.Height - wall) / (1 + SliceRelativeDisplacement);
            return new RectangleF(X + (ChartSize.Width - w) / 2, Y + (ChartSize.Height - wall - h) / 2, w, h);
        }

        private float Total()
        {
            float total = 0;
            foreach (float v in Values)
                total += v;
            return total;
        }

        /// <summary>
        /// The top face of slice i, moved out along the middle of its angle.
        /// </summary>
        private RectangleF SliceRect(RectangleF top, float start, float sweep)
        {
            double mid = (start + sweep / 2) * Math.PI / 180;
            float d = SliceRelativeDisplacement / 2;
            top.Offset((float)(d * top.Width * Math.Cos(mid)), (float)(d * top.Height * Math.Sin(mid)));
            return top;
        }

        private static Color Darker(Color c)
        {
            return Color.FromArgb(c.A, (int)(c.R * 0.6), (int)(c.G * 0.6), (int)(c.B * 0.6));
        }

        public void Draw(Graphics graphics)
        {
            float total = Total();
            if (total == 0)
                return;
            RectangleF top = TopRect();
            float wall = ChartSize.Height * SliceRelativeHeight;
            float[] starts = new float[Values.Length];
            float[] sweeps = new float[Values.Length];
            float angle = 0;
            for (int i = 0; i < Values.Length; i++)
            {
                starts[i] = angle;
                sweeps[i] = Values[i] * 360 / total;
                angle += sweeps[i];
            }
            // Back slices (middle angle in the upper half) are drawn first, so the front slices
            // cover them. The cut faces, which only show between pushed-out slices, go first, then
            // the outer walls, and the top faces last.
            int[] order = new int[Values.Length];
            float[] depth = new float[Values.Length];
            for (int i = 0; i < order.Length; i++)
            {
                order[i] = i;
                depth[i] = (float)Math.Sin((starts[i] + sweeps[i] / 2) * Math.PI / 180);
            }
            Array.Sort(depth, order);
            for (int pass = 0; pass < 2 && wall > 0; pass++)
            {
                if (pass == 0 && SliceRelativeDisplacement == 0)
                    continue;
                foreach (int i in order)
                {
                    RectangleF r = SliceRect(top, starts[i], sweeps[i]);
                    Brush wallBrush = WallBrush(r, Colors[i]);
                    Pen edge = new Pen(Darker(Colors[i]));
                    if (pass == 0)
                    {
                        // The two cut faces, from the centre down to the rim at each end.
                        PointF c = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
                        foreach (float a in new float[] { starts[i], starts[i] + sweeps[i] })
                        {
                            double rad = a * Math.PI / 180;
                            PointF rim = new PointF(c.X + (float)(r.Width / 2 * Math.Cos(rad)), c.Y + (float)(r.Height / 2 * Math.Sin(rad)));
                            PointF[] face = { c, rim, new PointF(rim.X, rim.Y + wall), new PointF(c.X, c.Y + wall) };
                            graphics.FillPolygon(wallBrush, face);
                            graphics.DrawPolygon(edge, face);
                        }
                        continue;
                    }
                    // The outer wall only shows between 0° and 180°, the front half.
                    float from = Math.Max(starts[i], 0);
                    float to = Math.Min(starts[i] + sweeps[i], 180);
                    if (to > from)
                    {
                        RectangleF bottom = r;
                        bottom.Offset(0, wall);
                        GraphicsPath path = new GraphicsPath();
                        path.AddArc(r, from, to - from);
                        path.AddArc(bottom, to, from - to);
                        path.CloseFigure();
                        graphics.FillPath(wallBrush, path);
                        graphics.DrawPath(edge, path);
                    }
                }
            }
            foreach (int i in order)
            {
                RectangleF r = SliceRect(top, starts[i], sweeps[i]);
                graphics.FillPie(new SolidBrush(Colors[i]), r.X, r.Y, r.Width, r.Height, starts[i], sweeps[i]);
                graphics.DrawPie(new Pen(Darker(Colors[i])), r.X, r.Y, r.Width, r.Height, starts[i], sweeps[i]);
            }
        }

        /// <summary>
        /// Uniform shadow: a darker flat wall; gradual shadow: the wall darkens from left to
        /// right; no shadow: the slice colour.
        /// </summary>
        private Brush WallBrush(RectangleF r, Color c)
        {
            if (ShadowStyle == ShadowStyle.GradualShadow)
                return new LinearGradientBrush(r, c, Darker(c), LinearGradientMode.Horizontal);
            if (ShadowStyle == ShadowStyle.UniformShadow)
                return new SolidBrush(Darker(c));
            return new SolidBrush(c);
        }

        /// <summary>
        /// Writes each slice's text centred at two thirds of the radius along the middle of the
        /// slice, on its top face.
        /// </summary>
        public void PlaceTexts(Graphics graphics)
        {
            float total = Total();
            if (total == 0)
                return;
            RectangleF top = TopRect();
            Brush brush = new SolidBrush(Color.Black);
            float angle = 0;
            for (int i = 0; i < Values.Length; i++)
            {
                float sweep = Values[i] * 360 / total;
                RectangleF r = SliceRect(top, angle, sweep);
                double mid = (angle + sweep / 2) * Math.PI / 180;
                angle += sweep;
                if (Texts[i] == null)
                    continue;
                SizeF size = graphics.MeasureString(Texts[i], font);
                float x = r.X + r.Width / 2 + (float)(r.Width / 3 * Math.Cos(mid));
                float y = r.Y + r.Height / 2 + (float)(r.Height / 3 * Math.Sin(mid));
                graphics.DrawString(Texts[i], font, brush, x - size.Width / 2, y - size.Height / 2);
            }
        }
    }
}
