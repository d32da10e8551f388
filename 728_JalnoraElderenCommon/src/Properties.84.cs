/*
 * Gives typed static accessors over an IPropertyBag for an image-class theme style: one getter,
 * one setter and one display-name property per style property. Each getter reads the entry stored
 * under the property's key with GetPropertyValue<T>. Each setter writes that entry with
 * SetPropertyValue. The bag passed in is the only state they share, so the accessors can be called
 * in any order. Setters for properties with a fixed set of words first pass the value and the
 * matching _Values class to ValueInConstants, then store it. The nested enums and _Values classes
 * spell out each fixed set twice, once as EnumerationValue attributes and once as string constants
 * with the same text.
 */
using System;
using System.Drawing;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Defines identificators for various properties in the IPropertyBag interface.
	/// </summary>
	public static partial class Properties
	{
		public static partial class ImageClassThemeStyle
		{
			/// <summary>
			/// Each constant is the key the value is stored under in the property bag. The string,
			/// not the member name, is what gets stored and looked up, and several differ from
			/// their names (Color is keyed "boxshadow_color"). Changing a string makes the getters
			/// stop finding values set under the old key.
			/// </summary>
			/// <summary>
			/// This key is separate from Color: ShadowColor is keyed "shadow_color" and Color is
			/// keyed "boxshadow_color", so the two never read or write the same entry.
			/// </summary>
			/// <summary>
			/// Vertical ("v_boxshadow") and VerticalShadow ("v_shadow") are separate keys, so their
			/// getters and setters touch different entries.
			/// </summary>
			public static void SetPaddingLeft(IPropertyBag properties, string value)
			{
				// Writes straight to the bag with no ValueInConstants call, so any padding text is
				// stored as given.
				properties.SetPropertyValue(PaddingLeft, value);
			}	
			/// <summary>
			/// Each _DisplayName property returns a fixed literal for showing to people; it is not
			/// the bag key, and changing it leaves stored values reachable.
			/// </summary>
			public static string PaddingRight_DisplayName { get { return "PaddingRight";} }		
			/// <summary>
			/// Reads the entry as a string. Getters and setters must use the same key and the same
			/// type, or a value set here is not found or does not convert on the way back.
			/// </summary>
			public static string GetPaddingRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}
			/// <summary>
			/// Padding, Top, Right, Width, WordSpacing, TextIndent and ZIndex setters all take free
			/// text, because none of them names a _Values class to check against.
			/// </summary>
			public static void SetPaddingRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}	
			public static string PaddingTop_DisplayName { get { return "PaddingTop";} }		
			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}
			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}	
			/// <summary>
			/// Position is one of the properties whose setter checks its input against a _Values
			/// class before storing it.
			/// </summary>
			public static string Position_DisplayName { get { return "Position";} }		
			public static string GetPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Position);
			}
			/// <summary>
			/// The check runs before the write, so if ValueInConstants throws, the bag still holds
			/// its old Position entry.
			/// </summary>
			public static void SetPosition(IPropertyBag properties, string value)
			{
				// Passes typeof(Position_Values) so ValueInConstants can work from that class's
				// constants. A new allowed position needs a constant in that class as well as a
				// value here.
				ValueInConstants(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
			}
			/// <summary>
			/// Unlike its neighbours, this returns the ResponsiveRuleId key constant itself, so the
			/// shown name always matches the stored key and changes whenever that key changes.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId;} }		
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}	
			public static string Right_DisplayName { get { return "Right";} }		
			public static string GetRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Right);
			}
			public static void SetRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Right, value);
			}	
			/// <summary>
			/// The display name has a space ("Shadow Color"), while most of the others repeat the
			/// member name; code that matches on display names must use the exact text.
			/// </summary>
			public static string ShadowColor_DisplayName { get { return "Shadow Color";} }		
			/// <summary>
			/// Typed as ColorType2 rather than string, so the entry must have been stored as a
			/// ColorType2 for this read to return it.
			/// </summary>
			public static ColorType2 GetShadowColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(ShadowColor);
			}
			/// <summary>
			/// Has no ValueInConstants step because the value is a ColorType2, not one of the
			/// constant strings.
			/// </summary>
			public static void SetShadowColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(ShadowColor, value);
			}	
			public static string TextAlign_DisplayName { get { return "TextAlign";} }		
			public static string GetTextAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextAlign);
			}
			/// <summary>
			/// Same order as SetPosition: ValueInConstants is called with TextAlign_Values, and
			/// only then is the value written.
			/// </summary>
			public static void SetTextAlign(IPropertyBag properties, string value)
			{
				// TextAlign, TextDecoration, TextOverflow, TextTransform, VerticalAlign,
				// Visibility and WhiteSpace all use this check with their own _Values class.
				ValueInConstants(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}
			public static string TextDecoration_DisplayName { get { return "TextDecoration";} }		
			public static string GetTextDecoration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}
			public static void SetTextDecoration(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}
			public static string TextIndent_DisplayName { get { return "TextIndent";} }		
			public static string GetTextIndent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextIndent);
			}
			public static void SetTextIndent(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TextIndent, value);
			}	
			public static string TextOverflow_DisplayName { get { return "Text Overflow";} }		
			public static string GetTextOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextOverflow);
			}
			public static void SetTextOverflow(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			/// <summary>
			/// Holds a MultipleShadowType rather than a single shadow string, so one entry can
			/// carry the whole text-shadow value.
			/// </summary>
			public static string TextShadow_DisplayName { get { return "Text Shadow";} }		
			public static MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleShadowType>(TextShadow);
			}
			/// <summary>
			/// Stores the object reference as passed in. Whether the bag copies it depends on the
			/// IPropertyBag implementation.
			/// </summary>
			public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}	
			public static string TextTransform_DisplayName { get { return "TextTransform";} }		
			public static string GetTextTransform(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}
			public static void SetTextTransform(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}
			/// <summary>
			/// The before and after content use separate keys and separate CssContent values;
			/// setting one leaves the other untouched.
			/// </summary>
			public static string TextAfterContent_DisplayName { get { return "Text after content";} }		
			/// <summary>
			/// Returns the value typed as CssContent.
			/// </summary>
			public static CssContent GetTextAfterContent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CssContent>(TextAfterContent);
			}
			public static void SetTextAfterContent(IPropertyBag properties, CssContent value)
			{
				properties.SetPropertyValue(TextAfterContent, value);
			}	
			public static string TextBeforeContent_DisplayName { get { return "Text before content";} }		
			public static CssContent GetTextBeforeContent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CssContent>(TextBeforeContent);
			}
			public static void SetTextBeforeContent(IPropertyBag properties, CssContent value)
			{
				properties.SetPropertyValue(TextBeforeContent, value);
			}	
			/// <summary>
			/// The Focused, Highlighted and Hovered class properties each hold an
			/// ImageThemeClassReference pointing to another image theme class to use for that
			/// state.
			/// </summary>
			public static string FocusedClass_DisplayName { get { return "Focused Class";} }		
			/// <summary>
			/// Each state reference sits under its own key, so the three can point to different
			/// classes or be left unset on their own.
			/// </summary>
			public static ImageThemeClassReference GetFocusedClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ImageThemeClassReference>(FocusedClass);
			}
			public static void SetFocusedClass(IPropertyBag properties, ImageThemeClassReference value)
			{
				properties.SetPropertyValue(FocusedClass, value);
			}	
			public static string HighlightedClass_DisplayName { get { return "Highlighted Class";} }		
			public static ImageThemeClassReference GetHighlightedClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ImageThemeClassReference>(HighlightedClass);
			}
			public static void SetHighlightedClass(IPropertyBag properties, ImageThemeClassReference value)
			{
				properties.SetPropertyValue(HighlightedClass, value);
			}	
			public static string HoveredClass_DisplayName { get { return "Hovered Class";} }		
			public static ImageThemeClassReference GetHoveredClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ImageThemeClassReference>(HoveredClass);
			}
			public static void SetHoveredClass(IPropertyBag properties, ImageThemeClassReference value)
			{
				properties.SetPropertyValue(HoveredClass, value);
			}	
			/// <summary>
			/// CanRename and ExternalClass are the two bool properties here; everything else is a
			/// string or a richer type.
			/// </summary>
			public static string CanRename_DisplayName { get { return "CanRename";} }		
			/// <summary>
			/// Reads the flag with GetPropertyValue&lt;bool&gt;. What comes back when the flag was
			/// never set depends on the bag.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}	
			public static string Description_DisplayName { get { return "Description";} }		
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}	
			/// <summary>
			/// The display name is "External class", with a lower-case second word, unlike the
			/// other names.
			/// </summary>
			public static string ExternalClass_DisplayName { get { return "External class";} }		
			public static bool GetExternalClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}
			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}	
			/// <summary>
			/// Name is stored through the bag like every other property, so renaming a class means
			/// calling SetName on the same bag that the getters read.
			/// </summary>
			public static string Name_DisplayName { get { return "Name";} }		
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}	
			public static string Top_DisplayName { get { return "Top";} }		
			public static string GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Top);
			}
			public static void SetTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Top, value);
			}	
			/// <summary>
			/// Vertical and VerticalShadow are separate entries, each with its own display name, so
			/// the pair can be shown and edited separately.
			/// </summary>
			public static string Vertical_DisplayName { get { return "Vertical";} }		
			public static string GetVertical(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Vertical);
			}
			public static void SetVertical(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Vertical, value);
			}	
			/// <summary>
			/// The display name "Vertical Shadow" is the only way a user can tell this property
			/// from Vertical.
			/// </summary>
			public static string VerticalShadow_DisplayName { get { return "Vertical Shadow";} }		
			public static string GetVerticalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalShadow);
			}
			public static void SetVerticalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}	
			/// <summary>
			/// VerticalAlign is checked, unlike Vertical and VerticalShadow, which take any string.
			/// </summary>
			public static string VerticalAlign_DisplayName { get { return "VerticalAlign";} }		
			public static string GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}
			public static void SetVerticalAlign(IPropertyBag properties, string value)
			{
				// Uses VerticalAlign_Values, so only the words in that class are meant to reach
				// this key.
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
			}
			public static string Visibility_DisplayName { get { return "Visibility";} }		
			public static string GetVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Visibility);
			}
			public static void SetVisibility(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}
			public static string WhiteSpace_DisplayName { get { return "WhiteSpace";} }		
			public static string GetWhiteSpace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}
			public static void SetWhiteSpace(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
			/// <summary>
			/// Width is plain text with no unit handling; a unit such as "px" must be part of the
			/// string if one is wanted.
			/// </summary>
			public static string Width_DisplayName { get { return "Width";} }		
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}
			/// <summary>
			/// Width, Top and Right are written unchecked, so an empty or malformed length is
			/// stored as given.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}	
			public static string WordSpacing_DisplayName { get { return "WordSpacing";} }		
			public static string GetWordSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WordSpacing);
			}
			public static void SetWordSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}	
			/// <summary>
			/// Z-Index is kept as a string, not a number, so code that reads it must parse it and
			/// handle text that is not a number.
			/// </summary>
			public static string ZIndex_DisplayName { get { return "Z-Index";} }		
			public static string GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}
			/// <summary>
			/// Stored with no numeric or range check.
			/// </summary>
			public static void SetZIndex(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}
			/// <summary>
			/// Each enum lists the same words as its _Values class. The EnumerationValue attribute
			/// carries the text, and the member names stay valid C# identifiers.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{	
				/// <summary>
				/// Null comes first, so it has the underlying value 0 and is what
				/// default(BackgroundAttachment_Enum) gives. The same holds for every enum here.
				/// </summary>
				[EnumerationValue("")]
				Null,
				[EnumerationValue("fixed")]
				Fixed,
				[EnumerationValue("scroll")]
				Scroll
			}
			/// <summary>
			/// Its constants repeat the enum's attribute strings one for one. Adding a word means
			/// adding it to both lists with identical text.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";
			}
			/// <summary>
			/// Hyphenated words such as "repeat-x" become PascalCase member names (RepeatX), while
			/// the attribute keeps the hyphen.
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
			}
			/// <summary>
			/// Constant names match the enum member names, so either form can be turned into the
			/// other by name.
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
			/// Ten members in all: Null plus nine border style words, each with its
			/// EnumerationValue text.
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
				[EnumerationValue("none")]
				None,
				[EnumerationValue("outset")]
				Outset,
				[EnumerationValue("ridge")]
				Ridge,
				[EnumerationValue("solid")]
				Solid
			}
			/// <summary>
			/// The string constants are kept in step with BorderStyle_Enum; a word missing from one
			/// list makes the two disagree.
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
			/// Includes "inherit" as an ordinary choice next to the two box-sizing keywords.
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
			}
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			}
			/// <summary>
			/// The same four words plus Null are mirrored in Clear_Values below.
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
			/// The longest list here; each member's attribute text is the exact cursor word to be
			/// written, with hyphens kept.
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
			}
			/// <summary>
			/// Thirty-four constants, one per Cursor_Enum member, with the same strings as the
			/// attributes.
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
			/// Mixes layout modes (flex, grid), table display roles and "inherit", all as plain
			/// choices.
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
			}
			/// <summary>
			/// Pairs with Display_Enum one for one.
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
			/// Float and Clear share the words left, right and none, but each enum keeps its own
			/// copy.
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
			}
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			/// <summary>
			/// Null plus three font style words.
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
			}
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}
			public enum FontVariant_Enum
			{	
				[EnumerationValue("")]
				Null,
				[EnumerationValue("normal")]
				Normal,
				[EnumerationValue("small-caps")]
				SmallCaps
			}
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}
			/// <summary>
			/// Numeric weights come before the keyword weights. Both kinds can be chosen.
			/// </summary>
			public enum FontWeight_Enum
			{	
				[EnumerationValue("")]
				Null,
				/// <summary>
				/// The member's integer value is not the weight: V_100Thin is 1, and the text "100"
				/// comes only from the attribute. Converting the enum to int gives 1 to 9 for
				/// these, not 100 to 900.
				/// </summary>
				[EnumerationValue("100")]
				V_100Thin,
				[EnumerationValue("200")]
				V_200Extralight,
				[EnumerationValue("300")]
				V_300Light,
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
				/// Bold and V_700Bold are separate members with different text ("bold" and "700"),
				/// so the same weight can be stored in two spellings.
				/// </summary>
				[EnumerationValue("bold")]
				Bold,
				[EnumerationValue("bolder")]
				Bolder,
				[EnumerationValue("lighter")]
				Lighter,
				[EnumerationValue("normal")]
				Normal
			}
			/// <summary>
			/// The numeric weights are stored as strings such as "400", like every other constant
			/// here.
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
			/// Five members: Null plus four mode words.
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
			/// Only one real choice besides Null, so the property is either "inset" or left empty.
			/// </summary>
			public enum Inset_Enum
			{	
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inset")]
				Inset
			}
			/// <summary>
			/// Both constants match Inset_Enum's attribute text.
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = "";
				public const string Inset = "inset";
			}
			/// <summary>
			/// Null plus the two marker positions, inside and outside.
			/// </summary>
			public enum ListStylePosition_Enum
			{	
				[EnumerationValue("")]
				Null,
				[EnumerationValue("inside")]
				Inside,
				[EnumerationValue("outside")]
				Outside
			}
			public static class ListStylePosition_Values
			{
				public const string Null = "";
				public const string Inside = "inside";
				public const string Outside = "outside";
			}
			/// <summary>
			/// Each member's attribute holds the list marker word to write, such as "lower-alpha"
			/// for LowerAlpha.
			/// </summary>
			public enum ListStyleType_Enum
			{	
				[EnumerationValue("")]
				Null,
				[EnumerationValue("circle")]
				Circle,
				[EnumerationValue("decimal")]
				Decimal,
				[EnumerationValue("disc")]
				Disc,
				[EnumerationValue("lower-alpha")]
				LowerAlpha,
				[EnumerationValue("lower-roman")]
				LowerRoman,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("square")]
				Square,
				[EnumerationValue("upper-roman")]
				UpperRoman
			}
		}
	}
}
