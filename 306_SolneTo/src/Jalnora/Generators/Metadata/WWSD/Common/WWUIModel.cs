/*
 * Defines the data model for mobile UI cells and grids as property bags that Newtonsoft.Json reads
 * and writes, with each property bound to an explicit JSON key, some prefixed with "@" and some
 * plain. CellDefinition and GridDefinition hold the shared settings and implement many interface
 * contracts from the transform namespaces, so one object can be passed to each of those
 * transforms. The timer, rating, map and image-map subclasses override the control-type property
 * and set its fixed value in their constructors. Each also carries an InstanceFactoryRule whose
 * condition names that same value. Nested objects and collections are created by initializers, so
 * a freshly constructed instance holds no null in them.
 */
namespace Jalnora.Generators.Metadata.WWSD.Common {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Jalnora.Generators.Tools;
	using Newtonsoft.Json;
	using SolneTo.SmartDevices.Extensions.Transform.Bindings;
	using SolneTo.SmartDevices.Extensions.Transform.Layout;
	using SolneTo.SmartDevices.Extensions.Transform.UIModel;
	using SolneTo.SmartDevices.Extensions.Transform.ProcGrid;
	using SolneTo.SmartDevices.Extensions.Transform.ActionContext;

	/// <summary>
	/// Settings for a single cell, holding values only with no behavior. Readonly is a string and
	/// is kept apart from the bool IsReadonly and from IsReadonlyExpression, and nothing in this
	/// class links the three.
	/// </summary>
	[JsonObject]
	public class CellDefinition : SolneTo.SmartDevices.Extensions.Transform.UIModel.AEditElement, IUIElement, SolneTo.SmartDevices.Extensions.Transform.UIModel.ASelectionCellDefinition, SolneTo.SmartDevices.Extensions.Transform.UIModel._CellDefinition, SolneTo.SmartDevices.Extensions.Transform.UIModel.IControlDataBinding, SolneTo.SmartDevices.Extensions.Transform.AEnterEventCellDefinition, SolneTo.SmartDevices.Extensions.Transform._CellDefinition, SolneTo.SmartDevices.Extensions.Transform.IUploadCell, SolneTo.SmartDevices.Extensions.Transform.Suggest.ASuggestCellDefinition, SolneTo.SmartDevices.Extensions.Transform.Prompts.APromptCell, SolneTo.SmartDevices.Extensions.Transform.SelectionControls.ASelectionCellDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout.ALayoutCellDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout._CellDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility, SolneTo.SmartDevices.Extensions.Transform.ActionContext._CellDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext.IActionContext, SolneTo.SmartDevices.Extensions.Transform.Bindings._CellDefinition
	{
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }
		[JsonProperty(PropertyName = "@attribute")]
		public virtual string Attribute { get; set; }
		[JsonProperty(PropertyName = "@labelPosition")]
		public virtual string LabelPosition { get; set; }
		[JsonProperty(PropertyName = "@labelCaption")]
		public virtual string LabelCaption { get; set; }
		[JsonProperty(PropertyName = "@fieldSpecifier")]
		public virtual string FieldSpecifier { get; set; }
		[JsonProperty(PropertyName = "@controlType")]
		public virtual string ControlType { get; set; }
		[JsonProperty(PropertyName = "@readonly")]
		public virtual string Readonly { get; set; }
		/// <summary>
		/// Autolink, Visible, Enabled and the other bools have no initializer, so an object read
		/// from JSON that lacks these keys has them false, not true.
		/// </summary>
		[JsonProperty(PropertyName = "@autolink")]
		public virtual bool Autolink { get; set; }
		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }
		[JsonProperty(PropertyName = "@visible")]
		public virtual bool Visible { get; set; }
		[JsonProperty(PropertyName = "@enabled")]
		public virtual bool Enabled { get; set; }
		[JsonProperty(PropertyName = "@invisibleMode")]
		public virtual string InvisibleMode { get; set; }
		[JsonProperty(PropertyName = "@inviteMessage")]
		public virtual string InviteMessage { get; set; }
		/// <summary>
		/// From here the keys drop the "@" prefix. Newtonsoft writes each PropertyName exactly as
		/// given, so the output keeps both spellings side by side.
		/// </summary>
		[JsonProperty(PropertyName = "IsUserControl")]
		public virtual bool IsUserControl { get; set; }
		[JsonProperty(PropertyName = "AutoGrow")]
		public virtual bool AutoGrow { get; set; }
		[JsonProperty(PropertyName = "LineClamp")]
		public virtual bool LineClamp { get; set; }
		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }
		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }
		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }
		[JsonProperty(PropertyName = "EnterAction")]
		public virtual string EnterAction { get; set; }
		[JsonProperty(PropertyName = "FocusNext")]
		public virtual bool FocusNext { get; set; }
		[JsonProperty(PropertyName = "DataType")]
		public virtual string DataType { get; set; }
		[JsonProperty(PropertyName = "InputType")]
		public virtual string InputType { get; set; }
		[JsonProperty(PropertyName = "TriggerAction")]
		public virtual string TriggerAction { get; set; }
		/// <summary>
		/// Format returns to the "@" prefix even though it sits among the plain keys.
		/// </summary>
		[JsonProperty(PropertyName = "@format")]
		public virtual string Format { get; set; }
		[JsonProperty(PropertyName = "Domain")]
		public virtual string Domain { get; set; }
		[JsonProperty(PropertyName = "Multiline")]
		public virtual bool Multiline { get; set; }
		[JsonProperty(PropertyName = "IsReadonly")]
		public virtual bool IsReadonly { get; set; }
		[JsonProperty(PropertyName = "IsPassword")]
		public virtual bool IsPassword { get; set; }
		[JsonProperty(PropertyName = "ShowPasswordHint")]
		public virtual bool ShowPasswordHint { get; set; }
		[JsonProperty(PropertyName = "UseFormField")]
		public virtual bool UseFormField { get; set; }
		[JsonProperty(PropertyName = "AlternateText")]
		public virtual string AlternateText { get; set; }
		/// <summary>
		/// Starts as an empty dictionary, so a new instance can take entries without a null check.
		/// Under default serializer settings, an explicit JSON null for this key still sets it to
		/// null.
		/// </summary>
		[JsonProperty(PropertyName = "CustomProperties")]
		public virtual Dictionary<string, string> CustomProperties { get; set; } = new Dictionary<string, string>();
		[JsonProperty(PropertyName = "UserControl")]
		public virtual UsercontrolDefinition UserControl { get; set; } = new UsercontrolDefinition();
		/// <summary>
		/// Hashtable values are untyped object, so readers must cast whatever was stored or
		/// deserialized. GridDefinition carries the same pair of tables.
		/// </summary>
		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual Hashtable UIModelInfo { get; set; } = new Hashtable();
		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual Hashtable UIActionsInfo { get; set; } = new Hashtable();
		[JsonProperty(PropertyName = "SelectionInfo")]
		public virtual SolneTo.SmartDevices.Extensions.Transform.SelectionControls.CellSelectionInfo SelectionInfo { get; set; } = new SolneTo.SmartDevices.Extensions.Transform.SelectionControls.CellSelectionInfo();
		[JsonProperty(PropertyName = "StateManagementInfo")]
		public virtual ControlStateInfo StateManagementInfo { get; set; } = new ControlStateInfo();
		[JsonProperty(PropertyName = "BindingInfo")]
		public virtual CellBindingInfo BindingInfo { get; set; } = new CellBindingInfo();
		[JsonProperty(PropertyName = "SuggestInfo")]
		public virtual SolneTo.SmartDevices.Extensions.Transform.Suggest.CellSuggestInfo SuggestInfo { get; set; } = new SolneTo.SmartDevices.Extensions.Transform.Suggest.CellSuggestInfo();
		/// <summary>
		/// Starts as an empty Expression rather than null, like the other nested objects above.
		/// </summary>
		[JsonProperty(PropertyName = "IsReadonlyExpression")]
		public virtual Expression IsReadonlyExpression { get; set; } = new Expression();
		[JsonProperty(PropertyName = "CurrentContextInfo")]
		public virtual ControlCurrentContextInfo CurrentContextInfo { get; set; } = new ControlCurrentContextInfo();
	}

	/// <summary>
	/// Timer cell variant. The rule condition names the same "SDChronometer" literal the
	/// constructor assigns, so changing one without the other leaves them disagreeing.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("@controlType='SDChronometer'")]
	public class TimerCellDefinition : CellDefinition, ATimerElement
	{
		[JsonProperty(PropertyName = "@controlType")]
		public override string ControlType { get; set; }


		public TimerCellDefinition()
		{
			ControlType = "SDChronometer";
		}
	}

	/// <summary>
	/// Rating cell variant, following the same pattern with the literal "Rating" and adding two
	/// numeric settings.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("@controlType='Rating'")]
	public class RatingCellDefinition : CellDefinition, ARatingElement
	{
		[JsonProperty(PropertyName = "@controlType")]
		public override string ControlType { get; set; }
		[JsonProperty(PropertyName = "MaxValue")]
		public virtual int MaxValue { get; set; }
		[JsonProperty(PropertyName = "Step")]
		public virtual int Step { get; set; }

		/// <summary>
		/// Sets the literal that the rule above tests, and a JSON value read later overwrites it.
		/// </summary>
		public RatingCellDefinition()
		{
			ControlType = "Rating";
		}
	}

	/// <summary>
	/// Settings for a collection control. It does not derive from CellDefinition, so it redeclares
	/// ControlName, Class, Visible, Enabled and the other shared members on its own.
	/// </summary>
	[JsonObject]
	public class GridDefinition : IGridEmptyDefinition, IGridSelectionDefinition, SolneTo.SmartDevices.Extensions.Transform.UIModel.AGridElement, IUIGridElement, IUIElement, SolneTo.SmartDevices.Extensions.Transform.Bindings.IGridBinding, SolneTo.SmartDevices.Extensions.Transform.Bindings.IGridController, SolneTo.SmartDevices.Extensions.Transform.ProcGrid._GridDefinition, SolneTo.SmartDevices.Extensions.Transform.ProcFEL._GridDefinition, SolneTo.SmartDevices.Extensions.Transform.ProcFEL.IGridFEL, SolneTo.SmartDevices.Extensions.Transform.Layout.AGridDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout._GridDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility, SolneTo.SmartDevices.Extensions.Transform.ActionContext._GridDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext.IActionContext, SolneTo.SmartDevices.Extensions.Transform.Bindings._GridDefinition, SolneTo.SmartDevices.Extensions.Transform.RemoveUnusedDataprovidersStruc._GridDefinition, SolneTo.SmartDevices.Extensions.Transform.RemoveUnusedDataprovidersStruc.IControlDataProvider, SolneTo.SmartDevices.Extensions.Transform.Actions.AGridElement
	{
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }
		[JsonProperty(PropertyName = "@ControlType")]
		public virtual string ControlType { get; set; }
		[JsonProperty(PropertyName = "@AutoGrow")]
		public virtual bool AutoGrow { get; set; }
		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }
		[JsonProperty(PropertyName = "@visible")]
		public virtual bool Visible { get; set; }
		[JsonProperty(PropertyName = "@enabled")]
		public virtual bool Enabled { get; set; }
		[JsonProperty(PropertyName = "@invisibleMode")]
		public virtual string InvisibleMode { get; set; }
		[JsonProperty(PropertyName = "@collection")]
		public virtual string Collection { get; set; }
		/// <summary>
		/// Rows is a string, not a number, so reading it applies no numeric conversion or range
		/// check.
		/// </summary>
		[JsonProperty(PropertyName = "@rows")]
		public virtual string Rows { get; set; }

		[JsonProperty(PropertyName = "@defaultAction")]
		public virtual string DefaultAction { get; set; }

		[JsonProperty(PropertyName = "@selectionType")]
		public virtual string SelectionType { get; set; }

		/// <summary>
		/// EnableMultipleSelection and ShowSelector are strings rather than bools and carry
		/// whatever text the JSON holds.
		/// </summary>
		[JsonProperty(PropertyName = "@enableMultipleSelection")]
		public virtual string EnableMultipleSelection { get; set; }
		[JsonProperty(PropertyName = "@showSelector")]
		public virtual string ShowSelector { get; set; }
		[JsonProperty(PropertyName = "@selectionFlag")]
		public virtual string SelectionFlag { get; set; }
		[JsonProperty(PropertyName = "@selectionFlagFieldSpecifier")]
		public virtual string SelectionFlagFieldSpecifier { get; set; }

		[JsonProperty(PropertyName = "@emptyDataSetBackground")]
		public virtual string EmptyDataSetBackground { get; set; }
		[JsonProperty(PropertyName = "@emptyDataSetBackgroundClass")]
		public virtual string EmptyDataSetBackgroundClass { get; set; }

		[JsonProperty(PropertyName = "@emptyDataSetText")]
		public virtual string EmptyDataSetText { get; set; }
		[JsonProperty(PropertyName = "@emptyDataSetTextClass")]
		public virtual string EmptyDataSetTextClass { get; set; }

		[JsonProperty(PropertyName = "@defaultTable")]
		public virtual string DefaultTable { get; set; }

		[JsonProperty(PropertyName = "@defaultSelectedItemLayout")]
		public virtual string DefaultSelectedItemLayout { get; set; }

		/// <summary>
		/// InverseLoad has no initializer, so it is false when the key is absent.
		/// </summary>
		[JsonProperty(PropertyName = "@inverseLoad")]
		public virtual bool InverseLoad { get; set; }
		[JsonProperty(PropertyName = "@DataProvider")]
		public virtual string DataProvider { get; set; }
		[JsonProperty(PropertyName = "ProviderName")]
		public virtual string ProviderName { get; set; }
		[JsonProperty(PropertyName = "ProviderPath")]
		public virtual string ProviderPath { get; set; }
		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }
		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }
		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }
		[JsonProperty(PropertyName = "VirtualScroll")]
		public virtual bool VirtualScroll { get; set; }
		[JsonProperty(PropertyName = "Direction")]
		public virtual string Direction { get; set; }
		/// <summary>
		/// The JSON key is lowercase "table". The list starts empty, so enumerating a new grid's
		/// tables yields nothing instead of throwing.
		/// </summary>
		[JsonProperty(PropertyName = "table")]
		public virtual List<TableDefinition> Table { get; set; } = new List<TableDefinition>();
		[JsonProperty(PropertyName = "CustomProperties")]
		public virtual Dictionary<string, string> CustomProperties { get; set; } = new Dictionary<string, string>();
		[JsonProperty(PropertyName = "Filter")]
		public virtual WWFilter Filter { get; set; } = new WWFilter();
		[JsonProperty(PropertyName = "LayoutsAndSelection")]
		public virtual LayoutsAndSelectionDefinition LayoutsAndSelection { get; set; } = new LayoutsAndSelectionDefinition();
		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual Hashtable UIModelInfo { get; set; } = new Hashtable();
		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual Hashtable UIActionsInfo { get; set; } = new Hashtable();
		[JsonProperty(PropertyName = "BindingInfo")]
		public virtual GridBindingInfo BindingInfo { get; set; } = new GridBindingInfo();
		/// <summary>
		/// Starts as an empty Expression, so callers can read its members on a new grid without a
		/// null check.
		/// </summary>
		[JsonProperty(PropertyName = "GridControllerExpression")]
		public virtual Expression GridControllerExpression { get; set; } = new Expression();
		[JsonProperty(PropertyName = "BreakBy")]
		public virtual WWBreakBy BreakBy { get; set; } = new WWBreakBy();
		/// <summary>
		/// PagedGridInfo, SmartGridInfo and FlexGridInfo are each allocated up front, so every grid
		/// carries all three objects whatever its ControlType.
		/// </summary>
		[JsonProperty(PropertyName = "PagedGridInfo")]
		public virtual PagedGridInfoDefinition PagedGridInfo { get; set; } = new PagedGridInfoDefinition();
		[JsonProperty(PropertyName = "SmartGridInfo")]
		public virtual SmartGridInfoDefinition SmartGridInfo { get; set; } = new SmartGridInfoDefinition();
		[JsonProperty(PropertyName = "FlexGridInfo")]
		public virtual FlexGridInfoDefinition FlexGridInfo { get; set; } = new FlexGridInfoDefinition();
		[JsonProperty(PropertyName = "CurrentContextInfo")]
		public virtual ControlCurrentContextInfo CurrentContextInfo { get; set; } = new ControlCurrentContextInfo();
	}

	[JsonObject]
	[InstanceFactoryRule("@ControlType='SD Maps'")]
	public class MapGridDefinition : GridDefinition, AMapGridElement, IUIElement
	{
		[JsonProperty(PropertyName = "@ControlType")]
		public override string ControlType { get; set; }
		/// <summary>
		/// The map options are bools with no initializer, so each is false unless the JSON sets it.
		/// </summary>
		[JsonProperty(PropertyName = "@SDMapsShowMyLocation")]
		public virtual bool SDMapsShowMyLocation { get; set; }
		[JsonProperty(PropertyName = "@SDMapsMapType")]
		public virtual string SDMapsMapType { get; set; }
		[JsonProperty(PropertyName = "@SDMapsShowTraffic")]
		public virtual bool SDMapsShowTraffic { get; set; }
		[JsonProperty(PropertyName = "@SDMapsSelectionLayer")]
		public virtual bool SDMapsSelectionLayer { get; set; }
		/// <summary>
		/// Unlike the other nested objects, this one keeps the "@" prefix in its key. It starts as
		/// an empty Expression.
		/// </summary>
		[JsonProperty(PropertyName = "@SDMapsLocationExpression")]
		public virtual Expression SDMapsLocationExpression { get; set; } = new Expression();
		
		/// <summary>
		/// Runs after the base constructor, so ControlType ends as "SD Maps" unless a JSON value
		/// read afterwards replaces it.
		/// </summary>
		public MapGridDefinition()
		{
			ControlType = "SD Maps";
		}
	}
	
	/// <summary>
	/// Image-map grid variant. It derives only from GridDefinition and does not list
	/// AMapGridElement, so it does not take on MapGridDefinition's map contract.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("@ControlType='SD ImageMap'")]
	public class ImageMapGridDefinition : GridDefinition
	{
		[JsonProperty(PropertyName = "@ControlType")]
		public override string ControlType { get; set; }
		/// <summary>
		/// SDImageMapImage is a plain string, while every placement value below is an Expression
		/// object.
		/// </summary>
		[JsonProperty(PropertyName = "@SDImageMapImage")]
		public virtual string SDImageMapImage { get; set; }
		/// <summary>
		/// Five expressions follow, each under its own "@"-prefixed key: horizontal coordinate,
		/// vertical coordinate, width, height and rotation. Each starts as an empty Expression.
		/// </summary>
		[JsonProperty(PropertyName = "@SDImageMapHCoordExpression")]
		public virtual Expression SDImageMapHCoordExpression { get; set; } = new Expression();
		[JsonProperty(PropertyName = "@SDImageMapVCoordExpression")]
		public virtual Expression SDImageMapVCoordExpression { get; set; } = new Expression();
		[JsonProperty(PropertyName = "@SDImageMapWidthExpression")]
		public virtual Expression SDImageMapWidthExpression { get; set; } = new Expression();
		[JsonProperty(PropertyName = "@SDImageMapHeightExpression")]
		public virtual Expression SDImageMapHeightExpression { get; set; } = new Expression();
		[JsonProperty(PropertyName = "@SDImageMapRotationExpression")]
		public virtual Expression SDImageMapRotationExpression { get; set; } = new Expression();
		
		/// <summary>
		/// Assigns the literal that the rule above tests, with the base constructor having run
		/// first.
		/// </summary>
		public ImageMapGridDefinition()
		{
			ControlType = "SD ImageMap";
		}
	}
}
