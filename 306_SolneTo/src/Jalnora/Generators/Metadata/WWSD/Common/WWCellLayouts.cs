/*
 * Defines the JSON-serializable data shapes for layout cells and the definition objects they
 * carry. Each WWCellLayout_ subclass fixes its CellType string in its constructor and exposes one
 * definition object under a JSON key. The two InstanceFactoryRule strings on each subclass pair
 * that CellType value with that key. Every definition object, list, dictionary and hashtable
 * property starts as a new empty instance, so a freshly built cell has no null members of those
 * kinds until a JSON null or a caller assigns one. Json.NET maps each property to the literal key
 * in its JsonProperty attribute, including any leading '@'. None of these types validates, derives
 * or computes any value.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using SolneTo.SmartDevices.Extensions.Transform.ActionContext;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using SolneTo.SmartDevices.Extensions.Transform.ProcGrid;
using SolneTo.SmartDevices.Extensions.Transform.ProcessComponents;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.WWSDLayout;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	#region Textblock

	/// <summary>
	/// specifies the cell properties for the textblock cell
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='textblock'")]
	[InstanceFactoryRule("textblock='*'")]
	public class WWCellLayout_Textblock : WWCellLayout
	{
		/// <summary>
		/// The Textblock initializer runs before this constructor body, so the body only has to set
		/// CellType. Json.NET sets properties after construction, so a "CellType" key in the JSON
		/// replaces the value set here.
		/// </summary>
		public WWCellLayout_Textblock()
		{
			// This string must match the value in the first InstanceFactoryRule on the class, so
			// change both together when renaming the cell type.
			this.CellType = "textblock";
		}

		/// <summary>
		/// Overridden as a plain auto-property, so this class has its own backing storage for the
		/// value and declares the "CellType" JSON name itself.
		/// </summary>
		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}



		/// <summary>
		/// Serialized under the "textblock" key, which is the key the second InstanceFactoryRule
		/// names with '*'.
		/// </summary>
		[JsonProperty(PropertyName = "textblock")]
		public virtual TextblockDefinition Textblock { get; set; } = new TextblockDefinition();
	}

	#endregion


	#region Grid

	/// <summary>
	/// specifies the cell properties for a grid
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='grid'")]
	[InstanceFactoryRule("grid='*'")]
	public class WWCellLayout_Grid : WWCellLayout
	{
		/// <summary>
		/// Sets "grid", the value named in this class's first InstanceFactoryRule; the JSON key
		/// below uses the same word.
		/// </summary>
		public WWCellLayout_Grid()
		{
			this.CellType = "grid";
		}

		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}



		/// <summary>
		/// Because of the initializer, a JSON payload without a "grid" key still leaves an empty
		/// GridDefinition here, not null.
		/// </summary>
		[JsonProperty(PropertyName = "grid")]
		public virtual GridDefinition Grid{ get; set;} = new GridDefinition();
	}

	#endregion

	#region SimpleGrid

	/// <summary>
	/// specifies the cell properties for a simplegrid
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='simplegrid'")]
	[InstanceFactoryRule("simplegrid='*'")]
	public class WWCellLayout_TabularGrid : WWCellLayout
	{
		/// <summary>
		/// initializing CellType
		/// </summary>
		public WWCellLayout_TabularGrid()
		{
			// The cell type is "simplegrid", while the class is WWCellLayout_TabularGrid and the
			// definition type is TabularGridDefinition. The rules and the JSON key use only the
			// "simplegrid" spelling.
			this.CellType = "simplegrid";
		}

		/// <summary>
		/// type of the cell
		/// </summary>
		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}



		/// <summary>
		/// specifies properties of the simplegird
		/// </summary>
		[JsonProperty(PropertyName = "simplegrid")]
		public virtual TabularGridDefinition Simplegrid{ get; set;} = new TabularGridDefinition();
	}

	#endregion


	#region Table

	/// <summary>
	/// specifies the cell properties for a table
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='table'")]
	[InstanceFactoryRule("table='*'")]
	public class WWCellLayout_Table : WWCellLayout
	{
		/// <summary>
		/// Like the other cell constructors, this one sets only CellType; the Table initializer has
		/// already run by this point.
		/// </summary>
		public WWCellLayout_Table()
		{
			this.CellType = "table";
		}

		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}



		/// <summary>
		/// Holds a TableDefinition, the same type GroupDefinition nests under its own "table" key,
		/// so a table cell and a group share one shape for rows and layout settings.
		/// </summary>
		[JsonProperty(PropertyName = "table")]
		public virtual TableDefinition Table{ get; set;} = new TableDefinition();
	}

	#endregion



	#region AllContent

	/// <summary>
	/// specifies the cell properties for a allcontent
	/// </summary>
	[JsonObject()]
	[Jalnora.Generators.Tools.InstanceFactoryRule("CellType='allcontent'")]
	[Jalnora.Generators.Tools.InstanceFactoryRule("allContent='*'")]
	public class WWCellLayout_AllContent : WWCellLayout
	{
		/// <summary>
		/// The JSON key "allContent" is camel-case and differs from the lower-case CellType value
		/// "allcontent". Both rules above use those exact spellings.
		/// </summary>
		public WWCellLayout_AllContent()
		{
			this.CellType = "allcontent";
		}


		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}


		/// <summary>
		/// WWAllContentLayout is a plain class with no base types, so nothing outside this file
		/// constrains its members.
		/// </summary>
		[JsonProperty(PropertyName = "allContent")]
		public virtual WWAllContentLayout AllContent { get; set; } = new WWAllContentLayout();
	}



	#endregion

	#region WWAllContentLayout

	/// <summary>
	/// provides properties that specifies allcotntent
	/// </summary>
	[JsonObject()]
	public class WWAllContentLayout
	{

		[JsonProperty(PropertyName = "@controlName")]
			public virtual string ControlName
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@display")]
			public virtual string Display
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@AutoGrow")]
			public virtual bool AutoGrow
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@showSectionTitle")]
		public virtual bool ShowSectionTitle
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "@visible")]
		public virtual bool Visible
		{
		    get;
		    set;
    		}


	}

	#endregion
	#region OneContent

	/// <summary>
	/// specifies the cell properties for a onecontent
	/// </summary>
	[JsonObject()]
	[Jalnora.Generators.Tools.InstanceFactoryRule("CellType='onecontent'")]
	[Jalnora.Generators.Tools.InstanceFactoryRule("oneContent='*'")]
	public class WWCellLayout_OneContent : WWCellLayout
	{
		/// <summary>
		/// As with AllContent, the CellType value "onecontent" is lower-case while the JSON key
		/// "oneContent" is camel-case.
		/// </summary>
		public WWCellLayout_OneContent()
		{
			this.CellType = "onecontent";
		}


		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}


		/// <summary>
		/// An absent "oneContent" key leaves an empty WWOneContentLayout, so nested reads do not
		/// meet a null on a new instance.
		/// </summary>
		[JsonProperty(PropertyName = "oneContent")]
		public virtual WWOneContentLayout OneContent { get; set; } = new WWOneContentLayout();
	}



	#endregion

	#region WWOneContentLayout

	/// <summary>
	/// provides properties that specifies onecotntent
	/// </summary>
	[JsonObject()]
	public class WWOneContentLayout: AWWOneContentLayout, SolneTo.SmartDevices.Extensions.Transform.Layout._WWOneContentLayout, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility
	{

		/// <summary>
		/// Its members overlap WWAllContentLayout's, but this type adds Content, InvisibleMode,
		/// FullName and Parameters and lists three base types. A property here should not be
		/// renamed or retyped without checking those types.
		/// </summary>
		[JsonProperty(PropertyName = "@controlName")]
			public virtual string ControlName
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@content")]
			public virtual string Content
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@display")]
			public virtual string Display
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@AutoGrow")]
			public virtual bool AutoGrow
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@invisibleMode")]
			public virtual string InvisibleMode
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@showSectionTitle")]
		public virtual bool ShowSectionTitle
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "@visible")]
		public virtual bool Visible
		{
		    get;
		    set;
    		}
		/// <summary>
		/// FullName and parameters use keys without '@', unlike the attribute-style keys above. The
		/// prefix is part of each key and is not added by the serializer.
		/// </summary>
		[JsonProperty(PropertyName = "FullName")]
		public virtual string FullName
		{
		    get;
		    set;
    		}



		/// <summary>
		/// Starts as an empty ParametersDeclaration, so a new instance can be read without a null
		/// check.
		/// </summary>
		[JsonProperty(PropertyName = "parameters")]
		public virtual ParametersDeclaration Parameters{ get; set;} = new ParametersDeclaration();
	}

	#endregion

	#region Tab

	/// <summary>
	/// specifies the cell properties for the tab container cell
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='tab'")]
	[InstanceFactoryRule("tab='*'")]
	public class WWCellLayout_Tab : WWCellLayout
	{
		public WWCellLayout_Tab()
		{
			// The "tab" value and the "tab" JSON key are the same word, so both rules above read
			// alike.
			this.CellType = "tab";
		}

		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}

		/// <summary>
		/// TabDefinition, declared further down, holds the tab pages in its "item" list.
		/// </summary>
		[JsonProperty(PropertyName = "tab")]
		public virtual TabDefinition Tab { get; set; } = new TabDefinition();
	}

	#endregion

	#region Action


	/// <summary>
	/// specifies the cell properties for the actions link cell
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='action'")]
	[InstanceFactoryRule("action='*'")]
	public class WWCellLayout_Action : WWCellLayout
	{
		public WWCellLayout_Action()
		{
			// CellType and the JSON key are both "action"; LayoutAction is the definition stored
			// under that key.
			this.CellType = "action";
		}

		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}

		[JsonProperty(PropertyName = "action")]
		public virtual LayoutAction Action { get; set; } = new LayoutAction();
	}

	#endregion


	#region Component
	/// <summary>
	/// specifies the cell properties for the component cell
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='component'")]
	[InstanceFactoryRule("component='*'")]
	public class WWCellLayout_Component : WWCellLayout
	{
		public WWCellLayout_Component()
		{
			// Sets CellType without 'this.', which has the same effect as in the other cell
			// constructors.
			CellType = "component";
		}

		[JsonProperty(PropertyName = "CellType")]
		public override string CellType { get; set; }

		/// <summary>
		/// LayoutComponent, declared just below, is what the "component" key deserializes into.
		/// </summary>
		[JsonProperty(PropertyName = "component")]
		public virtual LayoutComponent Component{ get; set;} = new LayoutComponent();
	}

	/// <summary>
	/// Wraps component properties
	/// </summary>
	[JsonObject]
	public class LayoutComponent : SolneTo.SmartDevices.Extensions.Transform.UIModel.ALayoutComponent, IUIElement, SolneTo.SmartDevices.Extensions.Transform.ProcessComponents.ALayoutComponent, SolneTo.SmartDevices.Extensions.Transform.Layout._LayoutComponent, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility
	{

		/// <summary>
		/// Attribute-style keys come first, then the unprefixed UIElement, DynControlName and
		/// ComponentUri keys, then the nested objects.
		/// </summary>
		[JsonProperty(PropertyName = "@controlName")]
			public virtual string ControlName
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@object")]
			public virtual string Object
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@objectPanel")]
			public virtual string ObjectPanel
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@AutoGrow")]
			public virtual bool AutoGrow
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@class")]
			public virtual string Class
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@visible")]
			public virtual bool Visible
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@invisibleMode")]
			public virtual string InvisibleMode
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "ComponentUri")]
		public virtual string ComponentUri
		{
		    get;
		    set;
    		}



		/// <summary>
		/// Parameters here are CallParameters, while WWOneContentLayout maps the same "parameters"
		/// key to ParametersDeclaration. The key is shared but the target types differ.
		/// </summary>
		[JsonProperty(PropertyName = "parameters")]
		public virtual CallParameters Parameters{ get; set;} = new CallParameters();
		/// <summary>
		/// This is a non-generic Hashtable, so Json.NET fills it with primitives or Json.NET token
		/// objects rather than typed values. Readers must cast or convert each entry.
		/// </summary>
		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual System.Collections.Hashtable UIModelInfo{ get; set;} = new System.Collections.Hashtable();
		/// <summary>
		/// UIActionsInfo has the same untyped shape as UIModelInfo. Both start empty and gain
		/// entries only from the JSON or from callers.
		/// </summary>
		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual System.Collections.Hashtable UIActionsInfo{ get; set;} = new System.Collections.Hashtable();
	}

	#endregion


	#region Group

	/// <summary>
	/// specifies the cell properties for the group
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='group'")]
	[InstanceFactoryRule("group='*'")]
	public class WWCellLayout_Group : WWCellLayout
	{
		public WWCellLayout_Group()
		{
			// The "group" value matches both the JSON key below and the two rules above.
			CellType = "group";
		}

		[JsonProperty(PropertyName = "CellType")]
		public override string CellType { get; set; }

		/// <summary>
		/// GroupDefinition follows directly; a group nests a full TableDefinition under its "table"
		/// key.
		/// </summary>
		[JsonProperty(PropertyName = "group")]
		public virtual GroupDefinition Group{ get; set;} = new GroupDefinition();
	}

	/// <summary>
	/// Wraps group properties
	/// </summary>
	[JsonObject]
	public class GroupDefinition : SolneTo.SmartDevices.Extensions.Transform.UIModel.AGroupDefinition, IUIElement, SolneTo.SmartDevices.Extensions.Transform.Layout._GroupDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility
	{

		[JsonProperty(PropertyName = "@controlName")]
			public virtual string ControlName
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@AutoGrow")]
			public virtual bool AutoGrow
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@class")]
			public virtual string Class
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@visible")]
			public virtual bool Visible
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@enabled")]
			public virtual bool Enabled
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@invisibleMode")]
			public virtual string InvisibleMode
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@caption")]
			public virtual string Caption
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName
		{
		    get;
		    set;
    		}



		/// <summary>
		/// Because this reuses TableDefinition, a group's table accepts every key that a table
		/// cell's table does.
		/// </summary>
		[JsonProperty(PropertyName = "table")]
		public virtual TableDefinition Table{ get; set;} = new TableDefinition();
		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual System.Collections.Hashtable UIModelInfo{ get; set;} = new System.Collections.Hashtable();
		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual System.Collections.Hashtable UIActionsInfo{ get; set;} = new System.Collections.Hashtable();
	}
	#endregion


	#region UserControl

	/// <summary>
	/// specifies the cell properties for a usercontrol
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='usercontrol'")]
	[InstanceFactoryRule("uc='*'")]
	public class WWCellLayout_Usercontrol : WWCellLayout
	{
		public WWCellLayout_Usercontrol()
		{
			// The CellType "usercontrol" pairs with the short JSON key "uc", so the two rules
			// above use different words.
			this.CellType = "usercontrol";
		}

		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}



		/// <summary>
		/// The UsercontrolDefinition is read from and written to the "uc" key, not "usercontrol".
		/// </summary>
		[JsonProperty(PropertyName = "uc")]
		public virtual UsercontrolDefinition Uc{ get; set;} = new UsercontrolDefinition();
	}

	#endregion


	#region WWCellBounds

	/// <summary>
	/// provides properties that specifies the cell bounds
	/// </summary>
	[JsonObject()]
	public class WWCellBounds
	{

		/// <summary>
		/// X, Y and Z are whole numbers, while the relative values and sizes are doubles, so only
		/// the latter keep fractions.
		/// </summary>
		[JsonProperty(PropertyName = "@x")]
			public virtual int X
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@y")]
			public virtual int Y
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@z")]
			public virtual int Z
			{
				get;
				set;
			}
		/// <summary>
		/// Each absolute value except Z has a relative counterpart. The two sets are stored
		/// independently, and nothing here keeps them consistent.
		/// </summary>
		[JsonProperty(PropertyName = "@xRelative")]
			public virtual double XRelative
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@yRelative")]
			public virtual double YRelative
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@width")]
			public virtual double Width
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@height")]
			public virtual double Height
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@widthRelative")]
			public virtual double WidthRelative
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@heightRelative")]
			public virtual double HeightRelative
			{
				get;
				set;
			}
	}

	#endregion


	#region ContentPlaceholder

	/// <summary>
	/// specifies the cell properties for a content placeholder
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("CellType='contentplaceholder'")]
	[InstanceFactoryRule("contentholder='*'")]
	public class WWCellLayout_ContentPlaceholder : WWCellLayout
	{
		public WWCellLayout_ContentPlaceholder()
		{
			// The CellType "contentplaceholder" and the JSON key "contentholder" differ, and each
			// rule above uses its own spelling.
			this.CellType = "contentplaceholder";
		}

		[JsonProperty(PropertyName = "CellType")]
		public override string CellType
		{
			get;
			set;
		}



		/// <summary>
		/// The ContentHolderDefinition stored here carries only a control name.
		/// </summary>
		[JsonProperty(PropertyName = "contentholder")]
		public virtual ContentHolderDefinition Contentholder{ get; set;} = new ContentHolderDefinition();
	}

	#endregion


	#region WWCellLayout_ContentPlaceholder

	/// <summary>
	/// provides properties that specifies the content placeholder
	/// </summary>
	[JsonObject()]
	public class ContentHolderDefinition
	{

		[JsonProperty(PropertyName = "@controlName")]
			public virtual string ControlName
			{
				get;
				set;
			}
	}

	#endregion


	#region WWCellLayout_Tab

	/// <summary>
	/// Wraps tab properties
	/// </summary>
	[JsonObject]
	public class TabDefinition : SolneTo.SmartDevices.Extensions.Transform.UIModel.ATabElement, IUIElement, SolneTo.SmartDevices.Extensions.Transform.Layout._TabDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility, SolneTo.SmartDevices.Extensions.Transform.ActionContext._TabDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext.IActionContext
	{

		/// <summary>
		/// Besides the layout keys, this type lists ActionContext types next to its UIModel and
		/// Layout ones. It carries CurrentContextInfo, which the table also has but the group and
		/// component do not.
		/// </summary>
		[JsonProperty(PropertyName = "@controlName")]
			public virtual string ControlName
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@AutoGrow")]
			public virtual bool AutoGrow
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@class")]
			public virtual string Class
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@visible")]
			public virtual bool Visible
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@enabled")]
			public virtual bool Enabled
			{
				get;
				set;
			}
		/// <summary>
		/// The more-button image and scroll indicator keys are plain strings; nothing here checks
		/// that they name existing resources.
		/// </summary>
		[JsonProperty(PropertyName = "@tabsBehavior")]
			public virtual string TabsBehavior
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@moreButtonSelectedImage")]
			public virtual string MoreButtonSelectedImage
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@moreButtonUnselectedImage")]
			public virtual string MoreButtonUnselectedImage
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@scrollLeftIndicator")]
			public virtual string ScrollLeftIndicator
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@scrollRightIndicator")]
			public virtual string ScrollRightIndicator
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@invisibleMode")]
			public virtual string InvisibleMode
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName
		{
		    get;
		    set;
    		}



		/// <summary>
		/// Tab pages come in JSON order. Json.NET appends into this pre-created list by default, so
		/// populating an instance that already has pages adds to them rather than replacing them.
		/// </summary>
		[JsonProperty(PropertyName = "item")]
		public virtual List<TabPageDefinition> Item{ get; set;} = new List<TabPageDefinition>();
		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual System.Collections.Hashtable UIModelInfo{ get; set;} = new System.Collections.Hashtable();
		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual System.Collections.Hashtable UIActionsInfo{ get; set;} = new System.Collections.Hashtable();
		/// <summary>
		/// Starts as an empty ControlCurrentContextInfo, so context data can be attached without a
		/// null check.
		/// </summary>
		[JsonProperty(PropertyName = "CurrentContextInfo")]
		public virtual ControlCurrentContextInfo CurrentContextInfo{ get; set;} = new ControlCurrentContextInfo();
	}

	#endregion

	#region Table

	/// <summary>
	/// Wraps table properties
	/// </summary>
	[JsonObject]
	public class TableDefinition : SolneTo.SmartDevices.Extensions.Transform.UIModel.ATableElement, IUIElement, SolneTo.SmartDevices.Extensions.Transform.UIModel._TableDefinition, SolneTo.SmartDevices.Extensions.Transform.UIModel.IControlDataBinding, SolneTo.SmartDevices.Extensions.Transform.ProcGrid.AGridLayoutTable, SolneTo.SmartDevices.Extensions.Transform.Layout.ATableGridLayout, SolneTo.SmartDevices.Extensions.Transform.Layout._TableDefinition, SolneTo.SmartDevices.Extensions.Transform.Layout.IVisibility, SolneTo.SmartDevices.Extensions.Transform.Layout.ATableDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext._TableDefinition, SolneTo.SmartDevices.Extensions.Transform.ActionContext.IActionContext
	{

		/// <summary>
		/// This type lists base types from the UIModel, ProcGrid, Layout and ActionContext
		/// namespaces. Its properties can be the members those types require, so a change here can
		/// affect code in all of them.
		/// </summary>
		[JsonProperty(PropertyName = "@controlName")]
			public virtual string ControlName
			{
				get;
				set;
			}
		/// <summary>
		/// Width and height stay strings, so whatever text the JSON holds is carried through
		/// unparsed.
		/// </summary>
		[JsonProperty(PropertyName = "@width")]
			public virtual string Width
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@height")]
			public virtual string Height
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@AutoGrow")]
			public virtual bool AutoGrow
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@overflowBehavior")]
			public virtual string OverflowBehavior
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@class")]
			public virtual string Class
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@visible")]
			public virtual bool Visible
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@enabled")]
			public virtual bool Enabled
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@invisibleMode")]
			public virtual string InvisibleMode
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@showHorizontalRules")]
			public virtual bool ShowHorizontalRules
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@background")]
			public virtual string Background
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@tableType")]
			public virtual string TableType
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@enableHeaderRowPattern")]
			public virtual bool EnableHeaderRowPattern
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@headerRowApplicationBarsClass")]
			public virtual string HeaderRowApplicationBarsClass
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@layoutName")]
			public virtual string LayoutName
			{
				get;
				set;
			}
		/// <summary>
		/// FixedHeightSum and FixedWidthSum are stored doubles, not computed from the rows;
		/// whatever the JSON or a caller sets is kept as is.
		/// </summary>
		[JsonProperty(PropertyName = "@FixedHeightSum")]
			public virtual double FixedHeightSum
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@FixedWidthSum")]
			public virtual double FixedWidthSum
			{
				get;
				set;
			}
		/// <summary>
		/// The flex keys are free strings, and no list of allowed values is enforced here.
		/// </summary>
		[JsonProperty(PropertyName = "@flexDirection")]
			public virtual string FlexDirection
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@flexWrap")]
			public virtual string FlexWrap
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@justifyContent")]
			public virtual string JustifyContent
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@alignItems")]
			public virtual string AlignItems
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@alignContent")]
			public virtual string AlignContent
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "@containerSlotName")]
			public virtual string ContainerSlotName
			{
				get;
				set;
			}
		/// <summary>
		/// IsSlot and ContainerSlotName are independent, so setting one does not set or clear the
		/// other.
		/// </summary>
		[JsonProperty(PropertyName = "@IsSlot")]
			public virtual bool IsSlot
			{
				get;
				set;
			}
		[JsonProperty(PropertyName = "UIElementControlName")]
		public virtual string UIElementControlName
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "UIElementLayoutId")]
		public virtual string UIElementLayoutId
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "DynControlName")]
		public virtual string DynControlName
		{
		    get;
		    set;
    		}
		/// <summary>
		/// IsDefaultLayout, IsSelectedLayout and IsRootLayout are separate flags, and nothing stops
		/// several of them from being true at once.
		/// </summary>
		[JsonProperty(PropertyName = "IsDefaultLayout")]
		public virtual bool IsDefaultLayout
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "IsSelectedLayout")]
		public virtual bool IsSelectedLayout
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "RenderOnSightOptimization")]
		public virtual bool RenderOnSightOptimization
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "LayoutAttributes")]
		public virtual string LayoutAttributes
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "ShowHorizontalLine")]
		public virtual string ShowHorizontalLine
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "IsRootLayout")]
		public virtual bool IsRootLayout
		{
		    get;
		    set;
    		}
		/// <summary>
		/// The three template keys keep their text as given; nothing here checks that the areas,
		/// columns and rows agree.
		/// </summary>
		[JsonProperty(PropertyName = "areasTemplate")]
		public virtual string AreasTemplate
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "columnsTemplate")]
		public virtual string ColumnsTemplate
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "rowsTemplate")]
		public virtual string RowsTemplate
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "IsLayoutChild")]
		public virtual bool IsLayoutChild
		{
		    get;
		    set;
    		}
		[JsonProperty(PropertyName = "SystemClassProperty")]
		public virtual string SystemClassProperty
		{
		    get;
		    set;
    		}



		/// <summary>
		/// Rows come in JSON order; like the tab's item list, this list is pre-created and filled
		/// by appending.
		/// </summary>
		[JsonProperty(PropertyName = "row")]
		public virtual List<RowDefinition> Row{ get; set;} = new List<RowDefinition>();
		[JsonProperty(PropertyName = "UIModelInfo")]
		public virtual System.Collections.Hashtable UIModelInfo{ get; set;} = new System.Collections.Hashtable();
		[JsonProperty(PropertyName = "UIActionsInfo")]
		public virtual System.Collections.Hashtable UIActionsInfo{ get; set;} = new System.Collections.Hashtable();
		/// <summary>
		/// Among the types in this file, only this one has StateManagementInfo.
		/// </summary>
		[JsonProperty(PropertyName = "StateManagementInfo")]
		public virtual ControlStateInfo StateManagementInfo{ get; set;} = new ControlStateInfo();
		/// <summary>
		/// ColumnStyle holds plain strings while StyleAttribute holds CssValue objects, and both
		/// start empty.
		/// </summary>
		[JsonProperty(PropertyName = "ColumnStyle")]
		public virtual List<String> ColumnStyle{ get; set;} = new List<String>();
		[JsonProperty(PropertyName = "styleAttribute")]
		public virtual List<CssValue> StyleAttribute{ get; set;} = new List<CssValue>();
		/// <summary>
		/// Keys are compared with the default ordinal comparer, so lookups are case-sensitive, and
		/// only string values fit the value type.
		/// </summary>
		[JsonProperty(PropertyName = "customAttributes")]
		public virtual Dictionary<string, string> CustomAttributes{ get; set;} = new Dictionary<string, string>();
		[JsonProperty(PropertyName = "CurrentContextInfo")]
		public virtual ControlCurrentContextInfo CurrentContextInfo{ get; set;} = new ControlCurrentContextInfo();
	}

	#endregion

}
