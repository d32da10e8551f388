/*
 * Defines the JSON shape of a generated component, read and written through Newtonsoft.Json, with
 * each property's key set by its JsonProperty attribute. ComponentDefinition is the root: it holds
 * scalar flags plus lists of data, actions, variables, controllers and UI model entries. It also
 * implements a set of transform-side interfaces, so each transform step can work on the same
 * object through its own view. A freshly constructed instance starts with empty lists and empty
 * nested objects, so code that builds one in memory can add items without creating containers
 * first. Endpoint services share a ServiceType field whose value tells the call and upload
 * variants apart.
 */
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.ProcessComponents;
using SolneTo.SmartDevices.Extensions.Transform.RegisterUIElementTypes;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.PanelLayoutVariants;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	/// <summary>
	/// Wraps the variable list in an object, so the JSON form is {"variable": [...]} rather than a
	/// bare array.
	/// </summary>
	[JsonObject]
	public class WWPanelVariables
	{
		[JsonProperty(PropertyName = "variable")]
		public virtual List<WWvariable> Variable { get; set; } = new List<WWvariable>();
	}

	/// <summary>
	/// Key spellings differ in case across members, such as "data" and "parameters" beside "Id" and
	/// "FullName". Serialized output uses each PropertyName exactly as written.
	/// </summary>
	[JsonObject]
	public class ComponentDefinition : ITypesContainer, ISubscriptions, IVersioned, AComponentUIModel, IVariablesContainer, AComponentDefinition, AUIElementContainer, SolneTo.SmartDevices.Extensions.Transform.Bindings._ComponentDefinition, SolneTo.SmartDevices.Extensions.Transform.PanelLayoutVariants._ComponentDefinition, SolneTo.SmartDevices.Extensions.Transform.AuxiliaryContext._ComponentDefinition, SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel.IModelContainer
	{
		[JsonProperty(PropertyName = "Id")]
		public virtual string Id { get; set; }

		[JsonProperty(PropertyName = "FullName")]
		public virtual string FullName { get; set; }

		[JsonProperty(PropertyName = "IsMain")]
		public virtual bool IsMain { get; set; }

		[JsonProperty(PropertyName = "GenerationMode")]
		public virtual string GenerationMode { get; set; }

		[JsonProperty(PropertyName = "Version")]
		public virtual string Version { get; set; }

		[JsonProperty(PropertyName = "MustLoadDynprops")]
		public virtual bool MustLoadDynprops { get; set; }

		[JsonProperty(PropertyName = "DeclareUIModel")]
		public virtual bool DeclareUIModel { get; set; }

		[JsonProperty(PropertyName = "UpdateUIModel")]
		public virtual bool UpdateUIModel { get; set; }

		[JsonProperty(PropertyName = "Module")]
		public virtual List<string> Module { get; set; } = new List<string>();

		[JsonProperty(PropertyName = "data")]
		public virtual List<DataDefinition> Data { get; set; } = new List<DataDefinition>();

		[JsonProperty(PropertyName = "parameters")]
		public virtual ParametersDeclaration Parameters { get; set; } = new ParametersDeclaration();

		/// <summary>
		/// Actions is a wrapper object whose list sits under the "action" key, the same nesting
		/// used for variables.
		/// </summary>
		[JsonProperty(PropertyName = "actions")]
		public virtual ActionDefinitions Actions { get; set; } = new ActionDefinitions();

		[JsonProperty(PropertyName = "dynprop")]
		public virtual List<DynpropControl> Dynprop { get; set; } = new List<DynpropControl>();

		[JsonProperty(PropertyName = "PanelUserControls")]
		public virtual List<UserControl> PanelUserControls { get; set; } = new List<UserControl>();

		[JsonProperty(PropertyName = "InitializationStatements")]
		public virtual List<Statement> InitializationStatements { get; set; } = new List<Statement>();

		[JsonProperty(PropertyName = "EndpointServices")]
		public virtual List<EndpointServiceDefinition> EndpointServices { get; set; } = new List<EndpointServiceDefinition>();

		[JsonProperty(PropertyName = "Imports")]
		public virtual List<Jalnora.Generators.Metadata.GXApp.Common.TypeImport> Imports { get; set; } = new List<Jalnora.Generators.Metadata.GXApp.Common.TypeImport>();

		[JsonProperty(PropertyName = "ComponentSubscriptions")]
		public virtual List<ComponentSubscriptionsItem> ComponentSubscriptions { get; set; } = new List<ComponentSubscriptionsItem>();

		[JsonProperty(PropertyName = "PanelUIModel")]
		public virtual List<PanelUIControl> PanelUIModel { get; set; } = new List<PanelUIControl>();

		[JsonProperty(PropertyName = "PanelUsedVars")]
		public virtual List<PanelUsedVarInfo> PanelUsedVars { get; set; } = new List<PanelUsedVarInfo>();

		[JsonProperty(PropertyName = "variables")]
		public virtual WWPanelVariables Variables { get; set; } = new WWPanelVariables();

		/// <summary>
		/// LocalProviders and GlobalProviders reuse PanelUsedVarInfo, so a provider entry carries
		/// the same name, parameter flags, generator type and Ctor text as a used variable.
		/// </summary>
		[JsonProperty(PropertyName = "LocalProviders")]
		public virtual List<PanelUsedVarInfo> LocalProviders { get; set; } = new List<PanelUsedVarInfo>();

		[JsonProperty(PropertyName = "GlobalProviders")]
		public virtual List<PanelUsedVarInfo> GlobalProviders { get; set; } = new List<PanelUsedVarInfo>();

		[JsonProperty(PropertyName = "ContainedLayoutComponents")]
		public virtual List<ContainedLayoutComponent> ContainedLayoutComponents { get; set; } = new List<ContainedLayoutComponent>();

		[JsonProperty(PropertyName = "UsedUIElements")]
		public virtual List<string> UsedUIElements { get; set; } = new List<string>();

		[JsonProperty(PropertyName = "GridControllers")]
		public virtual List<GridControllerDefinition> GridControllers { get; set; } = new List<GridControllerDefinition>();

		[JsonProperty(PropertyName = "DataControllers")]
		public virtual List<DataControllerDefinition> DataControllers { get; set; } = new List<DataControllerDefinition>();

		[JsonProperty(PropertyName = "NavigationStyle")]
		public virtual NavigationStyleDefinition NavigationStyle { get; set; } = new NavigationStyleDefinition();

		/// <summary>
		/// An untyped Hashtable: any key and value can be stored, and serializing it writes a JSON
		/// object built from its entries.
		/// </summary>
		[JsonProperty(PropertyName = "ComponentUIModelContext")]
		public virtual System.Collections.Hashtable ComponentUIModelContext { get; set; } = new System.Collections.Hashtable();

		[JsonProperty(PropertyName = "PanelDataModel")]
		public virtual List<SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel.DataModelDefinition> PanelDataModel { get; set; } = new List<SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel.DataModelDefinition>();
	}

	/// <summary>
	/// Names one control and lists its properties, under the keys "control" and "property".
	/// </summary>
	[JsonObject]
	public class DynpropControl
	{
		[JsonProperty(PropertyName = "control")]
		public virtual string Control { get; set; }

		[JsonProperty(PropertyName = "property")]
		public virtual List<string> Property { get; set; } = new List<string>();
	}

	[JsonObject]
	public class UserControl
	{
		[JsonProperty(PropertyName = "ControlName")]
		public virtual string ControlName { get; set; }
	}

	/// <summary>
	/// Links an event name to an action name, together with the binding text and the names of the
	/// action's parameters.
	/// </summary>
	[JsonObject]
	public class ActionBind
	{
		[JsonProperty(PropertyName = "EventName")]
		public virtual string EventName { get; set; }

		[JsonProperty(PropertyName = "ActionName")]
		public virtual string ActionName { get; set; }

		[JsonProperty(PropertyName = "EventBinding")]
		public virtual string EventBinding { get; set; }

		[JsonProperty(PropertyName = "ActionParameters")]
		public virtual List<ActionBindParameter> ActionParameters { get; set; } = new List<ActionBindParameter>();
	}

	[JsonObject]
	public class ActionBindParameter
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
	}

	/// <summary>
	/// Describes one variable used by a panel. The parameter and state flags are independent
	/// booleans, so more than one can be true at once.
	/// </summary>
	[JsonObject]
	public class PanelUsedVarInfo
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "IsParameter")]
		public virtual bool IsParameter { get; set; }

		[JsonProperty(PropertyName = "IsInputParameter")]
		public virtual bool IsInputParameter { get; set; }

		[JsonProperty(PropertyName = "IsOutputParameter")]
		public virtual bool IsOutputParameter { get; set; }

		[JsonProperty(PropertyName = "IsStateMember")]
		public virtual bool IsStateMember { get; set; }

		[JsonProperty(PropertyName = "GeneratorType")]
		public virtual string GeneratorType { get; set; }

		[JsonProperty(PropertyName = "Ctor")]
		public virtual string Ctor { get; set; }
	}

	[JsonObject]
	public class StateMember
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }
	}

	[JsonObject]
	public class ActionDefinitions
	{
		[JsonProperty(PropertyName = "action")]
		public virtual List<ActionDefinitionBase> Action { get; set; } = new List<ActionDefinitionBase>();
	}

	/// <summary>
	/// Base for endpoint services. ServiceType carries the string that the subclasses'
	/// InstanceFactoryRule attributes name.
	/// </summary>
	[JsonObject]
	public class EndpointServiceDefinition
	{
		[JsonProperty(PropertyName = "ServiceType")]
		public virtual string ServiceType { get; set; }
	}

	/// <summary>
	/// The rule text names ServiceType='call_service', and the constructor assigns that same value,
	/// so an instance made in code already carries the value its rule names.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("ServiceType='call_service'")]
	public class CallService : EndpointServiceDefinition
	{
		/// <summary>
		/// Overriding the auto-property gives it its own backing field. Because the base property
		/// is virtual, reads through an EndpointServiceDefinition reference still see the value set
		/// here.
		/// </summary>
		[JsonProperty(PropertyName = "ServiceType")]
		public override string ServiceType { get; set; }

		[JsonProperty(PropertyName = "Call")]
		public virtual CallStatement Call { get; set; } = new CallStatement();

		public CallService()
		{
			//InstanceFactoryRuleAtribute propagation
			ServiceType = "call_service";
		}
	}

	/// <summary>
	/// Same pattern as CallService, using "upload_service", plus ServiceName, Object and Field
	/// strings.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("ServiceType='upload_service'")]
	public class UploadService : EndpointServiceDefinition
	{
		[JsonProperty(PropertyName = "ServiceType")]
		public override string ServiceType { get; set; }

		[JsonProperty(PropertyName = "ServiceName")]
		public virtual string ServiceName { get; set; }

		[JsonProperty(PropertyName = "Object")]
		public virtual string Object { get; set; }

		[JsonProperty(PropertyName = "Field")]
		public virtual string Field { get; set; }

		public UploadService()
		{
			//InstanceFactoryRuleAtribute propagation
			ServiceType = "upload_service";
		}
	}
}
