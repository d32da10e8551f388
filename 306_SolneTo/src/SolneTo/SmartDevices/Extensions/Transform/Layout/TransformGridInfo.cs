using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
    /// <summary>
    /// Paging settings for a paged grid, serialized with property names equal to the member names.
    /// </summary>
    [JsonObject]
    public class PagedGridInfoDefinition
    {
        /// <summary>
        /// Columns per page in portrait orientation.
        /// </summary>
        [JsonProperty(PropertyName = "ColumnsPerPagePortrait")]
        public virtual int ColumnsPerPagePortrait { get; set; }

        /// <summary>
        /// Rows per page in portrait orientation.
        /// </summary>
        [JsonProperty(PropertyName = "RowsPerPagePortrait")]
        public virtual int RowsPerPagePortrait { get; set; }

        /// <summary>
        /// Rows per page in landscape orientation.
        /// </summary>
        [JsonProperty(PropertyName = "RowsPerPageLandscape")]
        public virtual int RowsPerPageLandscape { get; set; }

        /// <summary>
        /// Columns per page in landscape orientation.
        /// </summary>
        [JsonProperty(PropertyName = "ColumnsPerPageLandscape")]
        public virtual int ColumnsPerPageLandscape { get; set; }

        /// <summary>
        /// Specify whether to show the Page Controller (UIProgressBar).
        /// </summary>
        [JsonProperty(PropertyName = "ShowPageController")]
        public virtual bool ShowPageController { get; set; }

        /// <summary>
        /// Specify additional class name to apply on the Page Controller (UIProgressBar).
        /// </summary>
        [JsonProperty(PropertyName = "PageControllerClass")]
        public virtual string PageControllerClass { get; set; }
    }

    /// <summary>
    /// Sizing and flow settings for a smart grid. MinSize and MaxSize are strings so that they can
    /// carry units.
    /// </summary>
    [JsonObject]
    public class SmartGridInfoDefinition
    {
        /// <summary>
        /// The number of rows per direction for a grid rendered when screen width/height exceeds the highest breakpoint.
        /// </summary>
        [JsonProperty(PropertyName = "RowsPerDirection")]
        public virtual int RowsPerDirection { get; set; }

        /// <summary>
        /// The min size of a square grid cell.
        /// </summary>
        [JsonProperty(PropertyName = "MinSize")]
        public virtual string MinSize { get; set; }

        /// <summary>
        /// The max size of a square grid cell.
        /// </summary>
        [JsonProperty(PropertyName = "MaxSize")]
        public virtual string MaxSize { get; set; }

        /// <summary>
        /// Specify whether to snap a grid cell's width/height to a fraction of distributed size.
        /// </summary>
        [JsonProperty(PropertyName = "SnapToGrid")]
        public virtual bool SnapToGrid { get; set; }

        /// <summary>
        /// Specify whether to fill grid area from left to right or from top to bottom.
        /// </summary>
        [JsonProperty(PropertyName = "LayoutMode")]
        public virtual string LayoutMode { get; set; }

        [JsonProperty(PropertyName = "IsHorizontal")]
        public virtual bool IsHorizontal { get; set; }

        /// <summary>
        /// Attributes that will be put into grid item cells (ListView).
        /// </summary>
        [JsonProperty(PropertyName = "ItemCellAttributes")]
        public virtual string ItemCellAttributes { get; set; }
    }

    /// <summary>
    /// Flex container settings for a flex grid, serialized with the member names as keys.
    /// </summary>
    [JsonObject]
    public class FlexGridInfoDefinition
    {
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
