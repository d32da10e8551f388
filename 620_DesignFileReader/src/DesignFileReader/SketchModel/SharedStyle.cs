/*
 * Wraps a named Style so it can be used through ILayerStyle. The getters hand back the inner
 * Style's computed colors, border width and gradient. Value must be set before any of them is
 * called.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;
using System;
namespace DesignFileReader.SketchModel
{
    public  class SharedStyle : ILayerStyle
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "sharedStyle";
        [JsonProperty("name")]
        [JsonConverter(typeof(EscapePathConverter))]
        public string Name { get; set; }

        /// <summary>
        /// A fresh GUID is made for each instance created in code; Id exposes this same value and
        /// is not written to JSON.
        /// </summary>
        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("value")]
        public Style Value { get; set; }
        [JsonIgnore]
        public string Id
        {
            get
            {
                return DoObjectID;
            }
        }
        [JsonIgnore]
        public string ParentStyleId { get ; set; }

        public string GetBackgroundColor()
        {
            return Value.BackgroundColor;
        }

        public string GetBorderColor()
        {
            return Value.BorderColor;
        }

        public Int64 GetBorderWidth()
        {
            // Rounds halves away from zero, so 1.5 becomes 2 and 2.5 becomes 3. When there is no
            // enabled border, Style returns -1, and that value passes through as -1.
            return (long)Math.Round(Value.BorderWidth, 0, MidpointRounding.AwayFromZero);
        }
        //For Sketch cornerRadius is on the shape, not on the style.
        public double GetTopLeftCornerRadius()
        {
            return 0;
        }
        public double GetTopRightCornerRadius()
        {
            return 0;
        }
        public double GetBottomLeftCornerRadius()
        {
            return 0;
        }
        public double GetBottomRightCornerRadius()
        {
            return 0;
        }

        public DesignFileReader.Interfaces.Gradient? GetGradient()
        {
            return Value.Gradient;
        }
    }
}
