/*
 * JSON-serialised flexbox settings for an SDFlexGrid. GridLayoutPrepare fills them from the grid's
 * custom properties, with the defaults row, nowrap, flex-start, stretch and stretch.
 */
using SolneTo.SmartDevices.Extensions.Transform.TableLayout;
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.GridLayout
{
    [JsonObject]
    public class FlexGridInfoDefinition
    {
        /// <summary>
        /// The value "row" makes GridLayoutPrepare treat the grid as horizontal and move the item
        /// width, not the height, into flex sizing.
        /// </summary>
        [JsonProperty(PropertyName = "Direction")]
        public virtual string Direction { get; set; }

        [JsonProperty(PropertyName = "Wrap")]
        public virtual string Wrap { get; set; }

        [JsonProperty(PropertyName = "JustifyContent")]
        public virtual string JustifyContent { get; set; }

        [JsonProperty(PropertyName = "AlignItems")]
        public virtual string AlignItems { get; set; }

        [JsonProperty(PropertyName = "AlignContent")]
        public virtual string AlignContent { get; set; }
    }
}
