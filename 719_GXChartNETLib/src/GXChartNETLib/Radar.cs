using System;
using System.Drawing;

namespace GXChartNETLib
{
    /// <summary>
    /// Draws each series as a closed outline over a polar grid, one spoke per category: circular
    /// rings for the radar types, polygons for the spider types. The outline can be smoothed and
    /// filled.
    /// </summary>
    public class Radar : ChartBase
    {
        private bool isSmoth;
        private bool isArea;
        private bool isSpider;

        public Radar() : this(false, false, false)
        {
        }

        public Radar(bool smoth, bool area) : this(smoth, area, false)
        {
        }

        public Radar(bool smoth, bool area, bool spider)
        {
            isSmoth = smoth;
            isArea = area;
            isSpider = spider;
            // Alpha 130 keeps the filled outlines partly see-through, as in the area charts.
            alpha = 130;
        }

        public override Bitmap getImage()
        {
            if (ImgHeight == 0)
                ImgHeight = 350;
            if (ImgWidth == 0)
                ImgWidth = 600;

            recalculateAreas();
            drawBackground();
            // drawPolar shifts the values and widens the margins, so the centre and radii below
            // are read after it.
            drawPolar(0, isSpider);
            drawBorder();
            drawTittle(false);

            int cats = Categories.Length;
            double ang = Math.PI * 2 / cats;
            int centerX = GraphLeftMargin + graphWitdh / 2;
            int centerY = GraphTopMargin + graphHeight / 2;
            decimal scale = Util.getTopScale(Mayor);
            // Two passes, so every outline is drawn before any marker or label.
            for (int j = 0; j < 2; j++)
            {
                int i = 0;
                foreach (GxChart.GXChartSerie serie in Series)
                {
                    decimal[] nValues = serie.getNormalizedValues(scale);
                    decimal[] vals = serie.getValuesAsF();
                    // Each value sits on its category spoke, at the same half-step angle as the
                    // spokes drawn by drawPolar.
                    Point[] pts = new Point[Math.Min(nValues.Length, cats)];
                    for (int k = 0; k < pts.Length; k++)
                    {
                        double ex = ang * k + ang / 2;
                        pts[k] = new Point((int)((double)nValues[k] * graphWitdh / 2 * Math.Cos(ex)) + centerX,
                                           (int)((double)nValues[k] * graphHeight / 2 * Math.Sin(ex)) + centerY);
                    }
                    if (j == 0 && pts.Length > 2)
                    {
                        Brush brush = ChartBrushes.SOLID(Color.FromArgb(alpha, colors[i]));
                        Pen pen = new Pen(ChartBrushes.SOLID(colors[i]), 2);
                        if (isSmoth)
                        {
                            if (isArea)
                                graph.FillClosedCurve(brush, pts);
                            graph.DrawClosedCurve(pen, pts);
                        }
                        else
                        {
                            if (isArea)
                                graph.FillPolygon(brush, pts);
                            graph.DrawPolygon(pen, pts);
                        }
                    }
                    if (j == 1 && drawValues)
                    {
                        for (int k = 0; k < pts.Length; k++)
                        {
                            string sval = Util.fToString(vals[k] + ZeroShift);
                            if (skipZero && sval == "0")
                                continue;
                            graph.FillEllipse(ChartBrushes.SOLID(colors[i]), pts[k].X - 3, pts[k].Y - 3, 6, 6);
                            graph.DrawEllipse(new Pen(ChartBrushes.SOLID(Color.Black)), pts[k].X - 3, pts[k].Y - 3, 6, 6);
                            AddCircleMap(pts[k].X - 3, pts[k].Y - 3, 6, serie.getName(), Categories[k], sval);
                            int h = (int)CategoryFont.GetHeight();
                            graph.DrawString(sval, CategoryFont, ChartBrushes.SOLID(CategoryColor), pts[k].X + 4, pts[k].Y - h - 2);
                        }
                    }
                    i++;
                }
            }
            drawLabelBox();
            return bitmap;
        }
    }
}
