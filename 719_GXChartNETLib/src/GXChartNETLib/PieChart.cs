/*
 * Draws one pie per series, up to four, in a layout chosen by the series count, and returns the
 * ChartBase bitmap. getImage sizes and places each pie. drawSerie hands that series' values,
 * colours and texts to a PieChart3D object, which draws the slices and places the texts. Only the
 * first four series are drawn; with no series, only the background, border, title and label box
 * appear.
 */
using GxChart;
using System.Drawing;

namespace GXChartNETLib
{
    public class PieChart : ChartBase, GxChart.IChart
    {
        private bool is3D;
        private bool isExploted;

        /// <summary>
        /// Keeps is3D and isExploted false and does not set alpha, so the ChartBase value applies.
        /// </summary>
        public PieChart()
        {
        }

        public PieChart(bool is3d)
        {
            is3D = is3d;
            alpha = 255;
        }

        public PieChart(bool is3d, bool isExploted)
        {
            is3D = is3d;
            this.isExploted = isExploted;
            alpha = 255;
        }

        public override System.Drawing.Bitmap getImage()
        {
            domTitle = "";
            ranTitle = "";
            recalculateAreasPie();

            drawBackground();
            drawBorder();
            drawTittle();

            int chartSize = 0;
            // Pies start square, sized by the shorter side of the plot area; in 3D the longer side
            // is stretched back in. For example, a 500 by 300 area gives chartSize 300, scaleW
            // about 1.67 and scaleH 1, so a single pie's box is 500 by 300.
            if (graphWitdh > graphHeight) chartSize = graphHeight; else chartSize = graphWitdh;
            float scaleH = 1;
            float scaleW = 1;

            if (is3D)
            {
                scaleH = (float)graphHeight / (float)graphWitdh;
                if (scaleH < 1) { scaleH = 1; }
                scaleW = (float)graphWitdh / (float)graphHeight;
                if (scaleW < 1) { scaleW = 1; }
            }

            if (Series.Length == 1)
            {
                int x = GraphLeftMargin;
                int y = GraphTopMargin;

                this.drawSerie(0, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), x, y);
            }
            if (Series.Length == 2)
            {
                // Two pies side by side. For example, a flat chart with chartSize 300 gets a
                // spacing of 150 * 1.5 = 225 and a pie of (int)(300 / 2.3) = 130, scaled to 195.
                // Both pies are then lowered by (300 - 195) / 2 = 52 to centre them when
                // graphHeight is 300.
                int xs = (int)(chartSize / 2 * scaleW);
                chartSize = (int)(chartSize / 2.3);
                if (!is3D)
                {
                    xs = (int)(xs * 1.5);
                    chartSize = (int)(chartSize * 1.5);
                }
                int yinc = (int)((graphHeight - chartSize) / 2 * scaleH);
                drawSerie(0, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), GraphLeftMargin, GraphTopMargin + yinc);
                drawSerie(1, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), GraphLeftMargin + xs, GraphTopMargin + yinc);
            }
            if (Series.Length == 3)
            {
                // Three pies: one at the top, a quarter of the width in, and two in a lower row,
                // at the left edge and at half the width.
                int xs = (int)(graphWitdh / 4.0);
                chartSize = (int)(chartSize / 2.5);
                int ys = (int)(graphHeight / 2.2);
                drawSerie(0, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), GraphLeftMargin + xs, GraphTopMargin);
                drawSerie(1, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), GraphLeftMargin, GraphTopMargin + ys);
                drawSerie(2, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), GraphLeftMargin + 2 * xs, GraphTopMargin + ys);
            }
            if (Series.Length > 3)
            {
                // Four pies in a two-by-two grid; the row offset uses chartSize before it is
                // shrunk.
                int xs = graphWitdh / 2;
                int ys = chartSize / 2;
                chartSize = (int)(chartSize / 2.2);
                drawSerie(0, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), GraphLeftMargin, GraphTopMargin);
                drawSerie(1, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), GraphLeftMargin + xs, GraphTopMargin);
                drawSerie(2, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), GraphLeftMargin, GraphTopMargin + ys);
                drawSerie(3, new Size((int)(chartSize * scaleW), (int)(chartSize * scaleH)), GraphLeftMargin + xs, GraphTopMargin + ys);
            }

            drawLabelBoxPie();
            return bitmap;
        }

        /// <summary>
        /// Builds a PieChart3D for one series inside a box of cSize at (x, y). The series name goes
        /// on top, and the pie is shrunk by one font height each way. The pie is then moved right
        /// by that height and down by that height plus 3 pixels, so it clears the name.
        /// </summary>
        void drawSerie(int serieNro, Size cSize, int x, int y)
        {
            PieChart3D pc = new PieChart3D();
            int fh = (int)CategoryFont.GetHeight();
            pc.ChartSize = new Size(cSize.Width - fh, cSize.Height - fh);

            float[] values = new float[Series[serieNro].getValues().Count];
            string[] texts = new string[Series[serieNro].getValues().Count];
            Color[] colors = new Color[Series[serieNro].getValues().Count];

            for (int v = 0; v < values.Length; v++)
            {
                values[v] = (float)Series[serieNro].getValuesAsF()[v];
                if (drawValues)
                    texts[v] = Series[serieNro].getValues()[v].ToString();
                else texts[v] = " ";
                // Slice v takes palette entry v + 1, so the first palette colour is never used for
                // slices.
                colors[v] = System.Drawing.Color.FromArgb(alpha, this.colors[v + 1]);
            }
            pc.Colors = colors;
            pc.Texts = texts;
            pc.Values = values;
            if (is3D)
            {
                pc.SliceRelativeHeight = 0.1f;
                pc.ShadowStyle = ShadowStyle.GradualShadow;
            }
            if (isExploted)
            {
                pc.SliceRelativeDisplacement = 0.1f;
            }

            int w = (int)graph.MeasureString(Series[serieNro].getName(), CategoryFont).Width;
            graph.DrawString(Series[serieNro].getName(), CategoryFont, ChartBrushes.SOLID(CategoryColor), x + (cSize.Width - fh) / 2 - w / 2, y);
            pc.X = x + fh;
            pc.Y = y + fh+3;
            // Texts are placed after the slices are drawn, so they sit on top.
            pc.Draw(graph);
            pc.PlaceTexts(graph);
        }
    }
}
