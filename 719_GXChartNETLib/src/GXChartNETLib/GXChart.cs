/*
 * Renders five chart kinds onto the shared bitmap: filled areas, stacked areas (optionally as
 * percentages), horizontal bars, horizontal and vertical pseudo-3D bars, and horizontal stacked
 * bars. Each getImage override falls back to a 600 by 350 image when a size is zero. It then calls
 * recalculateAreas and the background, axis, border and title helpers, passing true to the layout
 * and axis helpers for the horizontal kinds. Next it walks every series and value, painting shapes
 * with the shared graph object, colors array, alpha, CategoryFont and flags such as drawValues,
 * drawShadow, gradientFill and reverseOrder. Shape sizes come from each series' normalized values
 * scaled by graphHeight or graphWitdh, while the raw values from getValuesAsF become the text
 * labels. Every override ends with drawLabelBox and returns bitmap.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GXChartNETLib
{
    /// <summary>
    /// Class for Vertical Area Chart.
    /// </summary>
    public class AreaChart : ChartBase
    {
        /// <summary>
        /// Fills use this alpha out of 255 in Color.FromArgb, so overlapping series areas stay
        /// partly visible through one another.
        /// </summary>
        public AreaChart() { alpha = 130; }

        /// <summary>
        /// Draws each series as a polygon from the baseline up through its points and back down, in
        /// three passes over all series. Pass 0 fills and outlines the areas, pass 1 draws point
        /// markers and pass 2 draws value texts, so the markers and texts of any series land on top
        /// of every filled area.
        /// </summary>
        public override Bitmap getImage()
        {
            // A zero size means unset; 600 by 350 is used instead, before the layout and drawing
            // helpers run.
            if (ImgHeight == 0) ImgHeight = 350;
            if (ImgWidth == 0) ImgWidth = 600;

            recalculateAreas();
            drawBackground();
            drawAxis();
            drawBorder();
            drawTittle();

            int series = Series.Length;
            // An empty category list counts as one slot, so the slot-width division below never
            // divides by zero.
            int categories = Categories.Length == 0 ? 1 : Categories.Length;

            // yArea stays 0, so (yArea - 6) / 2 is -3 and yArea / 2 is 0. Every path vertex sits 3
            // px left of its slot centre, and the 6 px markers drawn at x - 3 - 3 are centred on
            // that vertex.
            int yArea = 0;

            // Width of one category slot; integer division drops the remainder. For example,
            // graphWitdh 500 with 3 categories gives 166, leaving 2 px at the right.
            int xArea = (graphWitdh / categories);

            // Reassigned for every point; the pass 0 fill uses whichever brush the series' last
            // point left here.
            Brush areaBrush = null;

            // l selects the pass. The path is rebuilt in every pass but only filled and stroked in
            // pass 0.
            for (int l = 0; l < 3; l++)
            {
                int serie = 0;
                foreach (GxChart.GXChartSerie ser in Series)
                {
                    // Top of the value scale derived from Mayor; both the zero offset and the
                    // normalized values are measured against it.
                    decimal grupMayor = Util.getTopScale(this.Mayor);

                    // Pixel offset of the zero line: ZeroShift as a share of the top scale, times
                    // the plot height. posy0n clips it at 0, so the baseline y, ImgHeight -
                    // GraphBottomMargin + posy0 - posy0n, stays at the plot bottom when posy0 is
                    // positive and rises by |posy0| when it is negative. For example, posy0 = -40
                    // lifts the baseline 40 px.
                    int posy0 = (int)((float)this.ZeroShift / (float)grupMayor * (float)this.graphHeight);
                    int posy0n = posy0 > 0 ? posy0 : 0;

                    // pd gives the heights and pdR gives the numbers shown as text.
                    decimal[] pd = ser.getNormalizedValues(grupMayor);
                    decimal[] pdR = ser.getValuesAsF();
                    int xi = 0, yi = 0;
                    GraphicsPath ld = new GraphicsPath();

                    for (int i = 0; i < pd.Length; i++)
                    {
                        // Centre of slot i; xArea 125 puts the points 62, 187, 312 and so on past
                        // the left margin.
                        int posx = this.GraphLeftMargin + (i) * xArea + xArea / 2;
                        // Height above the plot bottom in pixels. Screen y is ImgHeight -
                        // GraphBottomMargin - posy because y grows downward.
                        int posy = (int)(pd[i] * (decimal)this.graphHeight);

                        // With gradientFill the brush blends the translucent series colour toward
                        // white through ChartBrushes.LINEARV, anchored at this point; otherwise it
                        // is the solid translucent series colour.
                        if (gradientFill)
                            areaBrush = ChartBrushes.LINEARV(posx, this.ImgHeight - this.GraphBottomMargin - posy, posx + yArea / 2, (int)posy, Color.FromArgb(alpha, colors[serie]), Color.White);
                        else
                            areaBrush = ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serie]));

                        // The label shows the raw value plus ZeroShift, whereas the stacked area
                        // chart prints the raw value alone.
                        string wString = GXChartNETLib.Util.fToString(pdR[i] + ZeroShift);
                        int wStringWith = (int)graph.MeasureString(wString, CategoryFont).Width;
                        int eTextDrawY = (int)CategoryFont.GetHeight();

                        if (l == 0 || l == 1)
                        {
                            // First point: store it as the previous vertex and open the path with
                            // a segment from the baseline at the left margin up to it.
                            if (i == 0)
                            {
                                xi = posx; yi = posy;
                                ld.AddLine(this.GraphLeftMargin, this.ImgHeight - this.GraphBottomMargin + posy0 - posy0n, posx + (yArea - 6) / 2, this.ImgHeight - GraphBottomMargin - posy);
                            }
                            else
                            {
                                // In pass 1 this branch draws a marker at the previous vertex
                                // instead of extending the path. The current vertex gets its own
                                // marker further down, so interior points are marked twice at the
                                // same spot.
                                if (l == 1)
                                {
                                    if (drawValues)
                                    {
                                        graph.FillEllipse(ChartBrushes.SOLID(colors[serie]), xi + (yArea - 6) / 2 - 3, this.ImgHeight - this.GraphBottomMargin - yi - 3, 6, 6);
                                        graph.DrawEllipse(new Pen(ChartBrushes.SOLID(Color.Black)), xi + (yArea - 6) / 2 - 3, this.ImgHeight - this.GraphBottomMargin - yi - 3, 6, 6);
                                    }
                                }
                                else
                                    ld.AddLine(xi + (yArea - 6) / 2, this.ImgHeight - this.GraphBottomMargin - yi, posx + (yArea - 6) / 2, this.ImgHeight - GraphBottomMargin - posy);
                                // The current vertex becomes the start of the next segment.
                                xi = posx; yi = posy;
                            }
                        }
                        if (l == 1)
                        {
                            if (drawValues)
                            {
                                graph.FillEllipse(ChartBrushes.SOLID(colors[serie]), posx + (yArea - 6) / 2 - 3, this.ImgHeight - this.GraphBottomMargin - posy - 3, 6, 6);
                                graph.DrawEllipse(new Pen(ChartBrushes.SOLID(Color.Black)), posx + (yArea - 6) / 2 - 3, this.ImgHeight - this.GraphBottomMargin - posy - 3, 6, 6);
                            }
                        }

                        // Pass 2 writes the value centred on the slot centre, raised by the font
                        // height plus 5 px above the point.
                        if (l == 2)
                            if (drawValues)
                                graph.DrawString(wString, CategoryFont, ChartBrushes.SOLID(CategoryColor), (float)(posx + yArea / 2 - wStringWith / 2), (float)(this.ImgHeight - this.GraphBottomMargin - posy - eTextDrawY - 5));
                    }
                    // Closes the outline from the last vertex down to the baseline at the plot's
                    // right edge, GraphLeftMargin + graphWitdh, so the area spans the full plot
                    // width rather than stopping at the last slot centre.
                    ld.AddLine(xi + (yArea - 6) / 2, this.ImgHeight - this.GraphBottomMargin - yi, this.GraphLeftMargin + this.graphWitdh, this.ImgHeight - this.GraphBottomMargin + posy0 - posy0n);
                    if (l == 0)
                    {
                        // The path's points become the polygon filled with the translucent brush.
                        // A 2 px outline in the opaque series colour is then drawn over it.
                        PointF[] pf = ld.PathPoints;
                        graph.FillPolygon(areaBrush, pf);
                        graph.DrawPath(new Pen(ChartBrushes.SOLID(colors[serie]), 2), ld);
                    }
                    serie++;
                }
            }
            // drawLabelBox and xyAx run after all three passes, so whatever they draw lies over
            // the areas.
            drawLabelBox();
            xyAx();
            return bitmap;
        }
    }

    /// <summary>
    /// Class for Vertical Area Chart Stacked.
    /// </summary>
    public class AreaChartStack : ChartBase
    {
        /// <summary>
        /// Stacked with raw totals: is100 false leaves Mayor untouched.
        /// </summary>
        public AreaChartStack(): base()
        {
            alpha = 130;
            isStacked = true;
            is100 = false;
        }
        /// <summary>
        /// With is100 true, each category's values are rescaled so its series together reach the
        /// full plot height.
        /// </summary>
        public AreaChartStack(bool is100)
            : base()
        {
            alpha = 130;
            this.is100 = is100;
            isStacked = true;

        }


        /// <summary>
        /// Works like the plain area chart, but each series is drawn on top of the previous series'
        /// height at the same category. In pass 0, each later band's polygon also takes in the
        /// previous series' path points.
        /// </summary>
        public override Bitmap getImage()
        {
            if (ImgHeight == 0) ImgHeight = 350;
            if (ImgWidth == 0) ImgWidth = 600;

            recalculateAreas();
            drawBackground();
            drawAxis();
            drawBorder();
            drawTittle();

            int series = Series.Length;
            int categories = Categories.Length == 0 ? 1 : Categories.Length;

            int yArea = 0;

            int xArea = (graphWitdh / categories);

            Brush areaBrush = null;

            for (int l = 0; l < 3; l++)
            {
                int serie = 0;
                // Running top of the stack at each category, in pixels. It is reset at the start
                // of every pass so each pass rebuilds the same stack.
                int[] posaccum = new int[Categories.Length + 1];
                for (int k = 0; k < posaccum.Length; k++)
                    posaccum[k] = 0;

                // Points of the previous series' path. It stays empty until the first series is
                // filled, which is how the bottom band is recognised.
                PointF[] ptsEnd = new PointF[0];
                foreach (GxChart.GXChartSerie ser in Series)
                {
                    // Forces the top of scale to 100 for percentage stacks by overwriting the
                    // chart's own Mayor, which therefore stays 100 after getImage returns.
                    if (is100)
                        Mayor = 100;

                    // The scale is recomputed from Mayor on every series, so in percentage mode it
                    // always comes from 100.
                    decimal[] pd = ser.getNormalizedValues(Util.getTopScale(Mayor));
                    decimal[] pdR = ser.getValuesAsF();
                    int xi = 0, yi = 0;
                    GraphicsPath ld = new GraphicsPath();


                    for (int i = 0; i < pd.Length; i++)
                    {
                        // Percentage mode totals the raw values of every series at category i and
                        // rescales this point by 100 over that total. A category whose values sum
                        // to 0 makes the decimal division throw DivideByZeroException.
                        if (is100)
                        {
                            decimal grupTotal = 0;
                            foreach (GxChart.GXChartSerie sert in Series)
                                grupTotal += ((decimal[])sert.getValuesAsF())[i];
                            pd[i] = (pd[i] * 100) / grupTotal;
                        }

                        int posx = this.GraphLeftMargin + (i) * xArea + xArea / 2;
                        // Own height placed on the previous series' top; 60 px over an accumulated
                        // 100 px puts this point at 160.
                        int posy = (int)(pd[i] * (decimal)this.graphHeight) + posaccum[i];
                        // In percentage mode the last series is pinned to the full plot height, so
                        // rounding in the per-series heights cannot leave a gap or overshoot at
                        // the top.
                        if (serie == Series.Length - 1 && is100)
                            posy = graphHeight;


                        if (gradientFill)
                            areaBrush = ChartBrushes.LINEARV(posx, this.ImgHeight - this.GraphBottomMargin - posy, posx + yArea / 2, posy, Color.FromArgb(alpha, colors[serie]), Color.White);
                        else
                            areaBrush = ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serie]));

                        // The text is the raw value only; ZeroShift is not added here.
                        string wString = GXChartNETLib.Util.fToString(pdR[i]);
                        int wStringWith = (int)graph.MeasureString(wString, CategoryFont).Width;
                        int eTextDrawY = (int)CategoryFont.GetHeight();

                        if (l == 0 || l == 1)
                        {
                            if (i == 0)
                            {
                                xi = posx; yi = posy;
                                // Stacked areas start and end at the plot bottom; unlike the plain
                                // area chart, there is no ZeroShift baseline offset.
                                ld.AddLine(this.GraphLeftMargin, this.ImgHeight - this.GraphBottomMargin, posx + (yArea - 6) / 2, this.ImgHeight - GraphBottomMargin - posy);
                            }
                            else
                            {
                                if (l == 1)
                                {
                                    if (drawValues)
                                    {
                                        graph.FillEllipse(ChartBrushes.SOLID(colors[serie]), xi + (yArea - 6) / 2 - 3, this.ImgHeight - this.GraphBottomMargin - yi - 3, 6, 6);
                                        graph.DrawEllipse(new Pen(ChartBrushes.SOLID(Color.Black)), xi + (yArea - 6) / 2 - 3, this.ImgHeight - this.GraphBottomMargin - yi - 3, 6, 6);
                                    }
                                }
                                else
                                    ld.AddLine(xi + (yArea - 6) / 2, this.ImgHeight - this.GraphBottomMargin - yi, posx + (yArea - 6) / 2, this.ImgHeight - GraphBottomMargin - posy);
                                xi = posx; yi = posy;
                            }
                        }
                        if (l == 1)
                        {
                            if (drawValues)
                            {
                                graph.FillEllipse(ChartBrushes.SOLID(colors[serie]), posx + (yArea - 6) / 2 - 3, this.ImgHeight - this.GraphBottomMargin - posy - 3, 6, 6);
                                graph.DrawEllipse(new Pen(ChartBrushes.SOLID(Color.Black)), posx + (yArea - 6) / 2 - 3, this.ImgHeight - this.GraphBottomMargin - posy - 3, 6, 6);
                            }
                        }

                        // The label's top edge sits at the stack top, shifted left by half its
                        // width plus 3 px, which centres it on the vertex at posx - 3.
                        if (l == 2)
                            if (drawValues)
                                graph.DrawString(wString, CategoryFont, ChartBrushes.SOLID(CategoryColor), (float)(posx - (int)wStringWith / 2 - 3), (float)(this.ImgHeight - this.GraphBottomMargin - posy));
                        // Stores this series' top so the next series stacks on it. This runs in
                        // every pass, after the drawing above has used the old value.
                        posaccum[i] = posy;
                    }
                    ld.AddLine(xi + (yArea - 6) / 2, this.ImgHeight - this.GraphBottomMargin - yi, this.GraphLeftMargin + this.graphWitdh, this.ImgHeight - GraphBottomMargin);
                    if (l == 0)
                    {
                        // The first series fills its own path down to the baseline.
                        if (ptsEnd.Length == 0)
                        {
                            PointF[] pf = ld.PathPoints;
                            graph.FillPolygon(areaBrush, pf);
                            ptsEnd = pf;
                        }
                        else
                        {
                            // Later series build one polygon from this series' path points
                            // followed by the previous series' points, and fill it. The copy loop
                            // reads ptsEnd with pf's indices, so ptsEnd needs at least as many
                            // points as pf.
                            PointF[] pf = ld.PathPoints;

                            PointF[] ptsNew2 = new PointF[pf.Length + ptsEnd.Length];

                            for (int lp = 0; lp < pf.Length; lp++)
                            {
                                ptsNew2[lp] = pf[lp];
                                ptsNew2[pf.Length + lp] = ptsEnd[lp];
                            }
                            graph.FillPolygon(areaBrush, ptsNew2);
                            // This path becomes the reference for the next series' band.
                            ptsEnd = pf;
                        }
                        // Only this series' own path is stroked, in its opaque colour at 2 px.
                        graph.DrawPath(new Pen(ChartBrushes.SOLID(colors[serie]), 2), ld);
                    }
                    serie++;
                }
            }
            drawLabelBox();
            xyAx();
            return bitmap;
        }
    }

    /// <summary>
    /// Class for Horizontal Bar Chart.
    /// </summary>
    public class BarChart : ChartBase
    {
		/// <summary>
		/// Bars are drawn fully opaque.
		/// </summary>
		public BarChart() { alpha = 255; }

		/// <summary>
		/// Draws one horizontal bar per value and series, grouping bars by category from the plot
		/// bottom upward. Each bar starts at the zero line and is registered with AddRectMap,
		/// together with its series name, category label and value text.
		/// </summary>
		public override Bitmap getImage()
		{

			if ( ImgHeight == 0 ) ImgHeight = 350;
			if ( ImgWidth == 0 ) ImgWidth = 600;

			recalculateAreas(true);
			drawBackground();
			drawAxis(true);
			drawBorder();
			drawTittle();
            int series = Series.Length;
            int vTotal = Categories.Length == 0 ? 1 : Categories.Length;
            // Each category gets an equal band of the plot height; a twentieth of the band is the
            // gap between bars.
            float barHeight = (float)graphHeight / (float)vTotal;
            float barBetweenMargin = barHeight / 20.0f;

            // Thickness of one series' bar: the band minus one gap, split across the series, minus
            // another gap. For example, graphHeight 300 with 3 categories gives bands of 100 and
            // gaps of 5; with 2 series, 95 / 2 - 5 = 42.5, which truncates to 42 px.
            int yDelta = (int)((barHeight - barBetweenMargin) / series - barBetweenMargin);

            int serie = 0;

            foreach (GxChart.GXChartSerie ser in Series)
            {
                decimal mayorGrupo = Util.getTopScale(Mayor);
                // Pixel offset of the zero line, derived from ZeroShift as in the vertical charts.
                // A negative value puts the zero line |posx_0| px right of the left margin.
                int posx_0 = (int)((float)this.ZeroShift / (float)mayorGrupo * (float)this.graphWitdh);
                
                decimal[] pd = ser.getNormalizedValues(mayorGrupo);
                decimal[] pdR = ser.getValuesAsF();
                for (int i = 0; i < pd.Length; i++)
                {
                    // Values beyond the category list get an empty label.
                    string grupLabel = Categories.Length > i ? Categories[i] : "";
                    // With reverseOrder, the value is read from the opposite end of the series,
                    // while the category label, bar position and map index still follow i.
                    int sposx = (int)(pd[reverseOrder ? pd.Length - i - 1 : i] * (decimal)this.graphWitdh);
                    // Bottom edge of the bar. Bands stack upward from the plot bottom by i *
                    // barHeight, and series within a band by yDelta plus one gap each; the
                    // rectangle spans posy - yDelta to posy.
                    int posy = (int)(this.ImgHeight - (barBetweenMargin + this.GraphBottomMargin + i * barHeight + serie * (yDelta + barBetweenMargin)));
                    int posx0 = posx_0 > 0 ? posx_0 : 0;
                    string data = Util.fToString( pdR[reverseOrder ? pd.Length - i - 1 : i] + ZeroShift );
                    
                    // A bar that lands exactly on the zero line gets no rectangle and no map
                    // entry, though its text is still drawn when drawValues is set.
                    if (sposx + posx_0 != 0)
                    {
                        Brush barBrush = drawShadow ? ChartBrushes.LINEARV(sposx, posy - yDelta, 10, yDelta, Color.FromArgb(alpha, colors[serie]), Color.FromArgb((int)(colors[serie].R * 0.5), (int)(colors[serie].G * 0.5), (int)(colors[serie].B * 0.5))) : ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serie]));

                        // A bar below zero runs from the value at GraphLeftMargin + sposx
                        // rightward to the zero line. For example, posx_0 = -50 and sposx = 20
                        // give x = margin + 20 and width 30, ending at margin + 50.
                        if (sposx + posx_0 < 0)
                        {
                            this.graph.FillRectangle(barBrush, sposx + GraphLeftMargin, posy - yDelta, posx_0 * (-1) - (sposx), yDelta);
                            this.graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)), sposx + GraphLeftMargin, posy - yDelta, posx_0 * (-1) - (sposx), yDelta);
                            this.AddRectMap(new Rectangle(sposx + GraphLeftMargin, posy - yDelta, posx_0 * (-1) - (sposx), yDelta), ser.getName(), grupLabel, data, i);
                        }
                        else
                        {
                            // A bar at or above zero starts at the zero line and ends at margin +
                            // sposx. With posx_0 >= 0, posx0 cancels it and the bar runs from the
                            // margin with width sposx; with posx_0 = -50 and sposx = 200, it
                            // starts at margin + 50 with width 150.
                            this.graph.FillRectangle(barBrush, this.GraphLeftMargin + posx_0 * (-1) + posx0, posy - yDelta, posx_0 + sposx - posx0, yDelta);
                            this.graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)), this.GraphLeftMargin + posx_0 * (-1) + posx0, posy - yDelta, posx_0 + sposx - posx0, yDelta);
                            this.AddRectMap(new Rectangle(this.GraphLeftMargin + posx_0 * (-1) + posx0, posy - yDelta, posx_0 + sposx - posx0, yDelta), ser.getName(), grupLabel, data, i);
                        }
                    }
                    int wStringWith = (int)graph.MeasureString( data, CategoryFont).Width;
                    int eTextDrawY = (int)CategoryFont.GetHeight();

                    Color c2 = CategoryColor;
                    // Series colours whose R + G + B falls below trhColor get white text instead
                    // of CategoryColor.
                    if (colors[serie].R + colors[serie].G + colors[serie].B < this.trhColor) c2 = Color.White;

                    if (drawValues)
                    {
                        // Text for a bar below zero starts at the bar's left end; other text ends
                        // at the bar's right end, inside the bar.
                        if (sposx + posx_0 < 0)
                            this.graph.DrawString(data, CategoryFont, ChartBrushes.SOLID(c2), (float)(sposx + GraphLeftMargin), (float)(posy - yDelta));
                        else
                            this.graph.DrawString(data, CategoryFont, ChartBrushes.SOLID(c2), (float)(sposx + GraphLeftMargin - wStringWith), (float)(posy - yDelta));
                    }
                }
                serie++;
            }
            drawLabelBox();
			return bitmap;
        }
	}
	
	/// <summary>
    /// Class for Horizontal Bar Chart 3D.
    /// </summary>
    public class BarChart3D : ChartBase
    {
		public BarChart3D() { alpha = 255; }

		/// <summary>
		/// Uses the same layout as the flat horizontal bar chart, but draws each bar as a box. A
		/// back face sits dec3d right and up, bottom and top faces join the front and back edges,
		/// and the front face and an end cap follow, painted so that nearer faces cover farther
		/// ones.
		/// </summary>
		public override Bitmap getImage()
		{
			if ( ImgHeight == 0 ) ImgHeight = 350;
			if ( ImgWidth == 0 ) ImgWidth = 600;
            
			recalculateAreas(true);
            int series = Series.Length;
            int vTotal = Categories.Length == 0 ? 1 : Categories.Length;
            float barHeight = (float)graphHeight / vTotal;
            float barBetweenMargin = barHeight / 20.0f;

            // The bar thickness is needed before drawAxis here because the depth offset dec3d, a
            // third of it, is passed to the axis; a thickness of 42 gives 14.
            int yDelta = (int)((barHeight - barBetweenMargin) / series - barBetweenMargin);
			int dec3d = yDelta / 3;
			drawBackground();
			drawAxis(dec3d, true);
			drawBorder();
			drawTittle();
            int serie = 0;
            foreach (GxChart.GXChartSerie ser in Series)
            {
                decimal mayorGrupo = Util.getTopScale(Mayor);
                int posx_0 = (int)((float)this.ZeroShift / (float)mayorGrupo * (float)this.graphWitdh);
                decimal[] pd = ser.getNormalizedValues(mayorGrupo);
                decimal[] pdR = ser.getValuesAsF();
                for (int i = 0; i < pd.Length; i++)
                {
                    int sposx = (int)(pd[reverseOrder ? pd.Length - i - 1 : i] * (decimal)this.graphWitdh);
                    int posy = (int)this.ImgHeight - (int)(barBetweenMargin + this.GraphBottomMargin + i * barHeight + serie * (yDelta + barBetweenMargin));
                    int posx0 = posx_0 > 0 ? posx_0 : 0;
                    if (sposx + posx_0 != 0)
                    {
                        // One brush fills the back, bottom, front and top faces; its gradient span
                        // includes the depth offset.
                        Brush fillPanel = drawShadow ? ChartBrushes.LINEARV(sposx, posy - yDelta - dec3d, 10 + dec3d, yDelta + dec3d, Color.FromArgb(alpha, colors[serie]), Color.FromArgb((int)(colors[serie].R * 0.5), (int)(colors[serie].G * 0.5), (int)(colors[serie].B * 0.5))) : ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serie]));

                        // A bar below zero has faces running from the value at margin + sposx to
                        // the zero line at margin - posx_0, with its end cap at the zero line.
                        if (sposx + posx_0 < 0)
                        {
                            this.graph.FillRectangle(fillPanel,
                                sposx + GraphLeftMargin + dec3d,
                                posy - yDelta - dec3d, posx_0 * (-1) - (sposx), yDelta);
                            this.graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)),
                                sposx + GraphLeftMargin + dec3d,
                                posy - yDelta - dec3d, posx_0 * (-1) - (sposx), yDelta);
                            // Bottom face: a parallelogram joining the front bottom edge to the
                            // back bottom edge, dec3d right and up.
                            Point[] lateral = new Point[]{
                                    new Point(this.GraphLeftMargin + posx_0 * (-1)+ dec3d, posy -  dec3d), 
                                    new Point(this.GraphLeftMargin + posx_0 * (-1), posy), 
                                    new Point(this.GraphLeftMargin + sposx , posy), 
                                    new Point(this.GraphLeftMargin + dec3d + sposx, posy -  dec3d)};

                            this.graph.FillPolygon(fillPanel, lateral);
                            this.graph.DrawPolygon(new Pen(ChartBrushes.SOLID(Color.Black)), lateral);

                            // The front face is drawn after the back and bottom faces so it covers
                            // them.
                            this.graph.FillRectangle(fillPanel,
                                sposx + GraphLeftMargin,
                                posy - yDelta, posx_0 * (-1) - (sposx), yDelta);
                            this.graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)),
                                sposx + GraphLeftMargin,
                                posy - yDelta, posx_0 * (-1) - (sposx), yDelta);
                            lateral = new Point[]{
                                    new Point(this.GraphLeftMargin + posx_0 * (-1)+ dec3d, posy -  dec3d - yDelta), 
                                    new Point(this.GraphLeftMargin + posx_0 * (-1), posy - yDelta), 
                                    new Point(sposx + GraphLeftMargin , posy - yDelta), 
                                    new Point(sposx + GraphLeftMargin + dec3d, posy -  dec3d - yDelta)};

                            this.graph.FillPolygon(fillPanel, lateral);
                            this.graph.DrawPolygon(new Pen(ChartBrushes.SOLID(Color.Black)), lateral);

                            // The end cap at the zero line is filled with the solid translucent
                            // colour, never the gradient.
                            lateral = new Point[]{
                                    new Point(this.GraphLeftMargin + posx_0 * (-1), posy-yDelta), 
                                    new Point(this.GraphLeftMargin + posx_0 * (-1)+ dec3d, posy -  dec3d - yDelta), 
                                    new Point(this.GraphLeftMargin + posx_0 * (-1)+ dec3d, posy -  dec3d), 
                                    new Point(this.GraphLeftMargin + posx_0 * (-1), posy)};

                            this.graph.FillPolygon(ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serie])), lateral);
                            this.graph.DrawPolygon(new Pen(ChartBrushes.SOLID(Color.Black)), lateral);
                        }
                        else
                        {
                            // A bar at or above zero has the same faces, running from the zero
                            // line to margin + sposx, with the end cap at the value end.
                            this.graph.FillRectangle(fillPanel,
                                this.GraphLeftMargin + posx_0 * (-1) + dec3d + posx0,
                                posy - yDelta - dec3d, posx_0 + sposx - posx0, yDelta);
                            this.graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)),
                                this.GraphLeftMargin + posx_0 * (-1) + dec3d + posx0,
                                posy - yDelta - dec3d, posx_0 + sposx - posx0, yDelta);
                            Point[] lateral = new Point[]{
                                    new Point(this.GraphLeftMargin + posx_0 * (-1)+ dec3d+ posx0, posy -  dec3d), 
                                    new Point(this.GraphLeftMargin + posx_0 * (-1)+posx0, posy), 
                                    new Point(this.GraphLeftMargin + sposx , posy), 
                                    new Point(this.GraphLeftMargin + dec3d + sposx, posy -  dec3d)};

                            this.graph.FillPolygon(fillPanel, lateral);
                            this.graph.DrawPolygon(new Pen(ChartBrushes.SOLID(Color.Black)), lateral);


                            this.graph.FillRectangle(fillPanel,
                                this.GraphLeftMargin + posx_0 * (-1) + posx0,
                                posy - yDelta, posx_0 + sposx - posx0, yDelta);
                            this.graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)),
                                this.GraphLeftMargin + posx_0 * (-1) + posx0,
                                posy - yDelta, posx_0 + sposx - posx0, yDelta);

                            lateral = new Point[]{
                                    new Point(this.GraphLeftMargin + posx_0 * (-1)+ dec3d+ posx0, posy -  dec3d -yDelta), 
                                    new Point(this.GraphLeftMargin + posx_0 * (-1)+posx0, posy - yDelta), 
                                    new Point(sposx + GraphLeftMargin , posy- yDelta), 
                                    new Point(sposx + GraphLeftMargin + dec3d, posy -  dec3d-yDelta)};

                            this.graph.FillPolygon(fillPanel, lateral);
                            this.graph.DrawPolygon(new Pen(ChartBrushes.SOLID(Color.Black)), lateral);

                            lateral = new Point[]{
                                    new Point(sposx+ GraphLeftMargin, posy-yDelta), 
                                    new Point(sposx+ dec3d + GraphLeftMargin, posy -  dec3d - yDelta), 
                                    new Point(sposx+ dec3d+ GraphLeftMargin, posy -  dec3d), 
                                    new Point(sposx+GraphLeftMargin, posy)};

                            this.graph.FillPolygon(ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serie])), lateral);
                            this.graph.DrawPolygon(new Pen(ChartBrushes.SOLID(Color.Black)), lateral);
                        }
                    }

                    // The value text uses Util.dToString, whereas the flat chart uses fToString;
                    // its placement and colour rules match the flat chart.
                    string stringVal = Util.dToString(pdR[reverseOrder ? pd.Length - i - 1 : i] + ZeroShift);
                    int wStringWith = (int)graph.MeasureString(stringVal, CategoryFont).Width;
                    int eTextDrawY = (int)CategoryFont.GetHeight();
                    Color c2 = this.CategoryColor;
                    if (colors[serie].R + colors[serie].G + colors[serie].B < this.trhColor) c2 = Color.White;
                    if (drawValues)
                    {
                        if (sposx + posx_0 < 0)
                            this.graph.DrawString(stringVal, CategoryFont, ChartBrushes.SOLID(c2),
                                (float)(sposx + GraphLeftMargin),
                                (float)(posy - yDelta));
                        else
                            this.graph.DrawString(stringVal, CategoryFont, ChartBrushes.SOLID(c2),
                                (float)(sposx + GraphLeftMargin - wStringWith),
                                (float)(posy - yDelta));
                    }
                }
                serie++;
            }
            drawLabelBox();
			return bitmap;
        }
	}
	
	/// <summary>
    /// Class for Vertical Bar Chart 3D.
    /// </summary>
    public class BarChart3DV : ChartBase
    {
		/// <summary>
		/// Vertical 3D columns, not stacked.
		/// </summary>
		public BarChart3DV() { alpha = 255; isStacked = false; }
		
		/// <summary>
		/// Each value becomes a column in its category's slot, with series side by side. A column
		/// has a front face, a back face offset dec3d right and up, two sides and a top. Columns
		/// rise from the zero line, or hang below it for values under zero.
		/// </summary>
		public override Bitmap getImage()
		{
			if ( ImgHeight == 0 ) ImgHeight = 350;
			if ( ImgWidth == 0 ) ImgWidth = 600;

			recalculateAreas();
			int series = Series.Length;
			int cate = Categories.Length == 0 ? 1 : Categories.Length;
		
			// Here yDelta is a horizontal gap: a twentieth of one category's share of the plot
			// height, in whole pixels. graphHeight 300 with 3 categories gives 5.
			int yDelta = graphHeight / cate / 20;
			// Width of one series slot after reserving one gap per series. For example, width 600
			// with 2 series and 3 categories gives (600 - 10) / 6 = 98, and dec3d = 98 / 4 = 24.
			int xpieceWidth = (graphWitdh - series * yDelta) / (series * cate);
			int dec3d = xpieceWidth / 4;
			drawBackground();
			drawAxis( dec3d );
			drawBorder();
			drawTittle();
			// Full category width; series slots start at the category's left edge plus half a gap.
			int catewidth= graphWitdh / cate;
			int serienumber = 0;
			foreach(GxChart.GXChartSerie ser in Series)
			{
				decimal mayorTotal = Util.getTopScale(Mayor);
				decimal[] pd = ser.getNormalizedValues(mayorTotal);
				decimal[] pdR = ser.getValuesAsF();
				for(int i = 0; i < pd.Length; i++)
				{
					int posx = 0;
					int sposy = 0;
					// With catewidth 200, xpieceWidth 98 and yDelta 5, series 1 of category 1
					// starts at margin + 2 + 200 + 98 = margin + 300. The face is only xpieceWidth
					// / 2 wide, and the depth offset extends into the rest of the slot.
					posx= yDelta/2+GraphLeftMargin + i * catewidth + serienumber * xpieceWidth;
					sposy = (int)((decimal)(pd[i])*this.graphHeight);
				
					// Zero-line offset, as in the other charts; posy0n clips it at 0.
					int posy0 = (int)((float)this.ZeroShift / (float)mayorTotal * (float)this.graphHeight);
					int posy0n = posy0 > 0 ? posy0 : 0;
					int zmas =0 , zmenos = 0;
					// zmas is 1 for a column at or above zero and zmenos is 1 below zero.
					// Multiplying two expressions by them picks one rectangle formula without a
					// branch.
					if(sposy + posy0>=0)
					{
						zmas=1;
						zmenos = 0;
					}
					else
					{
						zmas =0;
						zmenos = 1;
					}
					// The shadow brush blends toward the colour divided by 1.5 and spans the
					// column height plus the depth.
					Brush drawBrush = drawShadow ? ChartBrushes.LINEARV(posx, ImgHeight - GraphBottomMargin + zmenos * posy0 - sposy * zmas - dec3d, xpieceWidth / 2, zmenos * (posy0 * -1 - sposy) + zmas * (sposy + posy0) + dec3d, Color.FromArgb(alpha, colors[serienumber]), Color.FromArgb((int)(colors[serienumber].R / 1.5), (int)(colors[serienumber].G / 1.5), (int)(colors[serienumber].B / 1.5))) : ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serienumber]));
					// Back face, shifted dec3d right and up. Above zero it spans from the value
					// top down to the baseline; below zero it spans from the zero line down by the
					// value's depth.
					graph.FillRectangle(drawBrush, posx + dec3d, 
						ImgHeight - GraphBottomMargin + zmenos *posy0 - sposy * zmas - dec3d , 
						xpieceWidth / 2, zmenos * (posy0 * -1 - sposy) + zmas * (sposy + posy0) - posy0n);
					graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)),posx + dec3d, 
						ImgHeight - GraphBottomMargin + zmenos *posy0 - sposy * zmas - dec3d , 
						xpieceWidth / 2, zmenos * (posy0 * -1 - sposy) + zmas * (sposy + posy0) - posy0n);
					// Left side of the box: outlined now and filled later with the same points.
					Point [] lateral = new Point[]{new Point( posx + dec3d  , ImgHeight - GraphBottomMargin  - sposy - dec3d ),
													  new Point( posx + dec3d   , ImgHeight - GraphBottomMargin - dec3d + posy0 - posy0n),
													  new Point( posx   , ImgHeight - GraphBottomMargin  + posy0 - posy0n),
													  new Point( posx  , ImgHeight - GraphBottomMargin  - sposy )};
					graph.DrawPolygon(new Pen(ChartBrushes.SOLID(Color.Black)), lateral);
				
					// The bottom face at the baseline is filled before the front face, so the
					// front covers its near edge.
					Point [] lateral2 = new Point[]{new Point( posx  , ImgHeight - GraphBottomMargin + posy0 - posy0n ),
													   new Point( posx + dec3d  , ImgHeight - GraphBottomMargin  - dec3d + posy0 - posy0n ),
													   new Point( posx + dec3d  + xpieceWidth / 2  , ImgHeight - GraphBottomMargin  - dec3d + posy0 - posy0n ),
													   new Point( posx + xpieceWidth / 2 , ImgHeight - GraphBottomMargin  + posy0 - posy0n )};

					graph.FillPolygon(drawBrush, lateral2);
				
					// Front face: its top is at ImgHeight - GraphBottomMargin - sposy above zero,
					// and at the zero line below it.
					graph.FillRectangle(drawBrush, posx, ((ImgHeight - GraphBottomMargin - sposy )*zmas + zmenos *( ImgHeight - GraphBottomMargin  + posy0) ), xpieceWidth / 2, zmenos * (-1 * posy0 - sposy) + (sposy + posy0)*zmas - posy0n);
					Point [] superior = new Point[]{new Point( posx + dec3d  , ImgHeight - GraphBottomMargin  - sposy - dec3d ),
													  new Point( posx + dec3d   , ImgHeight - GraphBottomMargin - dec3d + posy0 - posy0n),
													  new Point( posx   , ImgHeight - GraphBottomMargin  + posy0 - posy0n),
													  new Point( posx  , ImgHeight - GraphBottomMargin  - sposy )};
					graph.FillPolygon(drawBrush, superior);
				
					// Top face at the value end, then the right side. The outlines of the top,
					// right side and front are drawn after all these fills, so no fill hides them.
					Point [] superiorD = new Point[]{new Point( posx  , ImgHeight - GraphBottomMargin  - sposy ),
														new Point( posx + dec3d  , ImgHeight - GraphBottomMargin  - sposy - dec3d ),
														new Point( posx + dec3d + xpieceWidth/2 , ImgHeight - GraphBottomMargin  - sposy - dec3d ),
														new Point( posx + xpieceWidth/2 , ImgHeight - GraphBottomMargin  - sposy )};
					graph.FillPolygon(drawBrush, superiorD);
					Point [] lateral2D = new Point[]{new Point( posx + dec3d + xpieceWidth/2, ImgHeight - GraphBottomMargin   - sposy - dec3d ),
														new Point( posx + dec3d + xpieceWidth/2, ImgHeight - GraphBottomMargin - dec3d + posy0- posy0n ),
														new Point( posx  + xpieceWidth / 2, ImgHeight - GraphBottomMargin  + posy0- posy0n),
														new Point( posx   + xpieceWidth / 2, ImgHeight - GraphBottomMargin  - sposy )};
					graph.FillPolygon(drawBrush, lateral2D);

					Point [] superior2 = new Point[]{new Point( posx  , ImgHeight  - GraphBottomMargin  - sposy ),
														new Point( posx + dec3d  , ImgHeight - GraphBottomMargin  - sposy - dec3d ),
														new Point( posx + dec3d + xpieceWidth / 2  , ImgHeight - GraphBottomMargin  - sposy- dec3d ),
														new Point( posx + xpieceWidth / 2 , ImgHeight  - GraphBottomMargin - sposy )};
					graph.DrawPolygon(new Pen(ChartBrushes.SOLID(Color.Black)), superior2);
				
					Point [] lateral2D2 = new Point[]{new Point( posx + dec3d + xpieceWidth/2, ImgHeight - GraphBottomMargin   - sposy - dec3d),
														 new Point( posx + dec3d + xpieceWidth/2, ImgHeight - GraphBottomMargin - dec3d + posy0 - posy0n),
														 new Point( posx  + xpieceWidth / 2, ImgHeight - GraphBottomMargin +posy0- posy0n),
														 new Point( posx   + xpieceWidth / 2, ImgHeight - GraphBottomMargin  - sposy  )};			
					graph.DrawPolygon(new Pen(ChartBrushes.SOLID(Color.Black)), lateral2D2);
				
					graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)), posx, ((ImgHeight - GraphBottomMargin - sposy )*zmas + zmenos *( ImgHeight - GraphBottomMargin  + posy0- posy0n) ), xpieceWidth / 2, zmenos * (-1 * posy0 - sposy) + (sposy + posy0)*zmas - posy0n);
					// Lifts the label anchor by the depth so the text clears the top face.
					sposy += dec3d;

					string stringVal = Util.dToString(pdR[i]+ZeroShift);
					SizeF size = graph.MeasureString(stringVal, CategoryFont);
					int wStringWith = (int)size.Width;
					int eTextDrawY = (int)CategoryFont.GetHeight();
					// For columns below zero, the font height moves the text down instead of up,
					// placing it past the column end.
					if(zmas == 0) eTextDrawY*= -1;
					if(drawValues) graph.DrawString(stringVal, CategoryFont, ChartBrushes.SOLID(CategoryColor), (float)(posx + xpieceWidth / 2 - wStringWith / 2), (float)(ImgHeight - GraphBottomMargin - sposy - eTextDrawY));
				}
				serienumber++;
			}
            // The depth offset is passed to the legend as well.
            drawLabelBox( dec3d );
			return bitmap;
		}
	}

    /// <summary>
    /// Class for Horizontal Bar Chart Stacked.
    /// </summary>
    public class BarChartStack : ChartBase
    {
        /// <summary>
        /// Stacked bars with raw values, fully opaque.
        /// </summary>
        public BarChartStack() : base() { alpha = 255; isStacked = true; }
        /// <summary>
        /// The percentage variant is drawn with alpha 160.
        /// </summary>
        public BarChartStack(bool is100) : base() { alpha = 160; isStacked = true; this. is100 = is100; }
        /// <summary>
        /// Draws one full-thickness bar per category, placing each series' segment right after the
        /// previous one. With is100, a category's segments are rescaled to fill the whole plot
        /// width.
        /// </summary>
        public override Bitmap getImage()
        {
            if (ImgHeight == 0) ImgHeight = 350;
            if (ImgWidth == 0) ImgWidth = 600;

            recalculateAreas(true);
            drawBackground();
            drawAxis(true);
            drawBorder();
            drawTittle();

            int series = Series.Length;
            int cate = Categories.Length == 0 ? 1 : Categories.Length;
            float barHeight = (float)graphHeight / cate;
            float barMargin = barHeight / 20.0f;
            // One bar fills its category band except a twentieth-band gap at each side; a band of
            // 100 gives 90 px.
            int yDelta = (int)((barHeight - barMargin) - barMargin);

            // The loop runs over Categories, not values: with no categories nothing is drawn, and
            // values beyond the last category are ignored.
            for (int i = 0; i < Categories.Length; i++)
            {
                int serie = 0;
                string grupLabel = Categories.Length > i ? Categories[i] : "";
                // Running left edge of the next segment in this category.
                int posxa = this.GraphLeftMargin;

                foreach (GxChart.GXChartSerie ser in Series)
                {
                    // As in the stacked area chart, this overwrites the chart's Mayor with 100.
                    if (is100)
                        Mayor = 100;
                    decimal[] pd = ser.getNormalizedValues(Util.getTopScale(Mayor));
                    decimal[] pdR = ser.getValuesAsF();

                    // Rescales this category's value by 100 over the sum of all series at the same
                    // index; a zero sum throws DivideByZeroException in decimal arithmetic.
                    if (is100)
                    {
                        decimal grupTotal = 0;
                        foreach (GxChart.GXChartSerie sert in Series)
                            grupTotal += sert.getValuesAsF()[reverseOrder ? pd.Length - i - 1 : i];
                        pd[reverseOrder ? pd.Length - i - 1 : i] = (pd[reverseOrder ? pd.Length - i - 1 : i] * 100) / grupTotal;
                    }

                    int sposx = (int)(pd[reverseOrder ? pd.Length - i - 1 : i] * (decimal)this.graphWitdh);
                    // Top edge of the category's bar: the band's bottom gap and position, minus
                    // the bar thickness.
                    int posy = (int)(ImgHeight - (barMargin + this.GraphBottomMargin + i * barHeight) - yDelta);
                    // The last percentage segment takes whatever remains up to the plot's right
                    // edge. For example, margin 60, graphWitdh 500 and posxa 460 give a width of
                    // 500 - 460 + 60 = 100, ending at 560.
                    if (serie == Series.Length - 1 && is100)
                        sposx = graphWitdh - posxa + GraphLeftMargin;
                    Brush barBrush = drawShadow ? ChartBrushes.LINEARV(sposx, posy, 10, yDelta, Color.FromArgb(alpha, colors[serie]), Color.FromArgb((int)(colors[serie].R * 0.5), (int)(colors[serie].G * 0.5), (int)(colors[serie].B * 0.5))) : ChartBrushes.SOLID(Color.FromArgb(alpha, colors[serie]));
                    
                    // The segment starts at the running edge and is sposx wide.
                    this.graph.FillRectangle(barBrush, posxa, posy, sposx, yDelta);
                    this.graph.DrawRectangle(new Pen(ChartBrushes.SOLID(Color.Black)), posxa, posy, sposx, yDelta);
                    string data = Util.fToString(pdR[reverseOrder ? pd.Length - i - 1 : i]);
                    AddRectMap(new Rectangle(posxa, posy, sposx, yDelta), ser.getName(), grupLabel, data, i);
                    int wStringWith = (int)graph.MeasureString(data, CategoryFont).Width;
                    int eTextDrawY = (int)CategoryFont.GetHeight();
                    Color c2 = CategoryColor;
                    if (colors[serie].R + colors[serie].G + colors[serie].B < this.trhColor) c2 = Color.White;
                    if (drawValues)
                    {
                        // The text starts half its own width past the segment's left edge.
                        this.graph.DrawString(data, CategoryFont, ChartBrushes.SOLID(c2), (float)(posxa + wStringWith / 2), (float)posy);
                    }
                    serie++;
                    // Advances the running edge so the next series starts where this one ended.
                    posxa += sposx;
                }
            }
            drawLabelBox();
            return bitmap;
        }
    }
}
