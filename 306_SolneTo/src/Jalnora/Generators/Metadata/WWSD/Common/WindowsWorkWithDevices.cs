/*
 * Defines layout and UI element objects that Json.NET fills from JSON. RowDefinition lists cells,
 * and TabPageDefinition describes a tab holding one table. TextblockDefinition describes a text
 * block, and UsercontrolDefinition a user control holding several tables plus render properties
 * and events. The three element classes implement IUIElement and share the UIElementControlName,
 * UIElementLayoutId, DynControlName, UIModelInfo and UIActionsInfo fields. ActionComponents holds
 * the statement list used by the composite actions in ActionComponents.cs, and collections and
 * nested objects start empty so an omitted key leaves them non-null.
 */
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	#region Objects Definition

	/// <summary>
	/// Row height is kept as a string exactly as read, and cells keep their input order.
	/// </summary>
	[JsonObject]
	public class RowDefinition 
	{
		[JsonProperty(PropertyName = "@rowHeight")]

		public virtual string  RowHeight {get; set; }

		[JsonProperty(PropertyName = "cell")]

		public virtual List<WWCellLayout>  Cell {get; set; } = new List<WWCellLayout>();
	}

	[JsonObject]
	public class TabPageDefinition : SolneTo.SmartDevices.Extensions.Transform.UIModel.ATabPageElement, IUIElement
	{
		[JsonProperty(PropertyName = "@itemControlName")]

		public virtual string  ItemControlName {get; set; }

		[JsonProperty(PropertyName = "@selClass")]

		public virtual string  SelClass {get; set; }

		[JsonProperty(PropertyName = "@caption")]

		public virtual string  Caption {get; set; }

		[JsonProperty(PropertyName = "@itemEnabled")]

		public virtual bool  ItemEnabled {get; set; }

		[JsonProperty(PropertyName = "@image")]

		public virtual string  Image {get; set; }

		[JsonProperty(PropertyName = "@unselectedImage")]

		public virtual string  UnselectedImage {get; set; }

		[JsonProperty(PropertyName = "@imagePosition")]

		public virtual string  ImagePosition {get; set; }

		[JsonProperty(PropertyName = "@class")]

		public virtual string  Class {get; set; }

		/// <summary>
		/// Visible and Enabled are bool here, while UIAction declares the same JSON keys as
		/// strings. An absent key leaves them false, not true.
		/// </summary>
		[JsonProperty(PropertyName = "@visible")]

		public virtual bool  Visible {get; set; }

		[JsonProperty(PropertyName = "@enabled")]

		public virtual bool  Enabled {get; set; }

		/// <summary>
		/// Order defaults to 0 when the input lacks it, so several tabs without an Order share the
		/// same value.
		/// </summary>
		[JsonProperty(PropertyName = "Order")]

		public virtual int  Order {get; set; }

		[JsonProperty(PropertyName = "ContainerName")]

		public virtual string  ContainerName {get; set; }

		[JsonProperty(PropertyName = "ControlName")]

		public virtual string  ControlName {get; set; }

		/// <summary>
		/// UIElementControlName, UIElementLayoutId and DynControlName appear on all three element
		/// classes under the same JSON keys. Each class declares them separately instead of
		/// inheriting them, so a rename must be made in each class.
		/// </summary>
		[JsonProperty(PropertyName = "UIElementControlName")]

		public virtual string  UIElementControlName {get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]

		public virtual string  UIElementLayoutId {get; set; }

		[JsonProperty(PropertyName = "DynControlName")]

		public virtual string  DynControlName {get; set; }

		/// <summary>
		/// A tab holds a single TableDefinition, whereas UsercontrolDefinition holds a list of them
		/// under the same JSON key table.
		/// </summary>
		[JsonProperty(PropertyName = "table")]

		public virtual TableDefinition  Table {get; set; } = new TableDefinition();

		/// <summary>
		/// A Hashtable has untyped keys and values, so readers must cast whatever they take out of
		/// UIModelInfo and UIActionsInfo.
		/// </summary>
		[JsonProperty(PropertyName = "UIModelInfo")]

		public virtual Hashtable  UIModelInfo {get; set; } = new Hashtable();

		[JsonProperty(PropertyName = "UIActionsInfo")]

		public virtual Hashtable  UIActionsInfo {get; set; } = new Hashtable();
	}

	[JsonObject]
	public class TextblockDefinition : SolneTo.SmartDevices.Extensions.Transform.UIModel.ATextblockElement, IUIElement, SolneTo.SmartDevices.Extensions.Transform.UIModel._TextblockDefinition, SolneTo.SmartDevices.Extensions.Transform.UIModel.IControlDataBinding, SolneTo.SmartDevices.Extensions.Transform.Layout._TextblockDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility, SolneTo.SmartDevices.Extensions.Transform.ActionContext._TextblockDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext.IActionContext
	{
		[JsonProperty(PropertyName = "@controlName")]

		public virtual string  ControlName {get; set; }

		[JsonProperty(PropertyName = "@caption")]

		public virtual string  Caption {get; set; }

		[JsonProperty(PropertyName = "@AutoGrow")]

		public virtual bool  AutoGrow {get; set; }

		[JsonProperty(PropertyName = "@class")]

		public virtual string  Class {get; set; }

		[JsonProperty(PropertyName = "@visible")]

		public virtual bool  Visible {get; set; }

		[JsonProperty(PropertyName = "@enabled")]

		public virtual bool  Enabled {get; set; }

		[JsonProperty(PropertyName = "@invisibleMode")]

		public virtual string  InvisibleMode {get; set; }

		[JsonProperty(PropertyName = "@format")]

		public virtual string  Format {get; set; }

		[JsonProperty(PropertyName = "LineClamp")]

		public virtual bool  LineClamp {get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]

		public virtual string  UIElementControlName {get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]

		public virtual string  UIElementLayoutId {get; set; }

		[JsonProperty(PropertyName = "DynControlName")]

		public virtual string  DynControlName {get; set; }

		[JsonProperty(PropertyName = "UIModelInfo")]

		public virtual Hashtable  UIModelInfo {get; set; } = new Hashtable();

		[JsonProperty(PropertyName = "UIActionsInfo")]

		public virtual Hashtable  UIActionsInfo {get; set; } = new Hashtable();

		/// <summary>
		/// StateManagementInfo and CurrentContextInfo start as new instances, so their members can
		/// be set without a null check unless the JSON holds null for them.
		/// </summary>
		[JsonProperty(PropertyName = "StateManagementInfo")]

		public virtual SolneTo.SmartDevices.Extensions.Transform.UIModel.ControlStateInfo  StateManagementInfo {get; set; } = new SolneTo.SmartDevices.Extensions.Transform.UIModel.ControlStateInfo();

		[JsonProperty(PropertyName = "CurrentContextInfo")]

		public virtual SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo  CurrentContextInfo {get; set; } = new SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo();
	}

	[JsonObject]
	public class UsercontrolDefinition : SolneTo.SmartDevices.Extensions.Transform.UIModel.AUsercontrolElement, IUIElement, SolneTo.SmartDevices.Extensions.Transform.UC._UsercontrolDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout._UsercontrolDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility, SolneTo.SmartDevices.Extensions.Transform.ActionContext._UsercontrolDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext.IActionContext, SolneTo.SmartDevices.Extensions.Transform.Bindings._UsercontrolDefinition
	{
		[JsonProperty(PropertyName = "@controlName")]

		public virtual string  ControlName {get; set; }

		[JsonProperty(PropertyName = "@controlType")]

		public virtual string  ControlType {get; set; }

		[JsonProperty(PropertyName = "@visible")]

		public virtual bool  Visible {get; set; }

		[JsonProperty(PropertyName = "@invisibleMode")]

		public virtual string  InvisibleMode {get; set; }

		[JsonProperty(PropertyName = "ModelUpdated")]

		public virtual bool  ModelUpdated {get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]

		public virtual string  UIElementControlName {get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]

		public virtual string  UIElementLayoutId {get; set; }

		[JsonProperty(PropertyName = "DynControlName")]

		public virtual string  DynControlName {get; set; }

		[JsonProperty(PropertyName = "Selector")]

		public virtual string  Selector {get; set; }

		/// <summary>
		/// This uses the same JSON key table as TabPageDefinition, but as a list. Input that holds
		/// one object there instead of an array makes Json.NET fail to read it.
		/// </summary>
		[JsonProperty(PropertyName = "table")]

		public virtual List<TableDefinition>  Table {get; set; } = new List<TableDefinition>();

		[JsonProperty(PropertyName = "UIModelInfo")]

		public virtual Hashtable  UIModelInfo {get; set; } = new Hashtable();

		[JsonProperty(PropertyName = "UIActionsInfo")]

		public virtual Hashtable  UIActionsInfo {get; set; } = new Hashtable();

		/// <summary>
		/// CustomProperties and RenderPropertiesValue map strings to strings, while
		/// RenderPropertiesBinding and RenderPropertiesExpression are untyped Hashtables. The class
		/// does not tie any of these keys to the RenderProperties list, so their counts and entries
		/// can differ.
		/// </summary>
		[JsonProperty(PropertyName = "CustomProperties")]

		public virtual Dictionary<string, string>  CustomProperties {get; set; } = new Dictionary<string, string>();

		[JsonProperty(PropertyName = "RenderProperties")]

		public virtual List<string>  RenderProperties {get; set; } = new List<string>();

		[JsonProperty(PropertyName = "RenderPropertiesBinding")]

		public virtual Hashtable  RenderPropertiesBinding {get; set; } = new Hashtable();

		[JsonProperty(PropertyName = "RenderPropertiesValue")]

		public virtual Dictionary<string, string>  RenderPropertiesValue {get; set; } = new Dictionary<string, string>();

		[JsonProperty(PropertyName = "RenderEvents")]

		public virtual List<SolneTo.SmartDevices.Extensions.Transform.UC.UserControlDefinitionEvent>  RenderEvents {get; set; } = new List<SolneTo.SmartDevices.Extensions.Transform.UC.UserControlDefinitionEvent>();

		[JsonProperty(PropertyName = "CurrentContextInfo")]

		public virtual SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo  CurrentContextInfo {get; set; } = new SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo();

		[JsonProperty(PropertyName = "RenderPropertiesExpression")]

		public virtual Hashtable  RenderPropertiesExpression {get; set; } = new Hashtable();
	}

	[JsonObject]
	public class ActionComponents 
	{
		/// <summary>
		/// Statements keep their input order under the JSON key action. A new instance never has a
		/// null list, and input without an action key leaves it empty.
		/// </summary>
		[JsonProperty(PropertyName = "action")]

		public virtual List<Statement>  Action {get; set; } = new List<Statement>();
	}

	#endregion
}
