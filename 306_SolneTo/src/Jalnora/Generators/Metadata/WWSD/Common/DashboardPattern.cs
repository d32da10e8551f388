/*
 * Declares Json.NET-mapped data classes for a dashboard, its items and subroutines, a dashboard
 * call statement, and data-definition trees with their attributes, variables, orders, filters and
 * break-by groups. The classes hold data only; apart from one constructor, nothing runs beyond
 * property initializers. Each property carries an explicit JsonProperty name, and many list and
 * object properties start with a fresh instance, so a newly constructed object has empty lists and
 * empty child objects rather than null. Nesting runs from DashboardPattern to DashboardDefinition
 * and on to its items, subroutines and their ActionComponents, and from DataDefinition down
 * through recursive DataDefinitionSublevel lists. Many classes implement interfaces declared in
 * other namespaces, so their property names and types must keep matching those interfaces'
 * members.
 */
using Newtonsoft.Json;


namespace Jalnora.Generators.Metadata.WWSD.Common
{


	/// <summary>
	/// Root wrapper with one "Dashboard" key. The initializer makes Dashboard non-null after
	/// construction, and under Json.NET's default object reuse the deserializer fills that existing
	/// instance instead of replacing it.
	/// </summary>
	[JsonObject()]
	public class DashboardPattern
	{

		[JsonProperty(PropertyName = "Dashboard")]
		public virtual DashboardDefinition Dashboard { get; set; } = new DashboardDefinition();

	}

	/// <summary>
	/// Inherits ComponentDefinition, so serialized output also holds that base class's public
	/// members. It also implements ADashboardDefinition, so any member that interface declares must
	/// stay public with a compatible type.
	/// </summary>
	[JsonObject()]
	public class DashboardDefinition : ComponentDefinition, SolneTo.SmartDevices.Extensions.Transform.SetDashboardInitialPage.ADashboardDefinition
	{

		[JsonProperty(PropertyName = "ComponentName")]
		public virtual string ComponentName { get; set; }

		[JsonProperty(PropertyName = "@Title")]
		public virtual string Title { get; set; }

		[JsonProperty(PropertyName = "@Background")]
		public virtual string Background { get; set; }

		[JsonProperty(PropertyName = "@Header")]
		public virtual string Header { get; set; }

		[JsonProperty(PropertyName = "@Class")]
		public virtual string Class { get; set; }

		[JsonProperty(PropertyName = "@Control")]
		public virtual string Control { get; set; }

		[JsonProperty(PropertyName = "@showAds")]
		public virtual bool ShowAds { get; set; }

		[JsonProperty(PropertyName = "@adsPosition")]
		public virtual string AdsPosition { get; set; }

		[JsonProperty(PropertyName = "@showApplicationBars")]
		public virtual bool ShowApplicationBars { get; set; }

		[JsonProperty(PropertyName = "@applicationBarsClass")]
		public virtual string ApplicationBarsClass { get; set; }

		[JsonProperty(PropertyName = "StartupActionName")]
		public virtual string StartupActionName { get; set; }

		/// <summary>
		/// A missing key leaves StartupActionTabNumber at 0, which cannot be told apart from an
		/// explicit 0 in the JSON.
		/// </summary>
		[JsonProperty(PropertyName = "StartupActionTabNumber")]
		public virtual int StartupActionTabNumber { get; set; }

		/// <summary>
		/// Starts as an empty dictionary, so readers of a constructed object can enumerate it
		/// without a null check.
		/// </summary>
		[JsonProperty(PropertyName = "instanceProperties")]
		public virtual System.Collections.Generic.Dictionary<string, string> InstanceProperties { get; set; } = new System.Collections.Generic.Dictionary<string, string>();

		/// <summary>
		/// Top-level items and the event items under Events share the DashboardDefinitionItem type
		/// but are separate lists. The JSON key "Item" appears at both levels, so one key name
		/// carries two meanings depending on where it sits.
		/// </summary>
		[JsonProperty(PropertyName = "Item")]
		public virtual System.Collections.Generic.List<DashboardDefinitionItem> Item { get; set; } = new System.Collections.Generic.List<DashboardDefinitionItem>();

