/*
 * Text layer model. Caption rebuilds the string with inline tags for underline, strikethrough,
 * italic, bold and color, using each attribute run that differs from the text's overall style. The
 * text color comes from a single full-length run's color when there is one. Vertical alignment is
 * forced to center for fixed-size text or text whose font size equals the frame height.
 */
using System;
using System.Linq;
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.SketchModel
{
    public class Text : SketchObject, IDesignFileText
    {
        [JsonProperty("attributedString", Order = 4)]
        public AttributedString AttributedString { get; set; }

        [JsonIgnore]
        public string Caption
        {
            get
            {
                // The builder starts from the plain string, or from an empty one when there is no
                // attributed string, and tags are inserted by character location and length.
                Utils.TextFormatBuilder result = new Utils.TextFormatBuilder(AttributedString?.String ?? string.Empty);
                if (AttributedString?.Attributes?.Count > 0)
                {
                    string colorText = GetTextColor();
                    string fontfamily = GetFontFamily();
                    // Keeps only the part after the last '-', so a font named "Arial-BoldItalic"
                    // gives "BoldItalic" as the base style.
                    string family = fontfamily?.Split('-').LastOrDefault();

                    foreach (var attribute in AttributedString.Attributes)
                    {
                        // A run covering the whole string is already expressed by the base color
                        // and font, so it gets no tags.
                        if (attribute.Location == 0 && attribute.Length == AttributedString.String.Length) continue;
                        if (attribute.Attributes?.UnderlineStyle == 1)
                        {
                            result.Insert("u", attribute.Location, attribute.Length);
                        }
                        if (attribute.Attributes?.StrikethroughStyle == 1)
                        {
                            result.Insert("s", attribute.Location, attribute.Length);
                        }
                        string atributefamily = attribute.Attributes?.FontDescriptor?.FontDescriptorAttributes?.Name?.Split('-').LastOrDefault() ?? string.Empty;
                        // A run whose style suffix matches the base one is cleared, so the base
                        // font's bold or italic is not tagged again for each run.
                        if (atributefamily.Equals(family)) atributefamily = string.Empty;
                        // The checks are substring and case-insensitive, so a suffix like
                        // "BoldItalic" adds both an "i" tag and a "b" tag.
                        if (atributefamily.IndexOf("italic", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            result.Insert("i", attribute.Location, attribute.Length);
                        }
                        if (atributefamily.IndexOf("bold", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            result.Insert("b", attribute.Location, attribute.Length);
                        }
                        string attributeColor = AddColorOpacityIfNeeded(attribute.Attributes?.Color?.ToRGBString());
                        // A swatch id takes priority over the literal color, giving a "$"
                        // reference such as "$abc" for swatch "abc".
                        if (attribute.Attributes?.Color?.SwatchID?.Length > 0)
                        {
                            attributeColor = "$" + attribute.Attributes?.Color?.SwatchID;
                        }
                        // A null color fails this test and adds no tag; a color equal to the
                        // overall text color is also skipped.
                        if (!attributeColor?.Equals(colorText) == true)
                        {
                            result.Insert(attributeColor, attribute.Location, attribute.Length);
                        }
                    }
                }
                return result.ToString();
            }
        }

        [JsonProperty("automaticallyDrawOnUnderlyingPath", Order = 4)]
        public bool AutomaticallyDrawOnUnderlyingPath { get; set; }

        [JsonProperty("dontSynchroniseWithSymbol", Order = 4)]
        public bool DontSynchroniseWithSymbol { get; set; }

        [JsonProperty("glyphBounds", Order = 4)]
        public string GlyphBounds { get; set; }

        [JsonProperty("heightIsClipped", Order = 4)]
        public bool HeightIsClipped { get; set; }

        [JsonProperty("lineSpacingBehaviour", Order = 4)]
        public int LineSpacingBehaviour { get; set; }

        [JsonProperty("textBehaviour", Order = 4)]
        public TextBehaviour TextBehaviour { get; set; }

        /// <summary>
        /// Computed again on every read; no value is cached.
        /// </summary>
        public TextTransformation Transformation => GetTextTransformation();

        public override string Class { get; set; } = "text";

        public override string GetTextColor()
        {
            // The run's color is used only when there is exactly one attribute run and it reaches
            // the end of the string; otherwise the base class decides.
            if (AttributedString?.Attributes?.Count != 1
                || AttributedString.Attributes[0].Length < AttributedString.String.Length
                || AttributedString.Attributes[0].Attributes.Color == null)
            {
                return base.GetTextColor();
            }
            return AttributedString.Attributes[0].Attributes.Color.Reference;
        }

        public override VerticalParagraphAlign? GetVerticalParagraphAlign()
        {
            // The exact comparison between the font size and FrameHeight means only an equal
            // value, such as 24 and 24, selects center.
            if (GetFontSize() == FrameHeight || TextBehaviour == TextBehaviour.Fixed)
            {
                // if the text size is fixed or the font size equals the frameHeight, align middle
                return VerticalParagraphAlign.Center;
            }
            return base.GetVerticalParagraphAlign();
        }
    }
}
