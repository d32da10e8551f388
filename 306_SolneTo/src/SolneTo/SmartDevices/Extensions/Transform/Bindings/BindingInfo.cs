/*
 * Serializable holder for the BindingTo name that implements IBindingInfo.
 */
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Bindings
{
	[JsonObject]
	public class BindingInfo : IBindingInfo
	{
		[JsonProperty(PropertyName = "BindingTo")]
		public virtual string BindingTo { get; set; }
	}
}
