/*
 * Shared UI-model expressions for one named UI context, indexed and current, serialized by name
 * and filled by SetUIContext from the controls that use it.
 */
using Newtonsoft.Json;

using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
	[JsonObject]
	public class ComponentUIContext
	{
		[JsonProperty(PropertyName = "UIModel_IndexedExpression")]
		public virtual Expression UIModel_IndexedExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "UIModel_CurrentExpression")]
		public virtual Expression UIModel_CurrentExpression { get; set; } = new Expression();
	}
}
