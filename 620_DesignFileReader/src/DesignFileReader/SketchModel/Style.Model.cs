/*
 * JSON model for the style part of a design document, read and written through Newtonsoft.Json
 * with a "_class" tag and, on most types, a GUID object ID created for each new instance.
 * TextStyle keeps the raw encoded attributes as they arrive and decodes the archived paragraph
 * style, font and color lazily, the first time a getter needs them, caching the results in private
 * fields. Color turns its 0–1 channels into a hex string, or into a swatch ID when that ID is in
 * the static Swatch.DefinedSwatches set. Because of that lookup, whatever fills the set has to run
 * before Reference, TextColor or GetFontColor are read; otherwise they return raw hex.
 */
using DesignFileReader.Interfaces;
using DesignModel;
using Newtonsoft.Json;
using System;
using ITextStyle = DesignFileReader.Interfaces.ITextStyle;
using IColorStyle = DesignFileReader.Interfaces.IColorStyle;
using IStyle = DesignFileReader.Interfaces.IStyle;
using System.Collections.Generic;

namespace DesignFileReader.SketchModel
{
    /// <summary>
    /// Exposes font, color, paragraph and alignment data from EncodedAttributes. Most members read
    /// EncodedAttributes without a null check, so it must be set, normally by deserialization,
    /// before any getter is used.
    /// </summary>
    public class TextStyle : ITextStyle
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "textStyle";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("encodedAttributes")] 
        public EncodedAttributes EncodedAttributes { get; set; }
        
        [JsonProperty("verticalAlignment")]
        public int? VerticalAlignment { get; set; }

        /// <summary>
        /// Set only as the last step of DecodeAttributes. If a parse throws partway through, it
        /// stays false and the next getter starts all the decoding again.
        /// </summary>
        private bool m_Decoded;
        
        [JsonIgnore]
        public int Transformation => EncodedAttributes.MSAttributedStringTextTransformAttribute;
                
        private GxColor m_Color;
        private NsMutableParagraphStyle m_PragraphStyle;

        /// <summary>
        /// Each archive goes through the same pipeline: Base64 to bytes, bytes to a property list,
        /// keyed-archive deep parse to a plain object tree, that tree to JSON, then the typed
        /// FromJson. The JSON round trip is how the generic tree lands on typed classes. Repeat
        /// calls return at once after one full run.
        /// </summary>
        public void DecodeAttributes()
        {
            if (m_Decoded)
                return;

            // Skipped when either the wrapper or its Archive string is null, leaving
            // m_PragraphStyle null.
            if (EncodedAttributes.NSParagraphStyle != null && EncodedAttributes.NSParagraphStyle.Archive != null)
            {
                var apBytes = Convert.FromBase64String(EncodedAttributes.NSParagraphStyle.Archive);
                var apStream = Claunia.PropertyList.PropertyListParser.Parse(apBytes);
                var apObject = NSKeyedUnarchiver.Unarchiver.DeepParse(apStream);
                var jsonResponse = Newtonsoft.Json.JsonConvert.SerializeObject(apObject);
                m_PragraphStyle = NsMutableParagraphStyle.FromJson(jsonResponse);
            }
            if (EncodedAttributes.MSAttributedStringFontAttribute != null && EncodedAttributes.MSAttributedStringFontAttribute.Archive != null)
            {
                var afBytes = Convert.FromBase64String(EncodedAttributes.MSAttributedStringFontAttribute.Archive);
                var afStream = Claunia.PropertyList.PropertyListParser.Parse(afBytes);
                var afObject = NSKeyedUnarchiver.Unarchiver.DeepParse(afStream);
                var jsonResponse = Newtonsoft.Json.JsonConvert.SerializeObject(afObject);
                var f = NsFontDescriptor.FromJson(jsonResponse);

                // The decoded font is not cached in a field. Its name and size are written into a
                // new FontDescriptorAttributes on the encoded font attribute, replacing what JSON
                // supplied, and the Font getter returns that same object.
                EncodedAttributes.MSAttributedStringFontAttribute.FontDescriptorAttributes = new FontDescriptorAttributes();
                EncodedAttributes.MSAttributedStringFontAttribute.FontDescriptorAttributes.Name = f.NsFontDescriptorAttributes.NsFontNameAttribute;
                EncodedAttributes.MSAttributedStringFontAttribute.FontDescriptorAttributes.Size = f.NsFontDescriptorAttributes.NsFontSizeAttribute;
                
            }
            // An archived color wins over the plain Color. Its components are copied into GxColor
            // as they come from NsColor, with no scaling here. When neither source is present,
            // m_Color stays null.
            if (EncodedAttributes.NSColor != null && EncodedAttributes.NSColor.Archive != null)
            {
                var cBytes = Convert.FromBase64String(EncodedAttributes.NSColor.Archive);
                var cStream = Claunia.PropertyList.PropertyListParser.Parse(cBytes);
                var cObject = NSKeyedUnarchiver.Unarchiver.DeepParse(cStream);
                var cColor = Newtonsoft.Json.JsonConvert.SerializeObject(cObject);
                var c = NsColor.FromJson(cColor);
                m_Color = new GxColor() { Red = c.R, Green = c.G, Blue = c.B, Alpha = c.A };
            }else if (EncodedAttributes.Color != null)
            {
                // Plain channels are 0–1 doubles, scaled by 255 and truncated by the cast. For
                // example, 0.5 gives 127.5, which becomes 127, while Color.ToRGBString rounds the
                // same channel to 128.
                m_Color = new GxColor
                {
                    Alpha = (int)(EncodedAttributes.Color.Alpha * 255),
                    Red = (int)(EncodedAttributes.Color.Red * 255),
                    Green = (int)(EncodedAttributes.Color.Green * 255),
                    Blue = (int)(EncodedAttributes.Color.Blue * 255),
                };
            }

            m_Decoded = true;
        }

        [JsonIgnore]
        public FontDescriptor Font
        {
            get
            {
                // Decodes only when a font archive exists. Otherwise the font attribute is
                // returned as deserialized. Either way, MSAttributedStringFontAttribute itself
                // must not be null.
                if (EncodedAttributes.MSAttributedStringFontAttribute.Archive != null)
                    DecodeAttributes();

                return EncodedAttributes.MSAttributedStringFontAttribute;
            }
        }
        [JsonIgnore]
        public GxColor GxColor
        {
            get
            {
                // Can return null when the style has neither an archived nor a plain color.
                DecodeAttributes();
                return m_Color;
            }
        }
        [JsonIgnore]
        public string TextColor => EncodedAttributes.Color?.Reference ?? "#000000";

        [JsonIgnore]
        public NsMutableParagraphStyle NSParagraphStyle
        {
            get
            {
                // Null when no paragraph-style archive was present.
                DecodeAttributes();
                return m_PragraphStyle;
            }
        }
        [JsonIgnore]
        public ParagraphStyle ParagraphStyle => EncodedAttributes.ParagraphStyle;

        [JsonIgnore]
        public double? Kerning => EncodedAttributes.Kerning;

        /// <summary>
        /// Same result as TextColor: a swatch ID or hex from the plain color, otherwise black.
        /// </summary>
        public string GetFontColor() => EncodedAttributes.Color?.Reference ?? "#000000"; 
        /// <summary>
        /// Goes through Font so any font archive is decoded first. Throws if
        /// FontDescriptorAttributes was never filled.
        /// </summary>
        public long GetFontSize() => Font.FontDescriptorAttributes.Size;
        public string GetFontFamily() => Font.FontDescriptorAttributes.Name;
        /// <summary>
        /// Left when there is no paragraph style.
        /// </summary>
        public ParagraphAlign GetParagraphAlign() => ParagraphStyle?.Alignment ?? ParagraphAlign.Left;
        public VerticalParagraphAlign GetVerticalParagraphAlign()
        {
            // 0 maps to Bottom and 1 to Middle. Any other value, including null, gives Top.
            switch (VerticalAlignment)
            {
                case 0: return VerticalParagraphAlign.Bottom;
                case 1: return VerticalParagraphAlign.Middle;
                default: return VerticalParagraphAlign.Top;
            }
        }
        public TextTransformation GetTextTransformation()
        {
            // 1 maps to Lowercase and 2 to Uppercase. Every other code returns None.
            switch(Transformation)
            {
                case 1: return TextTransformation.Lowercase;
                case 2: return TextTransformation.Uppercase;
            }
            return TextTransformation.None;
        }
        /// <summary>
        /// Name, Id and ParentStyleId are ignored by JSON, so they stay null until code sets them.
        /// </summary>
        [JsonIgnore]
        public string Name { get; set; }

        [JsonIgnore]
        public string Id { get; set; }

        [JsonIgnore]
        public string ParentStyleId { get; set; }
    }

    /// <summary>
    /// A named color whose Id is simply its object ID.
    /// </summary>
    public class Swatch : IColorStyle
    {
        [JsonIgnore]
        internal static readonly HashSet<string> DefinedSwatches = new HashSet<string>();

        [JsonProperty("_class")] public string Class { get; set; } = "swatch";

        [JsonProperty("do_objectID")] public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("name"), JsonConverter(typeof(EscapePathConverter))]
        public string Name { get; set; }

        [JsonProperty("value")] public Color Value { get; set; }

        [JsonIgnore]
        public string Id => DoObjectID;

        [JsonIgnore]
        public string ParentStyleId { get; set; }

        /// <summary>
        /// Built on the first GetColor call and reused afterwards.
        /// </summary>
        private GxColor m_Color = null;

        /// <summary>
        /// Because of the cache, changes to Value after the first call do not alter the returned
        /// string. Channels are truncated by the cast rather than rounded.
        /// </summary>
        public string GetColor()
        {
            if (m_Color is null)
                m_Color = new GxColor
                {
                    Alpha = (int)(Value.Alpha * 255),
                    Red = (int)(Value.Red * 255),
                    Green = (int)(Value.Green * 255),
                    Blue = (int)(Value.Blue * 255),
                };
            return m_Color.ToRGBString();
        }
    }

    /// <summary>
    /// Plain paragraph settings read straight from JSON. TextStyle.GetParagraphAlign uses
    /// Alignment.
    /// </summary>
    public class ParagraphStyle
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "paragraphStyle";

        [JsonProperty("alignment")]
        public DesignFileReader.Interfaces.ParagraphAlign Alignment { get; set; }

        [JsonProperty("allowsDefaultTighteningForTruncation")]
        public long AllowsDefaultTighteningForTruncation { get; set; }

        [JsonProperty("baseWritingDirection")]
        public long BaseWritingDirection { get; set; }

        [JsonProperty("maximumLineHeight")]
        public double MaximumLineHeight { get; set; }

        [JsonProperty("minimumLineHeight")]
        public double MinimumLineHeight { get; set; }

        [JsonProperty("paragraphSpacing")]
        public double ParagraphSpacing { get; set; }
    }

    /// <summary>
    /// Pairs a Location and Length with the attribute set in Attributes.
    /// </summary>
    public class StringAttribute
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "stringAttribute";

        [JsonProperty("location")]
        public int Location { get; set; }

        [JsonProperty("length")]
        public int Length { get; set; }

        [JsonProperty("attributes")]
        public AttributeAttributes Attributes { get; set; }
    }

    /// <summary>
    /// Maps the JSON attribute keys onto C# names. Kerning here is a long, unlike the nullable
    /// double that TextStyle exposes.
    /// </summary>
    public class AttributeAttributes
    {
        [JsonProperty("MSAttributedStringFontAttribute")]
        public FontDescriptor FontDescriptor { get; set; }

        [JsonProperty("MSAttributedStringColorAttribute")]
        public Color Color { get; set; }

        [JsonProperty("textStyleVerticalAlignmentKey")]
        public long TextStyleVerticalAlignmentKey { get; set; }

        [JsonProperty("paragraphStyle")]
        public ParagraphStyle ParagraphStyle { get; set; }

        [JsonProperty("kerning")]
        public long Kerning { get; set; }
        
        [JsonProperty("underlineStyle")]
        public long UnderlineStyle { get; set; }

        [JsonProperty("strikethroughStyle")]
        public long StrikethroughStyle { get; set; }
    }

    public class Rect
    {
        /// <summary>
        /// Getter-only, so it is written out but cannot be set during deserialization. It always
        /// reads "rect" whatever the input says.
        /// </summary>
        [JsonProperty("_class")] public string Class { get; } = "rect";

        [JsonProperty("do_objectID")] public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("constrainProportions")] public bool ConstrainProportions { get; set; }

        [JsonProperty("height")] public double Height { get; set; }

        [JsonProperty("width")] public double Width { get; set; }

        [JsonProperty("x")] public double X { get; set; }

        [JsonProperty("y")] public double Y { get; set; }
    }

    public class ExportOptions
    {
        /// <summary>
        /// Getter-only like Rect.Class, so the value is fixed.
        /// </summary>
        [JsonProperty("_class")]
        public string Class { get; } = "exportOptions";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("exportFormats")]
        public System.Collections.Generic.IList<ExportFormat> ExportFormats { get; set; }

        [JsonProperty("includedLayerIds")]
        public System.Collections.Generic.IList<object> IncludedLayerIds { get; set; }

        [JsonProperty("layerOptions")]
        public int LayerOptions { get; set; }

        [JsonProperty("shouldTrim")]
        public bool ShouldTrim { get; set; }
    }

    public class ExportFormat
    {
        /// <summary>
        /// Fixed value, not taken from input.
        /// </summary>
        [JsonProperty("_class")]
        public string Class { get; } = "exportFormat";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("absoluteSize")]
        public int AbsoluteSize { get; set; }

        [JsonProperty("fileFormat")]
        public string FileFormat { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("namingScheme")]
        public int NamingScheme { get; set; }

        [JsonProperty("scale")]
        public double Scale { get; set; }

        [JsonProperty("visibleScaleType")]
        public int VisibleScaleType { get; set; }
    }

    /// <summary>
    /// Public fields without JSON attributes. Newtonsoft still serializes public fields by default,
    /// under the names Rect and Parent.
    /// </summary>
    public class RectParent
    {
        public Rect Rect;
        public string Parent;
    }

    /// <summary>
    /// Has no members, so anything inside the JSON "images" object is dropped on read and written
    /// back as an empty object.
    /// </summary>
    public class Images
    {
    }

    public class ImageCollection
    {
        [JsonProperty("_class")]
        public string Class { get; set; }

        [JsonProperty("images")]
        public Images Images { get; set; }
    }

    /// <summary>
    /// Every collection here stays null when its key is missing from the JSON.
    /// </summary>
    public class Assets
    {
        [JsonProperty("_class")]
        public string Class { get; set; }

        [JsonProperty("colors")]
        public IList<Color> Colors { get; set; }

        [JsonProperty("gradients")]
        public IList<Gradient> Gradients { get; set; }

        [JsonProperty("imageCollection")]
        public ImageCollection ImageCollection { get; set; }

        [JsonProperty("images")]
        public IList<Image> Images { get; set; }
    }

    /// <summary>
    /// Channels are expected in the 0–1 range. SwatchID optionally links the color to a Swatch.
    /// </summary>
    public class Color
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "color";

        [JsonProperty("alpha")]
        public double Alpha { get; set; }

        [JsonProperty("blue")]
        public double Blue { get; set; }

        [JsonProperty("green")]
        public double Green { get; set; }

        [JsonProperty("red")]
        public double Red { get; set; }

        [JsonProperty("swatchID")]
        public string SwatchID { get; set; }

        /// <summary>
        /// Returns SwatchID only if it is in Swatch.DefinedSwatches, otherwise hex. A null SwatchID
        /// falls through to hex unless null itself was added to the set.
        /// </summary>
        [JsonIgnore]
        public string Reference => Swatch.DefinedSwatches.Contains(SwatchID) ? SwatchID : ToRGBString();

        public string ToRGBString()
        {
            // Rounds halves away from zero, so 0.5 × 255 = 127.5 becomes 128, not the 127 that
            // banker's rounding would give.
            int Normalize(double f) => (int)Math.Round(f * 255, MidpointRounding.AwayFromZero);

            // Writes #RRGGBB in uppercase hex and appends an alpha byte only when Alpha is not
            // exactly 1. For example, red 1, green 0.5, blue 0 gives "#FF8000", and the same color
            // with alpha 0.5 gives "#FF800080". A channel above 1 yields more than two digits: 1.2
            // becomes 306, written as "132".
            return "#" + Normalize(this.Red).ToString("X2")
                + Normalize(this.Green).ToString("X2")
                + Normalize(this.Blue).ToString("X2")
                + (Alpha == 1 ? "" :
                    Normalize(this.Alpha).ToString("X2"));
        }

    }

    /// <summary>
    /// Stroke settings. Color and Gradient both stay null when absent from the JSON.
    /// </summary>
    public class Border
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "border";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();
        [JsonProperty("contextSettings")]
        public GraphicsContextSettings ContextSettings { get; set; }

        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }

        [JsonProperty("color")]
        public Color Color { get; set; }

        [JsonProperty("fillType")]
        public FillType FillType { get; set; }

        [JsonProperty("gradient")]
        public Gradient Gradient { get; set; }

        [JsonProperty("position")]
        public int Position { get; set; }

        [JsonProperty("thickness")]
        public double Thickness { get; set; }
    }

    /// <summary>
    /// One color at a Position along the parent gradient's stop list.
    /// </summary>
    public class GradientStop
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "gradientStop";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("color")]
        public Color Color { get; set; }

        [JsonProperty("position")]
        public double Position { get; set; }
    }

    /// <summary>
    /// From and To are kept as the raw strings from the JSON; nothing here parses them.
    /// </summary>
    public class Gradient
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "gradient";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("elipseLength")]
        public double ElipseLength { get; set; }

        [JsonProperty("from")]
        public string From { get; set; }

        [JsonProperty("gradientType")]
        public DesignFileReader.Interfaces.GradientType GradientType { get; set; }

        [JsonProperty("shouldSmoothenOpacity")]
        public bool ShouldSmoothenOpacity { get; set; }

        /// <summary>
        /// Null when the JSON has no stops.
        /// </summary>
        [JsonProperty("stops")]
        public IList<GradientStop> Stops { get; set; }

        [JsonProperty("to")]
        public string To { get; set; }
    }

    /// <summary>
    /// Shared by Border, Fill, InnerShadow and Shadow.
    /// </summary>
    public class GraphicsContextSettings
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "graphicsContextSettings";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("blendMode")]
        public int BlendMode { get; set; }

        [JsonProperty("opacity")]
        public double Opacity { get; set; }
    }

    /// <summary>
    /// Carries color, gradient and image fields side by side. FillType is stored alongside them,
    /// and nothing here clears the unused ones.
    /// </summary>
    public class Fill
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "fill";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }

        [JsonProperty("color")]
        public Color Color { get; set; }

        [JsonProperty("contextSettings")]
        public GraphicsContextSettings ContextSettings { get; set; }

        [JsonProperty("fillType")]
        public FillType FillType { get; set; }

        [JsonProperty("gradient")]
        public Gradient Gradient { get; set; }

        [JsonProperty("noiseIndex")]
        public int NoiseIndex { get; set; }

        [JsonProperty("noiseIntensity")]
        public int NoiseIntensity { get; set; }

        [JsonProperty("patternFillType")]
        public PatternFillType PatternFillType { get; set; }

        [JsonProperty("patternTileScale")]
        public int PatternTileScale { get; set; }

        [JsonProperty("image")]
        public Image Image { get; set; }
    }

    public class ColorControls
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "colorControls";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }

        [JsonProperty("brightness")]
        public long Brightness { get; set; }

        [JsonProperty("contrast")]
        public long Contrast { get; set; }

        [JsonProperty("hue")]
        public long Hue { get; set; }

        [JsonProperty("saturation")]
        public long Saturation { get; set; }
    }

    /// <summary>
    /// Unlike Shadow, it sets default Class and DoObjectID values on construction.
    /// </summary>
    public class InnerShadow
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "innerShadow";

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }

        [JsonProperty("blurRadius")]
        public double BlurRadius { get; set; }

        [JsonProperty("color")]
        public Color Color { get; set; }

        [JsonProperty("contextSettings")]
        public GraphicsContextSettings ContextSettings { get; set; }

        [JsonProperty("offsetX")]
        public double OffsetX { get; set; }

        [JsonProperty("offsetY")]
        public double OffsetY { get; set; }

        [JsonProperty("spread")]
        public int Spread { get; set; }
    }

    /// <summary>
    /// No defaults for Class or DoObjectID, so instances created in code keep them null until set.
    /// </summary>
    public class Shadow
    {
        [JsonProperty("_class")]
        public string Class { get; set; }

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; }

        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }

        [JsonProperty("blurRadius")]
        public double BlurRadius { get; set; }

        [JsonProperty("color")]
        public Color Color { get; set; }

        [JsonProperty("contextSettings")]
        public GraphicsContextSettings ContextSettings { get; set; }

        [JsonProperty("offsetX")]
        public double OffsetX { get; set; }

        [JsonProperty("offsetY")]
        public double OffsetY { get; set; }

        [JsonProperty("spread")]
        public int Spread { get; set; }
    }

    /// <summary>
    /// Like Shadow, Class and DoObjectID have no defaults. Center stays the raw JSON string.
    /// </summary>
    public class Blur
    {
        [JsonProperty("_class")]
        public string Class { get; set; }

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; }

        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }

        [JsonProperty("center")]
        public string Center { get; set; }

        [JsonProperty("motionAngle")]
        public double MotionAngle { get; set; }

        [JsonProperty("radius")]
        public double Radius { get; set; }

        [JsonProperty("type")]
        public int Type { get; set; }
    }
}