		/// <summary>
		/// Wrapping the list in DashboardDefinitionItems makes the JSON nest as events.Item instead
		/// of holding a bare array under "events".
		/// </summary>
		[JsonProperty(PropertyName = "events")]
		public virtual DashboardDefinitionItems Events { get; set; } = new DashboardDefinitionItems();

		/// <summary>
		/// Nests the same way as Events, giving the JSON shape subroutines.Item, but its entries
		/// are DashboardSubroutinesItem rather than dashboard items.
		/// </summary>
		[JsonProperty(PropertyName = "subroutines")]
		public virtual DashboardSubroutines Subroutines { get; set; } = new DashboardSubroutines();

	}

	[JsonObject()]
	public class DashboardDefinitionItems
	{

		[JsonProperty(PropertyName = "Item")]
		public virtual System.Collections.Generic.List<DashboardDefinitionItem> Item { get; set; } = new System.Collections.Generic.List<DashboardDefinitionItem>();

	}

	[JsonObject()]
	public class DashboardSubroutines
	{

		[JsonProperty(PropertyName = "Item")]
		public virtual System.Collections.Generic.List<DashboardSubroutinesItem> Item { get; set; } = new System.Collections.Generic.List<DashboardSubroutinesItem>();

	}

	/// <summary>
	/// Implements both ADashboardDefinitionItem and IUIElement. ControlName, UIElementControlName,
	/// UIElementLayoutId and DynControlName are four separate keys, so setting one of them does not
	/// fill in the others.
	/// </summary>
	[JsonObject()]
	public class DashboardDefinitionItem : SolneTo.SmartDevices.Extensions.Transform.UIModel.ADashboardDefinitionItem, IUIElement
	{

		[JsonProperty(PropertyName = "@Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "@Description")]
		public virtual string Description { get; set; }

		[JsonProperty(PropertyName = "@Image")]
		public virtual string Image { get; set; }

		[JsonProperty(PropertyName = "@Class")]
		public virtual string Class { get; set; }

		[JsonProperty(PropertyName = "@Link")]
		public virtual string Link { get; set; }

		[JsonProperty(PropertyName = "@LinkType")]
		public virtual string LinkType { get; set; }

		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }

		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }

		/// <summary>
		/// Created on construction, so every item has a non-null ActionComponents even when the
		/// JSON has no "components" key.
		/// </summary>
		[JsonProperty(PropertyName = "components")]
		public virtual ActionComponents Components { get; set; } = new ActionComponents();

		/// <summary>
		/// UIModelInfo and UIActionsInfo are untyped Hashtables. Values read into them carry no
		/// declared element type, so code reading them back must cast or inspect each value.
		/// </summary>
		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual System.Collections.Hashtable UIModelInfo { get; set; } = new System.Collections.Hashtable();

		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual System.Collections.Hashtable UIActionsInfo { get; set; } = new System.Collections.Hashtable();

	}

	[JsonObject()]
	public class DashboardSubroutinesItem
	{

