/*
 * Serializable per-element context data: whether it is a grid, its control name, the UI element
 * control name used as a UI context key, and the nearest data provider's name used to resolve
 * nested grid collections.
 */
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
	[JsonObject]
	public class UIContextInfo
	{
		[JsonProperty(PropertyName = "IsGrid")]
		public virtual bool IsGrid { get; set; }

		[JsonProperty(PropertyName = "ControlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "NearestDataProvider")]
		public virtual string NearestDataProvider { get; set; }
	}
}
