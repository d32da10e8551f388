/*
 * Reads and writes the settings of a theme style through an IPropertyBag. Each setting is a const
 * key string, usually with a _DisplayName label, and a static Get/Set pair that reads or writes
 * the bag under that key, so callers never spell keys themselves. For VerticalAlign, Visibility
 * and WhiteSpace, the setter first passes the value and the matching _Values class to
 * ValueInConstants, and only then writes. Each keyword set appears twice: as a _Values class of
 * string constants and as an _Enum whose members carry the same strings through EnumerationValue
 * attributes, with an empty-string Null entry first. Nothing is cached here; every value lives in
 * the bag the caller passes in.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Helpers;
using Jalnora.Common.Language.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ActionGroupClassThemeStyle
		{
			/// <summary>
			/// This key carries the ThemeStyle prefix, as do Description, ExternalClass and Name,
			/// while the layout keys further down use bare lowercase names. Because it is a const,
			/// its text is compiled into every caller; changing it means entries already written
			/// under the old text are no longer reached by these accessors.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			/// <summary>
			/// Reads the entry as bool. What comes back for a missing key, or for an entry of
			/// another type, is decided by IPropertyBag.GetPropertyValue, not by this method.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			/// <summary>
			/// Writes the flag straight through with no check. Get and set must agree on bool for
			/// the round trip to hold.
			/// </summary>
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}

			public const string Description = "ThemeStyleDescription";
			/// <summary>
			/// Returns fixed English text rather than a resource lookup, so the label is the same
			/// whatever the current culture.
			/// </summary>
			public static string Description_DisplayName
			{
				get{return "Description";}
			}
			/// <summary>
			/// A plain string read. Null or empty results come from the bag as they are, with no
			/// substitution here.
			/// </summary>
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			/// <summary>
			/// Passes any string, including null or empty, to the bag unchanged.
			/// </summary>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// Labelled "External class" but held as a bool, unlike its string-typed neighbours
			/// Description and Name.
			/// </summary>
			public const string ExternalClass = "ThemeStyleExternalClass";
			public static string ExternalClass_DisplayName
			{
				get{return "External class";}
			}
			/// <summary>
			/// Reads with type bool. Reading this key with a different type argument than was used
			/// to write it depends on the bag's own conversion.
			/// </summary>
			public static bool GetExternalClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}
			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}

			/// <summary>
			/// Bag key for the style's name. The accessor name matches only the tail of the key
			/// text.
			/// </summary>
			public const string Name = "ThemeStyleName";
			public static string Name_DisplayName
			{
				get{return "Name";}
			}
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			/// <summary>
			/// Stores the name as given. This setter does not read CanRename, and does no empty or
			/// uniqueness check, so any such rule must be applied by the caller.
			/// </summary>
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// The key text "top" happens to equal VerticalAlign_Values.Top. The two do not
			/// interact: this one names a bag entry, while the other is a value stored under
			/// "vertical_align".
			/// </summary>
			public const string Top = "top";
			public static string Top_DisplayName
			{
				get{return "Top";}
			}
			public static string GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Top);
			}
			/// <summary>
			/// Free text with no vocabulary check; "10px", "auto" or anything else is stored
			/// exactly as passed.
			/// </summary>
			public static void SetTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Top, value);
			}

			/// <summary>
			/// The key is "v_boxshadow" while VerticalShadow uses "v_shadow". These are two
			/// separate bag entries, and the accessor names do not repeat the key text, so match
			/// stored data by the const, not by the property name.
			/// </summary>
			public const string Vertical = "v_boxshadow";
			public static string Vertical_DisplayName
			{
				get{return "Vertical";}
			}
			public static string GetVertical(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Vertical);
			}
			public static void SetVertical(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Vertical, value);
			}

			/// <summary>
			/// Separate entry from Vertical above. Writing one never changes the other.
			/// </summary>
			public const string VerticalShadow = "v_shadow";
			public static string VerticalShadow_DisplayName
			{
				get{return "Vertical Shadow";}
			}
			public static string GetVerticalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalShadow);
			}
			/// <summary>
			/// Free text, stored without any check.
			/// </summary>
			public static void SetVerticalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}

			/// <summary>
			/// The key uses an underscore, while the allowed values use hyphens, for example
			/// "text-bottom".
			/// </summary>
			public const string VerticalAlign = "vertical_align";
			public static string VerticalAlign_DisplayName
			{
				get{return "VerticalAlign";}
			}
			public static string GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}
			/// <summary>
			/// ValueInConstants runs before the write, and its result, if any, is ignored. It can
			/// therefore stop the write only by throwing, and if it throws, the bag keeps whatever
			/// entry it had before.
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
			}
			/// <summary>
			/// The strings SetVerticalAlign checks against. Null is listed as the empty string, so
			/// "" is part of the set handed to ValueInConstants.
			/// </summary>
			public static class VerticalAlign_Values
			{
				public const string Null = "";
				public const string Baseline = "baseline";
				public const string Bottom = "bottom";
				public const string Middle = "middle";
				public const string Sub = "sub";
				public const string Super = "super";
				public const string TextBottom = "text-bottom";
				public const string TextTop = "text-top";
				public const string Top = "top";				
			}
			/// <summary>
			/// Mirrors VerticalAlign_Values in both order and strings. Null is declared first, so
			/// it has ordinal 0 and default(VerticalAlign_Enum) corresponds to "". Middle, for
			/// example, is ordinal 3 and carries "middle", the same text as
			/// VerticalAlign_Values.Middle. A new value must be added to both types, or enum-based
			/// and string-based code will disagree.
			/// </summary>
			public enum VerticalAlign_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("baseline")] Baseline, 
				[EnumerationValue("bottom")] Bottom, 
				[EnumerationValue("middle")] Middle, 
				[EnumerationValue("sub")] Sub, 
				[EnumerationValue("super")] Super, 
				[EnumerationValue("text-bottom")] TextBottom, 
				[EnumerationValue("text-top")] TextTop, 
				[EnumerationValue("top")] Top
			}

			/// <summary>
			/// Key text equals the accessor name in lowercase.
			/// </summary>
			public const string Visibility = "visibility";
			public static string Visibility_DisplayName
			{
				get{return "Visibility";}
			}
			/// <summary>
			/// Returns the stored string as is, not a Visibility_Enum member; converting it to the
			/// enum is left to the caller.
			/// </summary>
			public static string GetVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Visibility);
			}
			/// <summary>
			/// Example: SetVisibility(bag, Visibility_Values.Hidden) passes "hidden" and
			/// typeof(Visibility_Values) to ValueInConstants, then stores "hidden" under
			/// "visibility"; GetVisibility(bag) then yields "hidden".
			/// </summary>
			public static void SetVisibility(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}
			/// <summary>
			/// Five entries: the empty Null plus four keywords.
			/// </summary>
			public static class Visibility_Values
			{
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Hidden = "hidden";
				public const string Inherit = "inherit";
				public const string Visible = "visible";				
			}
			/// <summary>
			/// Hidden is ordinal 2 and carries "hidden", in step with Visibility_Values.Hidden.
			/// </summary>
			public enum Visibility_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("collapse")] Collapse, 
				[EnumerationValue("hidden")] Hidden, 
				[EnumerationValue("inherit")] Inherit, 
				[EnumerationValue("visible")] Visible
			}

			/// <summary>
			/// Key "white_space" uses an underscore, while its values are plain single words.
			/// </summary>
			public const string WhiteSpace = "white_space";
			public static string WhiteSpace_DisplayName
			{
				get{return "WhiteSpace";}
			}
			public static string GetWhiteSpace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}
			/// <summary>
			/// Checked against WhiteSpace_Values, which lists only "", "normal", "nowrap" and
			/// "pre".
			/// </summary>
			public static void SetWhiteSpace(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
			/// <summary>
			/// Same four strings as WhiteSpace_Enum below, in the same order.
			/// </summary>
			public static class WhiteSpace_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string Nowrap = "nowrap";
				public const string Pre = "pre";				
			}
			/// <summary>
			/// Null first, so it is ordinal 0 and default(WhiteSpace_Enum) corresponds to "".
			/// </summary>
			public enum WhiteSpace_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("normal")] Normal, 
				[EnumerationValue("nowrap")] Nowrap, 
				[EnumerationValue("pre")] Pre
			}

			/// <summary>
			/// Bag key for the width setting; the label below differs only in case.
			/// </summary>
			public const string Width = "width";
			public static string Width_DisplayName
			{
				get{return "Width";}
			}
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}
			/// <summary>
			/// Unlike VerticalAlign, Visibility and WhiteSpace, width takes free text with no
			/// vocabulary check.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}

			/// <summary>
			/// Key uses an underscore; the label is the accessor name.
			/// </summary>
			public const string WordSpacing = "word_spacing";
			public static string WordSpacing_DisplayName
			{
				get{return "WordSpacing";}
			}
			public static string GetWordSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WordSpacing);
			}
			/// <summary>
			/// Stored as given, with no check.
			/// </summary>
			public static void SetWordSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}

			/// <summary>
			/// Held as a string, so no numeric range is enforced: "-1", "auto" or non-numeric text
			/// all pass through.
			/// </summary>
			public const string ZIndex = "z_index";
			public static string ZIndex_DisplayName
			{
				// The label "Z-Index" matches neither the key "z_index" nor the accessor name
				// exactly.
				get{return "Z-Index";}
			}
			public static string GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}
			public static void SetZIndex(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}

			/// <summary>
			/// Here the enum precedes its _Values class. Declaration order has no effect on the
			/// compiler, but the member lists must still stay in step.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("fixed")] Fixed, 
				[EnumerationValue("scroll")] Scroll
			}
			/// <summary>
			/// String form of the same three entries: "", "fixed" and "scroll".
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";				
			}


			/// <summary>
			/// Null plus four repeat keywords, each with a hyphen where the keyword has one.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("no-repeat")] NoRepeat, 
				[EnumerationValue("repeat")] Repeat, 
				[EnumerationValue("repeat-x")] RepeatX, 
				[EnumerationValue("repeat-y")] RepeatY
			}
			/// <summary>
			/// Same strings as BackgroundRepeat_Enum; NoRepeat, for example, is "no-repeat" in
			/// both.
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				public const string Null = "";
				public const string NoRepeat = "no-repeat";
				public const string Repeat = "repeat";
				public const string RepeatX = "repeat-x";
				public const string RepeatY = "repeat-y";				
			}


			/// <summary>
			/// Null and None are distinct entries. Null maps to the empty string and None to the
			/// text "none", so they are not interchangeable.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("dashed")] Dashed, 
				[EnumerationValue("dotted")] Dotted, 
				[EnumerationValue("double")] Double, 
				[EnumerationValue("groove")] Groove, 
				[EnumerationValue("inset")] Inset, 
				[EnumerationValue("none")] None, 
				[EnumerationValue("outset")] Outset, 
				[EnumerationValue("ridge")] Ridge, 
				[EnumerationValue("solid")] Solid
			}
			/// <summary>
			/// Ten entries matching BorderStyle_Enum, including both Null ("") and None ("none").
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


			/// <summary>
			/// Includes "inherit", which MozBoxSizing below lacks; MozBoxSizing has "padding-box"
			/// instead.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("border-box")] BorderBox, 
				[EnumerationValue("content-box")] ContentBox, 
				[EnumerationValue("inherit")] Inherit
			}
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";				
			}


			/// <summary>
			/// Null ("") and None ("none") are separate entries here too.
			/// </summary>
			public enum Clear_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("both")] Both, 
				[EnumerationValue("left")] Left, 
				[EnumerationValue("none")] None, 
				[EnumerationValue("right")] Right
			}
			public static class Clear_Values
			{
				public const string Null = "";
				public const string Both = "both";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";				
			}


			/// <summary>
			/// Thirty-four members counting Null. Ordinals follow declaration order, so inserting a
			/// member in the middle shifts the number of every later one; any code that stores this
			/// enum as a number rather than through its EnumerationValue string would then read a
			/// different member.
			/// </summary>
			public enum Cursor_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("alias")] Alias, 
				[EnumerationValue("all-scroll")] AllScroll, 
				[EnumerationValue("auto")] Auto, 
				[EnumerationValue("cell")] Cell, 
				[EnumerationValue("col-resize")] ColResize, 
				[EnumerationValue("context-menu")] ContextMenu, 
				[EnumerationValue("copy")] Copy, 
				[EnumerationValue("crosshair")] Crosshair, 
				[EnumerationValue("default")] Default, 
				[EnumerationValue("e-resize")] EResize, 
				[EnumerationValue("ew-resize")] EwResize, 
				[EnumerationValue("hand")] Hand, 
				[EnumerationValue("help")] Help, 
				[EnumerationValue("move")] Move, 
				[EnumerationValue("ne-resize")] NeResize, 
				[EnumerationValue("nesw-resize")] NeswResize, 
				[EnumerationValue("no-drop")] NoDrop, 
				[EnumerationValue("none")] None, 
				[EnumerationValue("not-allowed")] NotAllowed, 
				[EnumerationValue("n-resize")] NResize, 
				[EnumerationValue("ns-resize")] NsResize, 
				[EnumerationValue("nw-resize")] NwResize, 
				[EnumerationValue("nwse-resize")] NwseResize, 
				[EnumerationValue("pointer")] Pointer, 
				[EnumerationValue("progress")] Progress, 
				[EnumerationValue("row-resize")] RowResize, 
				[EnumerationValue("se-resize")] SeResize, 
				[EnumerationValue("s-resize")] SResize, 
				[EnumerationValue("sw-resize")] SwResize, 
				[EnumerationValue("text")] Text, 
				[EnumerationValue("vertical-text")] VerticalText, 
				[EnumerationValue("wait")] Wait, 
				[EnumerationValue("w-resize")] WResize
			}
			/// <summary>
			/// Must list the same strings as Cursor_Enum; a value added to only one side makes the
			/// two forms disagree.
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


			/// <summary>
			/// Twenty-two members counting Null, each tied to its keyword by EnumerationValue, as
			/// in the other enums.
			/// </summary>
			public enum Display_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("block")] Block, 
				[EnumerationValue("flex")] Flex, 
				[EnumerationValue("grid")] Grid, 
				[EnumerationValue("inherit")] Inherit, 
				[EnumerationValue("inline")] Inline, 
				[EnumerationValue("inline-block")] InlineBlock, 
				[EnumerationValue("inline-flex")] InlineFlex, 
				[EnumerationValue("inline-grid")] InlineGrid, 
				[EnumerationValue("inline-table")] InlineTable, 
				[EnumerationValue("list-item")] ListItem, 
				[EnumerationValue("none")] None, 
				[EnumerationValue("run-in")] RunIn, 
				[EnumerationValue("table")] Table, 
				[EnumerationValue("table-caption")] TableCaption, 
				[EnumerationValue("table-cell")] TableCell, 
				[EnumerationValue("table-column")] TableColumn, 
				[EnumerationValue("table-column-group")] TableColumnGroup, 
				[EnumerationValue("table-footer-group")] TableFooterGroup, 
				[EnumerationValue("table-header-group")] TableHeaderGroup, 
				[EnumerationValue("table-row")] TableRow, 
				[EnumerationValue("table-row-group")] TableRowGroup
			}
			/// <summary>
			/// Hyphenated keywords such as "table-row-group" map to PascalCase constant names, with
			/// hyphens dropped.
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


			/// <summary>
			/// Null ("") and None ("none") are different entries.
			/// </summary>
			public enum Float_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("left")] Left, 
				[EnumerationValue("none")] None, 
				[EnumerationValue("right")] Right
			}
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";				
			}


			/// <summary>
			/// Null plus three keywords.
			/// </summary>
			public enum FontStyle_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("italic")] Italic, 
				[EnumerationValue("normal")] Normal, 
				[EnumerationValue("oblique")] Oblique
			}
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";				
			}


			/// <summary>
			/// Only Null, "normal" and "small-caps".
			/// </summary>
			public enum FontVariant_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("normal")] Normal, 
				[EnumerationValue("small-caps")] SmallCaps
			}
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";				
			}


			/// <summary>
			/// The numeric members are prefixed V_ because a C# identifier cannot start with a
			/// digit. "400" (V_400Normal) and "normal" (Normal) are separate entries, as are "700"
			/// and "bold", so looking up by string finds exactly one member.
			/// </summary>
			public enum FontWeight_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("100")] V_100Thin, 
				[EnumerationValue("200")] V_200Extralight, 
				[EnumerationValue("300")] V_300Light, 
				[EnumerationValue("400")] V_400Normal, 
				[EnumerationValue("500")] V_500Medium, 
				[EnumerationValue("600")] V_600Semibold, 
				[EnumerationValue("700")] V_700Bold, 
				[EnumerationValue("800")] V_800Extrabold, 
				[EnumerationValue("900")] V_900Black, 
				[EnumerationValue("bold")] Bold, 
				[EnumerationValue("bolder")] Bolder, 
				[EnumerationValue("lighter")] Lighter, 
				[EnumerationValue("normal")] Normal
			}
			/// <summary>
			/// Holds the same thirteen strings as FontWeight_Enum; the numeric weights are stored
			/// as text, not numbers.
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


			/// <summary>
			/// Null plus four keywords; Null, being first, is ordinal 0.
			/// </summary>
			public enum ImeMode_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("active")] Active, 
				[EnumerationValue("auto")] Auto, 
				[EnumerationValue("disabled")] Disabled, 
				[EnumerationValue("inactive")] Inactive
			}
			public static class ImeMode_Values
			{
				public const string Null = "";
				public const string Active = "active";
				public const string Auto = "auto";
				public const string Disabled = "disabled";
				public const string Inactive = "inactive";				
			}


			/// <summary>
			/// Only two entries: Null, the empty string, and Inset, the text "inset".
			/// </summary>
			public enum Inset_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("inset")] Inset
			}
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";				
			}


			/// <summary>
			/// Null plus "inside" and "outside".
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("inside")] Inside, 
				[EnumerationValue("outside")] Outside
			}
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";				
			}


			/// <summary>
			/// Nine members counting Null, each paired with a ListStyleType_Values constant of the
			/// same name.
			/// </summary>
			public enum ListStyleType_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("circle")] Circle, 
				[EnumerationValue("decimal")] Decimal, 
				[EnumerationValue("disc")] Disc, 
				[EnumerationValue("lower-alpha")] LowerAlpha, 
				[EnumerationValue("lower-roman")] LowerRoman, 
				[EnumerationValue("none")] None, 
				[EnumerationValue("square")] Square, 
				[EnumerationValue("upper-roman")] UpperRoman
			}
			public static class ListStyleType_Values
			{
				public const string Null = "";
				public const string Circle = "circle";
				public const string Decimal = "decimal";
				public const string Disc = "disc";
				public const string LowerAlpha = "lower-alpha";
				public const string LowerRoman = "lower-roman";
				public const string None = "none";
				public const string Square = "square";
				public const string UpperRoman = "upper-roman";				
			}


			/// <summary>
			/// Includes "padding-box" but not "inherit", unlike BoxSizing_Enum above; the two enums
			/// are separate types even where their strings match.
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("border-box")] BorderBox, 
				[EnumerationValue("content-box")] ContentBox, 
				[EnumerationValue("padding-box")] PaddingBox
			}
			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";				
			}


			/// <summary>
			/// Null plus four keywords, in the same order as Overflow_Values.
			/// </summary>
			public enum Overflow_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("auto")] Auto, 
				[EnumerationValue("hidden")] Hidden, 
				[EnumerationValue("scroll")] Scroll, 
				[EnumerationValue("visible")] Visible
			}
			public static class Overflow_Values
			{
				public const string Null = "";
				public const string Auto = "auto";
				public const string Hidden = "hidden";
				public const string Scroll = "scroll";
				public const string Visible = "visible";				
			}


			/// <summary>
			/// Null plus five keywords, including "inherit".
			/// </summary>
			public enum Position_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("absolute")] Absolute, 
				[EnumerationValue("fixed")] Fixed, 
				[EnumerationValue("inherit")] Inherit, 
				[EnumerationValue("relative")] Relative, 
				[EnumerationValue("static")] Static
			}
			public static class Position_Values
			{
				public const string Null = "";
				public const string Absolute = "absolute";
				public const string Fixed = "fixed";
				public const string Inherit = "inherit";
				public const string Relative = "relative";
				public const string Static = "static";				
			}


			/// <summary>
			/// Null plus four alignment keywords.
			/// </summary>
			public enum TextAlign_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("center")] Center, 
				[EnumerationValue("justify")] Justify, 
				[EnumerationValue("left")] Left, 
				[EnumerationValue("right")] Right
			}
			public static class TextAlign_Values
			{
				public const string Null = "";
				public const string Center = "center";
				public const string Justify = "justify";
				public const string Left = "left";
				public const string Right = "right";				
			}


			/// <summary>
			/// Null ("") and None ("none") again remain distinct entries.
			/// </summary>
			public enum TextDecoration_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("blink")] Blink, 
				[EnumerationValue("line-through")] LineThrough, 
				[EnumerationValue("none")] None, 
				[EnumerationValue("overline")] Overline, 
				[EnumerationValue("underline")] Underline
			}
			public static class TextDecoration_Values
			{
				public const string Null = "";
				public const string Blink = "blink";
				public const string LineThrough = "line-through";
				public const string None = "none";
				public const string Overline = "overline";
				public const string Underline = "underline";				
			}


			/// <summary>
			/// Null plus "clip" and "ellipsis".
			/// </summary>
			public enum TextOverflow_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("clip")] Clip, 
				[EnumerationValue("ellipsis")] Ellipsis
			}
			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";				
			}


			/// <summary>
			/// Null plus four keywords; None stores the text "none".
			/// </summary>
			public enum TextTransform_Enum
			{
				[EnumerationValue("")] Null, 
				[EnumerationValue("capitalize")] Capitalize, 
				[EnumerationValue("lowercase")] Lowercase, 
				[EnumerationValue("none")] None, 
				[EnumerationValue("uppercase")] Uppercase
			}
			/// <summary>
			/// Last of the paired sets; it follows the same Null-first pattern as all the others.
			/// </summary>
			public static class TextTransform_Values
			{
				public const string Null = "";
				public const string Capitalize = "capitalize";
				public const string Lowercase = "lowercase";
				public const string None = "none";
				public const string Uppercase = "uppercase";				
			}
		}
	}
}
