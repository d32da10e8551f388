/*
 * Serializable per-control context whose Parent starts as a new ParentContextDefinition, so it is
 * set on creation.
 */
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.AuxiliaryContext
{
	[JsonObject]
	public class ModelContextDefinition
	{
		[JsonProperty(PropertyName = "Parent")]
		public virtual ParentContextDefinition Parent { get; set; } = new ParentContextDefinition();
	}
}
