/*
 * Renders each series as a row of cylinders, one per category, using the same sizing, placement
 * and ZeroShift formulas as the cone chart. Each cylinder is a gradient or solid bottom ellipse, a
 * rectangular body and a solid top ellipse, filled in that order. It stands upward when its height
 * plus the shift offset is positive and hangs downward otherwise. Every body rectangle is passed
 * to AddRectMap with the series name, category, value text and index.
 */
namespace GXChartNETLib
{
    public class CylinderChart : ChartBase
    {
        public CylinderChart()
        {
            alpha = 255;
            this.isStacked = false;
        }

        public override System.Drawing.Bitmap getImage()
        {
            if (ImgHeight == 0)
                ImgHeight = 350;
            if (ImgWidth == 0)
                ImgWidth = 600;

            recalculateAreas();
            int series = Series.Length;
            int barSpacing = 25;
            int categories = Categories.Length != 0 ? Categories.Length : 1;
            int barSize = (graphWitdh - series * barSpacing) / (series * categories);
            int barHeight = barSize / 4;

            drawBackground();
            drawAxis(barHeight);
            drawBorder();
            drawTittle();
            int xBaseSep = graphWitdh / categories;
            int j = 0;
            int x, y;
            foreach (GxChart.GXChartSerie serie in Series)
            {
                decimal scale = Util.getTopScale(Mayor);
                decimal[] nValues = serie.getNormalizedValues(scale);
                decimal[] vals = serie.getValuesAsF();
                for (int i = 0; i < nValues.Length; i++)
                {
                    x = 0;
                    y = 0;
                    x = barSpacing / 2 + GraphLeftMargin + i * xBaseSep + j * barSize;
                    y = (int)(nValues[i] * graphHeight);
                    int zeroShiftAdjust = (int)(((float)ZeroShift / (float)scale) * graphHeight);
                    int zeroShiftAdjust2 = (zeroShiftAdjust > 0 ? zeroShiftAdjust : 0);

                    // Shaded cylinders use a left-to-right gradient from the series colour to that
                    // colour with each channel divided by 1.5.
                    System.Drawing.Brush cbrush = drawShadow ?
                        ChartBrushes.LINEARH(x + barHeight / 2, ImgHeight - GraphBottomMargin - y - barHeight, barSize / 2 + barHeight + 10, y + barHeight + 10,
                            System.Drawing.Color.FromArgb(alpha, colors[j]),
                            System.Drawing.Color.FromArgb((int)(colors[j].R / 1.5), (int)(colors[j].G / 1.5), (int)(colors[j].B / 1.5)))
                        : ChartBrushes.SOLID(System.Drawing.Color.FromArgb(alpha, colors[j]));

                    // A value with no matching category is reported with an empty category name
                    // instead of failing.
                    string cat = Categories.Length > i ? Categories[i] : "";
                    string sval = Util.fToString(vals[i] + ZeroShift);
                    if (y + zeroShiftAdjust > 0)
                    {
                        // The body runs from the top ellipse's centre line down to the bottom
                        // ellipse's centre line, so half of each ellipse shows outside it. The top
                        // cap is always filled with the solid colour, even with shading on, so it
                        // stands apart from the gradient body.
                        graph.FillEllipse(cbrush, x + barHeight / 2, ImgHeight - GraphBottomMargin - barHeight + zeroShiftAdjust - zeroShiftAdjust2, barSize / 2 + barHeight, barHeight);
                        graph.FillRectangle(cbrush, x + barHeight / 2, ImgHeight - GraphBottomMargin - y - (barHeight / 2), barSize / 2 + barHeight, y + zeroShiftAdjust - zeroShiftAdjust2);
                        graph.FillEllipse(ChartBrushes.SOLID(System.Drawing.Color.FromArgb(alpha, colors[j])), x + barHeight / 2, ImgHeight - GraphBottomMargin - barHeight - y, barSize / 2 + barHeight, barHeight);
                        AddRectMap(new System.Drawing.Rectangle(x + barHeight / 2, ImgHeight - GraphBottomMargin - y - barHeight / 2, barSize / 2 + barHeight, y + zeroShiftAdjust - zeroShiftAdjust2), serie.getName(), cat, sval, i);
                    }
                    else
                    {
                        // Downward case: the first ellipse marks the far end below the shifted
                        // zero line, and the body fills the -(y + zeroShiftAdjust) pixels between.
                        // The solid cap is filled last at the zero line, so it covers the body's
                        // upper edge.
                        graph.FillEllipse(cbrush, x + barHeight / 2, ImgHeight - GraphBottomMargin - barHeight + zeroShiftAdjust + (-1 * zeroShiftAdjust) - y, barSize / 2 + barHeight, barHeight);
                        graph.FillRectangle(cbrush, x + barHeight / 2, ImgHeight - GraphBottomMargin - (barHeight / 2) + zeroShiftAdjust, barSize / 2 + barHeight, (-1 * zeroShiftAdjust) - y);
                        graph.FillEllipse(ChartBrushes.SOLID(System.Drawing.Color.FromArgb(alpha, colors[j])), x + barHeight / 2, ImgHeight - GraphBottomMargin - barHeight + zeroShiftAdjust, barSize / 2 + barHeight, barHeight);
                        AddRectMap(new System.Drawing.Rectangle(x + barHeight / 2, ImgHeight - GraphBottomMargin - (barHeight / 2) + zeroShiftAdjust, barSize / 2 + barHeight, (-1 * zeroShiftAdjust) - y), serie.getName(), cat, sval, i);
                    }
                    // Raises the text by half an ellipse. The label's top edge is placed at that
                    // height, so in the upward case it starts at the middle of the top cap.
                    y += (barHeight / 2);

                    System.Drawing.SizeF cs = graph.MeasureString(sval, CategoryFont);
                    int cw = (int)cs.Width;
                    int ch = (int)CategoryFont.GetHeight();
                    if (drawValues)
                        graph.DrawString(sval,
                        CategoryFont, ChartBrushes.SOLID(CategoryColor), x + barSize / 2 - cw / 2, ImgHeight - GraphBottomMargin - y);
                }
                j++;
            }

            drawLabelBox(barHeight);
            return bitmap;
        }    
    }
}
