/*
 * JSON shape that describes the master panel a panel uses: its id, name, module list, full object
 * name and component name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Layout
{
    [JsonObject]
    public class MasterPanelInfo
    {
        [JsonProperty(PropertyName = "MasterPanelId")]
        public virtual string MasterPanelId { get; set; }
        [JsonProperty(PropertyName = "MasterPanelName")]
        public virtual string MasterPanelName { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        [JsonProperty(PropertyName = "MasterPanelModule")]
        public virtual List<string> MasterPanelModule { get; set; } = new List<string>();
        [JsonProperty(PropertyName = "MasterPanelFullName")]
        public virtual string MasterPanelFullName { get; set; }
        [JsonProperty(PropertyName = "MasterPanelComponentName")]
        public virtual string MasterPanelComponentName { get; set; }
    }
}
