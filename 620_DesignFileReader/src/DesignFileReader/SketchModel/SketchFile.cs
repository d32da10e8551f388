/*
 * Top-level model of a loaded design file: its pages, document, user data and preview. It gives a
 * visitor the root objects to walk and lists layer, text and color styles by merging local entries
 * with foreign (library) ones. Visitables are built once on the first call and cached; the style
 * enumerators are lazy and write names and ids into the styles they yield. A converter writes
 * strings with escaped forward slashes.
 */
using System;
using System.Collections.Generic;
using DesignFileReader.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DesignFileReader.SketchModel
{
    public class EscapePathConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes the string raw with each "/" turned into "\/", so a value such as "a/b" is
            // output as "a\/b".
            writer.WriteRawValue("\"" + value.ToString().Replace("/", "\\/") + "\"");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Reading loads the token and returns its string value with no reverse step;
            // Json.NET's reader already treats "\/" as "/".
            return JToken.Load(reader).Value<string>();
        }

        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(string));
        }
    }

#pragma warning disable CS1591
    public class SketchFile : IDesignFile
    {
        public string Name { get; set; }
        public string OriginalPath { get; set; }
        public string OutputPath { get; set; }
        /// <summary>
        /// Cache filled on the first GetVisitables call and never rebuilt, so pages or symbols
        /// added later are not included.
        /// </summary>
        private IList<IVisitable> m_rootVisitables;
        public Document Document { get; set; }
        public UserInformation User { get; set; }
        public Meta Meta { get; set; }
        /// <summary>
        /// Roots are the pages in dictionary order, skipping any whose name starts with "_" (a null
        /// name is kept), followed by each foreign symbol's original master and then its local
        /// symbol master.
        /// </summary>
        public IList<IVisitable> GetVisitables()
        {
            if (m_rootVisitables == null)
            {
                m_rootVisitables = new List<IVisitable>();
                foreach (Page p in Pages.Values)
                {
                    if (p.Name == null || !p.Name.StartsWith("_")) m_rootVisitables.Add(p);
                }
                foreach (var symbol in Document.ForeignSymbols)
                {
                    m_rootVisitables.Add(symbol.OriginalMaster);
                    m_rootVisitables.Add(symbol.SymbolMaster);
                }
            }
            return m_rootVisitables;
        }

        public System.Drawing.Image Preview { get; set; }
        public HashSet<string> InternalImages { get; internal set; }
        public HashSet<string> InternalFonts { get; internal set; }

        /// <summary>
        /// Local layer styles come first, then foreign ones; foreign entries with no local shared
        /// style are skipped.
        /// </summary>
        public IEnumerable<ILayerStyle> GetLayerStyles()
        {
            if (Document?.LayerStyles?.Objects != null)
            {
                foreach (var c in Document.LayerStyles.Objects)
                {
                    yield return c;
                }
            }
            if (Document?.ForeignLayerStyles != null)
            {
                foreach (var ls in Document.ForeignLayerStyles)
                {
                    var value = ls.LocalSharedStyle;
                    if (value != null) {
                        // The remote style id overwrites the local copy's object id, so callers
                        // see the library's id, and the change stays on the object after
                        // enumeration.
                        value.Value.DoObjectID = ls.RemoteStyleId;
                        yield return value;
                    }
                }
            }
        }

        /// <summary>
        /// A style is yielded only when it exists and has encoded attributes; its Name and Id are
        /// set from the shared entry just before it is returned.
        /// </summary>
        public IEnumerable<ITextStyle> GetTextStyles()
        {
            if (Document?.LayerTextStyles?.Objects != null)
            {
                foreach (var textstyle in Document.LayerTextStyles.Objects)
                {
                    if (textstyle.Value != null)
                    {
                        var style = textstyle.Value.TextStyle;
                        if (style != null && style.EncodedAttributes != null)
                        {
                            style.Name = textstyle.Name;
                            style.Id = textstyle.DoObjectID;
                            yield return style;
                        }
                    }
                }
            }
            if (Document?.ForeignTextStyles != null)
            {
                foreach (var ts in Document.ForeignTextStyles)
                {
                    var localtextstyle = ts.LocalSharedStyle;
                    if (localtextstyle.Value != null)
                    {
                        var style = localtextstyle.Value.TextStyle;
                        if (style != null && style.EncodedAttributes != null)
                        {
                            // Foreign text styles take the remote id but the local shared style's
                            // name.
                            style.Id = ts.RemoteStyleId;
                            style.Name = ts.LocalSharedStyle.Name;
                            yield return style;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared swatches come first, then the local copy of each foreign swatch, yielded without
        /// a null check.
        /// </summary>
        public IEnumerable<IColorStyle> GetColorStyles()
        {
            if (Document?.SharedSwatches?.Objects != null)
            {
                foreach (var swatch in Document.SharedSwatches.Objects)
                {
                    yield return swatch;
                }
            }
            if (Document?.ForeignSwatches != null)
            {
                foreach (var foreignSwatch in Document.ForeignSwatches)
                {
                    var localSwatch = foreignSwatch.LocalSwatch;
                    yield return localSwatch;
                }
            }
        }

        /// <summary>
        /// Starts empty rather than null, so ToString and GetVisitables can read Count and Values
        /// on a file with no pages.
        /// </summary>
        public Dictionary<string, Page> Pages { get; set; } = new Dictionary<string, Page>();

        public override string ToString()
        {
            return string.Format("Loaded containing {0} pages ", Pages.Count);
        }
    }

    /// <summary>
    /// Per-page view state; Ignore leaves out a zoom value or list height of 0 when writing.
    /// </summary>
    public class PageInfo
    {
        [JsonProperty("scrollOrigin", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ScrollOrigin { get; set; }

        [JsonProperty("zoomValue", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int ZoomValue { get; set; }

        [JsonProperty("pageListHeight", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int PageListHeight { get; set; }

        [JsonProperty("cloudShare")]
        public object CloudShare { get; set; }
    }

    public class UserInformation
    {
        [JsonProperty("SMConfigs2")]
        public string SmConfigs2 { get; set; }
        /// <summary>
        /// A public field without a JsonProperty attribute; Json.NET still serializes it under the
        /// name "PageInfos".
        /// </summary>
        public Dictionary<string, PageInfo> PageInfos = new Dictionary<string, PageInfo>();
    }
#pragma warning restore CS1591
}
