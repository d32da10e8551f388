/*
 * Declares the keyword sets and typed accessors for a grid theme class's style properties, most of
 * them CSS keywords. Each keyword set comes twice: once as an enum whose members carry an
 * EnumerationValue attribute holding the keyword, and once as a static class of constants with the
 * same member names and the same strings. The accessors at the end do no storage of their own.
 * Each getter reads one entry from the IPropertyBag it is given, keyed by the matching member of
 * Properties.GridClassThemeStyle. Each setter writes that entry, and some first pass the value to
 * Properties.ValueInConstants against one of the constant classes.
 */
using System;
using System.Drawing.Design;
using Jalnora.Common;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers.Serialization;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region GridClassThemeStyle
		public static partial class GridClassThemeStyle
		{
			#region BackgroundAttachment
			/// <summary>
			/// Keyword choices for background attachment. The string used for each member comes
			/// from its EnumerationValue attribute, not from the member name, so renaming a member
			/// does not change what is stored.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				/// <summary>
				/// Null is declared first, so with implicit numbering it is 0 and is what
				/// default(BackgroundAttachment_Enum) yields. It stands for "no keyword" and maps
				/// to the empty string. Every string enum below repeats this pattern.
				/// </summary>
				[EnumerationValue("")]
				Null,
				[EnumerationValue("fixed")]
				Fixed,
				[EnumerationValue("scroll")]
				Scroll
			};

			/// <summary>
			/// Holds the same keywords as string constants so they can be compared with raw string
			/// properties. Each constant must stay equal to the attribute value of the enum member
			/// with the same name, or the two views of the set will disagree.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";
			}
			#endregion
			#region BackgroundColorStyle
			/// <summary>
			/// The only set in this block that maps to numbers instead of keywords. The attribute
			/// values 0 to 3 match the members' implicit positions, so casting a member to int
			/// gives the same number as its attribute. For example, Header casts to 2 and also
			/// carries EnumerationValue(2).
			/// </summary>
			public enum BackgroundColorStyle_Enum
			{
				[EnumerationValue(0)]
				None,
				[EnumerationValue(1)]
				Uniform,
				[EnumerationValue(2)]
				Header,
				[EnumerationValue(3)]
				Report,
			}

			/// <summary>
			/// Integer counterparts of BackgroundColorStyle_Enum. Report = 3 here pairs with
			/// EnumerationValue(3) above, and the two must change together.
			/// </summary>
			public static class BackgroundColorStyle_Values
			{
				public const int None = 0;
				public const int Uniform = 1;
				public const int Header = 2;
				public const int Report = 3;
			}
			#endregion
			#region BackgroundRepeat
			/// <summary>
			/// Keyword choices for background repeat. The member names drop the hyphen, so RepeatX
			/// stands for "repeat-x".
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("no-repeat")]
				NoRepeat,
				[EnumerationValue("repeat")]
				Repeat,
				[EnumerationValue("repeat-x")]
				RepeatX,
				[EnumerationValue("repeat-y")]
				RepeatY
			};

			/// <summary>
			/// String mirror of BackgroundRepeat_Enum. Because these are const fields, their values
			/// are copied into any code that uses them when that code is compiled.
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				public const string Null = "";
				public const string NoRepeat = "no-repeat";
				public const string Repeat = "repeat";
				public const string RepeatX = "repeat-x";
				public const string RepeatY = "repeat-y";
			}
			#endregion
			#region BorderCollapse
			/// <summary>
			/// Keyword choices for border collapse, including the "inherit" keyword.
			/// </summary>
			public enum BorderCollapse_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("collapse")]
				Collapse,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("separate")]
				Separate
			};

			/// <summary>
			/// String mirror of BorderCollapse_Enum, used where the property is held as a plain
			/// string.
			/// </summary>
			public static class BorderCollapse_Values
			{
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Inherit = "inherit";
				public const string Separate = "separate";
			}
			#endregion
			#region BorderStyle
			/// <summary>
			/// Keyword choices for border style, listed alphabetically after Null.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("dashed")]
				Dashed,
				[EnumerationValue("dotted")]
				Dotted,
				[EnumerationValue("double")]
				Double,
				[EnumerationValue("groove")]
				Groove,
				[EnumerationValue("inset")]
				Inset,
				/// <summary>
				/// None is a real keyword stored as "none", while Null stores the empty string.
				/// They are separate choices and must not be merged.
				/// </summary>
				[EnumerationValue("none")]
				None,
				[EnumerationValue("outset")]
				Outset,
				[EnumerationValue("ridge")]
				Ridge,
				[EnumerationValue("solid")]
				Solid
			};

			/// <summary>
			/// String mirror of BorderStyle_Enum. It has ten entries, one for each enum member
			/// including Null.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const string Null = "";
				public const string Dashed = "dashed";
				public const string Dotted = "dotted";
				public const string Double = "double";
				public const string Groove = "groove";
				public const string Inset = "inset";
				public const string None = "none";
				public const string Outset = "outset";
				public const string Ridge = "ridge";
				public const string Solid = "solid";
			}
			#endregion
			#region BoxSizing
			/// <summary>
			/// Keyword choices for box sizing. Hyphenated keywords become PascalCase names, so
			/// BorderBox stands for "border-box".
			/// </summary>
			public enum BoxSizing_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("border-box")]
				BorderBox,
				[EnumerationValue("content-box")]
				ContentBox,
				[EnumerationValue("inherit")]
				Inherit
			};

			/// <summary>
			/// String mirror of BoxSizing_Enum.
			/// </summary>
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			}
			#endregion
			#region Clear
			/// <summary>
			/// Keyword choices for clear. As with the other sets, the empty-string Null is distinct
			/// from the "none" keyword.
			/// </summary>
			public enum Clear_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("both")]
				Both,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("right")]
				Right
			};

			/// <summary>
			/// String mirror of Clear_Enum.
			/// </summary>
			public static class Clear_Values
			{
				public const string Null = "";
				public const string Both = "both";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			#endregion
			#region Cursor
			/// <summary>
			/// The largest keyword set in this block: Null plus 33 cursor keywords. Each hyphenated
			/// keyword such as "nesw-resize" becomes a PascalCase member such as NeswResize.
			/// </summary>
			public enum Cursor_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("alias")]
				Alias,
				[EnumerationValue("all-scroll")]
				AllScroll,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("cell")]
				Cell,
				[EnumerationValue("col-resize")]
				ColResize,
				[EnumerationValue("context-menu")]
				ContextMenu,
				[EnumerationValue("copy")]
				Copy,
				[EnumerationValue("crosshair")]
				Crosshair,
				[EnumerationValue("default")]
				Default,
				[EnumerationValue("e-resize")]
				EResize,
				[EnumerationValue("ew-resize")]
				EwResize,
				/// <summary>
				/// Hand keeps its own keyword "hand" and is a separate entry from Pointer below.
				/// </summary>
				[EnumerationValue("hand")]
				Hand,
				[EnumerationValue("help")]
				Help,
				[EnumerationValue("move")]
				Move,
				[EnumerationValue("ne-resize")]
				NeResize,
				[EnumerationValue("nesw-resize")]
				NeswResize,
				[EnumerationValue("no-drop")]
				NoDrop,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("not-allowed")]
				NotAllowed,
				[EnumerationValue("n-resize")]
				NResize,
				[EnumerationValue("ns-resize")]
				NsResize,
				[EnumerationValue("nw-resize")]
				NwResize,
				[EnumerationValue("nwse-resize")]
				NwseResize,
				[EnumerationValue("pointer")]
				Pointer,
				[EnumerationValue("progress")]
				Progress,
				[EnumerationValue("row-resize")]
				RowResize,
				[EnumerationValue("se-resize")]
				SeResize,
				[EnumerationValue("s-resize")]
				SResize,
				[EnumerationValue("sw-resize")]
				SwResize,
				[EnumerationValue("text")]
				Text,
				[EnumerationValue("vertical-text")]
				VerticalText,
				[EnumerationValue("wait")]
				Wait,
				[EnumerationValue("w-resize")]
				WResize
			};

			/// <summary>
			/// String mirror of Cursor_Enum. Any new cursor keyword has to be added both here and
			/// in the enum.
			/// </summary>
			public static class Cursor_Values
			{
				public const string Null = "";
				public const string Alias = "alias";
				public const string AllScroll = "all-scroll";
				public const string Auto = "auto";
				public const string Cell = "cell";
				public const string ColResize = "col-resize";
				public const string ContextMenu = "context-menu";
				public const string Copy = "copy";
				public const string Crosshair = "crosshair";
				public const string Default = "default";
				public const string EResize = "e-resize";
				public const string EwResize = "ew-resize";
				public const string Hand = "hand";
				public const string Help = "help";
				public const string Move = "move";
				public const string NeResize = "ne-resize";
				public const string NeswResize = "nesw-resize";
				public const string NoDrop = "no-drop";
				public const string None = "none";
				public const string NotAllowed = "not-allowed";
				public const string NResize = "n-resize";
				public const string NsResize = "ns-resize";
				public const string NwResize = "nw-resize";
				public const string NwseResize = "nwse-resize";
				public const string Pointer = "pointer";
				public const string Progress = "progress";
				public const string RowResize = "row-resize";
				public const string SeResize = "se-resize";
				public const string SResize = "s-resize";
				public const string SwResize = "sw-resize";
				public const string Text = "text";
				public const string VerticalText = "vertical-text";
				public const string Wait = "wait";
				public const string WResize = "w-resize";
			}
			#endregion
			#region Display
			/// <summary>
			/// Keyword choices for display, covering block, flex, grid, inline and table layouts.
			/// </summary>
			public enum Display_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("block")]
				Block,
				[EnumerationValue("flex")]
				Flex,
				[EnumerationValue("grid")]
				Grid,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("inline")]
				Inline,
				[EnumerationValue("inline-block")]
				InlineBlock,
				[EnumerationValue("inline-flex")]
				InlineFlex,
				[EnumerationValue("inline-grid")]
				InlineGrid,
				[EnumerationValue("inline-table")]
				InlineTable,
				[EnumerationValue("list-item")]
				ListItem,
				[EnumerationValue("none")]
				None,
				/// <summary>
				/// RunIn maps to "run-in". The member name and the keyword differ only in
				/// hyphenation and case.
				/// </summary>
				[EnumerationValue("run-in")]
				RunIn,
				[EnumerationValue("table")]
				Table,
				[EnumerationValue("table-caption")]
				TableCaption,
				[EnumerationValue("table-cell")]
				TableCell,
				[EnumerationValue("table-column")]
				TableColumn,
				[EnumerationValue("table-column-group")]
				TableColumnGroup,
				[EnumerationValue("table-footer-group")]
				TableFooterGroup,
				[EnumerationValue("table-header-group")]
				TableHeaderGroup,
				[EnumerationValue("table-row")]
				TableRow,
				[EnumerationValue("table-row-group")]
				TableRowGroup
			};

			/// <summary>
			/// String mirror of Display_Enum.
			/// </summary>
			public static class Display_Values
			{
				public const string Null = "";
				public const string Block = "block";
				public const string Flex = "flex";
				public const string Grid = "grid";
				public const string Inherit = "inherit";
				public const string Inline = "inline";
				public const string InlineBlock = "inline-block";
				public const string InlineFlex = "inline-flex";
				public const string InlineGrid = "inline-grid";
				public const string InlineTable = "inline-table";
				public const string ListItem = "list-item";
				public const string None = "none";
				public const string RunIn = "run-in";
				public const string Table = "table";
				public const string TableCaption = "table-caption";
				public const string TableCell = "table-cell";
				public const string TableColumn = "table-column";
				public const string TableColumnGroup = "table-column-group";
				public const string TableFooterGroup = "table-footer-group";
				public const string TableHeaderGroup = "table-header-group";
				public const string TableRow = "table-row";
				public const string TableRowGroup = "table-row-group";
			}
			#endregion
			#region Float
			/// <summary>
			/// Keyword choices for float.
			/// </summary>
			public enum Float_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("right")]
				Right
			};

			/// <summary>
			/// String mirror of Float_Enum.
			/// </summary>
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			#endregion
			#region FontStyle
			/// <summary>
			/// Keyword choices for font style.
			/// </summary>
			public enum FontStyle_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("italic")]
				Italic,
				[EnumerationValue("normal")]
				Normal,
				[EnumerationValue("oblique")]
				Oblique
			};

			/// <summary>
			/// String mirror of FontStyle_Enum.
			/// </summary>
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}
			#endregion
			#region FontVariant
			/// <summary>
			/// Keyword choices for font variant. It has only two keywords besides Null.
			/// </summary>
			public enum FontVariant_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("normal")]
				Normal,
				[EnumerationValue("small-caps")]
				SmallCaps
			};

			/// <summary>
			/// String mirror of FontVariant_Enum.
			/// </summary>
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}
			#endregion
			#region FontWeight
			/// <summary>
			/// Font weight accepts both numeric weights and keywords. Numeric members start with
			/// "V_" because a C# identifier cannot begin with a digit. The suffix is only a label
			/// and is not stored.
			/// </summary>
			public enum FontWeight_Enum
			{
				[EnumerationValue("")]
				Null,
				/// <summary>
				/// The stored string is just the number. V_100Thin writes "100", not "Thin".
				/// </summary>
				[EnumerationValue("100")]
				V_100Thin,
				[EnumerationValue("200")]
				V_200Extralight,
				[EnumerationValue("300")]
				V_300Light,
				/// <summary>
				/// V_400Normal stores "400", while the Normal member at the end stores "normal".
				/// The stored strings differ, so they count as two separate choices.
				/// </summary>
				[EnumerationValue("400")]
				V_400Normal,
				[EnumerationValue("500")]
				V_500Medium,
				[EnumerationValue("600")]
				V_600Semibold,
				[EnumerationValue("700")]
				V_700Bold,
				[EnumerationValue("800")]
				V_800Extrabold,
				[EnumerationValue("900")]
				V_900Black,
				/// <summary>
				/// From here on, the members are keyword weights rather than numbers.
				/// </summary>
				[EnumerationValue("bold")]
				Bold,
				[EnumerationValue("bolder")]
				Bolder,
				[EnumerationValue("lighter")]
				Lighter,
				[EnumerationValue("normal")]
				Normal
			};

			/// <summary>
			/// String mirror of FontWeight_Enum. The numeric entries are strings, not ints, so
			/// "700" and "bold" are both compared as text.
			/// </summary>
			public static class FontWeight_Values
			{
				public const string Null = "";
				public const string V_100Thin = "100";
				public const string V_200Extralight = "200";
				public const string V_300Light = "300";
				public const string V_400Normal = "400";
				public const string V_500Medium = "500";
				public const string V_600Semibold = "600";
				public const string V_700Bold = "700";
				public const string V_800Extrabold = "800";
				public const string V_900Black = "900";
				public const string Bold = "bold";
				public const string Bolder = "bolder";
				public const string Lighter = "lighter";
				public const string Normal = "normal";
			}
			#endregion
			#region ImeMode
			/// <summary>
			/// Keyword choices for the input method mode.
			/// </summary>
			public enum ImeMode_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("active")]
				Active,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("disabled")]
				Disabled,
				[EnumerationValue("inactive")]
				Inactive
			};

			/// <summary>
			/// String mirror of ImeMode_Enum.
			/// </summary>
			public static class ImeMode_Values
			{
				public const string Null = "";
				public const string Active = "active";
				public const string Auto = "auto";
				public const string Disabled = "disabled";
				public const string Inactive = "inactive";
			}
			#endregion
			#region Inset
			/// <summary>
			/// A set with a single keyword. The property is either unset, stored as the empty
			/// string, or "inset".
			/// </summary>
			public enum Inset_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inset")]
				Inset
			};

			/// <summary>
			/// String mirror of Inset_Enum.
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}
			#endregion
			#region ListStylePosition
			/// <summary>
			/// Keyword choices for list style position.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inside")]
				Inside,
				[EnumerationValue("outside")]
				Outside
			};

			/// <summary>
			/// String mirror of ListStylePosition_Enum, the last keyword pair in this block.
			/// </summary>
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}
			#endregion

			/// <summary>
			/// Typed accessor pair for the header row class. The getter asks the bag for a
			/// GridRowThemeClassReference under the HeaderClass key. The setter stores the given
			/// value under the same key. No check is made here on the value or on properties, so
			/// null handling is left to IPropertyBag.
			/// </summary>
			public static GridRowThemeClassReference GetHeaderClass(IPropertyBag properties) { return properties.GetPropertyValue<GridRowThemeClassReference>(Properties.GridClassThemeStyle.HeaderClass); }
			public static void SetHeaderClass(IPropertyBag properties, GridRowThemeClassReference value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.HeaderClass, value); }
			/// <summary>
			/// Label text for the hover row class property. It is returned as a literal string each
			/// time the getter is called.
			/// </summary>
			public static string HoverRowClass_DisplayName { get { return "Hover Row Class"; } } 
			public static GridRowThemeClassReference GetHoverRowClass(IPropertyBag properties) { return properties.GetPropertyValue<GridRowThemeClassReference>(Properties.GridClassThemeStyle.HoverRowClass); }
			public static void SetHoverRowClass(IPropertyBag properties, GridRowThemeClassReference value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.HoverRowClass, value); }
			public static string LoadingTextClass_DisplayName { get { return "Loading Text Class"; } } 
			/// <summary>
			/// Unlike the row class accessors around it, the loading text class is typed as a
			/// TextBlockThemeClassReference. Reading it with a GridRowThemeClassReference type
			/// argument would not match what this setter writes.
			/// </summary>
			public static TextBlockThemeClassReference GetLoadingTextClass(IPropertyBag properties) { return properties.GetPropertyValue<TextBlockThemeClassReference>(Properties.GridClassThemeStyle.LoadingTextClass); }
			public static void SetLoadingTextClass(IPropertyBag properties, TextBlockThemeClassReference value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.LoadingTextClass, value); }
			public static string NewRowClass_DisplayName { get { return "New Row Class"; } } 
			/// <summary>
			/// The new row class is also typed as a TextBlockThemeClassReference, even though its
			/// neighbours HoverRowClass, RowClass and SelectedRowClass use
			/// GridRowThemeClassReference.
			/// </summary>
			public static TextBlockThemeClassReference GetNewRowClass(IPropertyBag properties) { return properties.GetPropertyValue<TextBlockThemeClassReference>(Properties.GridClassThemeStyle.NewRowClass); }
			public static void SetNewRowClass(IPropertyBag properties, TextBlockThemeClassReference value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.NewRowClass, value); }
			public static string RowClass_DisplayName { get { return "Row Class"; } } 
			/// <summary>
			/// Gets and sets the row class reference. It uses the same read-by-key and write-by-key
			/// pattern as the header accessors.
			/// </summary>
			public static GridRowThemeClassReference GetRowClass(IPropertyBag properties) { return properties.GetPropertyValue<GridRowThemeClassReference>(Properties.GridClassThemeStyle.RowClass); }
			public static void SetRowClass(IPropertyBag properties, GridRowThemeClassReference value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.RowClass, value); }
			public static string SelectedRowClass_DisplayName { get { return "Selected Row Class"; } } 
			/// <summary>
			/// Gets and sets the selected row class reference. The getter's type argument must
			/// match the type the setter writes.
			/// </summary>
			public static GridRowThemeClassReference GetSelectedRowClass(IPropertyBag properties) { return properties.GetPropertyValue<GridRowThemeClassReference>(Properties.GridClassThemeStyle.SelectedRowClass); }
			public static void SetSelectedRowClass(IPropertyBag properties, GridRowThemeClassReference value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.SelectedRowClass, value); }
			/// <summary>
			/// The label here is the bare identifier "CanRename", not a spaced phrase.
			/// </summary>
			public static string CanRename_DisplayName { get { return "CanRename"; } } 
			/// <summary>
			/// Boolean flag read from and written to the bag under the CanRename key. Its value
			/// comes back as whatever the bag returns for a bool entry.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties) { return properties.GetPropertyValue<bool>(Properties.GridClassThemeStyle.CanRename); }
			public static void SetCanRename(IPropertyBag properties, bool value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.CanRename, value); }
			public static string Description_DisplayName { get { return "Description"; } } 
			/// <summary>
			/// Description is free text. The setter writes any string without checking it against a
			/// constant set.
			/// </summary>
			public static string GetDescription(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.Description); }
			public static void SetDescription(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.Description, value); }
			public static string ExternalClass_DisplayName { get { return "External class"; } } 
			/// <summary>
			/// Boolean flag stored under the ExternalClass key. Its label is "External class", with
			/// a lower-case second word.
			/// </summary>
			public static bool GetExternalClass(IPropertyBag properties) { return properties.GetPropertyValue<bool>(Properties.GridClassThemeStyle.ExternalClass); }
			public static void SetExternalClass(IPropertyBag properties, bool value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.ExternalClass, value); }
			public static string Name_DisplayName { get { return "Name"; } } 
			/// <summary>
			/// Name is stored as a plain string with no check against a constant set.
			/// </summary>
			public static string GetName(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.Name); }
			public static void SetName(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.Name, value); }
			public static string TitleBackColor_DisplayName { get { return "Title Back Color"; } } 
			/// <summary>
			/// Title colours use the ColorType2 type for both the getter's type argument and the
			/// setter's parameter.
			/// </summary>
			public static ColorType2 GetTitleBackColor(IPropertyBag properties) { return properties.GetPropertyValue<ColorType2>(Properties.GridClassThemeStyle.TitleBackColor); }
			public static void SetTitleBackColor(IPropertyBag properties, ColorType2 value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.TitleBackColor, value); }
			public static string TitleForeColor_DisplayName { get { return "Title Fore Color"; } } 
			public static ColorType2 GetTitleForeColor(IPropertyBag properties) { return properties.GetPropertyValue<ColorType2>(Properties.GridClassThemeStyle.TitleForeColor); }
			public static void SetTitleForeColor(IPropertyBag properties, ColorType2 value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.TitleForeColor, value); }
			public static string TitleFont_DisplayName { get { return "Title Font"; } } 
			/// <summary>
			/// Typed font value for the title, stored under the TitleFont key. The separate
			/// TitleFont* string properties below are stored under keys of their own.
			/// </summary>
			public static ThemeTitleFontType GetTitleFont(IPropertyBag properties) { return properties.GetPropertyValue<ThemeTitleFontType>(Properties.GridClassThemeStyle.TitleFont); }
			public static void SetTitleFont(IPropertyBag properties, ThemeTitleFontType value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.TitleFont, value); }
			/// <summary>
			/// The title font family, size, style, variant and weight labels drop the "Title"
			/// prefix. For example, this one shows "FontFamily".
			/// </summary>
			public static string TitleFontFamily_DisplayName { get { return "FontFamily"; } } 
			public static string GetTitleFontFamily(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.TitleFontFamily); }
			public static void SetTitleFontFamily(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.TitleFontFamily, value); }
			public static string TitleFontSize_DisplayName { get { return "FontSize"; } } 
			/// <summary>
			/// Font size is kept as a free string, so a value such as "12px" or "1em" is stored as
			/// given, with no check here.
			/// </summary>
			public static string GetTitleFontSize(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.TitleFontSize); }
			public static void SetTitleFontSize(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.TitleFontSize, value); }
			public static string TitleFontStyle_DisplayName { get { return "FontStyle"; } } 
			public static string GetTitleFontStyle(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.TitleFontStyle); }
			/// <summary>
			/// Before storing, the setter passes the value and the TitleFontStyle_Values type to
			/// Properties.ValueInConstants, which takes the string to compare against that class's
			/// constants. The write happens only after that call, so if the call throws, the bag is
			/// left unchanged.
			/// </summary>
			public static void SetTitleFontStyle(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(Properties.GridClassThemeStyle.TitleFontStyle_Values)); properties.SetPropertyValue(Properties.GridClassThemeStyle.TitleFontStyle, value); }
			public static string TitleFontVariant_DisplayName { get { return "FontVariant"; } } 
			public static string GetTitleFontVariant(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.TitleFontVariant); }
			/// <summary>
			/// Same order as the font style setter: first the value is checked against the
			/// TitleFontVariant_Values constants, and only then is it written to the bag.
			/// </summary>
			public static void SetTitleFontVariant(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(Properties.GridClassThemeStyle.TitleFontVariant_Values)); properties.SetPropertyValue(Properties.GridClassThemeStyle.TitleFontVariant, value); }
			public static string TitleFontWeight_DisplayName { get { return "FontWeight"; } } 
			public static string GetTitleFontWeight(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.TitleFontWeight); }
			/// <summary>
			/// The value is checked against TitleFontWeight_Values before storing. In a constant
			/// set shaped like FontWeight_Values above, both "700" and "bold" would be listed
			/// strings.
			/// </summary>
			public static void SetTitleFontWeight(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(Properties.GridClassThemeStyle.TitleFontWeight_Values)); properties.SetPropertyValue(Properties.GridClassThemeStyle.TitleFontWeight, value); }
			public static string TitleTextDecoration_DisplayName { get { return "TextDecoration"; } } 
			public static string GetTitleTextDecoration(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.TitleTextDecoration); }
			/// <summary>
			/// Text decoration follows the same pattern: the value is checked against
			/// TitleTextDecoration_Values, then stored under the TitleTextDecoration key.
			/// </summary>
			public static void SetTitleTextDecoration(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(Properties.GridClassThemeStyle.TitleTextDecoration_Values)); properties.SetPropertyValue(Properties.GridClassThemeStyle.TitleTextDecoration, value); }
			public static string Top_DisplayName { get { return "Top"; } } 
			/// <summary>
			/// Top is a free string with no constant check, so any length or keyword text is
			/// written as given.
			/// </summary>
			public static string GetTop(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.Top); }
			public static void SetTop(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.Top, value); }
			public static string Vertical_DisplayName { get { return "Vertical"; } } 
			/// <summary>
			/// Vertical is stored as a plain string. No check is made against a constant set.
			/// </summary>
			public static string GetVertical(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.Vertical); }
			public static void SetVertical(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.Vertical, value); }
			public static string VerticalShadow_DisplayName { get { return "Vertical Shadow"; } } 
			/// <summary>
			/// Vertical Shadow holds its offset as a free string, with no check against a constant
			/// set.
			/// </summary>
			public static string GetVerticalShadow(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.VerticalShadow); }
			public static void SetVerticalShadow(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.VerticalShadow, value); }
			public static string VerticalAlign_DisplayName { get { return "VerticalAlign"; } } 
			public static string GetVerticalAlign(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.VerticalAlign); }
			/// <summary>
			/// The value is checked against VerticalAlign_Values before it is written.
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(Properties.GridClassThemeStyle.VerticalAlign_Values)); properties.SetPropertyValue(Properties.GridClassThemeStyle.VerticalAlign, value); }
			public static string Visibility_DisplayName { get { return "Visibility"; } } 
			public static string GetVisibility(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.Visibility); }
			/// <summary>
			/// The value is checked against Visibility_Values before it is written to the bag.
			/// </summary>
			public static void SetVisibility(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(Properties.GridClassThemeStyle.Visibility_Values)); properties.SetPropertyValue(Properties.GridClassThemeStyle.Visibility, value); }
			public static string WhiteSpace_DisplayName { get { return "WhiteSpace"; } } 
			public static string GetWhiteSpace(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.WhiteSpace); }
			/// <summary>
			/// The value is checked against WhiteSpace_Values before storing, in the same order as
			/// the other checked setters.
			/// </summary>
			public static void SetWhiteSpace(IPropertyBag properties, string value) { Properties.ValueInConstants<string>(value, typeof(Properties.GridClassThemeStyle.WhiteSpace_Values)); properties.SetPropertyValue(Properties.GridClassThemeStyle.WhiteSpace, value); }
			public static string Width_DisplayName { get { return "Width"; } } 
			public static string GetWidth(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.Width); }
			/// <summary>
			/// Width is written unchecked, like the other size properties.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.Width, value); }
			public static string WordSpacing_DisplayName { get { return "WordSpacing"; } } 
			public static string GetWordSpacing(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.WordSpacing); }
			/// <summary>
			/// Word spacing is a free string with no constant check.
			/// </summary>
			public static void SetWordSpacing(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.WordSpacing, value); }
			public static string ZIndex_DisplayName { get { return "Z-Index"; } } 
			/// <summary>
			/// The Z-Index is kept as a string rather than an int. A value such as "10" is stored
			/// and returned as text, and no numeric range is enforced.
			/// </summary>
			public static string GetZIndex(IPropertyBag properties) { return properties.GetPropertyValue<string>(Properties.GridClassThemeStyle.ZIndex); }
			public static void SetZIndex(IPropertyBag properties, string value) { properties.SetPropertyValue(Properties.GridClassThemeStyle.ZIndex, value); }
		}
		#endregion
	}
}
