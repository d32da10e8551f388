/*
 * Renders each series as a row of cones, one per category, onto the ChartBase bitmap and returns
 * that bitmap. getImage fills in a default size, lets recalculateAreas size the plot area, and
 * draws background, axis, border and title first so the cones paint over them. It then draws every
 * value and finally the label box. A cone points up when its pixel height plus the ZeroShift
 * offset is positive and hangs downward otherwise; each cone uses the colour picked by its series
 * index.
 */
namespace GXChartNETLib
{
    public class ConeChart : ChartBase
    {
        public ConeChart()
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
            // Each category slot is shared by all series after reserving 25 pixels per series. For
            // example, graphWitdh 500 with 2 series and 4 categories gives (500 - 50) / 8 = 56
            // pixels per bar and a barHeight of 14 for the ellipse depth.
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
                    // Cones of one category sit side by side, one barSize apart per series index
                    // j, within a slot xBaseSep wide. With the numbers above, series 1 in category
                    // 2 starts 12 + 250 + 56 pixels right of the left margin.
                    x = barSpacing / 2 + GraphLeftMargin + i * xBaseSep + j * barSize;
                    y = (int)(nValues[i] * graphHeight);
                    // ZeroShift converted to pixels on the same scale as the values.
                    // zeroShiftAdjust2 keeps only its positive part, so in the upward case a
                    // positive shift leaves the base on the axis line and a negative shift raises
                    // the base by its size.
                    int zeroShiftAdjust = (int)(((float)ZeroShift / (float)scale) * graphHeight);
                    int zeroShiftAdjust2 = (zeroShiftAdjust > 0 ? zeroShiftAdjust : 0);
                    System.Drawing.Brush cbrush = drawShadow ?
                        ChartBrushes.LINEARV(x + barHeight / 2, ImgHeight - GraphBottomMargin - y - barHeight, barSize / 2 + barHeight + 10, y + barHeight + 10,
                            System.Drawing.Color.FromArgb(alpha, colors[j]),
                            System.Drawing.Color.FromArgb((int)(colors[j].R / 1.5), (int)(colors[j].G / 1.5), (int)(colors[j].B / 1.5)))
                        : ChartBrushes.SOLID(System.Drawing.Color.FromArgb(alpha, colors[j]));
                    if (y + zeroShiftAdjust > 0)
                    {
                        // The shaded variant fades from the series colour to a darker one made by
                        // dividing each channel by 1.5; for example, (150, 90, 30) becomes (100,
                        // 60, 20).
                        cbrush = drawShadow ?
                            ChartBrushes.LINEARH(x + barHeight / 2, ImgHeight - GraphBottomMargin - y - (barHeight / 2), barSize / 2 + barHeight, y + zeroShiftAdjust + 1 - zeroShiftAdjust2,
                                System.Drawing.Color.FromArgb(alpha, colors[j]),
                                System.Drawing.Color.FromArgb((int)(colors[j].R / 1.5), (int)(colors[j].G / 1.5), (int)(colors[j].B / 1.5)))
                            : ChartBrushes.SOLID(System.Drawing.Color.FromArgb(alpha, colors[j]));
                        // The base ellipse is filled before the triangle, whose wide edge runs
                        // through the ellipse centre, so only the lower half of the ellipse stays
                        // visible as the rounded bottom. The cone is barSize/2 + barHeight wide,
                        // and its apex lies y pixels above that centre line.
                        graph.FillEllipse(cbrush, x + barHeight / 2, ImgHeight - GraphBottomMargin - barHeight + zeroShiftAdjust - zeroShiftAdjust2,
                            barSize / 2 + barHeight, barHeight);
                        graph.FillPolygon(cbrush,
                            new System.Drawing.Point[]
                            {
                                new System.Drawing.Point(x + barHeight / 2, ImgHeight - GraphBottomMargin - barHeight / 2 + zeroShiftAdjust - zeroShiftAdjust2),
                                new System.Drawing.Point(x + barHeight / 2 + (barSize / 2 + barHeight) / 2, ImgHeight - GraphBottomMargin - y - (barHeight / 2)),
                                new System.Drawing.Point(x + barHeight / 2 + barSize / 2 + barHeight, ImgHeight - GraphBottomMargin - barHeight / 2 + zeroShiftAdjust - zeroShiftAdjust2) });
                    }
                    else
                    {
                        cbrush = drawShadow ?
                            ChartBrushes.LINEARD(x + barHeight / 2, ImgHeight - GraphBottomMargin + zeroShiftAdjust - (barHeight / 2), barSize / 2 + barHeight, (-1 * zeroShiftAdjust) - y + 1,
                                System.Drawing.Color.FromArgb(alpha, colors[j]),
                                System.Drawing.Color.FromArgb((int)(colors[j].R / 1.5), (int)(colors[j].G / 1.5), (int)(colors[j].B / 1.5)))
                            : ChartBrushes.SOLID(System.Drawing.Color.FromArgb(alpha, colors[j]));
                        // Downward case: the triangle's wide edge sits at the shifted zero line,
                        // and its apex lies -(y + zeroShiftAdjust) pixels below it. The solid
                        // ellipse is filled afterwards so the whole cap shows on top.
                        graph.FillPolygon(cbrush,
                            new System.Drawing.Point[]
                            {
                                new System.Drawing.Point(x + barHeight / 2, ImgHeight - GraphBottomMargin + zeroShiftAdjust - barHeight / 2),
                                new System.Drawing.Point(x + barHeight / 2 + (barSize / 2 + barHeight) / 2, ImgHeight - GraphBottomMargin - (barHeight / 2) + zeroShiftAdjust + ((-1) * zeroShiftAdjust) - y),
                                new System.Drawing.Point(x + barHeight / 2 + barSize / 2 + barHeight, ImgHeight - GraphBottomMargin + zeroShiftAdjust - barHeight / 2) });

                        graph.FillEllipse(ChartBrushes.SOLID(System.Drawing.Color.FromArgb(alpha, colors[j])), x + barHeight / 2, ImgHeight - GraphBottomMargin - barHeight + zeroShiftAdjust,
                        barSize / 2 + barHeight, barHeight);
                    }

                    // The apex works out to x + barSize/2, so the value text is centred there and
                    // raised barHeight plus one font height above height y.
                    y += barHeight;

                    string sval = Util.fToString(vals[i] + ZeroShift);
                    System.Drawing.SizeF cs = graph.MeasureString(sval, CategoryFont);
                    int cw = (int)cs.Width;
                    int ch = (int)CategoryFont.GetHeight();
                    if (drawValues)
            graph.DrawString(sval,
                            CategoryFont, ChartBrushes.SOLID(CategoryColor), x + barSize / 2 - cw / 2, ImgHeight - GraphBottomMargin - y - ch);
                }
                j++;
            }

            drawLabelBox(barHeight);
            return bitmap;
        }
    }
}
