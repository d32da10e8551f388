using System;
using System.Drawing;
using System.IO;
using GxChart;
using GXChartNETLib;
using Xunit;

namespace Parts.Tests
{
    // 719_GXChartNETLib: a chart is built from XML or from series, drawn with System.Drawing
    // into a bitmap, saved as PNG, and described by an HTML image map.
    public class GXChartTests
    {
        const string Xml =
            "<gxchart><categories><category>Jan</category><category>Feb</category><category>Mar</category></categories>" +
            "<series><name>North</name><points><point>12.5</point><point>30</point><point>22</point></points></series>" +
            "<series><name>South</name><points><point>5</point><point>18</point><point>7</point></points></series></gxchart>";

        static GXChartSerie Serie(string name, params decimal[] values)
        {
            var s = new GXChartSerie();
            s.setName(name);
            foreach (decimal v in values)
                s.addValue(v);
            return s;
        }

        // Pixels whose colour is mostly one channel of the default palette: red is series 0,
        // blue is series 1 (and the first pie slice).
        static int Count(Bitmap img, Func<Color, bool> test, int x0 = 0, int x1 = -1)
        {
            int n = 0;
            for (int x = x0; x < (x1 < 0 ? img.Width : x1); x++)
                for (int y = 0; y < img.Height; y++)
                    if (test(img.GetPixel(x, y)))
                        n++;
            return n;
        }
        static bool Blue(Color c) { return c.B > c.R + 60 && c.B > c.G + 60; }
        static bool Red(Color c) { return c.R > c.G + 60 && c.R > c.B + 60; }
        static bool Green(Color c) { return c.G > c.R + 60 && c.G > c.B + 60; }

        [Theory]
        [InlineData("BAR")]
        [InlineData("BAR3D")]
        [InlineData("BARSTACKED")]
        [InlineData("BARSTACKED100")]
        [InlineData("COLUMN")]
        [InlineData("COLUMN3D")]
        [InlineData("COLUMNSTACKED")]
        [InlineData("COLUMNSTACKED100")]
        [InlineData("COLUMNLINE")]
        [InlineData("SMOOTHLINE")]
        [InlineData("LINE")]
        [InlineData("AREA")]
        [InlineData("AREASTACKED")]
        [InlineData("AREASTACKED100")]
        [InlineData("PIE")]
        [InlineData("PIE3D")]
        [InlineData("PIEEXPLODED3D")]
        [InlineData("CYLINDER")]
        [InlineData("CONE")]
        [InlineData("RADARAREA")]
        [InlineData("SPIDERSMTH")]
        public void Chart_FromXml_DrawsEachKindIntoABitmapOfTheSetSize(string type)
        {
            var chart = new Chart();
            chart.fromXML(Xml);
            chart.setType(type);
            chart.setTittle("Sales");
            chart.setWidth(500);
            chart.setHeight(320);

            string file = chart.getGraph();
            Bitmap img = chart.getImage();

            Assert.EndsWith(".png", file);
            Assert.Equal(0, chart.getErrorCode());
            Assert.Equal(new Size(500, 320), img.Size);
            // More than the 10x10 legend box: the blue series or slice itself was drawn.
            Assert.True(Count(img, Blue) > 300, type + ": " + Count(img, Blue));
        }

