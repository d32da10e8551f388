using System.Collections.Generic;
using DesignFileReader.Interfaces;
using System.Linq;
using System;
using DesignFileReader.Visitors.ElderenModel;

namespace DesignFileReader.Visitors
{
    public class ColorsVisitor
    {
        /// <summary>
        /// Keyed by the cleaned colour name, not by the hex value.
        /// </summary>
        private Dictionary<string, GxColor> m_Colors = new Dictionary<string, GxColor>();
        private Dictionary<string, ILayerStyle> m_LayerStyles = new Dictionary<string, ILayerStyle>();
        private Dictionary<string, ITextStyle> m_TextStyles = new Dictionary<string, ITextStyle>();
        private Dictionary<string, IColorStyle> m_ColorStyles = new Dictionary<string, IColorStyle>();
        /// <summary>
        /// Sorted by name on every enumeration, so the palette order is stable for the same names.
        /// </summary>
        public IEnumerable<GxColor> Colors => m_Colors.Values.OrderBy(x => x.Name);
        public IEnumerable<ILayerStyle> LayerStyles => m_LayerStyles.Values;
        public IEnumerable<ITextStyle> TextStyles => m_TextStyles.Values;
        public IEnumerable<IColorStyle> ColorStyles => m_ColorStyles.Values;

        /// <summary>
        /// Each style kind gets its own duplicate-name scope, so a colour style and a text style
        /// may share a name.
        /// </summary>
        public void LoadStyles(IDesignFile file, bool importForWeb)
        {
            Dictionary<string, IStyle> colorStyles = new Dictionary<string, IStyle>();
            foreach (IColorStyle colorStyle in file.GetColorStyles())
            {

                AddStyle(colorStyle, colorStyles);
                // Called after AddStyle, so the colour takes the renamed, unique style name.
                AddColor(colorStyle.Name, colorStyle.GetColor());
            }
            //Color Styles
            m_ColorStyles = colorStyles.ToDictionary(x => x.Key, x => x.Value as IColorStyle);


            Dictionary<string, IStyle> layerStyles = new Dictionary<string, IStyle>();
            foreach (ILayerStyle layerStyle in file.GetLayerStyles())
            {
                AddStyle(layerStyle, layerStyles);
            }
            //Layer Styles
            m_LayerStyles = layerStyles.ToDictionary(x => x.Key, x => x.Value as ILayerStyle);

            Dictionary<string, IStyle> textStyles = new Dictionary<string, IStyle>();
            foreach (ITextStyle textStyle in file.GetTextStyles())
            {
                AddStyle(textStyle, textStyles);
            }
            //Text Styles
            m_TextStyles = textStyles.ToDictionary(x => x.Key, x => x.Value as ITextStyle);
        }

        private void AddColor(string name, string hexColor)
        {
            // Unnamed or colourless styles add nothing to the palette.
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(hexColor))
                return;

            // A GUID value is a reference to something else, not a literal colour, so it is
            // skipped.
            if (Guid.TryParse(hexColor, out var guidColor))
                return;

            // This looks up the hex value among name keys, so it only matches a name equal to that
            // hex string.
            if (m_Colors.ContainsKey(hexColor))
                return;

            // Only hex text, with or without a leading "#", is kept; values too large for an int,
            // such as many 8-digit colours above 7FFFFFFF, are rejected too.
            if (!int.TryParse(hexColor.Substring((hexColor.StartsWith("#") ? 1 : 0)), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.CurrentCulture, out _))
                return;

            name = SerializeAssets.GetValidName(name, "_");

            var color = GxColor.ToRGBA(hexColor);
            // A later colour whose cleaned name matches an earlier one overwrites it.
            m_Colors[name] = new GxColor()
            {
                Name = name,
                Red = color.Item1,
                Green = color.Item2,
                Blue = color.Item3,
                Alpha = color.Item4
            };
        }

        //Replace duplicate names
        private void AddStyle(IStyle style, IDictionary<string, IStyle> dict)
        {
            // Duplicates get a numbered suffix: a third "Title" becomes "Title_2" after "Title"
            // and "Title_1". The style object itself is renamed.
            string name = style.Name;
            int elementRenamed = 0; //Element renamed
            while (dict.ContainsKey(name))
            {
                name = style.Name + "_" + (++elementRenamed);
            }
            style.Name = name;
            dict[style.Name] = style;
        }
    }
}
