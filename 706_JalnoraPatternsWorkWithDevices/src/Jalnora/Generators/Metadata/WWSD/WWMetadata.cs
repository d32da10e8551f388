/*
 * Defines plain data classes that Newtonsoft.Json maps to and from a work-with pattern
 * description. A pattern holds one instance, which holds string properties and an ordered list of
 * levels. Each level pairs a list panel with a detail panel, and the detail panel splits into
 * sections. Panels share PanelDefinition, whose layouts nest tables of rows of cells, and a cell
 * can hold another table, so layouts can nest to any depth. The classes carry no logic, and every
 * nested object and list starts as a fresh empty instance, so code walking a newly built tree
 * meets no null children.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD
{
	
	/// <summary>
	/// Root of the tree. The instance key maps to the single WorkWithDefinition, which is created
	/// up front, so a missing key leaves an empty definition rather than null.
	/// </summary>
	[JsonObject()]
	public class WorkWithPattern
	{
		[JsonProperty(PropertyName = "instance")]
		public virtual WorkWithDefinition Instance { get; set; } = new WorkWithDefinition();
	}
	
	
	[JsonObject()]
	public class WorkWithDefinition
	{
		/// <summary>
		/// Free-form pairs whose keys and values both stay text, so any typed use of them has to
		/// parse the strings itself.
		/// </summary>
		[JsonProperty(PropertyName = "instanceProperties")]
		public virtual System.Collections.Generic.Dictionary<string, string> InstanceProperties { get; set; } = new System.Collections.Generic.Dictionary<string, string>();
		/// <summary>
		/// Levels keep the order of the JSON array, and an absent level key leaves this list empty
		/// rather than null.
		/// </summary>
		[JsonProperty(PropertyName = "level")]
		public virtual System.Collections.Generic.List<WWLevelDefinition> Level { get; set; } = new System.Collections.Generic.List<WWLevelDefinition>();
	}
	
	
	[JsonObject()]
	public class WWLevelDefinition
	{
		/// <summary>
		/// Keys beginning with @ follow the form Newtonsoft's XML-to-JSON conversion gives to
		/// attributes. Bare keys such as list and detail stand for child elements, so renaming
		/// either kind breaks the mapping.
		/// </summary>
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
    /// Adds no members, so a list panel carries exactly the PanelDefinition fields; only the detail
    /// side gains sections.
    /// </summary>
    [JsonObject()]
    public class WWListDefinition : PanelDefinition
    {

    }

    [JsonObject()]
	public class WWDetailDefinition : PanelDefinition
    {
		/// <summary>
		/// Sections sit under a wrapper object whose section key holds the array, matching a
		/// sections element that contains repeated section entries rather than a bare array.
		/// </summary>
		[JsonProperty(PropertyName = "sections")]
		public virtual WWSectionDefinitions Sections { get; set; } = new WWSectionDefinitions();
	}
	
	
	[JsonObject()]
	public class WWSectionDefinitions
	{
		[JsonProperty(PropertyName = "section")]
		public virtual System.Collections.Generic.List<WWSectionDefinition> Section { get; set; } = new System.Collections.Generic.List<WWSectionDefinition>();
	}
	
	
	/// <summary>
	/// A section is itself a PanelDefinition, so each section brings its own parameters, data,
	/// variables, layouts, rules and actions besides the four attributes below.
	/// </summary>
	[JsonObject()]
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
	}
	
	
	/// <summary>
	/// Shared base of list, detail and section panels. All members are virtual so a subclass may
	/// override any of them, and every nested object or list starts non-null while the strings
	/// start null.
	/// </summary>
	[JsonObject()]
	public class PanelDefinition
	{
		[JsonProperty(PropertyName = "FullName")]
		public virtual string FullName { get; set; }
		[JsonProperty(PropertyName = "LocalName")]
		public virtual string LocalName { get; set; }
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
		/// <summary>
		/// Value-typed flags like this one default to false when the key is missing, so an absent
		/// key and an explicit false read the same.
		/// </summary>
		[JsonProperty(PropertyName = "@showApplicationBars")]
		public virtual bool ShowApplicationBars { get; set; }
		[JsonProperty(PropertyName = "@showAds")]
		public virtual bool ShowAds { get; set; }
		[JsonProperty(PropertyName = "@adsPosition")]
		public virtual string AdsPosition { get; set; }
		/// <summary>
		/// Parameters sit under a wrapper whose parameter key holds the list, the same wrapper
		/// shape that variables use.
		/// </summary>
		[JsonProperty(PropertyName = "parameters")]
		public virtual WWPanelParameters Parameters { get; set; } = new WWPanelParameters();
		[JsonProperty(PropertyName = "data")]
		public virtual System.Collections.Generic.List<DataDefinition> Data { get; set; } = new System.Collections.Generic.List<DataDefinition>();
		[JsonProperty(PropertyName = "variables")]
		public virtual WWPanelVariables Variables { get; set; } = new WWPanelVariables();
		/// <summary>
		/// A panel may hold several layouts, each tagged by the Type, Orientation and Platform
		/// strings of LayoutDefinition.
		/// </summary>
		[JsonProperty(PropertyName = "layout")]
		public virtual System.Collections.Generic.List<LayoutDefinition> Layout { get; set; } = new System.Collections.Generic.List<LayoutDefinition>();
        [JsonProperty(PropertyName = "rules")]
        public virtual RulesDefinitions Rules { get; set; } = new RulesDefinitions();
        [JsonProperty(PropertyName = "actions")]
        public virtual ActionDefinitions Actions { get; set; } = new ActionDefinitions();
    }
	
	
	[JsonObject()]
	public class WWPanelParameters
	{
		[JsonProperty(PropertyName = "parameter")]
		public virtual System.Collections.Generic.List<ParameterDefinition> Parameter { get; set; } = new System.Collections.Generic.List<ParameterDefinition>();
	}
	
	
	[JsonObject()]
	public class ParameterDefinition
	{
		[JsonProperty(PropertyName = "@name")]
		public virtual string Name { get; set; }
		[JsonProperty(PropertyName = "@domain")]
		public virtual string Domain { get; set; }
		[JsonProperty(PropertyName = "@null")]
		public virtual bool Null { get; set; }
	}
	
	
	[JsonObject()]
	public class WWPanelVariables
	{
		
		[JsonProperty(PropertyName = "variable")]
		public virtual System.Collections.Generic.List<WWvariable> Variable { get; set; } = new System.Collections.Generic.List<WWvariable>();
	}
	
	
	/// <summary>
	/// One layout holds a root table plus an action bar and action groups. All three are created
	/// empty, so a layout that supplies only a table still exposes non-null bars.
	/// </summary>
	[JsonObject()]
	public class LayoutDefinition
	{
		[JsonProperty(PropertyName = "@Type")]
		public virtual string Type { get; set; }
		[JsonProperty(PropertyName = "@Orientation")]
		public virtual string Orientation { get; set; }
		[JsonProperty(PropertyName = "@Platform")]
		public virtual string Platform { get; set; }
		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }
		[JsonProperty(PropertyName = "table")]
		public virtual TableDefinition Table { get; set; } = new TableDefinition();
		[JsonProperty(PropertyName = "actionBar")]
		public virtual ActionDefinitionBar ActionBar { get; set; } = new ActionDefinitionBar();
		[JsonProperty(PropertyName = "actionGroups")]
		public virtual ActionGroupDefinition ActionGroups { get; set; } = new ActionGroupDefinition();
	}
	
	
	[JsonObject()]
	public class ActionDefinitionBar
	{
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }
		[JsonProperty(PropertyName = "@showApplicationBars")]
		public virtual bool ShowApplicationBars { get; set; }
		[JsonProperty(PropertyName = "@applicationBarsClass")]
		public virtual string ApplicationBarsClass { get; set; }
		[JsonProperty(PropertyName = "@controlType")]
		public virtual string ControlType { get; set; }
		[JsonProperty(PropertyName = "action")]
		public virtual System.Collections.Generic.List<WWBarAction> Action { get; set; } = new System.Collections.Generic.List<WWBarAction>();
	}
	
	
	[JsonObject()]
	public class WWBarAction
	{
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }
		[JsonProperty(PropertyName = "@actionElement")]
		public virtual string ActionElement { get; set; }
		/// <summary>
		/// Width and height are ints here, so the JSON value must be readable as a number, and a
		/// missing key gives 0. TableDefinition keeps its sizes as strings instead.
		/// </summary>
		[JsonProperty(PropertyName = "@width")]
		public virtual int Width { get; set; }
		[JsonProperty(PropertyName = "@height")]
		public virtual int Height { get; set; }
		[JsonProperty(PropertyName = "@priority")]
		public virtual string Priority { get; set; }
		[JsonProperty(PropertyName = "@caption")]
		public virtual string Caption { get; set; }
		[JsonProperty(PropertyName = "@image")]
		public virtual string Image { get; set; }
		[JsonProperty(PropertyName = "@class")]
		public virtual string Class { get; set; }
		/// <summary>
		/// A bar action can carry an actionGroup, and a WWBarActionGroup holds further WWBarAction
		/// entries, so actions and groups can nest alternately to any depth. Construction still
		/// ends, because each group's Action list starts empty.
		/// </summary>
		[JsonProperty(PropertyName = "actionGroup")]
		public virtual WWBarActionGroup ActionGroup { get; set; } = new WWBarActionGroup();
	}
	
	
	[JsonObject()]
	public class ActionGroupDefinition
	{
		[JsonProperty(PropertyName = "actionGroup")]
		public virtual System.Collections.Generic.List<WWBarActionGroup> ActionGroup { get; set; } = new System.Collections.Generic.List<WWBarActionGroup>();
	}
	
	
	[JsonObject()]
	public class WWBarActionGroup
	{
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }
		[JsonProperty(PropertyName = "@controlType")]
		public virtual string ControlType { get; set; }
		[JsonProperty(PropertyName = "@caption")]
		public virtual string Caption { get; set; }
		[JsonProperty(PropertyName = "@visible")]
		public virtual bool Visible { get; set; }
		[JsonProperty(PropertyName = "@enabled")]
		public virtual bool Enabled { get; set; }
		[JsonProperty(PropertyName = "@image")]
		public virtual string Image { get; set; }
		[JsonProperty(PropertyName = "@disabledImage")]
		public virtual string DisabledImage { get; set; }
		[JsonProperty(PropertyName = "@position")]
		public virtual string Position { get; set; }
		[JsonProperty(PropertyName = "@priority")]
		public virtual string Priority { get; set; }
		[JsonProperty(PropertyName = "action")]
		public virtual System.Collections.Generic.List<WWBarAction> Action { get; set; } = new System.Collections.Generic.List<WWBarAction>();
	}
	
	
	/// <summary>
	/// A table is a list of rows of cells, and a cell can hold its own TableDefinition, so tables
	/// nest recursively. A new table's Row list starts empty, so constructing one never recurses.
	/// </summary>
	[JsonObject()]
	public class TableDefinition
	{
		[JsonProperty(PropertyName = "@controlName")]
		public virtual string ControlName { get; set; }
		/// <summary>
		/// Sizes are kept as strings, unlike the int sizes of WWBarAction, so their format is not
		/// checked during deserialization.
		/// </summary>
		[JsonProperty(PropertyName = "@width")]
		public virtual string Width { get; set; }
		[JsonProperty(PropertyName = "@height")]
		public virtual string Height { get; set; }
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
		[JsonProperty(PropertyName = "@showHorizontalRules")]
		public virtual bool ShowHorizontalRules { get; set; }
		[JsonProperty(PropertyName = "@background")]
		public virtual string Background { get; set; }
		[JsonProperty(PropertyName = "@tableType")]
		public virtual string TableType { get; set; }
		[JsonProperty(PropertyName = "@layoutName")]
		public virtual string LayoutName { get; set; }
		/// <summary>
		/// Doubles that default to 0 when absent; nothing in this class computes them from the
		/// rows.
		/// </summary>
		[JsonProperty(PropertyName = "@FixedHeightSum")]
		public virtual double FixedHeightSum { get; set; }
		[JsonProperty(PropertyName = "@FixedWidthSum")]
		public virtual double FixedWidthSum { get; set; }
		[JsonProperty(PropertyName = "row")]
		public virtual System.Collections.Generic.List<RowDefinition> Row { get; set; } = new System.Collections.Generic.List<RowDefinition>();
	}
	
	
	[JsonObject()]
	public class RowDefinition
	{
		[JsonProperty(PropertyName = "@rowHeight")]
		public virtual string RowHeight { get; set; }
		[JsonProperty(PropertyName = "cell")]
		public virtual System.Collections.Generic.List<WWCellLayout> Cell { get; set; } = new System.Collections.Generic.List<WWCellLayout>();
	}
	
	
	/// <summary>
	/// Offers one slot for each kind of content, and every slot is pre-filled with an empty object,
	/// so a null check cannot reveal which kind of content the JSON supplied for a cell.
	/// </summary>
	[JsonObject()]
	public class WWCellLayout
	{
		/// <summary>
		/// RowSpan and ColSpan default to 0, not 1, when the JSON omits them.
		/// </summary>
		[JsonProperty(PropertyName = "@rowSpan")]
		public virtual int RowSpan { get; set; }
		[JsonProperty(PropertyName = "@colSpan")]
		public virtual int ColSpan { get; set; }
		[JsonProperty(PropertyName = "@hAlign")]
		public virtual string HAlign { get; set; }
		[JsonProperty(PropertyName = "@vAlign")]
		public virtual string VAlign { get; set; }
		[JsonProperty(PropertyName = "data")]
		public virtual CellDefinition Data { get; set; } = new CellDefinition();
		[JsonProperty(PropertyName = "image")]
		public virtual ImageDefinition Image { get; set; } = new ImageDefinition();
		[JsonProperty(PropertyName = "textblock")]
		public virtual WWTextBlockLayout Textblock { get; set; } = new WWTextBlockLayout();
		[JsonProperty(PropertyName = "grid")]
		public virtual GridDefinition Grid { get; set; } = new GridDefinition();
		/// <summary>
		/// This nested table makes layouts recursive: table, row, cell, then table again.
		/// </summary>
		[JsonProperty(PropertyName = "table")]
		public virtual TableDefinition Table { get; set; } = new TableDefinition();
		[JsonProperty(PropertyName = "allContent")]
		public virtual WWAllContentLayout AllContent { get; set; } = new WWAllContentLayout();
		[JsonProperty(PropertyName = "oneContent")]
		public virtual WWOneContentLayout OneContent { get; set; } = new WWOneContentLayout();
		[JsonProperty(PropertyName = "tab")]
		public virtual TabDefinition Tab { get; set; } = new TabDefinition();
		[JsonProperty(PropertyName = "action")]
		public virtual LayoutAction Action { get; set; } = new LayoutAction();
		[JsonProperty(PropertyName = "component")]
		public virtual ComponentDefinition Component { get; set; } = new ComponentDefinition();
		[JsonProperty(PropertyName = "CellBounds")]
		public virtual WWCellBounds CellBounds { get; set; } = new WWCellBounds();
	}
}
