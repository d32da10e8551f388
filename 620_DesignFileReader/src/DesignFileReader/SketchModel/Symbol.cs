/*
 * Symbol models. A master is a container with a symbol id, and a static dictionary maps ids to
 * masters. An instance points to its master by SymbolID and carries spacing, padding, scale and
 * override values. Its fill color is taken from the master's background rectangle or background
 * color when the master has one. OverrideValue pairs an override name with a converted value, and
 * Slice is a bitmap-like layer whose image reference is its name.
 */
using System.Collections.Generic;
using System.Linq;
using DesignFileReader.Interfaces;
using Newtonsoft.Json;
using SketchModel.Converters;

namespace DesignFileReader.SketchModel
{
    public class SymbolMaster : SketchContainer, IDesignFileSymbolMaster
    {
        [JsonProperty("horizontalRulerData", Order = 4)]
        public RulerData HorizontalRulerData { get; set; }

        [JsonProperty("includeBackgroundColorInExport", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeBackgroundColorInExport { get; set; }

        [JsonProperty("includeInCloudUpload", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeInCloudUpload { get; set; }

        [JsonProperty("verticalRulerData", Order = 4)]
        public RulerData VerticalRulerData { get; set; }

        public override string Class { get; set; } = "symbolMaster";

        [JsonProperty("includeBackgroundColorInInstance", Order = 4)]
        public bool IncludeBackgroundColorInInstance { get; set; }
        [JsonProperty("symbolID", Order = 4)]
        public string SymbolID { get; set; }

        /// <summary>
        /// Static, so it is shared by all files loaded in the process. GetFillColor looks masters
        /// up here by SymbolID, and a missing entry makes instances fall back to the base fill.
        /// </summary>
        [JsonIgnore]
        internal static readonly Dictionary<string, SymbolMaster> MasterDictionary = new Dictionary<string, SymbolMaster>();

        public override string ToString()
        {
            return FullPath;
        }
    }

    public class SymbolInstance : SketchObject, IDesignFileSymbolInstance
    {
        /// <summary>
        /// Include writes the key even when it is null, unlike the other padding and spacing
        /// fields.
        /// </summary>
        [JsonProperty("horizontalSpacing", DefaultValueHandling = DefaultValueHandling.Include, Order = 4)]
        public int? HorizontalSpacing { get; set; }

        [JsonProperty("masterInfluenceEdgeMaxXPadding", Order = 4)]
        public int? MasterInfluenceEdgeMaxXPadding { get; set; }

        [JsonProperty("masterInfluenceEdgeMaxYPadding", Order = 4)]
        public int? MasterInfluenceEdgeMaxYPadding { get; set; }

        [JsonProperty("masterInfluenceEdgeMinXPadding", Order = 4)]
        public int? MasterInfluenceEdgeMinXPadding { get; set; }

        [JsonProperty("masterInfluenceEdgeMinYPadding", Order = 4)]
        public int? MasterInfluenceEdgeMinYPadding { get; set; }

        [JsonProperty("overrideValues", Order = 4)]
        [JsonConverter(typeof(JsonSketchListConverter<OverrideValue>))]
        public IList<OverrideValue> OverridesValues { get; set; }

        private IList<IDesignFileOverrideValue> m_OverridesValues;
        /// <summary>
        /// Built on the first call from OverridesValues and cached; later changes to that list are
        /// not reflected, and a null list stays uncached and returns null.
        /// </summary>
        public IList<IDesignFileOverrideValue> GetOverridesValues() => m_OverridesValues ?? (m_OverridesValues = OverridesValues?.ToList<IDesignFileOverrideValue>());

        [JsonProperty("scale", Order = 4)]
        public double Scale { get; set; }

        [JsonProperty("symbolID", Order = 4)]
        public string SymbolID { get; set; }

        [JsonProperty("verticalSpacing", Order = 4)]
        public int? VerticalSpacing { get; set; }

        [JsonProperty("overrides", Order = 4)]
        public Dictionary<string, object> Overrides { get; set; }

        /// <summary>
        /// When Overrides is null, each call returns a new empty dictionary, so anything added to
        /// it is lost.
        /// </summary>
        public Dictionary<string, object> GetOverrides() => Overrides ?? new Dictionary<string, object>();

        //The fill is hidden - show fill the master is not null, has backgroundColor and the Rectangle that is the background of the master is equals to the master frame
        public override string GetFillColor()
        {            
            // Uses the master's look only when it is registered and has a background color;
            // otherwise it uses the instance's own fill.
            if (SymbolMaster.MasterDictionary.TryGetValue(SymbolID, out SymbolMaster sm))
            {
                if (sm.HasBackgroundColor == true)
                {
                    foreach (Rectangle rectangle in sm.Layers.OfType<Rectangle>())
                    {
                        // A rectangle counts as the background when it covers the whole master
                        // frame. For example, in a 100×50 master, a rectangle at (0,0) sized
                        // 100×50 qualifies, but one at (1,0) does not. The first match wins.
                        if (rectangle.FrameX <= 0 && rectangle.FrameY <= 0 && (rectangle.FrameX + rectangle.FrameWidth) >= sm.FrameWidth && (rectangle.FrameY + rectangle.FrameHeight) >= sm.FrameHeight)
                            return rectangle.GetFillColor();
                    }

                    // With no covering rectangle, an instance that does not include the background
                    // gets this fixed color string instead of the master's color.
                    if (!sm.IncludeBackgroundColorInInstance)
                        return "#FFFFFF00";
                    return sm.BackgroundColor.ToRGBString();
                }
            }

            return base.GetFillColor();
        }

        public override string Class { get; set; } = "symbolInstance";
    }

    public class OverrideValue : SketchObject, IDesignFileOverrideValue
    {
        [JsonProperty("overrideName", Order = 4)]
        public string OverrideName { get; set; }

        [JsonProperty("value", Order = 4)]
        [JsonConverter(typeof(ConvertOverrideValue<SketchObject>))]
        public string Value { get; set; }

        /// <summary>
        /// Dictionary.Add throws on a duplicate or null OverrideName, so the list must have unique,
        /// non-null names.
        /// </summary>
        public static Dictionary<string, string> ToDictionary(IList<OverrideValue> list)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (OverrideValue value in list)
            {
                dict.Add(value.OverrideName, value.Value);
            }
            return dict;
        }

        public override string Class { get; set; } = "overrideValue";
    }

    public class Slice : SketchObject, IDesignFileBitmap
    {
        /// <summary>
        /// A slice has no image object, so its layer name serves as the reference.
        /// </summary>
        [JsonIgnore]
        public string ImageRef => Name;

        [JsonIgnore]
        public bool IsSlice => true;
    }
}
