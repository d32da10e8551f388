/*
 * Serializable pair of names for one control, stored under TestName and OriginalName.
 */
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.XControls
{
	[JsonObject]
	public class ControlNameInfoDefinition
	{
		[JsonProperty(PropertyName = "TestName")]
		public virtual string TestName { get; set; }

		[JsonProperty(PropertyName = "OriginalName")]
		public virtual string OriginalName { get; set; }
	}
}
