/*
 * Holds the context the transform passes attach to each contextual element: the enclosing grid's
 * names, the nearest data provider, and the data-model and UI-model expressions that reach the
 * current item. Newtonsoft.Json serializes both classes under the property names given in their
 * attributes. PrepareContext fills the grid and provider fields, and ResolveContextExpressions
 * then fills the five expressions.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices.Extensions.Transform.Helpers;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
	[JsonObject]
	public class ModelContextDefinition
	{
		/// <summary>
		/// Starts as a new instance, so the passes can write Parent fields without a null check.
		/// </summary>
		[JsonProperty(PropertyName = "Parent")]
		public virtual ParentContextDefinition Parent { get; set; } = new ParentContextDefinition();
	}

	[JsonObject]
	public class ParentContextDefinition : _ParentContextDefinition
	{
		/// <summary>
		/// PrepareContext sets this to true, with the two names below, only when a grid encloses
		/// the element; otherwise it keeps its default of false.
		/// </summary>
		[JsonProperty(PropertyName = "IsGrid")]
		public virtual bool IsGrid {
			get;
			set;
		}

		[JsonProperty(PropertyName = "ControlName")]
		public virtual string ControlName {
			get;
			set;
		}

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName {
			get;
			set;
		}

		/// <summary>
		/// Name of the data provider of the innermost enclosing grid that declares one, or else of
		/// the component's first provider.
		/// </summary>
		[JsonProperty(PropertyName = "NearestDataProvider")]
		public virtual string NearestDataProvider {
			get;
			set;
		}

		#region UIModel expressions

		/// <summary>
		/// Each expression starts as an empty Expression rather than null and stays that way until
		/// ResolveContextExpressions replaces it.
		/// </summary>
		[JsonProperty(PropertyName = "UIModel_CurrentExpression")]
		public virtual Jalnora.Generators.Metadata.WWSD.Common.Expression UIModel_CurrentExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "UIModel_IndexedExpression")]
		public virtual Jalnora.Generators.Metadata.WWSD.Common.Expression UIModel_IndexedExpression { get; set; } = new Expression();

		#endregion		
		
		#region DataModel expressions

		[JsonProperty(PropertyName = "DataModel_CurrentExpression")]
		public virtual Jalnora.Generators.Metadata.WWSD.Common.Expression DataModel_CurrentExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "DataModel_BindingExpression")]
		public virtual Jalnora.Generators.Metadata.WWSD.Common.Expression DataModel_BindingExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "DataModel_IndexedExpression")]
		public virtual Jalnora.Generators.Metadata.WWSD.Common.Expression DataModel_IndexedExpression { get; set; } = new Expression();

		#endregion
	}
}
