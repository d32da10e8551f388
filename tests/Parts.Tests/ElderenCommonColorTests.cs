using System.Drawing;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Xunit;

namespace Parts.Tests
{
    public class ElderenCommonColorTests
    {
        private static readonly ColorType2Converter Converter = ColorType2Converter.Converter;

        [Fact]
        public void ColorType2Converter_ReadsHexAndRgbaTextAndWritesItBackAsStoredTextJsonAndCss()
        {
            var hex = (ColorType2)Converter.ConvertFrom("#AABBCC");
            Assert.Equal("#ABC", Converter.ConvertToString(hex));
            Assert.Equal("#abc", Converter.ConvertTo(hex, typeof(CssString)));
            Assert.Equal(hex, Converter.ConvertFrom(Converter.ConvertToString(hex)));

            var rgba = (ColorType2)Converter.ConvertFrom("rgba(255, 0, 0, 0.5)");
            Assert.Equal("#FF00007F", ((JsonString)Converter.ConvertTo(rgba, typeof(JsonString))).Value);
            Assert.Equal("rgba(255,0,0,0.5)", Converter.ConvertTo(rgba, typeof(CssString)));
        }

        [Fact]
        public void ColorType2Converter_EmptyTextIsNoColorAndANamedColorKeepsItsAlphaPercentage()
        {
            var none = (ColorType2)Converter.ConvertFrom("");
            Assert.Equal(ColorType2Enum.None, none.Type);
            Assert.Null(Converter.ConvertTo(none, typeof(CssString)));

            var red = (ColorType2)Converter.ConvertFrom("Red 50%");
            Assert.Equal(ColorType2Enum.Named, red.Type);
            Assert.Equal("Red 50%", Converter.ConvertToString(red));
            Assert.Equal(Color.Red.ToArgb() & 0xFFFFFF, ((Color)Converter.ConvertTo(red, typeof(Color))).ToArgb() & 0xFFFFFF);
            Assert.True(((Color)Converter.ConvertTo(red, typeof(Color))).A < 255);
        }
    }
}
