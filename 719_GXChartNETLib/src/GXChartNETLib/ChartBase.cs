/*
 * Renders a chart into a lazily created bitmap with GDI+ and builds HTML image-map AREA markup for
 * its clickable parts. It is the shared base for concrete charts. A chart first receives
 * categories, series and properties through the IChart setters and addProperty. It then calls
 * recalculateAreas or recalculateAreasPie to size the margins around the plot. After that it calls
 * the draw methods for background, axes or polar grid, ticks, title and legend. normalizeSeries,
 * called from drawAxis and drawPolar, shifts every series value by ZeroShift in place, and each
 * tick label adds ZeroShift back. The margins, maxRVal, IsH, ZeroShift and the two map builders
 * are state shared between these steps, so the order of calls matters.
 */
using System;
using System.Collections;
using System.Drawing;
using GxChart;
using GXChartNETLib;

namespace GXChartNETLib
{
    public abstract class ChartBase : IChart
    {
        /// <summary>
        /// Set by the last recalculateAreas call. drawLabelBox reads it to walk the series
        /// backwards for horizontal layouts.
        /// </summary>
        private bool IsH = false;
        private decimal _Mayor = 0;
        /// <summary>
        /// Holds GXChartSerie objects. IChart.setSeries can replace it with a caller-owned list,
        /// and normalizeSeries rewrites the values of the objects in it.
        /// </summary>
        private ArrayList series = new ArrayList();
        private int _ImgWidth = 600;
        private int _ImgHeight = 350;
        /// <summary>
        /// These four margins are only starting values. recalculateAreas, recalculateAreasPie,
        /// drawAxis and drawPolar overwrite them or add to them, and graphWitdh and graphHeight are
        /// derived from them.
        /// </summary>
        private int _GraphTopMargin = 60;
        private int _GraphBottomMargin = 60;
        private int _GraphLeftMargin = 50;
        private int _GraphRightMargin = 150;
        private int _LabelSpacing = 10;
        private System.Drawing.Graphics _graph = null;
        private string _Tittle = "";
        private string _domTitle = "";
        private string _ranTitle = "";
        private string[] _Categories = new String[0];
        private int _tittleX = 10;
        private int _tittleY = 10;
        /// <summary>
        /// Indexed by series position in drawLabelBox and by category position plus one in
        /// drawLabelBoxPie. The "colors" property overwrites entries from index 0.
        /// </summary>
        protected Color[] colors = GXChartUtils.createDefaultColorArray();
        private System.Drawing.Font _tittleFont = null;
        private System.Drawing.Bitmap _bitmap = null;
        private Color _tittleColor = Color.Black;
        private bool _drawBorder = true;
        private Color _borderColor = Color.Black;
        private Color _backLinesColor = Color.Gray;
        private int _borderWidth = 1;
        private bool _drawShadow = true;
        protected bool drawValues = true;
        protected bool logo = true;
        protected bool skipZero = false;
        protected bool autoScale = true;
        protected decimal scaleFrom = 0;

        /// <summary>
        /// These background colours are static, so setting them through any chart instance changes
        /// them for every chart in the process.
        /// </summary>
        internal static Color _ImgBGColor1 = Color.White;
        internal static Color _ImgBGColor2 = Color.White;
        internal static Color _GraphBGColor1 = Color.White;
        internal static Color _GraphBGColor2 = Color.White;
        
        
        private Font _CategoryFont = null;
        private Color _CategoryColor = Color.Black;
        /// <summary>
        /// Minimum pixel spacing per value tick. drawPolar widens it to maxRVal + 10 when the
        /// widest value label needs more room.
        /// </summary>
        private const int PIC_PER_VALUE = 30;
        private bool _gradientFill = false;
        private int _alpha = 255;
        private bool _isStacked = false;
        /// <summary>
        /// Width in pixels of the widest range label, measured in recalculateAreas. drawTittle uses
        /// it to place the range title, and drawPolar uses it to space ticks.
        /// </summary>
        private int maxRVal;

        private string FingerPrint = "Powered By graphs.example";
        public Color LinkColor = Color.Blue;
        protected float TITLE_FONT_HEIGHT = 10;
        protected float CAT_FONT_HEIGHT = 8;
        protected bool reverseOrder = true;
        /// <summary>
        /// Not read anywhere in the code shown here.
        /// </summary>
        protected int trhColor = 520;
        protected bool drawBG = true;
        /// <summary>
        /// Legend placement set by the "legend" property: 0 = right, 1 = left, 2 = top, 3 = bottom,
        /// -1 = none. The margin and legend methods only handle 0, 1 and -1.
        /// </summary>
        protected int labelPosition = 0;
        /// <summary>
        /// Amount subtracted from every series value by normalizeSeries. Tick labels add it back,
        /// so the axis shows the original numbers.
        /// </summary>
        public decimal ZeroShift = 0;
        /// <summary>
        /// Accumulates AREA tags for values and value-axis labels. m_catMap does the same for
        /// category labels. Nothing in this class clears either one.
        /// </summary>
        private System.Text.StringBuilder  m_map = new System.Text.StringBuilder();
        private System.Text.StringBuilder m_catMap = new System.Text.StringBuilder();
        protected bool is100 = false;
        protected bool m_categAsLink = false;
        /// <summary>
        /// Reads the CategoryOrder application setting. If the key is missing, reverseOrder keeps
        /// its default of true. A value starting with "rev" in any letter case sets it to false,
        /// and any other value sets it to true.
        /// </summary>
        public ChartBase()
        {
            string revOrder = System.Configuration.ConfigurationManager.AppSettings["CategoryOrder"];
            if (revOrder != null)
            {
                if (revOrder.ToLower().StartsWith("rev"))
                {
                    this.reverseOrder = false;
                }
                else
                {
                    this.reverseOrder = true;
                }
            }
        }
        
