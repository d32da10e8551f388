/*
 * Serializable description of a user control property: how it renders, the name of the property it
 * binds to, and a render expression that starts as a new Expression.
 */
using Newtonsoft.Json;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
	[JsonObject]
	public class UsercontrolPropertyInfo
	{
		[JsonProperty("RenderType")]
		public virtual string RenderType { get; set; }

		[JsonProperty("BindingPropertyName")]
		public virtual string BindingPropertyName { get; set; }

		[JsonProperty("RenderExpression")]
		public virtual Expression RenderExpression { get; set; } = new Expression();
	}
}
