namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
	/// <summary>
	/// Elements that participate in a context transformation with model contexts should implement this for 
	/// more readable and flexible access.
	/// 
	/// _ParentContextDefinition controller abstract class allows to avoid working with a general context matrix definition 
	/// </summary>
	public interface IContextualElement
	{
		/// <summary>
		/// Context of the model this element belongs to, used when the element takes part in a
		/// context transformation.
		/// </summary>
		ModelContextDefinition ModelContext { get; set; }
	}

	/// <summary>
	/// The five expressions give one current, indexed or binding expression each for the UI model
	/// and the data model, so callers read them by name instead of through a general context
	/// matrix.
	/// </summary>
	public interface _ParentContextDefinition
	{
		Jalnora.Generators.Metadata.WWSD.Common.Expression UIModel_CurrentExpression { get; set; }
	    Jalnora.Generators.Metadata.WWSD.Common.Expression UIModel_IndexedExpression { get; set; }
		Jalnora.Generators.Metadata.WWSD.Common.Expression DataModel_CurrentExpression { get; set; }
		Jalnora.Generators.Metadata.WWSD.Common.Expression DataModel_BindingExpression { get; set; }
		Jalnora.Generators.Metadata.WWSD.Common.Expression DataModel_IndexedExpression { get; set; }
	}
}
