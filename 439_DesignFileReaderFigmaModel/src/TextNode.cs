/*
 * Text layer that turns per-character style overrides into formatted caption markup. It keeps its
 * shared text style in the Styles map under StyleType.Text and maps auto-resize settings to a text
 * behaviour.
 */
using DesignFileReader.Interfaces;
using DesignFileReader.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DesignFileReader.FigmaModel
{
    public class TextNode : ShapeNode, IDesignFileText
    {
        /// <summary>
        /// Node text characters
        /// </summary>
        [JsonProperty("characters", NullValueHandling = NullValueHandling.Ignore)]
        public string Characters { get; set; }
        /// <summary>
        /// Per character node textstyle overrides
        /// </summary>
        [JsonProperty("characterStyleOverrides", NullValueHandling = NullValueHandling.Ignore)]
        public IList<int> CharacterStyleOverrides { get; set; }
        [JsonProperty("styleOverrideTable", NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<int, TypeStyle> StyleOverrideTable { get; set; }

        /// <summary>
        /// Builds marked-up text with TextFormatBuilder. CharacterStyleOverrides holds one style id
        /// per character. For each distinct id found in StyleOverrideTable, the span from its first
        /// to its last use is tagged: u for underline, s for strikethrough, i for italic, b for
        /// weight exactly 700, and a colour when it differs from the node's text colour. For
        /// overrides [0,0,3,3] and style 3, start is 2 and len is 2.
        /// </summary>
        [JsonIgnore]
        public string Caption
        {
            get
            {
                var charBuilder = new TextFormatBuilder(Characters);
                List<int> overrides = CharacterStyleOverrides.ToList();
                if (overrides.Count > 0)
                {
                    var tColor = GetTextColor();
                    foreach (var styleUsed in overrides.Distinct())
                    {
                        if (StyleOverrideTable.TryGetValue(styleUsed, out TypeStyle style))
                        {
                            int start = overrides.IndexOf(styleUsed);
                            int len = overrides.LastIndexOf(styleUsed) - start + 1;
                            if (style.TextDecoration == TextDecoration.Underline)
                            {
                                charBuilder.Insert("u", start, len);
                            }
                            if (style.TextDecoration == TextDecoration.Strikethrough)
                            {
                                charBuilder.Insert("s", start, len);
                            }
                            if (style.Italic)
                            {
                                charBuilder.Insert("i", start, len);
                            }
                            if (style.FontWeight == 700)
                            {
                                charBuilder.Insert("b", start, len);
                            }

                            // The colour comes from the style's fills scaled by the node opacity,
                            // or 1 when opacity is unset. A fill style id known to Root.Styles
                            // takes precedence and is written as "$" plus the id. A null colour
                            // inserts nothing.
                            var subStyleColor = GetColorFromPaints(style.Fills, Opacity ?? 1);
                            if (Root.Styles.ContainsKey(style.InheritFillStyleId ?? string.Empty))
                            {
                                subStyleColor = "$" + style.InheritFillStyleId;
                            }

                            if (subStyleColor?.Equals(tColor) == false)
                            {
                                charBuilder.Insert(subStyleColor, start, len);
                            }
                        }
                    }
                }
                return charBuilder.ToString();
            }
        }

        /// <summary>
        /// Read and written through the Text entry of Styles. The getter returns null when no entry
        /// exists, and the setter writes whatever it is given, including null.
        /// </summary>
        [JsonIgnore]
        public override string SharedStyleID
        {
            get
            {
                if (Styles.TryGetValue(StyleType.Text, out string sid))
                {
                    return sid;
                }
                return null;
            }
            set { Styles[StyleType.Text] = value; }
        }

        /// <summary>
        /// Height auto-resize maps to FixedWidthAndHeight and WidthAndHeight maps to
        /// AutomaticWidthAndHeight. Anything else, including a missing Style, maps to Fixed.
        /// </summary>
        [JsonIgnore]
        public TextBehaviour TextBehaviour
        {
            get
            {
                switch (Style?.TextAutoResize)
                {
                    case TextAutoResize.Height:
                        return TextBehaviour.FixedWidthAndHeight;
                    case TextAutoResize.WidthAndHeight:
                        return TextBehaviour.AutomaticWidthAndHeight;
                    default:
                        return TextBehaviour.Fixed;
                }
            }
        }
        /// <summary>
        /// GetTextTransformation recomputes this on each read.
        /// </summary>
        [JsonIgnore]
        public TextTransformation Transformation => GetTextTransformation();
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Text;
        public TextNode() : base() { }
    }
}
