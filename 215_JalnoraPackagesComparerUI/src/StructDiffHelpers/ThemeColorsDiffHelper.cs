/*
 * Builds the comparer tree for a theme's color palette, one leaf per palette color, each shown
 * with a small swatch icon. GetNodes turns every palette color into a node and adds the nodes in
 * color-name order. GetColorImage supplies the swatch. It keys icons by the color's string form
 * and draws and registers a new swatch only the first time a value is seen. The comparer reads
 * each color's value from the node's extended info.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using System.Drawing;
using System.Globalization;
using StringInfo = Jalnora.Architecture.Common.Comparer.StringInfo;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	class ThemeColorsDiffHelper : StructDiffHelper<ThemeColorsPart>
	{
		public override StructNodes GetNodes(ThemeColorsPart part)
		{
            // SortedList keyed by color name gives a name-ordered node list; Add throws if two
            // palette colors share a name.
            var nodes = new SortedList<string, StructNode>();
            foreach (PaletteColor color in part.PaletteColors)
            {
                StructNode node = new StructNode("PaletteColor", color.Name, new string[] { color.Name }, GetColorImage(color.Color));
                // The color's text form is the content the comparer diffs for this node.
                node.ExtendedInfo = new StringInfo(color.Color.ToString());
                nodes.Add(color.Name, node);
            }

            StructNodes structNodes = new StructNodes();
            structNodes.AddNodes(nodes.Values);
            return structNodes;
		}

		public override bool ShowLineByLineDiff
		{
			get { return true; }
		}

        private Image GetColorImage(ColorType2 color)
        {
            // The color's string form is the icon key, so palette entries with equal values reuse
            // one cached swatch and painting happens only on a cache miss.
            string key = (string)ColorType2Converter.Converter.ConvertTo(null, null, color, typeof(string));
            Image img = GetImage(key);
            if (img == null)
            {
                object result = ColorType2Converter.Converter.ConvertTo(null, null, color, typeof(Color));
                // When the value has no System.Drawing.Color form, no icon is registered and the
                // second lookup returns whatever GetImage yields for the key.
                if (result != null)
                {
                    Color colorResult = (Color)result;
                    using (Brush brush = new SolidBrush(colorResult))
                    using (Bitmap bmp = new Bitmap(StructDiffHelper<ThemeColorsPart>.IconSize.Width, StructDiffHelper<ThemeColorsPart>.IconSize.Height))
                    {
                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            g.FillRectangle(brush, new Rectangle(Point.Empty, StructDiffHelper<ThemeColorsPart>.IconSize));
                        }
                        AddNormalizedIcon(key, bmp.ToIcon());
                    }
                }
                img = GetImage(key);
            }
            return img;
        }
    }
}
