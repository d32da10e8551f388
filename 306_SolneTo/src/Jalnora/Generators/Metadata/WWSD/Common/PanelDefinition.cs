/*
 * Defines the data classes that describe panels and their actions, each mapped to JSON keys
 * through Json.NET attributes. PanelDefinition holds a panel's identity, captions, flags, layout,
 * rules, security and master-panel data, and list, detail and section definitions derive from it.
 * WorkWithPattern is the root of a tree: each level holds one list panel and one detail panel, and
 * each detail panel holds sections. Rules hold prompts whose calls carry parameter sets and an
 * after-service step, and action groups hold items that are either single actions or nested
 * groups. No type here runs logic beyond setting defaults in constructors and property
 * initializers.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Jalnora.Generators.Tools;
using Transform = SolneTo.SmartDevices.Extensions.Transform;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	/// <summary>
	/// Base shape shared by the list, detail and section definitions. It lists several interfaces
	/// but implements none of them explicitly, so their members are matched by the public property
	/// names here or in ComponentDefinition, and renaming a property can break the build. Every
	/// property is virtual, which lets subclasses replace one, as they do for PanelType.
	/// </summary>
	[JsonObject]
	public class PanelDefinition : ComponentDefinition, Transform.Layout._PanelDefinition, Transform.PanelLayoutVariants.APanelLayout, Transform.WWSDPanels._PanelDefinition, Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC.AWWSDPanel
	{
		[JsonProperty(PropertyName = "LocalName")]
		public virtual string LocalName { get; set; }

		[JsonProperty(PropertyName = "RoutingPath")]
		public virtual string RoutingPath { get; set; }

		[JsonProperty(PropertyName = "ComponentName")]
		public virtual string ComponentName { get; set; }

		[JsonProperty(PropertyName = "MetadataName")]
		public virtual string MetadataName { get; set; }

		[JsonProperty(PropertyName = "MetadataQualifiedName")]
		public virtual string MetadataQualifiedName { get; set; }

		[JsonProperty(PropertyName = "ComponentId")]
		public virtual string ComponentId { get; set; }

		[JsonProperty(PropertyName = "Title")]
		public virtual string Title { get; set; }

		[JsonProperty(PropertyName = "@DataProvider")]
		public virtual string DataProvider { get; set; }

		[JsonProperty(PropertyName = "@caption")]
		public virtual string Caption { get; set; }

		[JsonProperty(PropertyName = "@share")]
		public virtual string Share { get; set; }

		[JsonProperty(PropertyName = "@PanelType")]
		public virtual string PanelType { get; set; }

		/// <summary>
		/// Absent keys leave bool properties at false, so the JSON must carry true to turn either
		/// flag on.
		/// </summary>
		[JsonProperty(PropertyName = "@showApplicationBars")]
		public virtual bool ShowApplicationBars { get; set; }

		[JsonProperty(PropertyName = "@showAds")]
		public virtual bool ShowAds { get; set; }

		[JsonProperty(PropertyName = "@adsPosition")]
		public virtual string AdsPosition { get; set; }

		[JsonProperty(PropertyName = "@MasterPanel")]
		public virtual string MasterPanel { get; set; }

		[JsonProperty(PropertyName = "IsMasterpanel")]
		public virtual bool IsMasterpanel { get; set; }

		[JsonProperty(PropertyName = "HasSections")]
		public virtual bool HasSections { get; set; }

		[JsonProperty(PropertyName = "BcDataType")]
		public virtual string BcDataType { get; set; }

		[JsonProperty(PropertyName = "BcServiceType")]
		public virtual string BcServiceType { get; set; }

		/// <summary>
		/// Collection and nested-object properties start as empty instances, so a panel built in
		/// code can be added to or walked without null checks. An explicit JSON null still replaces
		/// them with null.
		/// </summary>
		[JsonProperty(PropertyName = "layout")]
		public virtual List<LayoutDefinition> Layout { get; set; } = new List<LayoutDefinition>();

		[JsonProperty(PropertyName = "rules")]
		public virtual RulesDefinitions Rules { get; set; } = new RulesDefinitions();

		/// <summary>
		/// Each entry pairs the two expressions of one BcToInitialize, and the list starts empty.
		/// </summary>
		[JsonProperty(PropertyName = "BcsInDataprovider")]
		public virtual List<BcToInitialize> BcsInDataprovider { get; set; } = new List<BcToInitialize>();

		[JsonProperty(PropertyName = "IntegratedSecurity")]
		public virtual PanelIntegratedSecurity IntegratedSecurity { get; set; } = new PanelIntegratedSecurity();

		[JsonProperty(PropertyName = "MasterPanelInfo")]
		public virtual Transform.Layout.MasterPanelInfo MasterPanelInfo { get; set; } = new Transform.Layout.MasterPanelInfo();

		[JsonProperty(PropertyName = "PanelLayoutVariants")]
		public virtual List<Transform.PanelLayoutVariants.LayoutVariant> PanelLayoutVariants { get; set; } = new List<Transform.PanelLayoutVariants.LayoutVariant>();
	}

	/// <summary>
	/// Pairs an instance expression with an entity expression; both start as new Expression
	/// objects, not null.
	/// </summary>
	[JsonObject]
	public class BcToInitialize
	{
		[JsonProperty(PropertyName = "BcInstanceExpression")]
		public virtual Expression BcInstanceExpression { get; set; } = new Expression();

		[JsonProperty(PropertyName = "EntityBcExpression")]
		public virtual Expression EntityBcExpression { get; set; } = new Expression();
	}

	/// <summary>
	/// Wraps the list under the "parameter" key, so the JSON nests the array one level below its
	/// container.
	/// </summary>
	[JsonObject]
	public class ParametersDeclaration
	{
		[JsonProperty(PropertyName = "parameter")]
		public virtual List<ParameterDeclaration> Parameter { get; set; } = new List<ParameterDeclaration>();
	}

	/// <summary>
	/// Position is an int, so a missing key reads as 0; several parameters without it would all
	/// share position 0, and nothing here orders or checks them.
	/// </summary>
	[JsonObject]
	public class ParameterDeclaration : Transform.PanelParameters._ParameterDeclaration, Transform.WWSDPanels.AParameterDeclaration, Transform.ParameterExpressions.AParameterExpression
	{
		[JsonProperty(PropertyName = "@name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "@accessor")]
		public virtual string Accessor { get; set; }

		[JsonProperty(PropertyName = "GeneratorType")]
		public virtual string GeneratorType { get; set; }

		[JsonProperty(PropertyName = "Position")]
		public virtual int Position { get; set; }

		[JsonProperty(PropertyName = "ValueFrom")]
		public virtual string ValueFrom { get; set; }

		[JsonProperty(PropertyName = "expression")]
		public virtual Expression Expression { get; set; } = new Expression();
	}

	/// <summary>
	/// Prompt and FilterPrompt use the same PromptDefinition shape but are kept in separate lists
	/// under different keys.
	/// </summary>
	[JsonObject]
	public class RulesDefinitions
	{
		[JsonProperty(PropertyName = "prompt")]
		public virtual List<PromptDefinition> Prompt { get; set; } = new List<PromptDefinition>();

		// The prompts of the filters, as the later version of this class (706 WWLayoutDefinitions.cs) holds them.
		[JsonProperty(PropertyName = "filterPrompt")]
		public virtual List<PromptDefinition> FilterPrompt { get; set; } = new List<PromptDefinition>();
	}

	/// <summary>
	/// Besides AfterService, a prompt holds three CallParameters sets: Parameters, InputParameters
	/// and OutputParameters. Each has its own key and starts empty, so a reader can tell an empty
	/// set from a missing one only by checking the source JSON.
	/// </summary>
	[JsonObject]
	public class PromptDefinition : Transform.Prompts.APrompt, Transform.PanelCalls._PromptDefinition, Transform.PanelCalls.ICallStatement, Transform.Actions._PromptDefinition
	{
		[JsonProperty(PropertyName = "@call")]
		public virtual string Call { get; set; }

		[JsonProperty(PropertyName = "@control")]
		public virtual string Control { get; set; }

		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "@instanceComponent")]
		public virtual string InstanceComponent { get; set; }

		[JsonProperty(PropertyName = "IsSubmit")]
		public virtual bool IsSubmit { get; set; }

		[JsonProperty(PropertyName = "TargetRoute")]
		public virtual string TargetRoute { get; set; }

		[JsonProperty(PropertyName = "parameters")]
		public virtual CallParameters Parameters { get; set; } = new CallParameters();

		[JsonProperty(PropertyName = "afterService")]
		public virtual AfterServiceDefinition AfterService { get; set; } = new AfterServiceDefinition();

		[JsonProperty(PropertyName = "InputParameters")]
		public virtual CallParameters InputParameters { get; set; } = new CallParameters();

		[JsonProperty(PropertyName = "OutputParameters")]
		public virtual CallParameters OutputParameters { get; set; } = new CallParameters();

		/// <summary>
		/// Conversions for values coming back from the server, kept as a list that starts empty.
		/// </summary>
		[JsonProperty(PropertyName = "ConvertFromServer")]
		public virtual List<Transform.PanelCalls.ParameterTypeConversion> ConvertFromServer { get; set; } = new List<Transform.PanelCalls.ParameterTypeConversion>();
	}

	/// <summary>
	/// Step tied to a service by name, with its own input and output parameter sets, both starting
	/// empty.
	/// </summary>
	[JsonObject]
	public class AfterServiceDefinition : Transform.Prompts._AfterServiceDefinition
	{
		[JsonProperty(PropertyName = "@service")]
		public virtual string Service { get; set; }

		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "inputs")]
		public virtual CallParameters Inputs { get; set; } = new CallParameters();

		[JsonProperty(PropertyName = "outputs")]
		public virtual CallParameters Outputs { get; set; } = new CallParameters();
	}

	/// <summary>
	/// Enable is false and Level is null when their keys are absent.
	/// </summary>
	[JsonObject]
	public class PanelIntegratedSecurity
	{
		[JsonProperty(PropertyName = "Enable")]
		public virtual bool Enable { get; set; }

		[JsonProperty(PropertyName = "level")]
		public virtual string Level { get; set; }
	}

	/// <summary>
	/// Root of the work-with tree; Instance starts as an empty definition, so Level can be walked
	/// at once.
	/// </summary>
	[JsonObject]
	public class WorkWithPattern
	{
		[JsonProperty(PropertyName = "instance")]
		public virtual WorkWithDefinition Instance { get; set; } = new WorkWithDefinition();
	}

	[JsonObject]
	public class WorkWithDefinition
	{
		[JsonProperty(PropertyName = "@businessComponent")]
		public virtual string BusinessComponent { get; set; }

		/// <summary>
		/// Keys and values are both strings, and the dictionary starts empty.
		/// </summary>
		[JsonProperty(PropertyName = "instanceProperties")]
		public virtual Dictionary<string, string> InstanceProperties { get; set; } = new Dictionary<string, string>();

		/// <summary>
		/// Each level carries one list panel and one detail panel, both created by the level's
		/// initializers.
		/// </summary>
		[JsonProperty(PropertyName = "level")]
		public virtual List<WWLevelDefinition> Level { get; set; } = new List<WWLevelDefinition>();
	}

	[JsonObject]
	public class WWLevelDefinition
	{
		[JsonProperty(PropertyName = "@name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "@description")]
		public virtual string Description { get; set; }

		[JsonProperty(PropertyName = "list")]
		public virtual WWListDefinition List { get; set; } = new WWListDefinition();

		[JsonProperty(PropertyName = "detail")]
		public virtual WWDetailDefinition Detail { get; set; } = new WWDetailDefinition();
	}

	/// <summary>
	/// The rule text names the same PanelType value that the constructor assigns, so changing one
	/// without the other makes them disagree.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("PanelType='list'")]
	public class WWListDefinition : PanelDefinition
	{
		[JsonProperty(PropertyName = "PanelType")]
		public override string PanelType { get; set; }

		/// <summary>
		/// Json.NET calls this constructor before it sets properties, so a PanelType in the JSON
		/// replaces "list", while a missing key keeps it.
		/// </summary>
		public WWListDefinition()
		{
			PanelType = "list";
		}
	}

	[JsonObject]
	[InstanceFactoryRule("PanelType='detail'")]
	public class WWDetailDefinition : PanelDefinition
	{
		[JsonProperty(PropertyName = "PanelType")]
		public override string PanelType { get; set; }

		/// <summary>
		/// Only detail panels hold sections, and each section is itself a full PanelDefinition.
		/// </summary>
		[JsonProperty(PropertyName = "sections")]
		public virtual WWSectionDefinitions Sections { get; set; } = new WWSectionDefinitions();

		public WWDetailDefinition()
		{
			PanelType = "detail";
		}
	}

	[JsonObject]
	public class WWSectionDefinitions
	{
		[JsonProperty(PropertyName = "section")]
		public virtual List<WWSectionDefinition> Section { get; set; } = new List<WWSectionDefinition>();
	}

	[JsonObject]
	[InstanceFactoryRule("PanelType='section'")]
	public class WWSectionDefinition : PanelDefinition
	{
		[JsonProperty(PropertyName = "@code")]
		public virtual string Code { get; set; }

		[JsonProperty(PropertyName = "@linkClass")]
		public virtual string LinkClass { get; set; }

		[JsonProperty(PropertyName = "@image")]
		public virtual string Image { get; set; }

		[JsonProperty(PropertyName = "@unselectedImage")]
		public virtual string UnselectedImage { get; set; }

		[JsonProperty(PropertyName = "PanelType")]
		public override string PanelType { get; set; }

		/// <summary>
		/// False unless the JSON sets it.
		/// </summary>
		[JsonProperty(PropertyName = "NavigateAction")]
		public virtual bool NavigateAction { get; set; }

		public WWSectionDefinition()
		{
			PanelType = "section";
		}
	}

	/// <summary>
	/// Wraps the list under the "actionGroup" key.
	/// </summary>
	[JsonObject]
	public class ActionGroupDefinition
	{
		[JsonProperty(PropertyName = "actionGroup")]
		public virtual List<ActionGroupItem> ActionGroup { get; set; } = new List<ActionGroupItem>();
	}

	/// <summary>
	/// ControlName, UIElementControlName and DynControlName are three separate names under three
	/// keys; none is derived from another here.
	/// </summary>
	[JsonObject]
	public class ActionGroupItem : Transform.UIModel.AActionGroupItem, IUIElement
	{
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "@controlType")]
		public virtual string ControlType { get; set; }

		[JsonProperty(PropertyName = "@caption")]
		public virtual string Caption { get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }

		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }

		[JsonProperty(PropertyName = "action")]
		public virtual List<ActionItem> Action { get; set; } = new List<ActionItem>();

		/// <summary>
		/// Untyped Hashtables, so keys and values are objects and readers must cast them.
		/// </summary>
		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual Hashtable UIModelInfo { get; set; } = new Hashtable();

		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual Hashtable UIActionsInfo { get; set; } = new Hashtable();
	}

	/// <summary>
	/// Base for entries in action lists; ItemType is virtual so each subclass maps and sets its own
	/// value.
	/// </summary>
	[JsonObject]
	public class ActionItem
	{
		[JsonProperty(PropertyName = "itemType")]
		public virtual string ItemType { get; set; }
	}

	[JsonObject]
	[InstanceFactoryRule("@controlName='*'")]
	[InstanceFactoryRule("itemType='Action'")]
	public class ActionBarActionItem : ActionItem, Transform.UIModel.AActionBarActionItem, IUIElement, Transform.ProcessActionBar._ActionBarActionItem, Transform.Actions._ActionBarActionItem, Transform.Actions.IActionItem
	{
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "itemType")]
		public override string ItemType { get; set; }

		[JsonProperty(PropertyName = "@position")]
		public virtual string Position { get; set; }

		[JsonProperty(PropertyName = "@priority")]
		public virtual string Priority { get; set; }

		[JsonProperty(PropertyName = "@actionElement")]
		public virtual string ActionElement { get; set; }

		[JsonProperty(PropertyName = "@caption")]
		public virtual string Caption { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }

		[JsonProperty(PropertyName = "@image")]
		public virtual string Image { get; set; }

		[JsonProperty(PropertyName = "@imagePosition")]
		public virtual string ImagePosition { get; set; }

		/// <summary>
		/// Visible and Enabled are strings, while IsVisible and IsEnabled are separate bools under
		/// other keys, and neither pair is computed from the other here.
		/// </summary>
		[JsonProperty(PropertyName = "@visible")]
		public virtual string Visible { get; set; }

		[JsonProperty(PropertyName = "@enabled")]
		public virtual string Enabled { get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }

		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }

		/// <summary>
		/// HasImage is its own flag and is not derived from whether Image is set.
		/// </summary>
		[JsonProperty(PropertyName = "hasImage")]
		public virtual bool HasImage { get; set; }

		[JsonProperty(PropertyName = "IsVisible")]
		public virtual bool IsVisible { get; set; }

		[JsonProperty(PropertyName = "IsEnabled")]
		public virtual bool IsEnabled { get; set; }

		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual Hashtable UIModelInfo { get; set; } = new Hashtable();

		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual Hashtable UIActionsInfo { get; set; } = new Hashtable();

		/// <summary>
		/// Starts as a new Expression, so it is never null on an item built in code.
		/// </summary>
		[JsonProperty(PropertyName = "InlineExecuteExpression")]
		public virtual Expression InlineExecuteExpression { get; set; } = new Expression();

		/// <summary>
		/// As with the panel types, a JSON itemType replaces this default because Json.NET sets
		/// properties after construction.
		/// </summary>
		public ActionBarActionItem()
		{
			ItemType = "Action";
		}
	}

	/// <summary>
	/// The rules name an actionGroup key and itemType 'Group', matching the value the constructor
	/// sets.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("actionGroup='*'")]
	[InstanceFactoryRule("itemType='Group'")]
	public class ActionBarGroupItem : ActionItem
	{
		[JsonProperty(PropertyName = "itemType")]
		public override string ItemType { get; set; }

		/// <summary>
		/// A group holds an ActionBarGroupDefinition, whose Action list holds further ActionItems,
		/// so groups can nest to any depth with no limit set here.
		/// </summary>
		[JsonProperty(PropertyName = "actionGroup")]
		public virtual ActionBarGroupDefinition ActionGroup { get; set; } = new ActionBarGroupDefinition();

		public ActionBarGroupItem()
		{
			ItemType = "Group";
		}
	}

	/// <summary>
	/// Mirrors ActionBarActionItem's naming and visibility fields and adds DisabledImage and a
	/// nested Action list.
	/// </summary>
	[JsonObject]
	public class ActionBarGroupDefinition : Transform.UIModel.AActionBarGroupDefinition, IUIElement
	{
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "@caption")]
		public virtual string Caption { get; set; }

		[JsonProperty(PropertyName = "@visible")]
		public virtual string Visible { get; set; }

		[JsonProperty(PropertyName = "@enabled")]
		public virtual string Enabled { get; set; }

		[JsonProperty(PropertyName = "@image")]
		public virtual string Image { get; set; }

		[JsonProperty(PropertyName = "@disabledImage")]
		public virtual string DisabledImage { get; set; }

		[JsonProperty(PropertyName = "@position")]
		public virtual string Position { get; set; }

		[JsonProperty(PropertyName = "@priority")]
		public virtual string Priority { get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }

		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }

		/// <summary>
		/// Holds ActionItem entries, so one group can mix actions and further groups; it starts
		/// empty.
		/// </summary>
		[JsonProperty(PropertyName = "action")]
		public virtual List<ActionItem> Action { get; set; } = new List<ActionItem>();

		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual Hashtable UIModelInfo { get; set; } = new Hashtable();

		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual Hashtable UIActionsInfo { get; set; } = new Hashtable();
	}
}