        [Fact]
        public void XmlMapper_ReadsCategoriesAndSeries_FromTextAndFromAFileLocation()
        {
            string path = Path.Combine(Path.GetTempPath(), "gxchart-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, Xml);
            try
            {
                foreach (string source in new[] { Xml, new Uri(path).AbsoluteUri })
                {
                    var mapper = new XmlMapper(source);
                    var target = new BarChartV();
                    mapper.applySeries(target);

                    Assert.Equal(new[] { "Jan", "Feb", "Mar" }, mapper.getCategories().getNamesAsStr());
                    Assert.Equal(new[] { "North", "South" }, Array.ConvertAll(target.Series, s => s.getName()));
                    Assert.Equal(new[] { 12.5m, 30m, 22m }, target.Series[0].Values);
                    Assert.Equal(new[] { 5m, 18m, 7m }, target.Series[1].Values);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SaveToPng_WritesTheChartAsAPngFile()
        {
            var chart = new Chart();
            chart.fromXML(Xml);
            chart.setType("COLUMN");
            chart.getGraph();
            string path = Path.Combine(Path.GetTempPath(), "gxchart-" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                GXChartUtils.saveToPng(chart.getImage(), path);

                byte[] head = new byte[8];
                using (var f = File.OpenRead(path)) f.Read(head, 0, 8);
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 }, head);
                using (var back = new Bitmap(path))
                {
                    Assert.Equal(new Size(600, 350), back.Size);
                    Assert.True(Count(back, Red) > 1000);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void HtmlMaps_GiveOneAreaPerBarAndPerCategory_WithEscapedNames()
        {
            var chart = new Chart();
            chart.addCategory("Jan");
            chart.addCategory("R&D");
            chart.addSerie(new decimal[] { 12.5m, 30m }, "North");
            chart.setType("COLUMN");
            chart.getGraph();

            string map = chart.GetHtmlMap();
            string catMap = chart.GetHtmlCategoryMap();

            Assert.Equal(2, map.Split(new[] { "<AREA" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("javascript:{0}.valueClick('North','Jan');\" SHAPE=RECT", map);
            Assert.Contains("TITLE=\"North Jan (12.5)\"", map);
            // The JavaScript argument and the tooltip are escaped each for its own context.
            Assert.Contains("valueClick('R\\u0026D','R\\u0026D')", catMap);
            Assert.Contains("TITLE=\"R&amp;D\"", catMap);
        }

        [Fact]
        public void ColumnHeights_RunFromARoundBaseUnderTheSmallestValueToARoundTopOverTheLargest()
        {
            var bar = new BarChartV();
            bar.setCategories(new[] { "A", "B" });
            bar.addSerie(Serie("S", 10, 37));
            bar.addProperty("shadow", 0);

            Bitmap img = bar.getImage();

            // The axis starts at 5, under 10, and the values are drawn shifted by it, 5 and 32,
            // against a top of 35: the bars are 5/35 and 32/35 of the plot height.
            Assert.Equal(5m, bar.ZeroShift);
            int slot = bar.graphWitdh / 2;
            int a = Count(img, Red, bar.GraphLeftMargin + slot / 2, bar.GraphLeftMargin + slot / 2 + 1);
            int b = Count(img, Red, bar.GraphLeftMargin + slot + slot / 2, bar.GraphLeftMargin + slot + slot / 2 + 1);
            Assert.InRange(a, bar.graphHeight * 5 / 35 - 2, bar.graphHeight * 5 / 35 + 1);
            Assert.InRange(b, bar.graphHeight * 32 / 35 - 2, bar.graphHeight * 32 / 35 + 1);
        }

        [Fact]
        public void NegativeValues_MoveTheBaselineToARoundShift_AndLabelsKeepTheGivenValues()
        {
            var bar = new BarChartV();
            bar.setCategories(new[] { "A", "B" });
            bar.addSerie(Serie("S", -37, 50));

            bar.getImage();

            Assert.Equal(-40m, bar.ZeroShift);
            Assert.Equal(new[] { 3m, 90m }, bar.Series[0].Values);
            Assert.Contains("TITLE=\"S A (-37)\"", bar.GetHtmlMap());
            Assert.Contains("TITLE=\"S B (50)\"", bar.GetHtmlMap());
        }

        [Fact]
        public void SkipZero_LeavesZeroPointsOutOfTheLineMap_WhateverTheirDecimals()
        {
            var line = new LineChart();
            line.setCategories(new[] { "A", "B", "C" });
            var s = new GXChartSerie();
            s.setName("S");
            s.addValue(decimal.Parse("4.00", System.Globalization.CultureInfo.InvariantCulture));
            s.addValue(decimal.Parse("0.00", System.Globalization.CultureInfo.InvariantCulture));
            s.addValue(6m);
            line.addSerie(s);
            line.addProperty("skipzero", null);

            line.getImage();
            string map = line.GetHtmlMap();

            Assert.Contains("TITLE=\"S A (4)\"", map);
            Assert.Contains("TITLE=\"S C (6)\"", map);
            Assert.DoesNotContain("S B", map);
        }

        [Fact]
        public void Properties_SetColoursOnePerEntry_AndIgnoreValuesOfTheWrongKind()
        {
            var bar = new BarChartV();
            bar.setCategories(new[] { "A" });
            bar.addSerie(Serie("S1", 10));
            bar.addSerie(Serie("S2", 20));
            // A bad colour is skipped on its own; a border given as text instead of an int is
            // ignored, so the border stays on.
            bar.addProperty("colors", new[] { "#00C000", "no such colour" });
            bar.addProperty("border", "0");

            Bitmap img = bar.getImage();

            Assert.True(Count(img, Green) > 1000);
            Assert.True(Count(img, Blue) > 1000);
            Assert.True(Count(img, Red) == 0);
            Assert.Equal(Color.Black.ToArgb(), img.GetPixel(0, 0).ToArgb());

            var plain = new BarChartV();
            plain.addProperty("border", 0);
            plain.setCategories(new[] { "A" });
            plain.addSerie(Serie("S1", 10));
            Assert.Equal(Color.White.ToArgb(), plain.getImage().GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void Pie_SlicesAreSizedByTheirShareOfTheTotal()
        {
            var pie = new PieChart();
            pie.setCategories(new[] { "A", "B" });
            pie.addSerie(Serie("S", 1, 3));
            pie.addProperty("legend", "none");
            pie.addProperty("values", 0);

            Bitmap img = pie.getImage();

            // Slice colours start at palette entry 1: blue for A, green for B.
            double share = (double)Count(img, Blue) / (Count(img, Blue) + Count(img, Green));
            Assert.InRange(share, 0.23, 0.27);
        }
    }
}