        private static string JsStringArg(string s)
        {
            if (s == null)
                return "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length);
            foreach (char c in s)
            {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
                    sb.Append(c);
                else
                    sb.AppendFormat("\\u{0:x4}", (int)c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Appends one rectangular AREA for a category label, passing the escaped category name as
        /// both click arguments. The object name slot gets the literal text {0} because "{0}" is
        /// passed as format argument zero, so the stored map is itself a format template. The
        /// tooltip is the HTML-encoded name.
        /// </summary>
        protected void AddCategRecMap(System.Drawing.Rectangle rec, string catName)
        {
            string title = System.Net.WebUtility.HtmlEncode(catName);
            string jsCat = JsStringArg(catName);
            // A zero-height or zero-width rectangle is widened to 1 pixel so the area still has a
            // size. The change affects only this local copy, because Rectangle is a value type.
            if (rec.Height == 0) rec.Height = 1;
            if (rec.Width == 0) rec.Width = 1;
            m_catMap.AppendFormat("<AREA href=\"javascript:{0}.valueClick('{1}','{2}');\" SHAPE=RECT COORDS=\"{3},{4},{5},{6}\" TITLE=\"{7}\" >",
                                  "{0}",
                                  jsCat, jsCat, rec.X, rec.Y, rec.X + rec.Width, rec.Y + rec.Height, title);
            
        }
        /// <summary>
        /// Records a value's rectangle in m_map. The tooltip reads "serie category (value)" and is
        /// HTML-encoded. valPos is accepted but not used in the markup. drawHTicks calls this with
        /// an empty series name to make value-axis labels clickable.
        /// </summary>
        protected void AddRectMap(System.Drawing.Rectangle rec, string serieName, string catName, string value, int valPos)
        {
            string title = System.Net.WebUtility.HtmlEncode(string.Format("{0} {1} ({2})", serieName, catName, value));
            if (rec.Height == 0) rec.Height = 1;
            if (rec.Width == 0) rec.Width = 1;
             m_map.AppendFormat("<AREA href=\"javascript:{0}.valueClick('{1}','{2}');\" SHAPE=RECT COORDS=\"{3},{4},{5},{6}\" TITLE=\"{7}\" >",
                "{0}",
                JsStringArg(serieName), JsStringArg(catName), rec.X, rec.Y, rec.X + rec.Width, rec.Y + rec.Height, title);
        }
        /// <summary>
        /// Circular version of AddRectMap. A radius of zero or less is forced to 1 so the AREA
        /// stays clickable. COORDS are the centre x, the centre y and the radius.
        /// </summary>
        protected void AddCircleMap(int x, int y, int radius, string serieName, string catName, string value)
        {
            string title = System.Net.WebUtility.HtmlEncode(string.Format("{0} {1} ({2})", serieName, catName, value));
            if (radius <= 0)
                radius = 1;
            m_map.AppendFormat("<AREA href=\"javascript:{0}.valueClick('{1}','{2}');\" SHAPE=CIRCLE COORDS=\"{3},{4},{5}\" TITLE=\"{6}\" >",
                "{0}",
                JsStringArg(serieName), JsStringArg(catName), x, y, radius, title);
        }

        public void setRangeLabel(string rlab)
        {
            ranTitle = rlab;
        }
        public void setDomainLabel(string dlab)
        {
            domTitle = dlab;
        }
        /// <summary>
        /// Recomputes margins for a vertical layout.
        /// </summary>
        protected void recalculateAreas()
        {
            this.recalculateAreas(false);
        }
        /// <summary>
        /// Sizes the four margins from measured text. The right margin fits the widest series name
        /// in the legend. The left margin fits the widest range label: the category names when H is
        /// true, or the largest series maximum otherwise. Example: font height 12 and a value label
        /// 30 px wide give a right-legend left margin of 12 + 30 + 20 = 62, which drops to 52 when
        /// no range title is set. The bottom margin is (12 + 3) * 3 = 45 for vertical charts and 30
        /// for horizontal ones.
        /// </summary>
        protected void recalculateAreas(bool H)
        {
            int maxL = 0;
            decimal MAY = 0;
            int maxLabelLength = 0;
            
            this.IsH = H;
            foreach (GXChartSerie s in series)
            {
                if (s.getMayor() > MAY)
                {
                    MAY = s.getMayor();
                }
                int lenght = (int)graph.MeasureString(s.getName(), CategoryFont).Width;
                if (lenght > maxL)
                    maxL = lenght;
            }
            foreach (String cat in Categories)
            {
                int lenght = (int)graph.MeasureString(cat, CategoryFont).Width;
                if (lenght > maxLabelLength)
                    maxLabelLength = lenght;
            }
            // In horizontal mode the category names run along the left axis, so their width
            // replaces the value-label width.
            maxRVal = H?maxLabelLength:(int)graph.MeasureString(MAY.ToString(), CategoryFont).Width;
            // Number of text rows reserved below the plot. Vertical charts need three because
            // drawVTicks staggers category labels across two rows and the domain title takes a
            // third.
            int abs = H? 2 : 3;
            if (this.labelPosition == 0)
            {
                GraphLeftMargin = (int)CategoryFont.GetHeight() + maxRVal + 20;
                GraphRightMargin = maxL + 27;
                GraphBottomMargin = ((int)CategoryFont.GetHeight()+3)*abs;
                // With a title, the top margin is twice the title font height. Without one, it is
                // one category font height.
                GraphTopMargin = (Tittle != "" ? (int)tittleFont.GetHeight() * 2 : (int)CategoryFont.GetHeight());
                
                
            }
            if (this.labelPosition == 1)
            {
                // With a left legend, the legend width (maxL + 27) is added to the left margin
                // instead of the right one.
                GraphLeftMargin = (int)CategoryFont.GetHeight() + maxRVal + 10 + maxL + 27;
                GraphRightMargin = 10;
                GraphBottomMargin = ((int)CategoryFont.GetHeight() + 3) * abs;
                GraphTopMargin = (Tittle != "" ? (int)tittleFont.GetHeight() * 2 : (int)CategoryFont.GetHeight());
            }
            if (this.labelPosition == -1)
            {
                GraphLeftMargin = (int)CategoryFont.GetHeight() + maxRVal + 10;
                GraphRightMargin = 10;
                GraphBottomMargin = ((int)CategoryFont.GetHeight() + 3) * abs;
                GraphTopMargin = (Tittle != "" ? (int)tittleFont.GetHeight() * 2 : (int)CategoryFont.GetHeight());
            }
            // Without a range title, the 10 px reserved for it is given back to the plot.
            if (ranTitle.CompareTo("") == 0)
            {
                GraphLeftMargin -= 10;
            }
            
                    
        }
        public void drawBorder()
        {
            if (Border)
            {
                //draw the box arround the chart
                Pen pc = new Pen(borderColor, borderWidth);
                // The width is reduced by the pen width so the right and bottom edges of the
                // stroke stay inside the bitmap.
                graph.DrawRectangle(pc, 0, 0, ImgWidth - borderWidth, ImgHeight - borderWidth);

            }
        }
        /// <summary>
        /// Background of the image
        /// </summary>
        public void drawBackground()
        {
            // Turned off by the "nobackground" property.
            if (drawBG)
            {
                System.Drawing.Brush b = ChartBrushes.LINEARD(0, 0, ImgWidth, ImgHeight, ImgBGColor1, ImgBGColor2);
                graph.FillRectangle(b, 0, 0, ImgWidth, ImgHeight);
            }
        }
        public void drawTittle()
        {
            drawTittle(true);
        }
        /// <summary>
        /// Draws the chart title centred at the top, the range title rotated along the left edge,
        /// the domain title centred under the plot, and an optional faint caption. With axisTitle
        /// false, only the chart title and caption are drawn.
        /// </summary>
        public void drawTittle(bool axisTitle)
        {
            
            tittleX = (int)(ImgWidth / 2 - graph.MeasureString(Tittle, tittleFont).Width / 2);
            graph.DrawString(Tittle, tittleFont, ChartBrushes.SOLID(tittleColor), tittleX, tittleY);
            #region horizontal rotated labels
            //note: Graphics.RotateTransform(angle,MatrixOrder.Prepend) rotates clockwise
            //all transforms from now are rotated, 
            //so the axis labels are rotated as well
            int angle = 90;
            // A rotation of -90 maps a point (u, v) to device (v, -u). Passing x = -ImgHeight +
            // ranWL therefore puts the text start at device y = ImgHeight - ranWL, and the text
            // runs upward, centred vertically. The device x is GraphLeftMargin - maxRVal - 20,
            // which is left of the value labels.
            graph.RotateTransform(-angle, System.Drawing.Drawing2D.MatrixOrder.Prepend);
            Font ft2 = new Font(CategoryFont.FontFamily, CategoryFont.Size, FontStyle.Bold);
            int ranWL = (int)(ImgHeight / 2 - graph.MeasureString(ranTitle, ft2).Width / 2);
            if (axisTitle)
                graph.DrawString(ranTitle, ft2, ChartBrushes.SOLID(tittleColor), -ImgHeight + ranWL, (GraphLeftMargin - maxRVal - 20));

            //rotate back to draw the domain title
            graph.RotateTransform(angle, System.Drawing.Drawing2D.MatrixOrder.Prepend);
            // The domain title is centred on the plot width, not on the image width.
            int domWL = GraphLeftMargin + (int)(graphWitdh / 2 - graph.MeasureString(domTitle, CategoryFont).Width / 2);
            if (axisTitle)
                graph.DrawString(domTitle, ft2, ChartBrushes.SOLID(tittleColor), domWL, ImgHeight - CategoryFont.GetHeight() - 2);
            #endregion
            
            System.Drawing.Font ft = new System.Drawing.Font("Verdana", 10, System.Drawing.FontStyle.Bold);
            // The caption goes at the bottom-right when the legend is on the right. For every
            // other legend position it goes at the bottom-left, at 60/255 opacity.
            if (logo)
            {
                if (labelPosition != 0)
                {
                    graph.DrawString(FingerPrint, ft, ChartBrushes.SOLID(Color.FromArgb(60, 0, 0, 0)), 2, ImgHeight - ft.GetHeight() - 2);
                }
                else
                {
                    graph.DrawString(FingerPrint, ft, ChartBrushes.SOLID(Color.FromArgb(60, 0, 0, 0)), ImgWidth - 2 - graph.MeasureString(FingerPrint, ft).Width, ImgHeight - ft.GetHeight() - 2);
                }
            }

        }
        public void drawLabelBox()
        {
            drawLabelBox(0);
        }
        /// <summary>
        /// Draws one legend row per series: a 10×10 swatch, an optional shadow offset by 8 px, and
        /// the series name. z shifts the rows right by the 3D depth. A series with an empty name
        /// draws nothing but still takes a row, because offset advances outside the name check.
        /// </summary>
        public void drawLabelBox(int z)
        {

            if (labelPosition != -1)
            {
                int offset = 0;
                int box_H = (int)CategoryFont.GetHeight();
                Pen pc = new Pen(borderColor, borderWidth);
                // The loop bounds are set up so that one loop runs forward over 0..n-1, or
                // backward from n-1 to 0 after a horizontal recalculateAreas. offset always counts
                // from 0, so the first series visited lands on the top row.
                int Todo1 = 0, Todo2 = this.Series.Length, Todo3 = 1;
                if (IsH)
                {
                    Todo1 = this.Series.Length - 1; Todo2 = -1; Todo3 = -1;
                }
                for (int i = Todo1; i != Todo2; i = i + Todo3)
                {
                    GXChartSerie c = this.Series[i];
                    int yb = 0, xb = 0;
                    if (c.getName().Length > 0)
                    {
                        if (labelPosition == 0)
                        {
                            // Each row is one font height plus LabelSpacing below the previous
                            // one, starting at the top margin.
                            yb = GraphTopMargin + (offset * (box_H + LabelSpacing));
                            xb = z + ImgWidth - GraphRightMargin + LabelSpacing;
                        }
                        if (labelPosition == 1)
                        {
                            yb = GraphTopMargin + (offset * (box_H + LabelSpacing));
                            xb = LabelSpacing;
                        }

                        if (drawShadow)
                        {
                            System.Drawing.Brush b = ChartBrushes.SOLID(Color.FromArgb(100, Color.Black));
                            graph.FillRectangle(b, xb + 8, yb + 8, 10, 10);
                        }
                        System.Drawing.Brush b2 = null;
                        if (drawShadow)
                        {
                            b2 = ChartBrushes.LINEARH(xb, yb, 10, 10, colors[i], Color.FromArgb(
                                                                (int)(colors[i].R * 0.5),
                                                                (int)(colors[offset].G * 0.5),
                                                                (int)(colors[offset].B * 0.5)));
                        }
                        else
                        {
                            b2 = ChartBrushes.SOLID(colors[i]);
                        }
                        graph.FillRectangle(b2, xb, yb, 10, 10);
                        graph.DrawRectangle(pc, xb, yb, 10, 10);
                        String lab = c.getName();
                        graph.DrawString(c.getName(), CategoryFont, ChartBrushes.SOLID(CategoryColor), xb + 14, yb);
                    }
                    offset++;
                }
            }

        }
        public void drawLabelBoxPie()
        {
            drawLabelBoxPie(0);
        }
        /// <summary>
        /// Pie version of recalculateAreas. Only the widest category name matters, because a pie
        /// legend lists categories. The -1 (no legend) branch reuses maxRVal left over from the
        /// last recalculateAreas call.
        /// </summary>
        protected void recalculateAreasPie()
        {
            
            int maxLabelLength = 0;
            
            foreach (String cat in Categories)
            {
                int lenght = (int)graph.MeasureString(cat, CategoryFont).Width;
                if (lenght > maxLabelLength)
                    maxLabelLength = lenght;
            }

            if (this.labelPosition == 0)
            {
                GraphLeftMargin = 0;
                GraphRightMargin = maxLabelLength + 27;
                GraphBottomMargin = (int)CategoryFont.GetHeight() + 3;
                GraphTopMargin = (Tittle != "" ? (int)tittleFont.GetHeight() * 2 : (int)CategoryFont.GetHeight());


            }
            if (this.labelPosition == 1)
            {
                GraphLeftMargin = maxLabelLength + 27;
                GraphRightMargin = 10;
                GraphBottomMargin = (int)CategoryFont.GetHeight() + 3;
                GraphTopMargin = (Tittle != "" ? (int)tittleFont.GetHeight() * 2 : (int)CategoryFont.GetHeight());
            }
            if (this.labelPosition == -1)
            {
                GraphLeftMargin = (int)CategoryFont.GetHeight() + maxRVal + 10;
                GraphRightMargin = 10;
                GraphBottomMargin =  (int)CategoryFont.GetHeight() + 3;
                GraphTopMargin = (Tittle != "" ? (int)tittleFont.GetHeight() * 2 : (int)CategoryFont.GetHeight());
            }

        }
        /// <summary>
        /// Draws one legend row per category. Category k uses colors[k + 1], which has the current
        /// alpha applied and fades toward white. z shifts the legend right in both the right and
        /// left positions.
        /// </summary>
        public void drawLabelBoxPie(int z)
        {

            if (labelPosition != -1)
            {
                int offset = 0;
                int box_H = (int)CategoryFont.GetHeight();
                Pen pc = new Pen(borderColor, borderWidth);
                foreach (string c in Categories)
                {
                    int yb = 0, xb = 0;
                    if (labelPosition == 0)
                    {
                        yb = GraphTopMargin + (offset * (box_H + LabelSpacing));
                        xb = z + ImgWidth - GraphRightMargin + LabelSpacing;
                    }
                    if (labelPosition == 1)
                    {
                        yb = GraphTopMargin + (offset * (box_H + LabelSpacing));
                        xb = z + LabelSpacing;
                    }

                    if (drawShadow)
                    {
                        System.Drawing.Brush b = ChartBrushes.SOLID(Color.FromArgb(100, Color.Black));
                        graph.FillRectangle(b, xb + 8, yb + 8, 10, 10);
                    }
                    System.Drawing.Brush b2 = ChartBrushes.LINEARD(xb, yb, 10, 10, Color.FromArgb(alpha, colors[offset+1]), Color.White);
                    graph.FillRectangle(b2, xb, yb, 10, 10);
                    graph.DrawRectangle(pc, xb, yb, 10, 10);
                    graph.DrawString(c, CategoryFont, ChartBrushes.SOLID(CategoryColor), xb + 14, yb);
                                         
                    offset++;
                }
            }

        }
        public void drawAxis()
        {
            drawAxis(0);
        }
        public void drawAxis(int z)
        {
            this.drawAxis(z, false);
        }
        public void drawAxis(bool H)
        {
            this.drawAxis(0, H);
        }
        /// <summary>
        /// Draws the plot frame. normalizeSeries runs first, so the values are shifted before ticks
        /// are computed. The right and top margins are then grown by the depth z, which makes room
        /// for the receding back face. Each call adds z again, so calling this more than once per
        /// image keeps shrinking the plot.
        /// </summary>
        public void drawAxis(int z, bool H)
        {
            normalizeSeries();
            GraphRightMargin = GraphRightMargin + z;
            GraphTopMargin = GraphTopMargin + z;
            

            //draw the axes
            Pen pc = new Pen(borderColor, borderWidth);
            

            // The six points trace the front face plus a back edge offset by (z, -z), giving a 3D
            // box outline. With z = 0 it is a plain rectangle. The shadow is the same shape moved
            // 8 px down and right.
            if (drawShadow && drawBG)
            {
                System.Drawing.Brush bsh = ChartBrushes.SOLID(Color.FromArgb(100, Color.Black));
                graph.FillPolygon(bsh, new Point[] {
                                               new Point(GraphLeftMargin+8,GraphTopMargin+8),//tl
                                               new Point(GraphLeftMargin+z+8,GraphTopMargin-z+8),//tr
                                               new Point(GraphLeftMargin+z+8+graphWitdh,8+GraphTopMargin-z),//tre
                                                               
                                               new Point(GraphLeftMargin+z+8+graphWitdh,8+ImgHeight-GraphBottomMargin-z),//ber
                                               new Point(GraphLeftMargin+8+graphWitdh,8+ImgHeight-GraphBottomMargin),//br
                                               new Point(GraphLeftMargin+8,8+ImgHeight-GraphBottomMargin)//bl
                                               });
                
            }
            if (drawBG)
            {
                //fill the back with a gradient
                System.Drawing.Brush b1 = ChartBrushes.LINEARD(GraphLeftMargin, GraphTopMargin - z, graphWitdh + z, graphHeight + z, this.GraphBGColor1, this.GraphBGColor2);
                graph.FillPolygon(b1, new Point[] {
                                               new Point(GraphLeftMargin,GraphTopMargin),//tl
                                               new Point(GraphLeftMargin+z,GraphTopMargin-z),//tr
                                               new Point(GraphLeftMargin+z+graphWitdh,GraphTopMargin-z),//tre
                                               
                                               new Point(GraphLeftMargin+z+graphWitdh,ImgHeight-GraphBottomMargin-z),//ber
                                               new Point(GraphLeftMargin+graphWitdh,ImgHeight-GraphBottomMargin),//br
                                               new Point(GraphLeftMargin,ImgHeight-GraphBottomMargin)//bl
                                               });
            }
            // Draws the front vertical axis. The horizontal axis and the back vertical axis come
            // from xyAx after the ticks.
            graph.DrawLine(pc, GraphLeftMargin, ImgHeight - GraphBottomMargin, GraphLeftMargin, (GraphTopMargin));
            
            if (H)
                drawHTicks(z);
            else
                drawVTicks(z);
            xyAx(z);
        }
        /// <summary>
        /// Draws a radial grid centred in the plot. It draws concentric ellipses, or polygons when
        /// spider is true, one per value tick, followed by one spoke and a rotated label per
        /// category. The margins are first grown by 20 px on each side. Ellipses are scaled by
        /// graphHeight/graphWitdh, so the grid stretches to the plot's aspect ratio.
        /// </summary>
        protected void drawPolar(int z, bool spider)
        {
            normalizeSeries();
            GraphLeftMargin= GraphLeftMargin + 20;
            GraphRightMargin = GraphRightMargin + 20;
            GraphTopMargin = GraphTopMargin + 20;
            GraphBottomMargin = GraphBottomMargin + 20;
            int cats = this.Categories.Length;
            float diam = cats == 0? 1 : ((float)graphHeight) / cats;
            decimal Mayor = Util.getTopScale(getMayor());
            int pixPerTick = PIC_PER_VALUE>(10+maxRVal)?PIC_PER_VALUE: (maxRVal+10);
            // Ticks are spaced along a radius, which is half the plot width, hence the extra
            // division by 2.
            int totalTicks = Util.normalizeTicks(graphWitdh / pixPerTick/2); 
            decimal ph = (decimal)graphWitdh/Mayor;
            decimal localZeroShift = this.ZeroShift;
            int centerX = GraphLeftMargin + graphWitdh / 2;
            int centerY = GraphTopMargin + graphHeight / 2;
            // Angle per category in radians. eject is the same angle in degrees, which
            // RotateTransform needs.
            double ang = Math.PI * 2f / cats;
            float eject = (float)(ang * 180f / Math.PI);
            Brush cellBrush;
            int  rad;
            
            if (!spider)
            {
                
                // Rings are drawn from the outermost inward, so the background fill at i ==
                // totalTicks is painted before any ring line. Example: Mayor 100 and 4 ticks give
                // the values 100, 75, 50, 25 and 0.
                for (int i = totalTicks; i >= 0; i--)
                {
                    decimal value = (int)((decimal)(i) * Mayor / totalTicks);
                    // x is the tick's position on the positive horizontal radius, and rad is its
                    // distance from the centre. The ellipse box starts at x - 2·rad = centerX -
                    // rad, so every ring is centred on the centre point.
                    int x = (int)((value / Mayor) * graphWitdh / 2 ) + centerX;
                    int y = centerY;
                    String label = Util.fToString(value + localZeroShift);
                    int labelWith = (int)graph.MeasureString(label + ".", CategoryFont).Width;
                    rad = (x - centerX);
                    int yhrad = (int)((float)rad * (float)graphHeight / graphWitdh);
                    if (i == totalTicks)
                    {
                        cellBrush = ChartBrushes.LINEARD(x - rad * 2, centerY - yhrad, rad * 2, yhrad * 2, GraphBGColor1, GraphBGColor2);
                        graph.FillEllipse(cellBrush, x - rad * 2, centerY - yhrad, rad * 2, yhrad * 2);


                        // When values were shifted, the ring where the real value zero falls gets
                        // the reversed gradient, a border and its own label.
                        if (this.ZeroShift != 0)//draw over the zero
                        {

                            decimal zero = -1 * this.ZeroShift;
                            int zx = (int)((zero / Mayor) * graphWitdh / 2) + centerX;
                            int zy = centerY;
                            String zlabel = Util.fToString(zero + localZeroShift);
                            int zlabelWith = (int)graph.MeasureString(zlabel + ".", CategoryFont).Width;
                            int zrad = (zx - centerX);
                            int zyhrad = (int)((float)zrad * (float)graphHeight / graphWitdh);
                            System.Drawing.Brush cellBrush2 = ChartBrushes.LINEARD(zx - zrad * 2, centerY - zyhrad, zrad * 2, zyhrad * 2, this.GraphBGColor2, GraphBGColor1);
                            graph.FillEllipse(cellBrush2, zx - zrad * 2, centerY - zyhrad, zrad * 2, zyhrad * 2);
                            Pen p3 = new Pen(ChartBrushes.SOLID(borderColor));
                            graph.DrawEllipse(p3, zx - zrad * 2, centerY - zyhrad, zrad * 2, zyhrad * 2);
                            graph.DrawString(zlabel, CategoryFont, ChartBrushes.SOLID(CategoryColor), zx - (zlabelWith/2), zy);
                            graph.DrawLine(p3, zx, zy - 2, zx, zy + 2);
                        }
                    }
                    Pen p = new Pen(ChartBrushes.SOLID(this.backLinesColor));
                    graph.DrawEllipse(p, x - rad * 2, centerY - yhrad, rad * 2, yhrad * 2);
                    Pen p2 = new Pen(ChartBrushes.SOLID(this.borderColor));

                    graph.DrawLine(p2, x, y - 2, x, y + 2);
                    graph.DrawString(label, CategoryFont, ChartBrushes.SOLID(CategoryColor), x - (labelWith/2), y);
                }
            }
            else
            {
                // Spider mode stops at i = 1, so no ring is drawn for zero. Each ring is a polygon
                // with one vertex per category at angle ang·j + ang/2. With 4 categories the
                // vertices sit at 45°, 135°, 225° and 315°.
                for (int i = totalTicks; i > 0; i--)
                {
                    decimal value = (int)((decimal)(i) * Mayor / totalTicks);
                    int rw = (int)((value / Mayor) * graphWitdh / 2);
                    int yhrad = (int)((float)rw * (float)graphHeight / graphWitdh);
                    Point[] cell = new Point[cats];
                    for (int j = 0; j < cats; j++)
                    {
                        double ex = ang * j + ang / 2;
                        int x = (int)(rw * Math.Cos(ex)) + centerX;
                        int y = (int)(yhrad * Math.Sin(ex)) + centerY;
                        cell[j] = new Point(x, y);
                    }
                    graph.DrawPolygon(new Pen(ChartBrushes.SOLID(this.backLinesColor)), cell);
                    // After this loop, minX holds the largest vertex X and maxX the smallest, with
                    // the same pattern for Y. The tick mark and label are placed at minX, on the
                    // centre line.
                    int minX = 0, maxX = Int32.MaxValue, minY = 0, maxY = Int32.MaxValue;
                    for (int h = 0; h < cell.Length; h++)
                    {
                        minX = Math.Max(cell[h].X, minX);
                        minY = Math.Max(cell[h].Y, minY);
                        maxX = Math.Min(cell[h].X, maxX);
                        maxY = Math.Min(cell[h].Y, maxY);
                    }
                    if (i == totalTicks)
                    {
                        cellBrush = ChartBrushes.LINEARD(minX, minY, minX-maxX, minY-maxY, GraphBGColor1, GraphBGColor2);
                        graph.FillPolygon(cellBrush, cell);
                        if (this.ZeroShift != 0)//draw over the zero
                        {
                            decimal zero = -1 * this.ZeroShift;
                            int zrw = (int)((zero / Mayor) * graphWitdh / 2);
                            int zyhrad = (int)((float)zrw * (float)graphHeight / graphWitdh);
                            Point[] zcell = new Point[cats];
                            for (int j = 0; j < cats; j++)
                            {
                                double ex = ang * j + ang / 2;
                                int x = (int)(zrw * Math.Cos(ex)) + centerX;
                                int y = (int)(zyhrad * Math.Sin(ex)) + centerY;
                                zcell[j] = new Point(x, y);
                            }
                            graph.DrawPolygon(new Pen(ChartBrushes.SOLID(this.borderColor)), zcell);
                            int zminX = 0, zmaxX = Int32.MaxValue, zminY = 0, zmaxY = Int32.MaxValue;
                            for (int h = 0; h < zcell.Length; h++)
                            {
                                zminX = Math.Max(zcell[h].X, zminX);
                                zminY = Math.Max(zcell[h].Y, zminY);
                                zmaxX = Math.Min(zcell[h].X, zmaxX);
                                zmaxY = Math.Min(zcell[h].Y, zmaxY);
                            }
                            System.Drawing.Brush cellBrush2 = ChartBrushes.LINEARD(zminX, zminY, zminX - zmaxX, zminY - zmaxY,this.GraphBGColor2, GraphBGColor1);
                            graph.FillPolygon(cellBrush2, zcell);

                            String zlabel = Util.fToString(zero + localZeroShift);
                            int zlabelWith = (int)graph.MeasureString(zlabel + ".", CategoryFont).Width;

                            graph.DrawLine(new Pen(ChartBrushes.SOLID(this.borderColor)), zminX, centerY - 2, zminX, centerY + 2);
                            graph.DrawString(zlabel, CategoryFont, ChartBrushes.SOLID(CategoryColor), zminX - (zlabelWith / 2), centerY);
                        }
                    }
                    String label = Util.fToString(value + localZeroShift);
                    int labelWith = (int)graph.MeasureString(label + ".", CategoryFont).Width;
                    
                    graph.DrawLine(new Pen(ChartBrushes.SOLID(this.borderColor)), minX,  centerY-2, minX, centerY+2);
                    graph.DrawString(label, CategoryFont, ChartBrushes.SOLID(CategoryColor), minX - (labelWith / 2), centerY);

                }
                
            }
            // Draws one spoke per category from the centre to the plot edge, at the same half-step
            // angles as the spider vertices.
            for (int i = 0; i < cats; i++)
            {
                double ex = ang * i + ang / 2;
                int x = (int)(graphWitdh / 2 * Math.Cos(ex) + centerX);
                int y = (int)(graphHeight / 2 * Math.Sin(ex) + centerY);
                Pen p = new Pen(ChartBrushes.SOLID(this.backLinesColor));
                graph.DrawLine(p, centerX, centerY, x, y);
                int labelX = -(int)(graph.MeasureString(this.Categories[i], CategoryFont).Width / 2);
                int labelY = (int)graph.MeasureString(this.Categories[i], CategoryFont).Height;
                x = (int)(graphWitdh / 2 * Math.Cos(ex) + centerX);
                y = (int)(graphHeight / 2 * Math.Sin(ex) + centerY);
                // The label is drawn in a local frame translated to the spoke end and rotated by
                // deg. ResetTransform then returns to identity, discarding any transform that was
                // set before this loop.
                graph.TranslateTransform(x,y);
                // Labels rotated past 90° are turned back by 180° and moved above the anchor so
                // they never read upside down. Example with 4 categories: category 2 gets deg =
                // 135, which becomes -45 with ydesp = -labelY - 2.
                float deg = (float)(eject * i + eject / 2 - 90);
                int ydesp= deg>90? - labelY-2:5;
                deg -= deg>90?180:0;
                graph.RotateTransform(deg);
                graph.DrawString(this.Categories[i], CategoryFont, ChartBrushes.SOLID(CategoryColor), labelX, ydesp);
                graph.ResetTransform();
            }
           

          
        }

        /// <summary>
        /// Horizontal-bar ticks. Categories are stacked up the left axis, one per band of
        /// graphHeight/cats, and values run along the bottom axis. Each value label is also
        /// recorded as a clickable area through AddRectMap. z adds the receding grid lines.
        /// </summary>
        protected void drawHTicks(int z)
        {
            int cats = this.Categories.Length;
            float diam = 1;
            if (cats != 0)
            {
                diam = (float)graphHeight / ((float)cats);
            }
            for (int i = 0; i < cats; i++)
            {
                int x = GraphLeftMargin;
                // Band i's top edge sits (i + 1)·diam above the bottom, and the label is centred
                // in the band. With reverseOrder true, band 0 at the bottom shows the last
                // category. Example: 3 categories and a 300 px plot put band 0 at 100 px above the
                // axis, labelled Categories[2].
                int y = (int)((i + 1) * +diam);
                y = ImgHeight - GraphBottomMargin - y;
                graph.DrawLine(new Pen(ChartBrushes.SOLID(borderColor)), x - 3, y, x + 3, y);
                int labelWidth = (int)graph.MeasureString(Categories[reverseOrder? cats - i - 1 : i], CategoryFont).Width;
                graph.DrawString(Categories[reverseOrder ? cats - i - 1 : i], CategoryFont, ChartBrushes.SOLID(CategoryColor), x - labelWidth, y + diam / 2f - CategoryFont.GetHeight() / 2f);
            }
            //do the same with "values"

            decimal top = Util.getTopScale(getMayor());
            int pixPerTick = PIC_PER_VALUE > (10 + maxRVal) ? PIC_PER_VALUE : (10 + maxRVal);
            int ticks = Util.normalizeTicksNew(graphHeight, true); //number of ticks
            decimal ph = (decimal)graphWitdh / top;
            decimal localZeroShift = this.ZeroShift;
            bool zeroExists = false;
            decimal tickValue = 0;
            // Above 2, the step is the rounded-up share of top per tick. Small ranges use a tenth
            // of top instead. The tick count is then recomputed as top / step truncated, so no
            // tick passes top.
            decimal step = top > 2 ? Util.ceilInt(top / ticks) : Util.ceilInt(top / new decimal(10));
            ticks = step > 0 ? (int)(top / step) : ticks;
            for (int i = 0; i <= ticks; i++)
            {
                if (i > 0)
                    tickValue += step;
                // The digit count passed is the string length minus two, which for a positive
                // fraction such as 0.25 equals its number of decimal places.
                if (tickValue != 0 && tickValue < 1 && tickValue > -1)
                    tickValue = Math.Round(tickValue, tickValue.ToString().Length - 2);
                int x = ((int)((tickValue / top) * graphWitdh)) + GraphLeftMargin;
                int y = ImgHeight - GraphBottomMargin;
                string label = Util.fToString(tickValue + localZeroShift);
                int labelWith = (int)graph.MeasureString(label + ".", CategoryFont).Width;
                
                graph.DrawLine(new Pen(ChartBrushes.SOLID(borderColor)), x, y - 2, x, y + 2);
                graph.DrawLine(new Pen(ChartBrushes.SOLID(backLinesColor)), x + z, y - z, x + z, GraphTopMargin - z);
                graph.DrawLine(new Pen(ChartBrushes.SOLID(backLinesColor)), x, y, x + z, y - z);
                if (label.CompareTo("0")== 0)
                    zeroExists = true;
                // Alternate labels drop one font height lower so that neighbouring labels on a
                // crowded axis do not overlap.
                if (i % 2 == 0)
                {
                    graph.DrawString(label, CategoryFont, ChartBrushes.SOLID(CategoryColor), x - labelWith / 2 - ticks / 2, y);
                    this.AddRectMap(new System.Drawing.Rectangle(x - (labelWith / 2) - ticks / 2,
                                                                 y,
                                                                 labelWith,
                                                                 (int)CategoryFont.GetHeight())
                                                                 , "", label, "", 0);
                }
                else
                {
                    graph.DrawString(label, CategoryFont, ChartBrushes.SOLID(CategoryColor), x - labelWith / 2 - ticks / 2, y + CategoryFont.GetHeight());
                    this.AddRectMap(new System.Drawing.Rectangle(x - (labelWith / 2) - ticks / 2,
                                                                 (int)(y + CategoryFont.GetHeight()),
                                                                 labelWith,
                                                                 (int)CategoryFont.GetHeight()), "", label, "", 0);
                }

            }

            // With a negative shift and no tick labelled "0", an extra border-coloured line is
            // drawn where the real zero falls. Its label is drawn 10 px below the axis.
            if (ZeroShift != 0 && !zeroExists && ZeroShift < 0)//draw over the zero
            {
                decimal zero = -1 * localZeroShift;
                int x = GraphLeftMargin + (int)((zero / top) * graphWitdh);
                int y = ImgHeight - GraphBottomMargin;
                string label = Util.fToString(zero + localZeroShift);
                int labelWith = (int)graph.MeasureString(label + ".", CategoryFont).Width;
                graph.DrawLine(new Pen(ChartBrushes.SOLID(borderColor)), x, y - 2, x, y + 2);
                graph.DrawLine(new Pen(ChartBrushes.SOLID(borderColor)), x + z, y - z, x + z, GraphTopMargin);
                graph.DrawLine(new Pen(ChartBrushes.SOLID(borderColor)), x, y, x + z, y - z);
                y = y + 10;
                graph.DrawString(label, CategoryFont, ChartBrushes.SOLID(CategoryColor), x, y);
            }
        }
        /// <summary>
        /// Vertical ticks. Categories are spread along the bottom in integer slots of graphWitdh /
        /// cats, and values are spread up the left axis. Each category label is recorded through
        /// AddCategRecMap. With linkcateg set, labels use the underlined link font and link colour.
        /// </summary>
        protected void drawVTicks(int z)
        {
            int cats = this.Categories.Length;
            int diam = 1;
            if (cats != 0)
            {
                diam = graphWitdh / cats;
            }
            for (int i = 0; i < cats; i++)
            {
                // The tick marks the slot's right edge, and the label is centred at x - diam/2.
                // Example: a 500 px plot with 5 categories ticks at left + 100 and centres
                // category 0 at left + 50.
                int x = GraphLeftMargin + ((i + 1) * diam);
                graph.DrawLine(new Pen(ChartBrushes.SOLID(borderColor)), x, ImgHeight - GraphBottomMargin - 3, x, ImgHeight - GraphBottomMargin + 3);
                int labelWidth = (int)graph.MeasureString(Categories[i], CategoryFont).Width;
                // Even-indexed labels sit one font height lower than odd ones, giving two
                // staggered rows, which is why recalculateAreas reserves three rows.
                if (i % 2 == 0)
                {
                    if (m_categAsLink)
                    {
                        graph.DrawString(Categories[i], this.LinkFont, ChartBrushes.SOLID(this.LinkColor), x - labelWidth / 2 - diam / 2, ImgHeight - GraphBottomMargin + 2 + CategoryFont.GetHeight() );
                    }
                    else
                    {
                        graph.DrawString(Categories[i], CategoryFont, ChartBrushes.SOLID(CategoryColor), x - labelWidth / 2 - diam / 2, ImgHeight - GraphBottomMargin + 2 + CategoryFont.GetHeight() );
                    }
                    AddCategRecMap(new System.Drawing.Rectangle(x - labelWidth / 2 - diam / 2,
                                                                 (int)(ImgHeight - GraphBottomMargin + 2 + CategoryFont.GetHeight()),
                                                                 labelWidth,
                                                                 (int)CategoryFont.GetHeight()), Categories[i]);
                }
                else
                {

                    if (m_categAsLink)
                    {
                        graph.DrawString(Categories[i], this.LinkFont, ChartBrushes.SOLID(this.LinkColor), x - labelWidth / 2 - diam / 2, ImgHeight - GraphBottomMargin + 2);
                    }
                    else
                    {
                        graph.DrawString(Categories[i], CategoryFont, ChartBrushes.SOLID(CategoryColor), x - labelWidth / 2 - diam / 2, ImgHeight - GraphBottomMargin + 2);
                    }
                    AddCategRecMap(new System.Drawing.Rectangle(x - labelWidth / 2 - diam / 2,
                                                                 ImgHeight - GraphBottomMargin + 2,
                                                                 labelWidth, 
                                                                 (int)CategoryFont.GetHeight()), Categories[i]);
                }
            }
            //do the same with "values"

            decimal top = Util.getTopScale(getMayor());
            decimal low = getMenor();
            // An empty scale falls back to 10, so the tick loop below never divides by zero.
            top = top == 0 ? new decimal(10) : top;
            int ticks = Util.normalizeTicksNew(graphHeight, false); //number of ticks
            decimal ph = (decimal)graphHeight / (top == 0 ? new decimal(10) : top);
            decimal localZeroShift = this.ZeroShift;
            bool ZeroCategoryLabel = false;
            decimal tickValue = 0;
            decimal step = top > 2 ? Util.ceilInt(top / ticks) : Util.ceilInt(top/new decimal(10));
            ticks = step > 0 ? (int)(top / step) : ticks;
            // Halves the tick count and doubles the step until ticks are at least 15 px apart.
            // Example: a 200 px axis with 20 ticks is 10 px apart, so it becomes 10 ticks 20 px
            // apart.
            while (ticks > 1 && (int)(graphHeight / ticks) < 15)
            {
                ticks = ticks / 2;
                step = step * 2;
            }
            for (int i = 0; i <= ticks; i++)
            {
                if (i > 0)
                    tickValue += step;
                if (tickValue != 0 && tickValue < 1 && tickValue > -1)
                    tickValue = Math.Round(tickValue, tickValue.ToString().Length - 2);
                // Skips any tick that the doubling pushed past the scale's top.
                if (tickValue <= top )
                {
                    int y = (int)((tickValue / top) * graphHeight);
                    y = ImgHeight - GraphBottomMargin - y;
                    string label = Util.fToString(tickValue + localZeroShift);
                    int labelwidth = (int)graph.MeasureString(label + ".", CategoryFont).Width;
                    graph.DrawLine(new Pen(ChartBrushes.SOLID(borderColor)),GraphLeftMargin - 2,y,GraphLeftMargin+2, y);
                    graph.DrawLine(new Pen(ChartBrushes.SOLID(backLinesColor)),GraphLeftMargin + z, y - z, GraphLeftMargin + graphWitdh + z, y - z);
                    graph.DrawLine(new Pen(ChartBrushes.SOLID(backLinesColor)), GraphLeftMargin, y, GraphLeftMargin + z, y - z);
                    y = y - (int)(CategoryFont.GetHeight() / 2f);
                    if (label.CompareTo("0") == 0)
                        ZeroCategoryLabel = true;
                    graph.DrawString(label, CategoryFont, ChartBrushes.SOLID(CategoryColor), (GraphLeftMargin - labelwidth), y);
                }
            }

            // Same zero marker as in drawHTicks, drawn here as a full-width black grid line.
            if (ZeroShift != 0 && !ZeroCategoryLabel && ZeroShift < 0)//draw over the zero
            {
                decimal zero = -1 * localZeroShift;
                int y = (int)((zero / top) * graphHeight);
                y = ImgHeight - GraphBottomMargin - y;
                string label = Util.fToString(zero + localZeroShift);
                int labelwidth = (int)graph.MeasureString(label + ".", CategoryFont).Width;

                graph.DrawLine(new Pen(ChartBrushes.SOLID(Color.Black)), GraphLeftMargin-2, y, GraphLeftMargin+2, y);
                graph.DrawLine(new Pen(ChartBrushes.SOLID(Color.Black)), GraphLeftMargin + z, y - z, GraphLeftMargin + graphWitdh + z, y - z);
                graph.DrawLine(new Pen(ChartBrushes.SOLID(backLinesColor)), GraphLeftMargin, y, GraphLeftMargin + z, y - z);
                y = y - (int)(CategoryFont.GetHeight() / 2f);
                graph.DrawString(label, CategoryFont, ChartBrushes.SOLID(CategoryColor), (GraphLeftMargin - labelwidth), y);
            }
        }
        protected void xyAx()
        {
             this.xyAx(0);
        }
        /// <summary>
        /// Draws the bottom axis from left to right and the back vertical line offset by the depth
        /// z.
        /// </summary>
        protected void xyAx(int z)
        {
            Pen pen = new Pen(borderColor, borderWidth);
            graph.DrawLine(pen, GraphLeftMargin, ImgHeight - GraphBottomMargin, ImgWidth - GraphRightMargin, ImgHeight - GraphBottomMargin);
            graph.DrawLine(pen, GraphLeftMargin+z, ImgHeight - GraphBottomMargin-z, GraphLeftMargin+z, GraphTopMargin - z);
        }

        /// <summary>
        /// Top of the value scale. It is 100 for percent charts and the largest category sum for
        /// stacked charts. Otherwise it is the largest series maximum, starting from -ZeroShift as
        /// a floor. The non-percent branches also store the result in Mayor.
        /// </summary>
        private decimal getMayor()
        {
            if (is100)
                return 100;
            if (this.isStacked)
            {
                return getMayorStack();
            }
            else
            {
                decimal may = decimal.MinusOne * ZeroShift;
                decimal mays = 0;
                foreach (object ob in this.series)
                {
                    mays = ((GXChartSerie)ob).getMayor();
                    if (mays > may)
                    {
                        may = mays;
                    }
                }
                setMayor(may);
                return may;
            }
        }

        /// <summary>
        /// Lowest series value, or 0 for percent and stacked charts. The sentinel is the starting
        /// value and is always replaced by the first series' minimum. With no series, the sentinel
        /// itself is returned.
        /// </summary>
        private decimal getMenor()
        {
            if (is100)
                return decimal.Zero;
            if (this.isStacked)
            {
                return decimal.Zero;
            }
            else
            {
                decimal men = new decimal(-1, -1,-1, true, 0);
                decimal mens = 0;
                foreach (object ob in this.series)
                {
                    mens = ((GXChartSerie)ob).getMenor();
                    if (mens < men || men == new decimal(-1, -1, -1, true, 0))
                    {
                        men = mens;
                    }
                }
                return men;
            }
        }
        /// <summary>
        /// Sets ZeroShift and subtracts it from every series value in place. Zero stays zero. Any
        /// other minimum gives the negated top scale of -min, so negative data is lifted above
        /// zero. With a manual scale and all values positive, scaleFrom is used. A shift strictly
        /// between 0 and 1 becomes min minus a fifth of the range. Example: min 0.5 and max 1.5
        /// give 0.3.
        /// </summary>
        protected void normalizeSeries()
        {
            decimal min = getMenor();
            decimal max = getMayor();
            ZeroShift = min == 0 ? (decimal)0 : Util.getTopScale(min * -1) * -1;
            if (!autoScale)
                if(min>0)
                    ZeroShift = scaleFrom;
                
            if (this.ZeroShift < 1 && this.ZeroShift>0)
            {
                this.ZeroShift = min - (max - min) / new decimal(5);
                
            }
            foreach (GXChartSerie s in series)
            {
                decimal[] values = s.getValuesAsF();
                int i = 0;
                foreach (decimal val in values)
                {
                    values[i] = (val - ZeroShift);
                    i++;
                }
                // The adjusted array is assigned back to the series, so the shift persists on
                // these objects for the rest of rendering.
                s.Values = values;
            }
            
        }

        /// <summary>
        /// Spread between the largest maximum and the smallest minimum. Both start at zero, so the
        /// range always includes zero.
        /// </summary>
        private decimal getAmplitud()
        {
            if (is100)
                return 100;

            if (this.isStacked)
            {
                return getMayorStack();
            }
            else
            {
                decimal may = 0;
                decimal min = 0;
                decimal mays = 0;

                foreach (GXChartSerie s in this.series)
                {
                    mays = s.getMayor();
                    if (mays > may)
                    {
                        may = mays;
                    }
                    mays = s.getMenor();
                    if (mays < min)
                    {
                        min = mays;
                    }
                }
                setMayor(may - min);
                return (may - min);
            }
        }

        /// <summary>
        /// Largest total across all series for any category. Every series must have at least
        /// Categories.Length values, or the index fails.
        /// </summary>
        protected decimal getMayorStack()
        {
            decimal may = 0;
            decimal icat = 0;

            for (int i = 0; i < Categories.Length; i++)
            {
                icat = 0;
                foreach (GXChartSerie s in this.series)
                {
                    icat = icat + s.Values[i];
                }
                if (icat > may)
                {
                    may = icat;
                }
            }
            setMayor(may);
            return may;
        }

   
        /// <summary>
        /// Returns every AREA tag collected so far, including the literal {0} placeholders left by
        /// the map methods.
        /// </summary>
        public string GetHtmlMap()
        {
            return m_map.ToString();
        }
        public string GetHtmlCategoryMap()
        {
            return m_catMap.ToString();
        }
        #region IChart Members
        /// <summary>
        /// Returns null here. It is virtual so a derived chart can supply the rendered bitmap.
        /// </summary>
        public virtual System.Drawing.Bitmap getImage()
        {
            
            return null;
        }

        #endregion

        #region IChart Members

        public void setCategories(string[] Categories)
        {
            this.Categories=Categories;
        }

        #endregion

        #region IChart Members

        public void setSeries(GXChartSerie[] Series)
        {
            this.Series = Series;
        }

        #endregion

        #region IChart Members

        public void setMayor(decimal Mayor)
        {
            this.Mayor = Mayor;
        }

        #endregion

        #region IChart Members

        public void setTittle(string Tittle)
        {
            this.Tittle = Tittle;
        }

        #endregion

        #region IChart Members

        public bool gradientFill
        {
            get
            {
                return this._gradientFill;
            }
            set
            {
                this._gradientFill = value;
            }
        }

        #endregion

        #region Properties

        #region IChart Members

        public int ImgWidth
        {
            get
            {
                return this._ImgWidth;
            }
            set
            {
                this._ImgWidth = value;
            }
        }

 

        public int ImgHeight
        {
            get
            {
                return this._ImgHeight;
            }
            set
            {
                this._ImgHeight = value;
            }
        }

       

        public String Tittle
        {
            get
            {
                return this._Tittle;
            }
            set
            {
                this._Tittle = value;
            }
        }
        /// <summary>
        /// Horizontal axis labels, the categories
        /// </summary>
        public String[] Categories
        {
            get
            {
                return this._Categories;
            }
            set
            {
                this._Categories = value;
            }
        }

        /// <summary>
        /// Builds a new array over the current list in index order.
        /// </summary>
        public GXChartSerie[] SeriesRev
        {
            get
            {
                GXChartSerie[] localSeries =  new GXChartSerie[series.Count];
                for (int i = series.Count-1; i >= 0; i--)
                {
                    localSeries[i] = (GXChartSerie)series[i];
                }
                return localSeries;
            }
            

        }

        /// <summary>
        /// The getter copies the list into a new array. The setter clears the list and refills it,
        /// so the caller's array is not kept.
        /// </summary>
        public GXChartSerie[] Series
        {
            get
            {
                GXChartSerie[] localSeries = new GXChartSerie[series.Count];
                for (int i = 0; i < series.Count; i++)
                {
                    localSeries[i] = (GXChartSerie)series[i];
                }
                return localSeries;
            }
            set
            {
                GXChartSerie[] newSeries = value;
                series.Clear();
                for (int i = 0; i < newSeries.Length; i++)
                {
                    series.Add(newSeries[i]);
                }
            }
        }
        /// <summary>
        /// Highest value used for the scale
        /// </summary>
        public decimal Mayor
        {
            get
            {
                return this._Mayor;
            }
            set
            {
                this._Mayor = value;
            }
        }

    

        public int tittleX
        {
            get
            {
                return this._tittleX;
            }
            set
            {
                this._tittleX = value;
            }
        }

        public int tittleY
        {
            get
            {
                return this._tittleY;
            }
            set
            {
                this._tittleY = value;
            }
        }

        #endregion

        /// <summary>
        /// Graphics to draw in
        /// </summary>
        protected Graphics graph
        {
            // Created on first use from bitmap with high-quality smoothing, interpolation and
            // compositing. Text uses one-bit grid-fitted rendering.
            get
            {
                if (this._graph == null)
                {
                    this._graph = Graphics.FromImage(this.bitmap);
                    _graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    _graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    _graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                    _graph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    _graph.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                }
                return this._graph;
            }
            set
            {
                this._graph = value;
            }
        }
        /// <summary>
        /// tittle font
        /// </summary>
        public System.Drawing.Font tittleFont
        {
            get
            {
                if (this._tittleFont == null)
                {
                    // Built from TITLE_FONT_HEIGHT on first access. A titlefontsize property set
                    // after that has no effect unless the font is reassigned.
                    this._tittleFont = new System.Drawing.Font(FontFamily.GenericSansSerif, TITLE_FONT_HEIGHT, FontStyle.Bold);
                }
                return this._tittleFont;
            }
            set
            {
                this._tittleFont = value;
            }
        }
        /// <summary>
        /// bitmap tu return
        /// </summary>
        public System.Drawing.Bitmap bitmap
        {
            get
            {
                // Created on first access at the current ImgWidth and ImgHeight, so setWidth and
                // setHeight must come before any drawing.
                if (this._bitmap == null)
                    this._bitmap = new System.Drawing.Bitmap(ImgWidth, ImgHeight);
                return this._bitmap;
            }
            set
            {
                _bitmap = value;
                // Setting a new bitmap drops the old Graphics and immediately creates one for the
                // new image.
                _graph = null;
                Graphics created = graph;
            }
        }

        public bool Border
        {
            get
            {
                return this._drawBorder;
            }
            set
            {
                this._drawBorder = value;
            }
        }

        public Color borderColor
        {
            get
            {
                return this._borderColor;
            }
            set
            {
                this._borderColor = value;
            }
        }
        /// <summary>
        /// top margin
        /// </summary>
        public int GraphTopMargin
        {
            get
            {
                return this._GraphTopMargin;
            }
            set
            {
                this._GraphTopMargin = value;
            }
        }
        /// <summary>
        /// bottom margin
        /// </summary>
        public int GraphBottomMargin
        {
            get
            {
                return this._GraphBottomMargin;
            }
            set
            {
                this._GraphBottomMargin = value;
            }
        }
        /// <summary>
        /// left margin
        /// </summary>
        public int GraphLeftMargin
        {
            get
            {
                return this._GraphLeftMargin;
            }
            set
            {
                this._GraphLeftMargin = value;
            }
        }
        /// <summary>
        /// right margin, where the labels are
        /// </summary>
        public int GraphRightMargin
        {
            get
            {
                return this._GraphRightMargin;
            }
            set
            {
                this._GraphRightMargin = value;
            }
        }
        /// <summary>
        /// Space between labels for labelbox
        /// </summary>
        public int LabelSpacing
        {
            get
            {
                return this._LabelSpacing;
            }
            set
            {
                this._LabelSpacing = value;
            }
        }
        /// <summary>
        /// Border width of all Lines in the chart
        /// </summary>
        public int borderWidth
        {
            get
            {
                return this._borderWidth;
            }
            set
            {
                this._borderWidth = value;
            }
        }
        public Color backLinesColor
        {
            get
            {
                return this._backLinesColor;
            }
            set
            {
                this._backLinesColor = value;
            }
        }

        public Color tittleColor
        {
            get
            {
                return this._tittleColor;
            }
            set
            {
                this._tittleColor = value;
            }
        }
        /// <summary>
        /// Width of the graph (the square where are the graphs)
        /// </summary>
        public int graphWitdh
        {
            get
            {
                // Plot width is the image width minus the left and right margins. It becomes
                // negative if the margins exceed the image.
                return this.ImgWidth - (GraphLeftMargin + GraphRightMargin);
            }
        }
        /// <summary>
        /// Height of the graph (the square where are the graphs)
        /// </summary>
        public int graphHeight
        {
            get
            {
                return this.ImgHeight - (GraphTopMargin + GraphBottomMargin);
            }
        }



        public bool drawShadow
        {
            get
            {
                return this._drawShadow;
            }
            set
            {
                this._drawShadow = value;
            }
        }
        /// <summary>
        /// First clor of the linear gradient in the image background
        /// </summary>
        public Color ImgBGColor1
        {
            get
            {
                return _ImgBGColor1;
            }
            set
            {
                _ImgBGColor1 = value;
            }
        }
        /// <summary>
        /// Second color of the linear gradient  of the image background
        /// </summary>
        public Color ImgBGColor2
        {
            get
            {
                return _ImgBGColor2;
            }
            set
            {
                _ImgBGColor2 = value;
            }
        }

        /// <summary>
        ///First clor of the linear gradient in the graph background
        /// </summary>
        public Color GraphBGColor1
        {
            get
            {
                return _GraphBGColor1;
            }
            set
            {
                _GraphBGColor1 = value;
            }
        }
        /// <summary>
        /// Second color of the linear gradient in the graph background
        /// </summary>
        public Color GraphBGColor2
        {
            get
            {
                return _GraphBGColor2;
            }
            set
            {
                _GraphBGColor2 = value;
            }
        }
        /// <summary>
        /// Font used when category is a link
        /// </summary>
        public Font LinkFont
        {
            get {  
                // A new underlined font is made on every access, using CAT_FONT_HEIGHT.
                return new Font(System.Drawing.FontFamily.GenericSansSerif, CAT_FONT_HEIGHT, System.Drawing.FontStyle.Underline);
            }
        }
        /// <summary>
        /// Category font color
        /// </summary>
        public Color CategoryColor
        {
            get
            {
                return this._CategoryColor;
            }
            set
            {
                this._CategoryColor = value;
            }
        }
        /// <summary>
        /// Category Font
        /// </summary>
        public Font CategoryFont
        {
            get
            {
                if (_CategoryFont == null)
                {
                    // Built lazily like tittleFont, so categoryfontsize only applies if it is set
                    // before the first access.
                    _CategoryFont = new Font(FontFamily.GenericSansSerif, CAT_FONT_HEIGHT, FontStyle.Regular);
                }
                return _CategoryFont;
            }
            set
            {
                _CategoryFont = value;
            }
        }
        /// <summary>
        /// Title for X axis
        /// </summary>
        public string domTitle
        {
            get
            {
                return _domTitle;
            }
            set
            {
                _domTitle = value;
            }
        }
        /// <summary>
        /// Title for Y axis
        /// </summary>
        public string ranTitle
        {
            get
            {
                return _ranTitle;
            }
            set
            {
                _ranTitle = value;
            }
        }
        /// <summary>
        /// Alpha value for colors, 0 is transparent, 255 opaque
        /// </summary>
        public int alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                _alpha = value;
            }
        }
        /// <summary>
        /// series are stacked
        /// </summary>

        public bool isStacked
        {
            get
            {
                return _isStacked;
            }
            set
            {
                _isStacked = value;
            }
        }
        #endregion

        #region IChart Members

        void IChart.setTittle(string tittle)
        {
            this.Tittle = tittle;
        }

        #endregion

        #region IChart Members

        public void setCustomProperties(string prop)
        {
        }

        #endregion

        #region IChart Members

        public void addSerie(GXChartSerie serie)
        {
            series.Add(serie);
        }

        #endregion

        #region IChart Members

        void IChart.addSerie(decimal[] Values, string Name)
        {

        }

        #endregion

        #region IChart Members

        /// <summary>
        /// Accepts integer values but adds nothing to the chart.
        /// </summary>
        void IChart.addSerie(int[] Values, string Name)
        {

        }

        #endregion

        #region IChart Members

        void IChart.addSerie(short[] Values, string Name)
        {
        }

        #endregion

        #region IChart Members

        void IChart.setCategories(GXChartCategories categories)
        {
            this.Categories = categories.getNamesAsStr();
        }

       
        #endregion

        #region IChart Members

        public int getErrorCode()
        {
            return 0;
        }

        #endregion

        #region IChart Members

        public void setHeight(int height)
        {
            this.ImgHeight = height;
        }

        #endregion

        #region IChart Members

        public void setWidth(int width)
        {
            this.ImgWidth = width;
        }

        #endregion

        #region IChart Members

        /// <summary>
        /// Applies one named option. The key is trimmed and lowercased, and the value must have the
        /// type its branch casts to. Sizes, alpha, border, shadow and values take an int, and 1
        /// means on. logo, scale and legend take a string, colors takes a string array, and the bgc
        /// keys take "r,g,b". Any exception from a cast or parse is caught and the option is
        /// ignored.
        /// </summary>
        public void addProperty(string key, object Value)
        {
            
            try
            {
                key = key.Trim().ToLower();
                if (key.CompareTo("reverseorder") == 0)
                {
                    this.reverseOrder = (bool)Value;
                }
                if (key.CompareTo("titlefontsize") == 0)
                {
                    TITLE_FONT_HEIGHT = (int)Value;
                }
                if (key.CompareTo("categoryfontsize") == 0)
                {
                    CAT_FONT_HEIGHT = (int)Value;
                }
                if (key.CompareTo("alpha") == 0)
                {
                    this.alpha = (int)Value;
                }
                if (key.CompareTo("border") == 0)
                {
                    Border = ((int)Value)==1;
                }
                if (key.CompareTo("shadow") == 0)
                {
                    drawShadow = ((int)Value) == 1;
                }
                if (key.CompareTo("values") == 0)
                {
                    drawValues = ((int)Value) == 1;
                }
                if (key.CompareTo("logo") == 0)
                {
                    logo = (((string)Value)=="1");
                }
                if (key.CompareTo("linkcateg") == 0)
                {
                    this.m_categAsLink =  true;
                }
                if (key.CompareTo("scale") == 0)
                {
                    
                    // Any value other than "auto" turns autoScale off and is parsed as the
                    // starting value. A '.' is first swapped for the current culture's decimal
                    // separator, so "12.5" parses in a comma locale. If parsing fails, scaleFrom
                    // keeps its previous value.
                    autoScale = ((string)Value).ToLower() == "auto";
                    if (!autoScale)
                    {
                        try {
                            decimal val = decimal.Parse(Value.ToString().Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                            scaleFrom = val;
                        }
                        catch (Exception)
                        { }
                    }
                }
                if (key.CompareTo("skipzero") == 0)
                {
                    skipZero = true;
                }
                if (key.CompareTo("legend") == 0)
                {

                    switch (((string)Value).ToLower())
                    {
                        case "right":
                            this.labelPosition = 0;
                            break;
                        case "left":
                            this.labelPosition = 1;
                            break;
                        case "top":
                            this.labelPosition = 2;
                            break;
                        case "bottom":
                            this.labelPosition = 3;
                            break;
                        case "none":
                            this.labelPosition = -1;
                            break;
                        default:
                            break;
                    }
                }
                if (key.CompareTo("bgc1") == 0)
                {

                    string[] rgb = Value.ToString().Split(',');
                    if (rgb.Length == 3)
                    {
                        ImgBGColor1 = Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
                    }
                }
                if (key.CompareTo("bgc2") == 0)
                {

                    string[] rgb = Value.ToString().Split(',');
                    if (rgb.Length == 3)
                    {
                        ImgBGColor2 = Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
                    }
                }
                if (key.CompareTo("gbgc1") == 0)
                {

                    string[] rgb = Value.ToString().Split(',');
                    if (rgb.Length == 3)
                    {
                        GraphBGColor1 = Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
                    }
                }
                if (key.CompareTo("gbgc2") == 0)
                {

                    string[] rgb = Value.ToString().Split(',');
                    if (rgb.Length == 3)
                    {
                        GraphBGColor2 = Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
                    }
                }
                if (key.CompareTo("colors") == 0)
                {
                    
                    string[] hcolors = (string[])Value;
                    for (int i = 0; i<hcolors.Length; i++)
                    {
                        try { 
                            // A colour that fails to convert, or an index beyond the palette, is
                            // skipped without affecting the other entries.
                            colors[i] = Util.getColor(hcolors[i]);
                        }
                        catch (Exception)
                        { }
                    }
                }

                if (key.CompareTo("nobackground") == 0)
                {
                    this.drawBG = false;
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region IChart Members

        void IChart.setSeries(System.Collections.ArrayList series)
        {
            // Keeps the caller's list itself, not a copy. Later additions from either side are
            // shared, and normalizeSeries modifies the values of these same series objects.
            this.series = series;
        }

        #endregion

        #region IChart Members


        public void setBGColor(int color)
        {
            
        }

        #endregion

    }

}
