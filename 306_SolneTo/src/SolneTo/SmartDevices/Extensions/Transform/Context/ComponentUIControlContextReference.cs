/*
 * Links a control to the name of the UI context it belongs to.
 */
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
	[JsonObject]
	public class ComponentUIControlContextReference
	{
		[JsonProperty(PropertyName = "UIContextName")]
		public virtual string UIContextName { get; set; }
	}
}
