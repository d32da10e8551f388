/*
 * JSON-serialised layout settings for an SDSmartGrid, filled by GridLayoutPrepare.
 */
using System;
using SolneTo.SmartDevices.Extensions.Transform.TableLayout;
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.GridLayout
{
    [JsonObject]
    public class SmartGridInfoDefinition
    {
        /// <summary>
        /// Number of items per row for vertical grids and per column for horizontal grids; it
        /// defaults to 1.
        /// </summary>
        [JsonProperty(PropertyName = "RowsPerDirection")]
        public virtual int RowsPerDirection { get; set; }

        /// <summary>
        /// MinSize and MaxSize are only set in the "mbys" layout mode, as "Npx" or "1fr"; other
        /// modes leave them null.
        /// </summary>
        [JsonProperty(PropertyName = "MinSize")]
        public virtual string MinSize { get; set; }

        [JsonProperty(PropertyName = "MaxSize")]
        public virtual string MaxSize { get; set; }

        [JsonProperty(PropertyName = "SnapToGrid")]
        public virtual bool SnapToGrid { get; set; }

        /// <summary>
        /// One of "single", "mbyq", "mbys" or "sbyq".
        /// </summary>
        [JsonProperty(PropertyName = "LayoutMode")]
        public virtual String LayoutMode { get; set; }

        [JsonProperty(PropertyName = "IsHorizontal")]
        public virtual bool IsHorizontal { get; set; }

        [JsonProperty(PropertyName = "ItemCellAttributes")]
        public virtual string ItemCellAttributes { get; set; }
    }
}
