/*
 * Holds archived color, font and paragraph-style objects embedded in the design JSON, in the shape
 * where each object carries a $class descriptor. NsColor decodes its NSRGB base64 string into text
 * components as soon as the property is set, and turns those components into 0–255 channels on
 * each read. The font descriptors format themselves for display. Every FromJson and ToJson entry
 * point here shares the one set of serializer settings in Converter.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
namespace DesignFileReader.SketchModel
{
    public class NsColor
    {
        /// <summary>
        /// Holds the components decoded from NSRGB. It stays null until Nsrgb is set, so reading R,
        /// G or B before that throws a NullReferenceException.
        /// </summary>
        string[] rgb;
        string nsrgb;
        /// <summary>
        /// Decodes base64 and reads the bytes as UTF-8; input that isn't valid base64 throws a
        /// FormatException.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
        
        /// <summary>
        /// Parses the first component as a float with the invariant culture, so a dot is always the
        /// decimal mark, then scales by 255 and truncates: "0.5" gives 127.5, which casts to 127,
        /// and "1" gives 255.
        /// </summary>
        public int R { get { return (int)(float.Parse(rgb[0], CultureInfo.InvariantCulture)*255); }
        }
        public int G
          {
            get { return (int)(float.Parse(rgb[1], CultureInfo.InvariantCulture) * 255); }
        }
        public int B
        {
            get { return (int)(float.Parse(rgb[2], CultureInfo.InvariantCulture) * 255); }
        }

        /// <summary>
        /// Alpha is fixed at fully opaque; no alpha component is read from the decoded text.
        /// </summary>
        public int A
        {
            get { return 255; }
        }


        [JsonProperty("NSRGB")]
        public string Nsrgb
        {
            get => nsrgb;
            set
            {
                // NUL characters are removed before the text is split on single spaces, so
                // trailing terminators don't end up inside the last component. The components must
                // be in red, green, blue order for R, G and B to read them correctly.
                rgb = Base64Decode(value).Replace("\0", "").Split(' ');
                nsrgb = value;
            }
        }
        [JsonProperty("NSColorSpace")]
        public long NsColorSpace { get; set; }

        [JsonProperty("NSCustomColorSpace")]
        public NsCustomColorSpace NsCustomColorSpace { get; set; }

        [JsonProperty("$class")]
        public Class Class { get; set; }
        public static NsColor FromJson(string json) => JsonConvert.DeserializeObject<NsColor>(json, Converter.Settings);

    }
    public class NsCustomColorSpace
    {
        [JsonProperty("NSID")]
        public long Nsid { get; set; }

        [JsonProperty("$class")]
        public Class Class { get; set; }

    }

   
    public class NsFontDescriptor
    {
        [JsonProperty("$class")]
        public Class Class { get; set; }

        [JsonProperty("NSFontDescriptorAttributes")]
        public NsFontDescriptorAttributes NsFontDescriptorAttributes { get; set; }
        /// <summary>
        /// Throws a NullReferenceException when NSFontDescriptorAttributes was absent from the
        /// JSON.
        /// </summary>
        public override string ToString()
        {
            return $"Font Family: {NsFontDescriptorAttributes.NsFontNameAttribute} Size:{NsFontDescriptorAttributes.NsFontSizeAttribute}";
        }
        public static NsFontDescriptor FromJson(string json) => JsonConvert.DeserializeObject<NsFontDescriptor>(json, Converter.Settings);

    }

    public class FontDescriptor
    {
        [JsonProperty("$class")]
        public Class Class { get; set; }

        [JsonProperty("_archive")]
        public string Archive { get; set; }

        [JsonProperty("attributes")]
        public FontDescriptorAttributes FontDescriptorAttributes { get; set; }

        public override string ToString()
        {
            return $"Font Family: {FontDescriptorAttributes.Name} Size:{FontDescriptorAttributes.Size}";
        }
    }
    public class Class
    {
        [JsonProperty("$classname")]
        public string Classname { get; set; }

        [JsonProperty("$classes")]
        public string[] Classes { get; set; }
    }
    public class NsFontDescriptorAttributes
    {
        [JsonProperty("NSFontSizeAttribute")]
        public long NsFontSizeAttribute { get; set; }

        [JsonProperty("NSFontNameAttribute")]
        public string NsFontNameAttribute { get; set; }
    }

    public class FontDescriptorAttributes
    {
        [JsonProperty("size")]
        public long Size { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public static class Serialize
    {
        public static string ToJson(this NsFontDescriptor self) => JsonConvert.SerializeObject(self, Converter.Settings);
    }

    internal class Converter
    {
        /// <summary>
        /// MetadataPropertyHandling.Ignore makes Json.NET treat $id, $ref and $type as ordinary
        /// keys. DateParseHandling.None keeps date-like strings as strings. The ISO converter
        /// assumes UTC only for properties typed as dates.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal }
            },
        };
    }
    public class NsMutableParagraphStyle
    {
        [JsonProperty("NSAlignment")]
        public ParagraphAlign NsAlignment { get; set; }

        /// <summary>
        /// Tab stops are left as an untyped object, so Json.NET keeps whatever JSON appears there
        /// as a token.
        /// </summary>
        [JsonProperty("NSTabStops")]
        public object NsTabStops { get; set; }

        [JsonProperty("NSMinLineHeight")]
        public long NsMinLineHeight { get; set; }

        [JsonProperty("NSTextLists")]
        public NsTextLists NsTextLists { get; set; }

        [JsonProperty("$class")]
        public Class Class { get; set; }

        [JsonProperty("NSMaxLineHeight")]
        public long NsMaxLineHeight { get; set; }
        public static NsMutableParagraphStyle FromJson(string json) => JsonConvert.DeserializeObject<NsMutableParagraphStyle>(json, Converter.Settings);

    }

    public class NsTextLists
    {
        [JsonProperty("NS.objects")]
        public object[] NsObjects { get; set; }

        [JsonProperty("$class")]
        public Class Class { get; set; }
    }
}
