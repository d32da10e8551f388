/*
 * Describes a tabular grid control as a Json.NET object, covering both the grid's configuration
 * and internal data attached to it. Configuration keys carry the data collection, row count,
 * default action, selection options, empty-data-set background and text, data provider and layout
 * selection. The internal part adds binding info, a controller expression, break-by data, tables,
 * custom properties, paged, smart and flex grid info, current-context info and column definitions.
 * Every object, list and dictionary member is created with the grid, so a new instance has no null
 * in them until a setter assigns one. The long interface list is met only through these
 * properties, and the class holds no logic.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Elderen.Common.Collections;

using Jalnora.Generators.Tools;
using SolneTo.SmartDevices;
using SolneTo.SmartDevices.Extensions;

using Newtonsoft.Json;


using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.TabularGrid;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.ProcGrid;
using SolneTo.SmartDevices.Extensions.Transform.ProcFEL;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	public class TabularGridDefinition: IGridEmptyDefinition, IGridSelectionDefinition, SolneTo.SmartDevices.Extensions.Transform.UIModel.ATabularGridElement, IUIGridElement, IUIElement, SolneTo.SmartDevices.Extensions.Transform.Bindings.IGridBinding, SolneTo.SmartDevices.Extensions.Transform.Bindings.IGridController, SolneTo.SmartDevices.Extensions.Transform.ProcGrid._TabularGridDefinition, SolneTo.SmartDevices.Extensions.Transform.ProcFEL._TabularGridDefinition, SolneTo.SmartDevices.Extensions.Transform.ProcFEL.IGridFEL, SolneTo.SmartDevices.Extensions.Transform.Layout.ATabularGridDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext._TabularGridDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext.IActionContext, SolneTo.SmartDevices.Extensions.Transform.Bindings._TabularGridDefinition, SolneTo.SmartDevices.Extensions.Transform.TabularGrid._TabularGridDefinition, SolneTo.SmartDevices.Extensions.Transform.RemoveUnusedDataprovidersStruc._TabularGridDefinition, SolneTo.SmartDevices.Extensions.Transform.RemoveUnusedDataprovidersStruc.IControlDataProvider, SolneTo.SmartDevices.Extensions.Transform.Actions.ATabularGridElement
	{
		#region "Configuration Part"
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }

		[JsonProperty(PropertyName = "@ControlType")]
		public virtual string ControlType { get; set; }

		[JsonProperty(PropertyName = "@AutoGrow")]
		public virtual bool AutoGrow { get; set; }

		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }

		/// <summary>
		/// Visible, Enabled, AutoGrow and InverseLoad are bools and default to false when their
		/// keys are missing. The selection settings below are kept as strings.
		/// </summary>
		[JsonProperty(PropertyName = "@visible")]
		public virtual bool Visible { get; set; }

		[JsonProperty(PropertyName = "@enabled")]
		public virtual bool Enabled { get; set; }

		[JsonProperty(PropertyName = "@invisibleMode")]
		public virtual string InvisibleMode { get; set; }

		[JsonProperty(PropertyName = "@collection")]
		public virtual string Collection { get; set; }

		/// <summary>
		/// Item holds TabularGridItemDefinition entries, each a CellDefinition with a title
		/// expression. It is a separate list from Columns and Table, and nothing here keeps their
		/// counts in step.
		/// </summary>
		[JsonProperty(PropertyName = "item")]
		public virtual List<TabularGridItemDefinition> Item { get { return _Item; } set { _Item = value; } }
		private List<TabularGridItemDefinition> _Item = new List<TabularGridItemDefinition>();

		/// <summary>
		/// Rows is a string rather than a number, so it is stored as given, and this class never
		/// parses it.
		/// </summary>
		[JsonProperty(PropertyName = "@rows")]
		public virtual string Rows { get; set; }

		[JsonProperty(PropertyName = "@defaultAction")]
		public virtual string DefaultAction { get; set; }

		/// <summary>
		/// SelectionType, EnableMultipleSelection, ShowSelector, SelectionFlag and
		/// SelectionFlagFieldSpecifier are all strings. Values such as 'true' and 'True' are
		/// therefore kept as distinct text, and no combination is rejected here.
		/// </summary>
		[JsonProperty(PropertyName = "@selectionType")]
		public virtual string SelectionType { get; set; }

		[JsonProperty(PropertyName = "@enableMultipleSelection")]
		public virtual string EnableMultipleSelection { get; set; }

		[JsonProperty(PropertyName = "@showSelector")]
		public virtual string ShowSelector { get; set; }

		[JsonProperty(PropertyName = "@selectionFlag")]
		public virtual string SelectionFlag { get; set; }

		[JsonProperty(PropertyName = "@selectionFlagFieldSpecifier")]
		public virtual string SelectionFlagFieldSpecifier { get; set; }

		/// <summary>
		/// The four empty-data-set members are independent strings, so a background can be set
		/// without a text and the reverse.
		/// </summary>
		[JsonProperty(PropertyName = "@emptyDataSetBackground")]
		public virtual string EmptyDataSetBackground { get; set; }

		[JsonProperty(PropertyName = "@emptyDataSetBackgroundClass")]
		public virtual string EmptyDataSetBackgroundClass { get; set; }

		[JsonProperty(PropertyName = "@emptyDataSetText")]
		public virtual string EmptyDataSetText { get; set; }

		[JsonProperty(PropertyName = "@emptyDataSetTextClass")]
		public virtual string EmptyDataSetTextClass { get; set; }

		[JsonProperty(PropertyName = "@inverseLoad")]
		public virtual bool InverseLoad { get; set; }

		[JsonProperty(PropertyName = "@DataProvider")]
		public virtual string DataProvider { get; set; }

		[JsonProperty(PropertyName = "@defaultTable")]
		public virtual string DefaultTable { get; set; }

		[JsonProperty(PropertyName = "@defaultSelectedItemLayout")]
		public virtual string DefaultSelectedItemLayout { get; set; }

		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName { get; set; }

		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId { get; set; }

		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName { get; set; }

		/// <summary>
		/// VirtualScroll uses a key without the '@' prefix and defaults to false. Direction beside
		/// it is free text that stays null until set.
		/// </summary>
		[JsonProperty(PropertyName = "VirtualScroll")]
		public virtual bool VirtualScroll { get; set; }

		[JsonProperty(PropertyName = "Direction")]
		public virtual string Direction { get; set; }

		/// <summary>
		/// LayoutsAndSelection is created per grid, so each grid's layout and selection settings
		/// live in their own object.
		/// </summary>
		[JsonProperty(PropertyName = "LayoutsAndSelection")]
		public virtual LayoutsAndSelectionDefinition LayoutsAndSelection { get { return _LayoutsAndSelection; } set { _LayoutsAndSelection = value; } }
		private LayoutsAndSelectionDefinition _LayoutsAndSelection = new LayoutsAndSelectionDefinition();

		#endregion

		#region "Internal Part"

		#region UIModel

		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual System.Collections.Hashtable UIModelInfo { get { return _UIModelInfo; } set { _UIModelInfo = value; } }
		private System.Collections.Hashtable _UIModelInfo = new System.Collections.Hashtable();
		#endregion UIModel

		#region UIActions

		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual System.Collections.Hashtable UIActionsInfo { get { return _UIActionsInfo; } set { _UIActionsInfo = value; } }
		private System.Collections.Hashtable _UIActionsInfo = new System.Collections.Hashtable();
		#endregion UIActions

		[JsonProperty(PropertyName = "BindingInfo")]
		public virtual GridBindingInfo BindingInfo { get { return _BindingInfo; } set { _BindingInfo = value; } }
		private GridBindingInfo _BindingInfo = new GridBindingInfo();

		/// <summary>
		/// The public name GridControllerExpression differs from its backing field
		/// _ControllerExpression. The JSON key follows the property, so it is
		/// 'GridControllerExpression'.
		/// </summary>
		[JsonProperty(PropertyName = "GridControllerExpression")]
		public virtual Expression GridControllerExpression { get { return _ControllerExpression; } set { _ControllerExpression = value; } }
		private Expression _ControllerExpression = new Expression();

		[JsonProperty(PropertyName = "BreakBy")]
		public virtual WWBreakBy BreakBy { get { return _BreakBy; } set { _BreakBy = value; } }
		private WWBreakBy _BreakBy = new WWBreakBy();

		/// <summary>
		/// Unlike LayoutDefinition's single 'table' object, this 'table' key holds an array, which
		/// is empty by default.
		/// </summary>
		[JsonProperty(PropertyName = "table")]
		public virtual List<TableDefinition> Table { get { return _Table; } set { _Table = value; } }
		private List<TableDefinition> _Table = new List<TableDefinition>();

		/// <summary>
		/// CustomProperties uses the default case-sensitive string comparer, so keys that differ
		/// only in case are separate entries. Adding an existing key with Add throws, while the
		/// indexer overwrites it.
		/// </summary>
		[JsonProperty(PropertyName = "CustomProperties")]
		public virtual Dictionary<string, string> CustomProperties { get { return _CustomProperties; } set { _CustomProperties = value; } }
		private Dictionary<string, string> _CustomProperties = new Dictionary<string, string>();

		/// <summary>
		/// PagedGridInfo, SmartGridInfo and FlexGridInfo all exist on every grid at once. Nothing
		/// here selects one of them, so a consumer has to decide which applies.
		/// </summary>
		[JsonProperty(PropertyName = "PagedGridInfo")]
		public virtual PagedGridInfoDefinition PagedGridInfo { get { return _PagedGridInfo; } set { _PagedGridInfo = value; } }
		private PagedGridInfoDefinition _PagedGridInfo = new PagedGridInfoDefinition();

		[JsonProperty(PropertyName = "SmartGridInfo")]
		public virtual SmartGridInfoDefinition SmartGridInfo { get { return _SmartGridInfo; } set { _SmartGridInfo = value; } }
		private SmartGridInfoDefinition _SmartGridInfo = new SmartGridInfoDefinition();

		[JsonProperty(PropertyName = "FlexGridInfo")]
		public virtual FlexGridInfoDefinition FlexGridInfo { get { return _FlexGridInfo; } set { _FlexGridInfo = value; } }
		private FlexGridInfoDefinition _FlexGridInfo = new FlexGridInfoDefinition();

		[JsonProperty(PropertyName = "CurrentContextInfo")]
		public virtual SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo CurrentContextInfo { get { return _CurrentContextInfo; } set { _CurrentContextInfo = value; } }
		private SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo _CurrentContextInfo = new SolneTo.SmartDevices.Extensions.Transform.ActionContext.ControlCurrentContextInfo();

		/// <summary>
		/// Columns holds TabularGridColumnDefinition entries and is written as a 'columns' array in
		/// list order.
		/// </summary>
		[JsonProperty(PropertyName = "columns")]
		public virtual List<SolneTo.SmartDevices.Extensions.Transform.TabularGrid.TabularGridColumnDefinition> Columns { get { return _Columns; } set { _Columns = value; } }
		private List<SolneTo.SmartDevices.Extensions.Transform.TabularGrid.TabularGridColumnDefinition> _Columns = new List<SolneTo.SmartDevices.Extensions.Transform.TabularGrid.TabularGridColumnDefinition>();

		#endregion "Internal Part"

	}
}