		[JsonProperty(PropertyName = "@Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "@actionType")]
		public virtual string ActionType { get; set; }

		[JsonProperty(PropertyName = "components")]
		public virtual ActionComponents Components { get; set; } = new ActionComponents();

	}

	/// <summary>
	/// The three InstanceFactoryRule attributes attach string patterns to this type. The first
	/// pattern's value, dashboard_call, is the same text the constructor assigns to StatementName,
	/// so the two must be changed together.
	/// </summary>
	[JsonObject()]
	[Jalnora.Generators.Tools.InstanceFactoryRule("@statementName='dashboard_call'")]
	[Jalnora.Generators.Tools.InstanceFactoryRule("@Data='*'")]
	[Jalnora.Generators.Tools.InstanceFactoryRule("assignExpression='*'")]
	public class DashboardCallStatement : Statement
	{

		[JsonProperty(PropertyName = "@statementName")]
		public override string StatementName { get; set; }

		[JsonProperty(PropertyName = "@Data")]
		public virtual string Data { get; set; }

		[JsonProperty(PropertyName = "@instanceComponent")]
		public virtual string InstanceComponent { get; set; }

		[JsonProperty(PropertyName = "@bcMode")]
		public virtual string BcMode { get; set; }

		[JsonProperty(PropertyName = "@bcVariable")]
		public virtual string BcVariable { get; set; }

		[JsonProperty(PropertyName = "@exoMethod")]
		public virtual string ExoMethod { get; set; }

		/// <summary>
		/// Parameters and AssignExpression both start as new instances, so a call read from JSON
		/// without these keys still has non-null objects to walk.
		/// </summary>
		[JsonProperty(PropertyName = "parameters")]
		public virtual CallParameters Parameters { get; set; } = new CallParameters();

		[JsonProperty(PropertyName = "assignExpression")]
		public virtual Expression AssignExpression { get; set; } = new Expression();

		public DashboardCallStatement()
		{
			StatementName = "dashboard_call";
		}

	}

	[JsonObject()]
	public class AttributeBase
	{

		[JsonProperty(PropertyName = "@attribute")]
		public virtual string Attribute { get; set; }

		[JsonProperty(PropertyName = "@description")]
		public virtual string Description { get; set; }

	}

	/// <summary>
	/// A separate type from WWattribute further down, although the two names differ only in letter
	/// case. DataDefinition and DataDefinitionSublevel list WWattribute, not this class.
	/// </summary>
	[JsonObject()]
	public class WWAttribute : AttributeBase
	{

		[JsonProperty(PropertyName = "@autolink")]
		public virtual string Autolink { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }

	}

	[JsonObject()]
	public class WWOrderAttribute : AttributeBase
	{

		[JsonProperty(PropertyName = "@ascending")]
		public virtual string Ascending { get; set; }

	}

	/// <summary>
	/// One named ordering with its own attribute list. EnableAlphaIndexer is its only bool and
	/// defaults to false, while every string setting defaults to null when its key is absent.
	/// </summary>
	[JsonObject()]
	public class WWOrder
	{

		[JsonProperty(PropertyName = "attribute")]
		public virtual System.Collections.Generic.List<WWOrderAttribute> Attribute { get; set; } = new System.Collections.Generic.List<WWOrderAttribute>();

		[JsonProperty(PropertyName = "@name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "@GroupBy")]
		public virtual string GroupBy { get; set; }

		[JsonProperty(PropertyName = "@EnableAlphaIndexer")]
		public virtual bool EnableAlphaIndexer { get; set; }

		[JsonProperty(PropertyName = "@groupByUpTo")]
		public virtual string GroupByUpTo { get; set; }

		[JsonProperty(PropertyName = "@descriptionAttribute")]
		public virtual string DescriptionAttribute { get; set; }

	}

	/// <summary>
	/// Both Search and Advanced are created on construction, so a filter read without either key
	/// still exposes an empty list and an empty advanced block.
	/// </summary>
	[JsonObject()]
	public class WWFilter
	{

		[JsonProperty(PropertyName = "search")]
		public virtual System.Collections.Generic.List<WWFilterSearch> Search { get; set; } = new System.Collections.Generic.List<WWFilterSearch>();

		[JsonProperty(PropertyName = "advanced")]
		public virtual WWFilterAdvanced Advanced { get; set; } = new WWFilterAdvanced();

	}

	[JsonObject()]
	public class WWFilterSearch
	{

		[JsonProperty(PropertyName = "attribute")]
		public virtual System.Collections.Generic.List<AttributeBase> Attribute { get; set; } = new System.Collections.Generic.List<AttributeBase>();

		[JsonProperty(PropertyName = "@caption")]
		public virtual string Caption { get; set; }

		[JsonProperty(PropertyName = "@optionForIndividualFileds")]
		public virtual string OptionForIndividualFileds { get; set; }

		[JsonProperty(PropertyName = "@alwaysVisible")]
		public virtual string AlwaysVisible { get; set; }

		[JsonProperty(PropertyName = "@filterOperator")]
		public virtual string FilterOperator { get; set; }

		[JsonProperty(PropertyName = "@caseSensitive")]
		public virtual string CaseSensitive { get; set; }

	}

	/// <summary>
	/// Groups the advanced filter attributes under one display name. FilterAttribute starts empty.
	/// </summary>
	[JsonObject()]
	public class WWFilterAdvanced
	{

		[JsonProperty(PropertyName = "filterAttribute")]
		public virtual System.Collections.Generic.List<WWFilterAdvancedFilterAtt> FilterAttribute { get; set; } = new System.Collections.Generic.List<WWFilterAdvancedFilterAtt>();

		[JsonProperty(PropertyName = "@displayName")]
		public virtual string DisplayName { get; set; }

	}

	[JsonObject()]
	public class WWFilterAdvancedFilterAtt
	{

		[JsonProperty(PropertyName = "@attribute")]
		public virtual string Attribute { get; set; }

		[JsonProperty(PropertyName = "@description")]
		public virtual string Description { get; set; }

		[JsonProperty(PropertyName = "@type")]
		public virtual string Type { get; set; }

		[JsonProperty(PropertyName = "@expression")]
		public virtual string Expression { get; set; }

		[JsonProperty(PropertyName = "@allValue")]
		public virtual string AllValue { get; set; }

	}

	/// <summary>
	/// The three bool flags each default to false when their key is absent. The class does not stop
	/// more than one of them from being true at once.
	/// </summary>
	[JsonObject()]
	public class DataDefinitionControlInfo
	{

		[JsonProperty(PropertyName = "ControlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "ControlType")]
		public virtual string ControlType { get; set; }

		[JsonProperty(PropertyName = "IsGridControl")]
		public virtual bool IsGridControl { get; set; }

		[JsonProperty(PropertyName = "IsDynamicCombo")]
		public virtual bool IsDynamicCombo { get; set; }

		[JsonProperty(PropertyName = "IsSuggest")]
		public virtual bool IsSuggest { get; set; }

	}

	/// <summary>
	/// Top of a data tree. Attribute and Variable list the direct members, and Data holds
	/// DataDefinitionSublevel children that can hold further sublevels. Both this class and
	/// DataDefinitionSublevel implement IAttVarContainer and declare the same attribute, variable
	/// and data lists.
	/// </summary>
	[JsonObject()]
	public class DataDefinition : IAttVarContainer, SolneTo.SmartDevices.Extensions.Transform.ProcGrid.ADataDefinition, SolneTo.SmartDevices.Extensions.Transform.Prompts._DataDefinition, SolneTo.SmartDevices.Extensions.Transform.Bindings._DataDefinition, SolneTo.SmartDevices.Extensions.Transform.Types._DataDefinition, SolneTo.SmartDevices.Extensions.Transform.Types.ICollectionType, SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc._DataDefinition, Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC._DataDefinition
	{

		[JsonProperty(PropertyName = "parameters")]
		public virtual ParametersDeclaration Parameters { get; set; } = new ParametersDeclaration();

		[JsonProperty(PropertyName = "attribute")]
		public virtual System.Collections.Generic.List<WWattribute> Attribute { get; set; } = new System.Collections.Generic.List<WWattribute>();

		[JsonProperty(PropertyName = "variable")]
		public virtual System.Collections.Generic.List<WWvariable> Variable { get; set; } = new System.Collections.Generic.List<WWvariable>();

		/// <summary>
		/// The tree is recursive, and nothing in these classes limits its depth, so nesting goes as
		/// deep as the input does.
		/// </summary>
		[JsonProperty(PropertyName = "data")]
		public virtual System.Collections.Generic.List<DataDefinitionSublevel> Data { get; set; } = new System.Collections.Generic.List<DataDefinitionSublevel>();

		[JsonProperty(PropertyName = "@DataProvider")]
		public virtual string DataProvider { get; set; }

		[JsonProperty(PropertyName = "orders")]
		public virtual System.Collections.Generic.List<WWOrder> Orders { get; set; } = new System.Collections.Generic.List<WWOrder>();

		[JsonProperty(PropertyName = "filter")]
		public virtual WWFilter Filter { get; set; } = new WWFilter();

		/// <summary>
		/// Created on construction, so code can read BreakBy.Attribute even when the JSON has no
		/// "breakBy" key.
		/// </summary>
		[JsonProperty(PropertyName = "breakBy")]
		public virtual WWBreakBy BreakBy { get; set; } = new WWBreakBy();

		[JsonProperty(PropertyName = "IgnoreOutput")]
		public virtual System.Collections.Generic.List<string> IgnoreOutput { get; set; } = new System.Collections.Generic.List<string>();

		[JsonProperty(PropertyName = "ControlInfo")]
		public virtual DataDefinitionControlInfo ControlInfo { get; set; } = new DataDefinitionControlInfo();

		[JsonProperty(PropertyName = "GridControllerExpression")]
		public virtual Expression GridControllerExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "@bc")]
		public virtual string Bc { get; set; }

		[JsonProperty(PropertyName = "@isCollection")]
		public virtual bool IsCollection { get; set; }

		[JsonProperty(PropertyName = "@onlyDefinition")]
		public virtual bool OnlyDefinition { get; set; }

		[JsonProperty(PropertyName = "@CacheEnabled")]
		public virtual bool CacheEnabled { get; set; }

		[JsonProperty(PropertyName = "Count")]
		public virtual int Count { get; set; }

		[JsonProperty(PropertyName = "EntityUIControlName")]
		public virtual string EntityUIControlName { get; set; }

		[JsonProperty(PropertyName = "IsAuxiliaryProvider")]
		public virtual bool IsAuxiliaryProvider { get; set; }

		[JsonProperty(PropertyName = "UIModelType")]
		public virtual string UIModelType { get; set; }

		[JsonProperty(PropertyName = "ItemGeneratorType")]
		public virtual string ItemGeneratorType { get; set; }

		/// <summary>
		/// Uses the DataProviderBindingInfo type from another namespace and is created here, so it
		/// is non-null on a constructed object. Each DataDefinitionSublevel carries its own
		/// separate instance.
		/// </summary>
		[JsonProperty(PropertyName = "DataExpressions")]
		public virtual SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc.DataProviderBindingInfo DataExpressions { get; set; } = new SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc.DataProviderBindingInfo();

		[JsonProperty(PropertyName = "ProviderName")]
		public virtual string ProviderName { get; set; }

		[JsonProperty(PropertyName = "ProviderPath")]
		public virtual string ProviderPath { get; set; }

		[JsonProperty(PropertyName = "GeneratorType")]
		public virtual string GeneratorType { get; set; }

		[JsonProperty(PropertyName = "GenerateDataStructure")]
		public virtual bool GenerateDataStructure { get; set; }

		[JsonProperty(PropertyName = "BcExpression")]
		public virtual Expression BcExpression { get; set; } = new Expression();

	}

	/// <summary>
	/// Has the same attribute, variable and data lists as DataDefinition, but not its provider,
	/// order, filter or control settings.
	/// </summary>
	[JsonObject()]
	public class DataDefinitionSublevel : IAttVarContainer, SolneTo.SmartDevices.Extensions.Transform.Types._DataDefinitionSublevel, SolneTo.SmartDevices.Extensions.Transform.Types.ICollectionType, SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc._DataDefinitionSublevel
	{

		[JsonProperty(PropertyName = "attribute")]
		public virtual System.Collections.Generic.List<WWattribute> Attribute { get; set; } = new System.Collections.Generic.List<WWattribute>();

		[JsonProperty(PropertyName = "variable")]
		public virtual System.Collections.Generic.List<WWvariable> Variable { get; set; } = new System.Collections.Generic.List<WWvariable>();

		[JsonProperty(PropertyName = "data")]
		public virtual System.Collections.Generic.List<DataDefinitionSublevel> Data { get; set; } = new System.Collections.Generic.List<DataDefinitionSublevel>();

		[JsonProperty(PropertyName = "@level")]
		public virtual string Level { get; set; }

		[JsonProperty(PropertyName = "GeneratorType")]
		public virtual string GeneratorType { get; set; }

		[JsonProperty(PropertyName = "@isCollection")]
		public virtual bool IsCollection { get; set; }

		[JsonProperty(PropertyName = "ItemGeneratorType")]
		public virtual string ItemGeneratorType { get; set; }

		[JsonProperty(PropertyName = "GenerateDataStructure")]
		public virtual bool GenerateDataStructure { get; set; }

		[JsonProperty(PropertyName = "DataExpressions")]
		public virtual SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc.DataProviderBindingInfo DataExpressions { get; set; } = new SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc.DataProviderBindingInfo();

	}

	/// <summary>
	/// Implements _WWBreakBy. Its attribute list and DescriptionAttributeExpression start as new
	/// instances.
	/// </summary>
	[JsonObject()]
	public class WWBreakBy : SolneTo.SmartDevices.Extensions.Transform.ProcGrid._WWBreakBy
	{

		[JsonProperty(PropertyName = "attribute")]
		public virtual System.Collections.Generic.List<WWBreackAttribute> Attribute { get; set; } = new System.Collections.Generic.List<WWBreackAttribute>();

		[JsonProperty(PropertyName = "@descriptionAttribute")]
		public virtual string DescriptionAttribute { get; set; }

		[JsonProperty(PropertyName = "DescriptionAttributeExpression")]
		public virtual Expression DescriptionAttributeExpression { get; set; } = new Expression();

	}

	[JsonObject()]
	public class WWBreackAttribute
	{

		[JsonProperty(PropertyName = "@attribute")]
		public virtual string Attribute { get; set; }

	}

	[JsonObject()]
	public class WWattribute : SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc._WWattribute, SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc.ITyped, SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc._WWattribute
	{

		[JsonProperty(PropertyName = "@attribute")]
		public virtual string Attribute { get; set; }

		[JsonProperty(PropertyName = "@attributeName")]
		public virtual string AttributeName { get; set; }

		[JsonProperty(PropertyName = "HasBreakBy")]
		public virtual bool HasBreakBy { get; set; }

		[JsonProperty(PropertyName = "@isKey")]
		public virtual bool IsKey { get; set; }

		[JsonProperty(PropertyName = "@internalType")]
		public virtual int InternalType { get; set; }

		[JsonProperty(PropertyName = "Picture")]
		public virtual string Picture { get; set; }

		[JsonProperty(PropertyName = "GeneratorType")]
		public virtual string GeneratorType { get; set; }

		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "EntityItemExpression")]
		public virtual Expression EntityItemExpression { get; set; } = new Expression();

	}

	[JsonObject()]
	public class WWvariable : SolneTo.SmartDevices.Extensions.Transform.Types._WWvariable, SolneTo.SmartDevices.Extensions.Transform.Types.ICollectionType, SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc._WWvariable, SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc.ITyped, SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc._WWvariable
	{

		[JsonProperty(PropertyName = "@Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "@Type")]
		public virtual string Type { get; set; }

		[JsonProperty(PropertyName = "@Length")]
		public virtual string Length { get; set; }

		[JsonProperty(PropertyName = "@Decimals")]
		public virtual string Decimals { get; set; }

		[JsonProperty(PropertyName = "@TypeName")]
		public virtual string TypeName { get; set; }

		[JsonProperty(PropertyName = "@Domain")]
		public virtual string Domain { get; set; }

		[JsonProperty(PropertyName = "@isCollection")]
		public virtual bool IsCollection { get; set; }

		[JsonProperty(PropertyName = "@isPassword")]
		public virtual bool IsPassword { get; set; }

		[JsonProperty(PropertyName = "@picture")]
		public virtual string Picture { get; set; }

		[JsonProperty(PropertyName = "@internalType")]
		public virtual int InternalType { get; set; }

		[JsonProperty(PropertyName = "ItemGeneratorType")]
		public virtual string ItemGeneratorType { get; set; }

		[JsonProperty(PropertyName = "GeneratorType")]
		public virtual string GeneratorType { get; set; }

		[JsonProperty(PropertyName = "EntityItemExpression")]
		public virtual Expression EntityItemExpression { get; set; } = new Expression();

	}

	/// <summary>
	/// Holds one subscription's event name, observable id, variable name and referenced type.
	/// ObservableExpression starts as a new Expression, so it is never null after construction.
	/// </summary>
	[JsonObject()]
	public class ComponentSubscriptionsItem
	{

		[JsonProperty(PropertyName = "EventName")]
		public virtual string EventName { get; set; }

		[JsonProperty(PropertyName = "ObservableId")]
		public virtual string ObservableId { get; set; }

		[JsonProperty(PropertyName = "SubscriptionVariableName")]
		public virtual string SubscriptionVariableName { get; set; }

		[JsonProperty(PropertyName = "ReferencedType")]
		public virtual string ReferencedType { get; set; }

		[JsonProperty(PropertyName = "ObservableExpression")]
		public virtual Expression ObservableExpression { get; set; } = new Expression();

	}

}
