/*
 * Defines the value sets and property accessors for a table-row theme style. Each enumerated
 * setting has two parts. An enum tags every member with a CSS-style keyword through
 * EnumerationValueAttribute, and a nested *_Values class repeats the same keywords as string
 * constants. The static Get/Set wrappers read and write one setting in an IPropertyBag, keyed by
 * constants of this partial class, and each *_DisplayName supplies a label for that setting. The
 * setters for TextOverflow, TextTransform, VerticalAlign, Visibility and WhiteSpace call
 * ValueInConstants with the matching *_Values type before storing the raw string. Getters return
 * whatever the bag holds, unconverted.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TableRowClassThemeStyle
		{
			#region Enum values

			
			/// <summary>
			/// Background attachment keywords, one per member, carried in
			/// EnumerationValueAttribute. Null is declared first, so it is numeric 0 and equals
			/// default(BackgroundAttachment_Enum). Inserting a member shifts the numeric value of
			/// every member declared after it.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("fixed")]
				Fixed,
				[EnumerationValueAttribute("scroll")]
				Scroll
			}
			#region Enum values wrappers
			/// <summary>
			/// String twin of BackgroundAttachment_Enum. Each constant must stay equal to the
			/// attribute text of the enum member of the same name, e.g. Fixed is "fixed" in both
			/// places.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";
			}
			#endregion
			
			/// <summary>
			/// Background repeat keywords. Member names drop the hyphen: RepeatX carries "repeat-x"
			/// and NoRepeat carries "no-repeat".
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("no-repeat")]
				NoRepeat,
				[EnumerationValueAttribute("repeat")]
				Repeat,
				[EnumerationValueAttribute("repeat-x")]
				RepeatX,
				[EnumerationValueAttribute("repeat-y")]
				RepeatY
			}
			#region Enum values wrappers
			/// <summary>
			/// String forms of BackgroundRepeat_Enum, kept in step member for member, including the
			/// hyphenated "repeat-x" and "repeat-y".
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
			
			/// <summary>
			/// Border line styles, listed alphabetically by keyword after Null. With that order
			/// Dashed is 1 and Solid is 9 as numbers, so reordering changes the values.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("dashed")]
				Dashed,
				[EnumerationValueAttribute("dotted")]
				Dotted,
				[EnumerationValueAttribute("double")]
				Double,
				[EnumerationValueAttribute("groove")]
				Groove,
				[EnumerationValueAttribute("inset")]
				Inset,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("outset")]
				Outset,
				[EnumerationValueAttribute("ridge")]
				Ridge,
				[EnumerationValueAttribute("solid")]
				Solid
			}
			#region Enum values wrappers
			/// <summary>
			/// Plain-string copies of the BorderStyle_Enum keywords. Double here is a constant
			/// named Double holding "double", not the numeric type.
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
			
			/// <summary>
			/// Box sizing keywords for the standard property, including "inherit". Compare
			/// MozBoxSizing_Enum, which differs.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("border-box")]
				BorderBox,
				[EnumerationValueAttribute("content-box")]
				ContentBox,
				[EnumerationValueAttribute("inherit")]
				Inherit
			}
			#region Enum values wrappers
			/// <summary>
			/// String forms of BoxSizing_Enum, e.g. BorderBox is "border-box".
			/// </summary>
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			}
			#endregion
			
			/// <summary>
			/// Keywords for clearing floats. Left and Right carry the same text as Float_Enum's
			/// members, but the two enums are separate types with different numbering:
			/// Clear_Enum.Left is 2, Float_Enum.Left is 1.
			/// </summary>
			public enum Clear_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("both")]
				Both,
				[EnumerationValueAttribute("left")]
				Left,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("right")]
				Right
			}
			#region Enum values wrappers
			/// <summary>
			/// String twin of Clear_Enum. Because both sets are plain strings, "left" from here and
			/// from Float_Values compare equal.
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
			
			/// <summary>
			/// Display keywords, the largest set in this class. It covers block, flex, grid, inline
			/// variants and the table-part keywords, e.g. TableRowGroup carries "table-row-group".
			/// </summary>
			public enum Display_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("block")]
				Block,
				[EnumerationValueAttribute("flex")]
				Flex,
				[EnumerationValueAttribute("grid")]
				Grid,
				[EnumerationValueAttribute("inherit")]
				Inherit,
				[EnumerationValueAttribute("inline")]
				Inline,
				[EnumerationValueAttribute("inline-block")]
				InlineBlock,
				[EnumerationValueAttribute("inline-flex")]
				InlineFlex,
				[EnumerationValueAttribute("inline-grid")]
				InlineGrid,
				[EnumerationValueAttribute("inline-table")]
				InlineTable,
				[EnumerationValueAttribute("list-item")]
				ListItem,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("run-in")]
				RunIn,
				[EnumerationValueAttribute("table")]
				Table,
				[EnumerationValueAttribute("table-caption")]
				TableCaption,
				[EnumerationValueAttribute("table-cell")]
				TableCell,
				[EnumerationValueAttribute("table-column")]
				TableColumn,
				[EnumerationValueAttribute("table-column-group")]
				TableColumnGroup,
				[EnumerationValueAttribute("table-footer-group")]
				TableFooterGroup,
				[EnumerationValueAttribute("table-header-group")]
				TableHeaderGroup,
				[EnumerationValueAttribute("table-row")]
				TableRow,
				[EnumerationValueAttribute("table-row-group")]
				TableRowGroup
			}
			#region Enum values wrappers
			/// <summary>
			/// String forms of Display_Enum, one constant per member with the same name. Keep both
			/// lists in the same order when adding a keyword so numbering and text stay aligned.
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
			
			/// <summary>
			/// Float keywords. None is the explicit "none" keyword and is a different member from
			/// Null.
			/// </summary>
			public enum Float_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("left")]
				Left,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("right")]
				Right
			}
			#region Enum values wrappers
			/// <summary>
			/// String twin of Float_Enum: Left "left", None "none", Right "right".
			/// </summary>
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			#endregion
			
			/// <summary>
			/// Input-method mode keywords, tagged like the other enums. Auto is numeric 2 because
			/// Null and Active precede it.
			/// </summary>
			public enum ImeMode_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("active")]
				Active,
				[EnumerationValueAttribute("auto")]
				Auto,
				[EnumerationValueAttribute("disabled")]
				Disabled,
				[EnumerationValueAttribute("inactive")]
				Inactive
			}
			#region Enum values wrappers
			/// <summary>
			/// String forms of ImeMode_Enum.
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
			
			/// <summary>
			/// Two-member set whose only real keyword is "inset". Default(Inset_Enum) is Null.
			/// </summary>
			public enum Inset_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("inset")]
				Inset
			}
			#region Enum values wrappers
			/// <summary>
			/// String twin of Inset_Enum. Its Inset constant holds the same text as
			/// BorderStyle_Values.Inset.
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}
			#endregion
			
			/// <summary>
			/// List marker position keywords: inside or outside the item box.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("inside")]
				Inside,
				[EnumerationValueAttribute("outside")]
				Outside
			}
			#region Enum values wrappers
			/// <summary>
			/// String forms of ListStylePosition_Enum.
			/// </summary>
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}
			#endregion
			
			/// <summary>
			/// List marker keywords. Hyphenated keywords map to joined member names, e.g.
			/// LowerRoman carries "lower-roman".
			/// </summary>
			public enum ListStyleType_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("circle")]
				Circle,
				[EnumerationValueAttribute("decimal")]
				Decimal,
				[EnumerationValueAttribute("disc")]
				Disc,
				[EnumerationValueAttribute("lower-alpha")]
				LowerAlpha,
				[EnumerationValueAttribute("lower-roman")]
				LowerRoman,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("square")]
				Square,
				[EnumerationValueAttribute("upper-roman")]
				UpperRoman
			}
			#region Enum values wrappers
			/// <summary>
			/// String twin of ListStyleType_Enum; each constant equals the attribute text of the
			/// like-named member.
			/// </summary>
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
			#endregion
			
			/// <summary>
			/// Box sizing set offering "padding-box" and not "inherit". It therefore cannot be
			/// mapped member for member onto BoxSizing_Enum even though both start with Null,
			/// BorderBox, ContentBox.
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("border-box")]
				BorderBox,
				[EnumerationValueAttribute("content-box")]
				ContentBox,
				[EnumerationValueAttribute("padding-box")]
				PaddingBox
			}
			#region Enum values wrappers
			/// <summary>
			/// String forms of MozBoxSizing_Enum; BorderBox and ContentBox hold the same text as in
			/// BoxSizing_Values.
			/// </summary>
			public static class MozBoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string PaddingBox = "padding-box";
			}
			#endregion
			
			/// <summary>
			/// Overflow keywords. Scroll carries "scroll", the same text as
			/// BackgroundAttachment_Enum.Scroll but in an unrelated type.
			/// </summary>
			public enum Overflow_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("auto")]
				Auto,
				[EnumerationValueAttribute("hidden")]
				Hidden,
				[EnumerationValueAttribute("scroll")]
				Scroll,
				[EnumerationValueAttribute("visible")]
				Visible
			}
			#region Enum values wrappers
			/// <summary>
			/// String twin of Overflow_Enum.
			/// </summary>
			public static class Overflow_Values
			{
				public const string Null = "";
				public const string Auto = "auto";
				public const string Hidden = "hidden";
				public const string Scroll = "scroll";
				public const string Visible = "visible";
			}
			#endregion
			
			/// <summary>
			/// Positioning keywords; numerically Absolute is 1, Fixed 2, Inherit 3, Relative 4,
			/// Static 5.
			/// </summary>
			public enum Position_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("absolute")]
				Absolute,
				[EnumerationValueAttribute("fixed")]
				Fixed,
				[EnumerationValueAttribute("inherit")]
				Inherit,
				[EnumerationValueAttribute("relative")]
				Relative,
				[EnumerationValueAttribute("static")]
				Static
			}
			#region Enum values wrappers
			/// <summary>
			/// String forms of Position_Enum.
			/// </summary>
			public static class Position_Values
			{
				public const string Null = "";
				public const string Absolute = "absolute";
				public const string Fixed = "fixed";
				public const string Inherit = "inherit";
				public const string Relative = "relative";
				public const string Static = "static";
			}
			#endregion
			
			/// <summary>
			/// Horizontal text alignment keywords.
			/// </summary>
			public enum TextAlign_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("center")]
				Center,
				[EnumerationValueAttribute("justify")]
				Justify,
				[EnumerationValueAttribute("left")]
				Left,
				[EnumerationValueAttribute("right")]
				Right
			}
			#region Enum values wrappers
			/// <summary>
			/// String twin of TextAlign_Enum, e.g. Justify is "justify".
			/// </summary>
			public static class TextAlign_Values
			{
				public const string Null = "";
				public const string Center = "center";
				public const string Justify = "justify";
				public const string Left = "left";
				public const string Right = "right";
			}
			#endregion
			
			/// <summary>
			/// Text overflow keywords; SetTextOverflow validates against the matching _Values
			/// class, not this enum.
			/// </summary>
			public enum TextOverflow_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("clip")]
				Clip,
				[EnumerationValueAttribute("ellipsis")]
				Ellipsis
			}
			#region Enum values wrappers
			/// <summary>
			/// The constants SetTextOverflow passes to ValueInConstants. A stored value such as
			/// "ellipsis" equals Ellipsis here.
			/// </summary>
			public static class TextOverflow_Values
			{
				public const string Null = "";
				public const string Clip = "clip";
				public const string Ellipsis = "ellipsis";
			}
			#endregion
			
			/// <summary>
			/// Text case transformation keywords.
			/// </summary>
			public enum TextTransform_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("capitalize")]
				Capitalize,
				[EnumerationValueAttribute("lowercase")]
				Lowercase,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("uppercase")]
				Uppercase
			}
			#region Enum values wrappers
			/// <summary>
			/// Constants used by SetTextTransform's check. The text is lower case, e.g. Uppercase
			/// holds "uppercase".
			/// </summary>
			public static class TextTransform_Values
			{
				public const string Null = "";
				public const string Capitalize = "capitalize";
				public const string Lowercase = "lowercase";
				public const string None = "none";
				public const string Uppercase = "uppercase";
			}
			#endregion
			
			/// <summary>
			/// Vertical alignment keywords, including the hyphenated text-top and text-bottom.
			/// </summary>
			public enum VerticalAlign_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("baseline")]
				Baseline,
				[EnumerationValueAttribute("bottom")]
				Bottom,
				[EnumerationValueAttribute("middle")]
				Middle,
				[EnumerationValueAttribute("sub")]
				Sub,
				[EnumerationValueAttribute("super")]
				Super,
				[EnumerationValueAttribute("text-bottom")]
				TextBottom,
				[EnumerationValueAttribute("text-top")]
				TextTop,
				[EnumerationValueAttribute("top")]
				Top
			}
			#region Enum values wrappers
			/// <summary>
			/// Constants used by SetVerticalAlign's check. TextBottom holds "text-bottom".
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
			#endregion
			
			/// <summary>
			/// Visibility keywords; Collapse, Hidden and Visible follow Null in alphabetical order.
			/// </summary>
			public enum Visibility_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("collapse")]
				Collapse,
				[EnumerationValueAttribute("hidden")]
				Hidden,
				[EnumerationValueAttribute("inherit")]
				Inherit,
				[EnumerationValueAttribute("visible")]
				Visible
			}
			#region Enum values wrappers
			/// <summary>
			/// Constants used by SetVisibility's check.
			/// </summary>
			public static class Visibility_Values
			{
				public const string Null = "";
				public const string Collapse = "collapse";
				public const string Hidden = "hidden";
				public const string Inherit = "inherit";
				public const string Visible = "visible";
			}
			#endregion
			
			/// <summary>
			/// White-space handling keywords; Nowrap carries "nowrap" with no hyphen.
			/// </summary>
			public enum WhiteSpace_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("normal")]
				Normal,
				[EnumerationValueAttribute("nowrap")]
				Nowrap,
				[EnumerationValueAttribute("pre")]
				Pre
			}
			#region Enum values wrappers
			/// <summary>
			/// Constants used by SetWhiteSpace's check.
			/// </summary>
			public static class WhiteSpace_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string Nowrap = "nowrap";
				public const string Pre = "pre";
			}
			#endregion
			
			#endregion Enum values

			#region TextOverflow

		
			#region Wrapping methods

			/// <summary>
			/// Calls ValueInConstants before SetPropertyValue, so if the check throws, the bag
			/// keeps its earlier value. The same string is then stored without trimming or case
			/// change.
			/// </summary>
			public static void SetTextOverflow(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			#endregion

			#endregion TextOverflow

			#region TextShadow

			/// <summary>
			/// Label text for the shadow setting, returned as a literal rather than derived from
			/// the TextShadow key.
			/// </summary>
			public static string TextShadow_DisplayName
			{
				get
				{
					return "Text Shadow";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the TextShadow entry typed as MultipleShadowType, a structured value rather
			/// than a keyword string. What comes back for an unset key depends on
			/// IPropertyBag.GetPropertyValue.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(TextShadow);
			}


			/// <summary>
			/// Stores the shadow object as given; no ValueInConstants check applies to this type.
			/// </summary>
			public static void SetTextShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}
			#endregion

			#endregion TextShadow

			#region TextTransform

			public static string TextTransform_DisplayName
			{
				get
				{
					return "TextTransform";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Returns the stored string, not a TextTransform_Enum member. Compare it with
			/// TextTransform_Values constants.
			/// </summary>
			public static string GetTextTransform(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}


			/// <summary>
			/// Checks against TextTransform_Values first, then stores the same string. For example
			/// "uppercase" equals TextTransform_Values.Uppercase, while "Uppercase" equals none of
			/// the constants.
			/// </summary>
			public static void SetTextTransform(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}
			#endregion

			#endregion TextTransform

			#region CanRename

			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the CanRename entry as a bool.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}


			/// <summary>
			/// Stores the flag directly with no check.
			/// </summary>
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}
			#endregion

			#endregion CanRename

			#region Description

			public static string Description_DisplayName
			{
				get
				{
					return "Description";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the free-text description; there is no keyword set for it.
			/// </summary>
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}


			/// <summary>
			/// Any string, including an empty one, is passed to the bag unchanged.
			/// </summary>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			#endregion

			#endregion Description

			#region ExternalClass

			public static string ExternalClass_DisplayName
			{
				get
				{
					return "External class";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the ExternalClass entry as a bool.
			/// </summary>
			public static bool GetExternalClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}


			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}
			#endregion

			#endregion ExternalClass

			#region Name

			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the style's name as stored.
			/// </summary>
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}


			/// <summary>
			/// Stores the name without validation; whether names must be unique is not checked
			/// here.
			/// </summary>
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			#endregion

			#endregion Name

			#region CellClass

			public static string CellClass_DisplayName
			{
				get
				{
					return "Cell Class";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the reference typed as TableCellThemeClassReference, which points at a cell
			/// style. HoveredClass uses a row-style reference type instead.
			/// </summary>
			public static TableCellThemeClassReference GetCellClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TableCellThemeClassReference>(CellClass);
			}


			/// <summary>
			/// Stores the cell style reference as given.
			/// </summary>
			public static void SetCellClass(IPropertyBag properties, TableCellThemeClassReference value)
			{
				properties.SetPropertyValue(CellClass, value);
			}
			#endregion

			#endregion CellClass

			#region HoveredClass

			public static string HoveredClass_DisplayName
			{
				get
				{
					return "Hovered Class";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads a TableRowThemeClassReference, i.e. another row style used for the hovered
			/// state.
			/// </summary>
			public static TableRowThemeClassReference GetHoveredClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TableRowThemeClassReference>(HoveredClass);
			}


			/// <summary>
			/// Stores the hovered row style reference as given.
			/// </summary>
			public static void SetHoveredClass(IPropertyBag properties, TableRowThemeClassReference value)
			{
				properties.SetPropertyValue(HoveredClass, value);
			}
			#endregion

			#endregion HoveredClass

			#region Top

			public static string Top_DisplayName
			{
				get
				{
					return "Top";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Top is kept as a string, so units stay part of the value, e.g. "10px".
			/// </summary>
			public static string GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Top);
			}


			public static void SetTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Top, value);
			}
			#endregion

			#endregion Top

			#region Vertical

			public static string Vertical_DisplayName
			{
				get
				{
					return "Vertical";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the Vertical entry as a plain string.
			/// </summary>
			public static string GetVertical(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Vertical);
			}


			public static void SetVertical(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Vertical, value);
			}
			#endregion

			#endregion Vertical

			#region VerticalShadow

			public static string VerticalShadow_DisplayName
			{
				get
				{
					return "Vertical Shadow";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the vertical shadow component as a plain string, separate from the structured
			/// TextShadow value.
			/// </summary>
			public static string GetVerticalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalShadow);
			}


			public static void SetVerticalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}
			#endregion

			#endregion VerticalShadow

			#region VerticalAlign

			public static string VerticalAlign_DisplayName
			{
				get
				{
					return "VerticalAlign";
				}
			}
			
			#region Wrapping methods
			public static string GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}


			/// <summary>
			/// Validates against VerticalAlign_Values before storing; "text-top" equals
			/// VerticalAlign_Values.TextTop.
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
			}
			#endregion

			#endregion VerticalAlign

			#region Visibility

			public static string Visibility_DisplayName
			{
				get
				{
					return "Visibility";
				}
			}
			
			#region Wrapping methods
			public static string GetVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Visibility);
			}


			/// <summary>
			/// Validates against Visibility_Values before storing; "collapse" equals
			/// Visibility_Values.Collapse.
			/// </summary>
			public static void SetVisibility(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}
			#endregion

			#endregion Visibility

			#region WhiteSpace

			public static string WhiteSpace_DisplayName
			{
				get
				{
					return "WhiteSpace";
				}
			}
			
			#region Wrapping methods
			public static string GetWhiteSpace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}


			/// <summary>
			/// Validates against WhiteSpace_Values before storing; "nowrap" equals
			/// WhiteSpace_Values.Nowrap.
			/// </summary>
			public static void SetWhiteSpace(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
			#endregion

			#endregion WhiteSpace

			#region Width

			public static string Width_DisplayName
			{
				get
				{
					return "Width";
				}
			}
			
			#region Wrapping methods
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}


			/// <summary>
			/// Width has no keyword check, so "auto", "50%" and "120px" are all stored unchanged.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}
			#endregion

			#endregion Width

			#region WordSpacing

			public static string WordSpacing_DisplayName
			{
				get
				{
					return "WordSpacing";
				}
			}
			
			#region Wrapping methods
			public static string GetWordSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WordSpacing);
			}


			/// <summary>
			/// Word spacing is stored as an unchecked string.
			/// </summary>
			public static void SetWordSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}
			#endregion

			#endregion WordSpacing

			#region ZIndex

			public static string ZIndex_DisplayName
			{
				get
				{
					return "Z-Index";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// The z-index is kept as a string, not an int, so no numeric parsing or range check
			/// happens here.
			/// </summary>
			public static string GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}


			public static void SetZIndex(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}
			#endregion

			#endregion ZIndex
		}
	}
}
