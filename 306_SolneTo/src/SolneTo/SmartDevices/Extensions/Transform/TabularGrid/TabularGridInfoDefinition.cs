/*
 * Serializable set of grid display flags. They say whether refresh, paging and settings actions
 * are offered and whether navigation and page controls are shown. Each flag is false unless set.
 */
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.TabularGrid
{
	[JsonObject]
	public class TabularGridInfoDefinition
	{
		[JsonProperty(PropertyName = "ActionRefresh")]
		public virtual bool ActionRefresh { get; set; }

		[JsonProperty(PropertyName = "ActionPaginate")]
		public virtual bool ActionPaginate { get; set; }

		[JsonProperty(PropertyName = "ActionSettings")]
		public virtual bool ActionSettings { get; set; }

		[JsonProperty(PropertyName = "ShowControlNavigation")]
		public virtual bool ShowControlNavigation { get; set; }

		[JsonProperty(PropertyName = "ShowControlPages")]
		public virtual bool ShowControlPages { get; set; }
	}
}
