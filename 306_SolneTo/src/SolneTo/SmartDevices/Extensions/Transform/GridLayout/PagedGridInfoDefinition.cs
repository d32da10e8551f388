/*
 * JSON-serialised page layout for SDPagedGrid and SDHorizontalGrid.
 */
using SolneTo.SmartDevices.Extensions.Transform.TableLayout;
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.GridLayout
{
    [JsonObject]
    public class PagedGridInfoDefinition
    {
        /// <summary>
        /// The four page counts are read from the matching "@"-prefixed grid properties and default
        /// to 1.
        /// </summary>
        [JsonProperty(PropertyName = "ColumnsPerPagePortrait")]
        public virtual int ColumnsPerPagePortrait { get; set; }

        [JsonProperty(PropertyName = "RowsPerPagePortrait")]
        public virtual int RowsPerPagePortrait { get; set; }

        [JsonProperty(PropertyName = "RowsPerPageLandscape")]
        public virtual int RowsPerPageLandscape { get; set; }

        [JsonProperty(PropertyName = "ColumnsPerPageLandscape")]
        public virtual int ColumnsPerPageLandscape { get; set; }

        /// <summary>
        /// Defaults to true, and PageControllerClass to "SDPageController", when their properties
        /// are missing.
        /// </summary>
        [JsonProperty(PropertyName = "ShowPageController")]
        public virtual bool ShowPageController { get; set; }

        [JsonProperty(PropertyName = "PageControllerClass")]
        public virtual string PageControllerClass { get; set; }
    }
}
