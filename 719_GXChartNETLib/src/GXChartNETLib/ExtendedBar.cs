/*
 * Renders three kinds of bar chart onto the bitmap provided by ChartBase: stacked vertical bars
 * (optionally as percentage stacks), grouped vertical bars, and grouped bars whose last series is
 * drawn as a line. Each getImage uses 600x350 when a dimension is zero. It then calls
 * recalculateAreas before drawing the background, axis, border and title, so the plot-area fields
 * it reads are up to date. Bars are laid out in category slots of graphWitdh divided by the
 * category count, and each normalized value is multiplied by graphHeight to get its height. Every
 * drawn bar also goes to AddRectMap with its series name, category, value text and an index, and
 * drawLabelBox runs last so its output lies over the bars.
 */
using GxChart;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GXChartNETLib
{
    /// <summary>
    /// Barras verticales apiladas
    /// </summary>
    public class BarChartStackV : ChartBase
    {
        /// <summary>
        /// Opaque bars, each stacked at its normalized height.
        /// </summary>
        public BarChartStackV()
        {
            this.alpha = 255;
            this.isStacked = true;
        }

        /// <param name="is100"></param>
        public BarChartStackV(bool is100)
        {
            // Percentage mode: bars are translucent (alpha 160) and getImage rescales each
            // category so its stack fills the whole graph height.
            this.alpha = 160;
            this.isStacked = true;
            this.is100 = true;
        }

        /// <summary>
        /// Draws the frame first, then makes two passes over all categories. Pass 0 fills and
        /// outlines the bar segments, and pass 1 writes the value labels, so no later segment can
        /// cover a label.
        /// </summary>
        public override Bitmap getImage()
        {
            if (ImgHeight == 0)
                ImgHeight = 350;
            if (ImgWidth == 0)
                ImgWidth = 600;

            recalculateAreas();
            drawBackground();
            drawAxis();
            drawBorder();
            drawTittle();
            int nSeries = Series.Length;
            int nCategories = (Categories.Length == 0) ? 1 : Categories.Length;
            // Example: graphWitdh 500 with 5 categories gives categoryWidth 100, xoffset 5 and
            // barwitdh 90, leaving a 5 px gap on each side of the bar. The divisor becomes 1 when
            // there are no categories, which avoids dividing by zero, but the loops below then
            // draw nothing.
            int categoryWidth = graphWitdh / nCategories;
            int xoffset = categoryWidth / 20;
            int barwitdh = categoryWidth - (xoffset * 2);
            for (int j = 0; j < 2; j++)
            {
                for (int i = 0; i < Categories.Length; i++)
                {
                    int serieIndex = 0;
                    // accumulated is the pixel height already stacked in this category. It
                    // restarts at 0 for every category in both passes, so pass 1 recomputes
                    // exactly the positions pass 0 drew.
                    int accumulated = 0;
                    foreach (GXChartSerie serie in Series)
                    {                        
                        string category = (Categories.Length > i) ? Categories[i] : "";                 
                        // Percentage mode overwrites the Mayor member with 100 before it is
                        // scaled, so this value stays in Mayor after the call.
                        if (is100)
                            Mayor = 100;
                        decimal[] barRate = serie.getNormalizedValues(Util.getTopScale(Mayor));
                        decimal[] barValue = serie.getValuesAsF();
                        if (is100)
                        {
                            decimal total = 0;
                            foreach (GXChartSerie sResult in Series)
                                total = total + sResult.getValuesAsF()[i];
                            // Each rate is multiplied by 100 and divided by the sum of this
                            // category's raw values across all series, which turns it into this
                            // series' share of the stack.
                            barRate[i] = barRate[i] * 100 / total;
                        }
                        int x = xoffset + GraphLeftMargin + (i * categoryWidth);                        
                        int height = (int)(barRate[i] * graphHeight);
                        // Integer truncation can leave the stack short of the top, so the last
                        // series takes whatever height remains. Example: graphHeight 200 and three
                        // equal shares give 66, 66 and then 200 - 132 = 68.
                        if (serieIndex == Series.Length - 1 && is100)
                            height = graphHeight - accumulated;
                        string valueTxt = Util.fToString(barValue[i]);

                        // Only segments with a positive height are painted, and only in the first
                        // pass.
                        if (height > 0 && j == 0)
                        {
                            // With drawShadow, a horizontal gradient runs from the series colour
                            // at the chart's alpha to the same colour at half brightness;
                            // otherwise the fill is solid.
                            Brush brush = (drawShadow) ? ChartBrushes.LINEARH(x, height, barwitdh, height, Color.FromArgb(alpha, colors[serieIndex]), Color.FromArgb((int)(colors[serieIndex].R * 0.5), (int)(colors[serieIndex].G * 0.5), (int)(colors[serieIndex].B * 0.5)))
                                : ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serieIndex]));
                            // The segment's top is raised by its own height plus the stack already
                            // below it, measured up from the bottom margin of the plot.
                            graph.FillRectangle(brush, x, ImgHeight - GraphBottomMargin - height - accumulated, barwitdh, height);
                            graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)), x, ImgHeight - GraphBottomMargin - height - accumulated, barwitdh, height);
                            AddRectMap(new Rectangle(x, ImgHeight - GraphBottomMargin - height - accumulated, barwitdh, height), serie.getName(), category, valueTxt, i);
                        }
                        int stringWidth = (int)graph.MeasureString(valueTxt, CategoryFont).Width;
                        int stringHeight = (int)CategoryFont.GetHeight();
                        // The label is centred horizontally on the bar and vertically on the
                        // middle of this segment.
                        if (drawValues && j == 1)
                            graph.DrawString(valueTxt, CategoryFont, ChartBrushes.SOLID(CategoryColor), x + (barwitdh / 2) - (stringWidth / 2), ImgHeight - GraphBottomMargin - (height / 2) - accumulated - (stringHeight / 2));
                        serieIndex++;
                        // Adding the height after drawing makes the next series start on top of
                        // this one.
                        accumulated = accumulated + height;
                    }
                }
            }
            drawLabelBox();
            return bitmap;
        }
    }

    /// <summary>
    /// Gratica Simple de barras verticales
    /// </summary>
    public class BarChartV : ChartBase
    {
        /// <summary>
        /// Grouped bars: each series gets its own bar inside every category slot, placed side by
        /// side in series order.
        /// </summary>
        public BarChartV()
        {
            this.alpha = 255;
        }

        public override Bitmap getImage()
        {
            if (ImgHeight == 0)
                ImgHeight = 350;
            if (ImgWidth == 0)
                ImgWidth = 600;

            recalculateAreas();
            drawBackground();
            drawAxis();
            drawBorder();
            drawTittle();

            int nSeries = Series.Length;
            int nCategories = (Categories.Length == 0) ? 1 : Categories.Length;
            int categoryWidth = graphWitdh / nCategories;
            int xoffset = categoryWidth / 20;
            // Example: categoryWidth 100, xoffset 5 and 3 series give (95 / 3) - 5 = 26 px bars.
            // With the x formula below, the bars start at 5, 36 and 67 and the last ends at 93
            // within the slot.
            int barwitdh = ((categoryWidth - (xoffset)) / nSeries) - xoffset;			
            int serieIndex = 0;
            foreach (GXChartSerie serie in Series)
            {
                decimal mayor = Util.getTopScale(Mayor);
                int zeroOffset = (int)(((float)ZeroShift / (float)mayor) * (float)graphHeight);
                int Adjust = (zeroOffset > 0) ? zeroOffset : 0;
                decimal[] barRate = serie.getNormalizedValues(mayor);
                decimal[] barValue = serie.getValuesAsF();
                for (int i = 0; i < barRate.Length; i++)
                {
                    string category = (Categories.Length > i) ? Categories[i] : "";                  
                    int x = xoffset + GraphLeftMargin + (i * categoryWidth) + serieIndex * (barwitdh + xoffset);                    
                    int height = (int)(barRate[i] * graphHeight);                    
                    // The label shows the stored value plus ZeroShift, not the drawn height.
                    string valueTxt = Util.fToString(barValue[i] + ZeroShift);
                    // height + zeroOffset is the bar's signed distance from the zero line. A bar
                    // lying exactly on that line is not drawn, but its label still is.
                    if ((height + zeroOffset) != 0)
                    {
                        Brush brush = (drawShadow) ? ChartBrushes.LINEARH(x, height, barwitdh, height + zeroOffset, Color.FromArgb(alpha, colors[serieIndex]), Color.FromArgb((int)(colors[serieIndex].R * 0.5), (int)(colors[serieIndex].G * 0.5), (int)(colors[serieIndex].B * 0.5))) : ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serieIndex]));                        
                        if ((height + zeroOffset) > 0)
                        {
                            // An upward bar runs from ImgHeight - GraphBottomMargin - height down
                            // to the zero line. In the example above, height 150 gives a 50 px bar
                            // spanning 150 to 100 px above the bottom margin.
                            Rectangle rectB = new Rectangle(x, ImgHeight - GraphBottomMargin - height, barwitdh, height + zeroOffset - Adjust);                            
                            graph.FillRectangle(brush, rectB);
                            graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)), rectB);
                            AddRectMap(rectB, serie.getName(), category, valueTxt, i + 1);
                        }
                        else
                        {
                            // A downward bar hangs from the zero line to the value. Continuing the
                            // example, height 40 gives 40 - 100 = -60, so the bar is 60 px tall
                            // and runs from 100 down to 40 px above the bottom margin.
                            Rectangle rectB = new Rectangle(x, ImgHeight - GraphBottomMargin + zeroOffset, barwitdh, (-1 * zeroOffset) - height + Adjust);                            
                            graph.FillRectangle(brush, rectB);
                            graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)), rectB);
                            AddRectMap(rectB, serie.getName(), category, valueTxt, i + 1);
                        }
                    }
                    int stringWidth = (int)graph.MeasureString(valueTxt, CategoryFont).Width;
                    int stringHeight = (int)CategoryFont.GetHeight();
                    // For bars below the zero line the label is not lifted by its own height. Its
                    // top therefore sits at the bar's lower end instead of above the bar.
                    if ((height + zeroOffset) < 0)
                        stringHeight = 0;
                    if (drawValues)
                        graph.DrawString(valueTxt, CategoryFont, ChartBrushes.SOLID(CategoryColor), x + (barwitdh / 2) - (stringWidth / 2), ImgHeight - GraphBottomMargin - height - stringHeight);
                }
                serieIndex++;
            }
            drawLabelBox();
            return bitmap;
        }
    }

    /// <summary>
    /// Grafica de barras mas una linea
    /// </summary>
    public class BarLineChart : ChartBase
    {
        /// <summary>
        /// Chooses between drawing the line as a cardinal spline through its points (DrawCurve) and
        /// as straight segments (DrawPath).
        /// </summary>
        private bool isSmoth;

        public BarLineChart()
        {
            this.alpha = 255;
        }

        /// <param name="smoth">True: la linea sera suavizada en sus esquinas. False: linea recat.</param>
        public BarLineChart(bool smoth)
        {
            this.isSmoth = smoth;
            this.alpha = 255;
        }
        /// <summary>
        /// Every series except the last is drawn as grouped bars, as in BarChartV. The last series
        /// is drawn as a line with markers and labels in three passes.
        /// </summary>
        public override Bitmap getImage()
        {
            if (ImgHeight == 0)
                ImgHeight = 350;
            if (ImgWidth == 0)
                ImgWidth = 600;

            recalculateAreas();
            drawBackground();
            drawAxis();
            drawBorder();
            drawTittle();
            // nSeries counts only the bar series, because the final series is kept for the line.
            int nSeries = Series.Length - 1;
            int nCategories = (Categories.Length == 0) ? 1 : Categories.Length;
            int categoryWidth = graphWitdh / nCategories;
            // The gap here is a tenth of the slot, where BarChartV uses a twentieth.
            int xoffset = categoryWidth / 10;
            int barwitdh = ((categoryWidth - (xoffset)) / nSeries) - xoffset;			
            Brush brush = null;
            int serieIndex = 0;
            foreach (GXChartSerie serie in Series)
            {
                decimal mayor = Util.getTopScale(Mayor);
                int zeroOffset = (int)(((float)ZeroShift / (float)mayor) * (float)graphHeight);
                int Adjust = (zeroOffset > 0) ? zeroOffset : 0;
                // Only series before the last reach the bar branch; the final series falls through
                // to the line branch.
                if (serieIndex < nSeries)
                {
                    decimal[] barRate = serie.getNormalizedValues(mayor);
                    decimal[] barValue = serie.getValuesAsF();
                    for (int i = 0; i < barRate.Length; i++)
                    {
                        int x = xoffset + GraphLeftMargin + (i * categoryWidth) + serieIndex * (barwitdh + xoffset);
                        int height = (int)(barRate[i] * graphHeight);
                        string category = (Categories.Length > i) ? Categories[i] : "";
                        string valueTxt = Util.fToString(barValue[i] + ZeroShift);
                        if ((height + zeroOffset) != 0)
                        {
                            brush = (drawShadow) ? ChartBrushes.LINEARH(x, height, barwitdh, height + zeroOffset, Color.FromArgb(alpha, colors[serieIndex]), Color.FromArgb((int)(colors[serieIndex].R * 0.5), (int)(colors[serieIndex].G * 0.5), (int)(colors[serieIndex].B * 0.5))) : ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serieIndex]));
                            if ((height + zeroOffset) > 0)
                            {
                                graph.FillRectangle(brush, x, ImgHeight - GraphBottomMargin - height, barwitdh, height + zeroOffset - Adjust);
                                graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)), x, ImgHeight - GraphBottomMargin - height, barwitdh, height + zeroOffset - Adjust);
                                AddRectMap(new Rectangle(x, ImgHeight - GraphBottomMargin - height, barwitdh, height + zeroOffset - Adjust), serie.getName(), category, valueTxt, i);
                            }
                            else
                            {
                                graph.FillRectangle(brush, x, ImgHeight - GraphBottomMargin + zeroOffset, barwitdh, (-1 * zeroOffset) - height);
                                graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)), x, ImgHeight - GraphBottomMargin + zeroOffset, barwitdh, (-1 * zeroOffset) - height);
                                AddRectMap(new Rectangle(x, ImgHeight - GraphBottomMargin + zeroOffset, barwitdh, (-1 * zeroOffset) - height), serie.getName(), category, valueTxt, i);
                            }
                        }
                        int stringWidth = (int)graph.MeasureString(valueTxt, CategoryFont).Width;
                        int stringHeight = (int)CategoryFont.GetHeight();
                        if (drawValues)
                            graph.DrawString(valueTxt, CategoryFont, ChartBrushes.SOLID(CategoryColor), x + (barwitdh / 2) - (stringWidth / 2), ImgHeight - GraphBottomMargin - height - stringHeight);
                    }
                }
                else
                {   //# Dibuja la linea
                    // Pass 0 builds and strokes the line, pass 1 draws the 6 px point markers, and
                    // pass 2 writes the value labels, so each layer lies over the one before it.
                    for (int task = 0; task < 3; task++)
                    {
                        // Setting barwitdh to zero turns the offsets below into constants: (0 - 6)
                        // / 2 = -3. Each line point is therefore placed 3 px left of x, and each
                        // marker starts 6 px left of x, which centres the 6 px circle on the
                        // point. The line series is last in the loop, so the bar width is no
                        // longer needed here.
                        barwitdh = 0;
                        decimal[] barRate = serie.getNormalizedValues(Util.getTopScale(Mayor));
                        decimal[] barValue = serie.getValuesAsF();
                        int lastX = 0;
                        int lastHeight = 0;
                        GraphicsPath pathL = new GraphicsPath();
                        for (int i = 0; i < barRate.Length; i++)
                        {
                            //# Debemos recalcular debido a que no esta sincronizada :P
                            int x = (GraphLeftMargin + (i * categoryWidth)) + categoryWidth / 2 + xoffset / 2;
                            // The x above puts each point categoryWidth / 2 + xoffset / 2 into its
                            // slot. With categoryWidth 100 and xoffset 10, that is 55 px from the
                            // slot's left edge.
                            int height = (int)(barRate[i] * graphHeight);
                            brush = (drawShadow) ? ChartBrushes.LINEARV(x, ImgHeight - GraphBottomMargin - height, x + barwitdh / 2, height + zeroOffset + 1, Color.FromArgb(alpha, colors[serieIndex]), Color.White) : ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serieIndex]));
                            string valueTxt = Util.fToString(barValue[i] + ZeroShift);
                            int stringWidth = (int)graph.MeasureString(valueTxt, CategoryFont).Width;
                            int stringHeight = (int)CategoryFont.GetHeight();
                            if (task == 0 || task == 1)
                            {
                                // The first point only seeds lastX and lastHeight. Segments, and
                                // markers for the previous point, are added from the second point
                                // on.
                                if (i == 0)
                                {
                                    lastX = x;
                                    lastHeight = height;
                                }
                                else
                                {
                                    if (task == 1)
                                    {
                                        if (drawValues)
                                        {
                                            // In the marker pass the previous point gets a marker
                                            // as well as the current one.
                                            graph.FillEllipse(ChartBrushes.SOLID(colors[serieIndex]), lastX + (barwitdh - 6) / 2 - 3, ImgHeight - GraphBottomMargin - lastHeight - 3, 6, 6);
                                            graph.DrawEllipse(new Pen(ChartBrushes.SOLID(Color.Black)), lastX + (barwitdh - 6) / 2 - 3, ImgHeight - GraphBottomMargin - lastHeight - 3, 6, 6);
                                        }
                                    }
                                    else
                                        pathL.AddLine(lastX + (barwitdh - 6) / 2, ImgHeight - GraphBottomMargin - lastHeight, x + (barwitdh - 6) / 2, ImgHeight - GraphBottomMargin - height);
                                    lastX = x;
                                    lastHeight = height;
                                }
                            }
                            if (task == 1)
                            {
                                if (drawValues)
                                {
                                    graph.FillEllipse(ChartBrushes.SOLID(colors[serieIndex]), x + (barwitdh - 6) / 2 - 3, ImgHeight - GraphBottomMargin - height - 3, 6, 6);
                                    graph.DrawEllipse(new Pen(ChartBrushes.SOLID(Color.Black)), x + (barwitdh - 6) / 2 - 3, ImgHeight - GraphBottomMargin - height - 3, 6, 6);
                                }
                            }
                            if (task == 2)
                            {
                                // Labels are centred on x and raised 5 px above the point.
                                if (drawValues)
                                    graph.DrawString(valueTxt, CategoryFont, ChartBrushes.SOLID(CategoryColor), x + (barwitdh / 2) - (stringWidth / 2), ImgHeight - GraphBottomMargin - height - stringHeight - 5);
                            }
                        }
                        // Once pass 0 has collected every segment, the path is stroked 2 px wide
                        // in the series colour, either smoothed through its points or drawn as
                        // straight segments.
                        if (task == 0)
                        {
                            if (isSmoth)
                                graph.DrawCurve(new Pen(ChartBrushes.SOLID(colors[serieIndex]), 2), pathL.PathPoints);
                            else
                                graph.DrawPath(new Pen(ChartBrushes.SOLID(colors[serieIndex]), 2), pathL);
                        }
                    }                                       
                }
                // serieIndex picks the series colour and, for bars, the bar's position within the
                // slot.
                serieIndex++;
            }
            drawLabelBox();
            return bitmap;
        }
    }
}
