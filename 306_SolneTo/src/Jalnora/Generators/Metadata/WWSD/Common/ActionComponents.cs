/*
 * Maps action definitions to and from JSON through Json.NET attributes. ActionDefinitionBase holds
 * what every action kind shares: type, mode, name, the bound event with its parameters, and state
 * updates. UIAction, SubroutineAction and ExternalObjectAction each preset @actionType in their
 * constructor. Each of the three adds the flags ActionUpdatesUIModel, ActionIsAsync, ActionIsSub
 * and ActionNotUsed, and holds a Components list of statements, so actions can contain further
 * statements. SingleAction instead describes one call with its parameters, and every subclass
 * carries an InstanceFactoryRule whose text compares a JSON attribute with a value.
 */
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	#region Objects Definitions

	/// <summary>
	/// Properties are virtual so subclasses can redeclare them, as the three composite kinds do for
	/// ActionType. Reference-type members start as empty objects, so JSON that omits them still
	/// leaves them non-null. Under Json.NET's default null handling, an explicit JSON null replaces
	/// them with null.
	/// </summary>
	[JsonObject]
	public class ActionDefinitionBase : SolneTo.SmartDevices.Extensions.Transform.NormalizeActionsStruc._ActionDefinitionBase, SolneTo.SmartDevices.Extensions.Transform.Actions._ActionDefinitionBase, SolneTo.SmartDevices.Extensions.Transform.ProcessActionStateUpdateStruc._ActionDefinitionBase
	{
		[JsonProperty(PropertyName = "@actionType")]

		public virtual string  ActionType {get; set; }

		[JsonProperty(PropertyName = "@mode")]

		public virtual string  Mode {get; set; }

		[JsonProperty(PropertyName = "@name")]

		public virtual string  Name {get; set; }

		[JsonProperty(PropertyName = "HasParameters")]

		public virtual bool  HasParameters {get; set; }

		[JsonProperty(PropertyName = "FullName")]

		public virtual string  FullName {get; set; }

		[JsonProperty(PropertyName = "Source")]

		public virtual string  Source {get; set; }

		[JsonProperty(PropertyName = "Event")]

		public virtual string  Event {get; set; }

		[JsonProperty(PropertyName = "EventBindingType")]

		public virtual string  EventBindingType {get; set; }

		/// <summary>
		/// The JSON key is the lowercase eventparameters, unlike the PascalCase keys around it.
		/// What is read depends on the PropertyName string, not on the C# property name.
		/// </summary>
		[JsonProperty(PropertyName = "eventparameters")]

		public virtual CallParameters  Eventparameters {get; set; } = new CallParameters();

		[JsonProperty(PropertyName = "ActionStateUpdates")]

		public virtual List<SolneTo.SmartDevices.Extensions.Transform.ProcessActionStateUpdateStruc.ActionStateUpdatesItem>  ActionStateUpdates {get; set; } = new List<SolneTo.SmartDevices.Extensions.Transform.ProcessActionStateUpdateStruc.ActionStateUpdatesItem>();
	}

	[JsonObject]
	[InstanceFactoryRule("@actionType='Action'")]
	public class UIAction : ActionDefinitionBase, IComponentsContainer, SolneTo.SmartDevices.Extensions.Transform.UIModel._UIAction, SolneTo.SmartDevices.Extensions.Transform.UIModel.IActionUpdatesUIModel, SolneTo.SmartDevices.Extensions.Transform.Actions._UIAction, SolneTo.SmartDevices.Extensions.Transform.Actions.ICompositeAction
	{
		public UIAction()
		{this.ActionType = "Action";}

		/// <summary>
		/// The override is a separate auto-property with its own storage, so the base backing value
		/// goes unused. Virtual dispatch sends both the constructor's assignment and any base-typed
		/// read to this property.
		/// </summary>
		[JsonProperty(PropertyName = "@actionType")]

		public override string  ActionType {get; set; }

		[JsonProperty(PropertyName = "@caption")]

		public virtual string  Caption {get; set; }

		[JsonProperty(PropertyName = "@priority")]

		public virtual string  Priority {get; set; }

		[JsonProperty(PropertyName = "@ControlType")]

		public virtual string  ControlType {get; set; }

		[JsonProperty(PropertyName = "@class")]

		public virtual string  Class {get; set; }

		/// <summary>
		/// Visible and Enabled are strings here, while the element classes in
		/// WindowsWorkWithDevices.cs declare the same keys as bool, so code copying between them
		/// has to convert.
		/// </summary>
		[JsonProperty(PropertyName = "@visible")]

		public virtual string  Visible {get; set; }

		[JsonProperty(PropertyName = "@enabled")]

		public virtual string  Enabled {get; set; }

		[JsonProperty(PropertyName = "@image")]

		public virtual string  Image {get; set; }

		[JsonProperty(PropertyName = "@disabledImage")]

		public virtual string  DisabledImage {get; set; }

		[JsonProperty(PropertyName = "@imagePosition")]

		public virtual string  ImagePosition {get; set; }

		[JsonProperty(PropertyName = "@selfEdit")]

		public virtual bool  SelfEdit {get; set; }

		/// <summary>
		/// These four flags default to false when absent from the JSON. SubroutineAction and
		/// ExternalObjectAction each declare the same four themselves rather than inheriting them
		/// from a shared type, so a change here must be repeated there.
		/// </summary>
		[JsonProperty(PropertyName = "ActionUpdatesUIModel")]

		public virtual bool  ActionUpdatesUIModel {get; set; }

		[JsonProperty(PropertyName = "ActionIsAsync")]

		public virtual bool  ActionIsAsync {get; set; }

		[JsonProperty(PropertyName = "ActionIsSub")]

		public virtual bool  ActionIsSub {get; set; }

		[JsonProperty(PropertyName = "ActionNotUsed")]

		public virtual bool  ActionNotUsed {get; set; }

		[JsonProperty(PropertyName = "components")]

		public virtual ActionComponents  Components {get; set; } = new ActionComponents();
	}

	[JsonObject]
	[InstanceFactoryRule("@actionType='Subroutine'")]
	public class SubroutineAction : ActionDefinitionBase, IComponentsContainer, SolneTo.SmartDevices.Extensions.Transform.UIModel._SubroutineAction, SolneTo.SmartDevices.Extensions.Transform.UIModel.IActionUpdatesUIModel, SolneTo.SmartDevices.Extensions.Transform.Actions._SubroutineAction, SolneTo.SmartDevices.Extensions.Transform.Actions.ICompositeAction
	{
		/// <summary>
		/// Same pattern as UIAction: the constructor sets 'Subroutine', matching the factory rule
		/// text, and JSON input can overwrite it.
		/// </summary>
		public SubroutineAction()
		{this.ActionType = "Subroutine";}

		[JsonProperty(PropertyName = "@actionType")]

		public override string  ActionType {get; set; }

		[JsonProperty(PropertyName = "ActionUpdatesUIModel")]

		public virtual bool  ActionUpdatesUIModel {get; set; }

		[JsonProperty(PropertyName = "ActionIsAsync")]

		public virtual bool  ActionIsAsync {get; set; }

		[JsonProperty(PropertyName = "ActionIsSub")]

		public virtual bool  ActionIsSub {get; set; }

		[JsonProperty(PropertyName = "ActionNotUsed")]

		public virtual bool  ActionNotUsed {get; set; }

		[JsonProperty(PropertyName = "components")]

		public virtual ActionComponents  Components {get; set; } = new ActionComponents();
	}

	[JsonObject]
	[InstanceFactoryRule("@actionType='ExternalObject'")]
	public class ExternalObjectAction : ActionDefinitionBase, IComponentsContainer, SolneTo.SmartDevices.Extensions.Transform.UIModel._ExternalObjectAction, SolneTo.SmartDevices.Extensions.Transform.UIModel.IActionUpdatesUIModel, SolneTo.SmartDevices.Extensions.Transform.Actions._ExternalObjectAction, SolneTo.SmartDevices.Extensions.Transform.Actions.ICompositeAction
	{
		public ExternalObjectAction()
		{this.ActionType = "ExternalObject";}

		[JsonProperty(PropertyName = "@actionType")]

		public override string  ActionType {get; set; }

		[JsonProperty(PropertyName = "@bcMode")]

		public virtual string  BcMode {get; set; }

		[JsonProperty(PropertyName = "ActionUpdatesUIModel")]

		public virtual bool  ActionUpdatesUIModel {get; set; }

		[JsonProperty(PropertyName = "ActionIsAsync")]

		public virtual bool  ActionIsAsync {get; set; }

		[JsonProperty(PropertyName = "ActionIsSub")]

		public virtual bool  ActionIsSub {get; set; }

		[JsonProperty(PropertyName = "ActionNotUsed")]

		public virtual bool  ActionNotUsed {get; set; }

		[JsonProperty(PropertyName = "components")]

		public virtual ActionComponents  Components {get; set; } = new ActionComponents();
	}

	[JsonObject]
	[InstanceFactoryRule("@call='*'")]
	public class SingleAction : ActionDefinitionBase
	{
		[JsonProperty(PropertyName = "@call")]

		public virtual string  Call {get; set; }

		[JsonProperty(PropertyName = "Navigate")]

		public virtual string  Navigate {get; set; }

		[JsonProperty(PropertyName = "@instanceComponent")]

		public virtual string  InstanceComponent {get; set; }

		[JsonProperty(PropertyName = "@bcMode")]

		public virtual string  BcMode {get; set; }

		/// <summary>
		/// Call arguments start as an empty CallParameters, kept apart from the inherited
		/// Eventparameters.
		/// </summary>
		[JsonProperty(PropertyName = "parameters")]

		public virtual CallParameters  Parameters {get; set; } = new CallParameters();
	}

	#endregion
}
