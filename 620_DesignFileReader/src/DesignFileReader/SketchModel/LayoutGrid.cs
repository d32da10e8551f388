/*
 * Holds a layout grid's settings as read from JSON: whether it is enabled, the column count and
 * widths, gutters, offsets, total width and which directions are drawn.
 */
using Newtonsoft.Json;

namespace DesignFileReader.SketchModel
{
    public class LayoutGrid
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "layoutGrid";

        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Sizes here are typed as long, so the grid is kept in whole units rather than fractions.
        /// </summary>
        [JsonProperty("columnWidth")]
        public long ColumnWidth { get; set; }

        [JsonProperty("drawHorizontal")]
        public bool DrawHorizontal { get; set; }

        [JsonProperty("drawHorizontalLines")]
        public bool DrawHorizontalLines { get; set; }

        [JsonProperty("drawVertical")]
        public bool DrawVertical { get; set; }

        [JsonProperty("gutterHeight")]
        public long GutterHeight { get; set; }

        [JsonProperty("gutterWidth")]
        public long GutterWidth { get; set; }

        [JsonProperty("guttersOutside")]
        public bool GuttersOutside { get; set; }

        [JsonProperty("horizontalOffset")]
        public long HorizontalOffset { get; set; }

        [JsonProperty("numberOfColumns")]
        public long NumberOfColumns { get; set; }

        /// <summary>
        /// Kept as a raw number; nothing here derives a row height from it.
        /// </summary>
        [JsonProperty("rowHeightMultiplication")]
        public long RowHeightMultiplication { get; set; }

        [JsonProperty("totalWidth")]
        public long TotalWidth { get; set; }
    }
}
