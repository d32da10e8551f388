/*
 * Holds the expressions describing an element's enclosing context, each serialized under its own
 * name and starting as a new Expression: UI-model current and indexed expressions, and data-model
 * current, binding and indexed expressions, all filled by CreateAuxiliaryContextExpressions.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.AuxiliaryContext
{
	[JsonObject]
	public class ParentContextDefinition
	{
		[JsonProperty(PropertyName = "UIModel_CurrentExpression")]
		public virtual Expression UIModel_CurrentExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "UIModel_IndexedExpression")]
		public virtual Expression UIModel_IndexedExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "DataModel_CurrentExpression")]
		public virtual Expression DataModel_CurrentExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "DataModel_BindingExpression")]
		public virtual Expression DataModel_BindingExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "DataModel_IndexedExpression")]
		public virtual Expression DataModel_IndexedExpression { get; set; } = new Expression();
	}
}
