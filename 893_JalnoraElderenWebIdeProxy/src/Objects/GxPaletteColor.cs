/*
 * Holds a palette color's name and its value converted to a System.Drawing.Color, and formats that
 * value as an HTML color string or as comma-separated RGB components.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using System;
using System.Drawing;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class GxPaletteColor
    {
        private readonly string m_name;
        private readonly Color m_color;

        public GxPaletteColor(Elderen.Common.Objects.Themes.PaletteColor obj)
        {
            m_name = obj.Name;
            // The conversion runs once here; both Color and RGB read the stored result.
            m_color = (Color)Elderen.Common.Objects.Themes.CustomTypes.ColorType2Converter.Converter.ConvertTo(obj.Color,typeof(Color));
        }


        public GxPaletteColor()
        {
        }

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        public string Color
        {
            get
            {
                // Alpha is not included: an unnamed color with R 255, G 0, B 128 comes out as
                // #FF0080.
                return ColorTranslator.ToHtml(m_color);
            }
        }


        public string RGB
        {
            get
            {
                // The same color gives 255,0,128.
                return String.Format("{0},{1},{2}", m_color.R, m_color.G, m_color.B);
            }
        }

    }
}
