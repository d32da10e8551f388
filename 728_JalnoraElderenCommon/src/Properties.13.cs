/*
 * Exposes one group of theme-style properties as static accessors over a caller-supplied
 * IPropertyBag, together with enumerations and string-constant classes for keyword values. Each
 * property gets a display-name getter, a Get method that reads the bag through GetPropertyValue<T>
 * under the property's key, and a Set method that writes through SetPropertyValue. The setters for
 * TextAlign, TextDecoration, TextOverflow, TextTransform, VerticalAlign, Visibility and WhiteSpace
 * first hand the value and a matching _Values type to ValueInConstants, so that call always runs
 * before the bag is touched. No state is held here, since every value lives in the bag passed in.
 * Each _Enum type lists the same strings as the _Values class of the same prefix, tied to its
 * members by EnumerationValue.
 */
#region

using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Common.Properties;
using Jalnora.Common;
using System;
using System.ComponentModel;
using System.Reflection;
using Jalnora.Common.Helpers;

#endregion

namespace Jalnora.Elderen.Common {
	public static partial class Properties {
		public static partial class CallTargetClassThemeStyle {
			#region ShadowColor
			/// <summary>
			/// Label for the ShadowColor property, returned as a fixed literal on every call; it is
			/// spelled with a space, so it is not a copy of the key name.
			/// </summary>
			public static string ShadowColor_DisplayName {
				get {
					return "Shadow Color";
				}
			}
			/// <summary>
			/// Reads through the bag's generic getter, typed as ColorType2 and keyed by
			/// ShadowColor; what comes back for a key that was never set is decided by the bag, not
			/// here.
			/// </summary>
			public static ColorType2 GetShadowColor(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<ColorType2 >(ShadowColor);
			}
			/// <summary>
			/// Stores the ColorType2 as given, with no check, so any instance (or null for this
			/// reference-style type, if the bag accepts it) lands under the ShadowColor key.
			/// </summary>
			public static void SetShadowColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value) {
				properties.SetPropertyValue(ShadowColor, value);
			}
			#endregion
			#region TextAlign
			/// <summary>
			/// Label text equals the key name with no space, unlike labels such as "Shadow Color"
			/// or "Text Overflow"; callers show it verbatim.
			/// </summary>
			public static string TextAlign_DisplayName {
				get {
					return "TextAlign";
				}
			}
			/// <summary>
			/// Returns the stored string as is; it is not converted to TextAlign_Enum, so callers
			/// compare it against TextAlign_Values constants such as "center".
			/// </summary>
			public static string GetTextAlign(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(TextAlign);
			}
			/// <summary>
			/// Validates and then writes: the ValueInConstants call comes first, so whatever
			/// outcome it has occurs before SetPropertyValue can change the bag.
			/// </summary>
			public static void SetTextAlign(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				// The allowed set is passed as a type rather than a list; TextAlign_Values holds
				// "", "center", "justify", "left" and "right", so "center" is among its constants
				// and "middle" is not.
				ValueInConstants(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}
			#endregion
			#region TextDecoration
			public static string TextDecoration_DisplayName {
				get {
					return "TextDecoration";
				}
			}
			/// <summary>
			/// Plain string read under the TextDecoration key; the text is not parsed into
			/// TextDecoration_Enum here.
			/// </summary>
			public static string GetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(TextDecoration);
			}
			/// <summary>
			/// Same check-then-write order as SetTextAlign, using TextDecoration_Values ("",
			/// "blink", "line-through", "none", "overline", "underline") as the constants type.
			/// </summary>
			public static void SetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}
			#endregion
			#region TextIndent
			/// <summary>
			/// Returned as a literal with no space between the words.
			/// </summary>
			public static string TextIndent_DisplayName {
				get {
					return "TextIndent";
				}
			}
			public static string GetTextIndent(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(TextIndent);
			}
			/// <summary>
			/// No ValueInConstants step, so any string, including a measurement such as "2em", is
			/// stored directly under TextIndent.
			/// </summary>
			public static void SetTextIndent(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(TextIndent, value);
			}
			#endregion
			#region TextOverflow
			/// <summary>
			/// Label with a space, "Text Overflow", unlike the key-style labels around it.
			/// </summary>
			public static string TextOverflow_DisplayName {
				get {
					return "Text Overflow";
				}
			}
			public static string GetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(TextOverflow);
			}
			/// <summary>
			/// Check-then-write: the value and TextOverflow_Values go to ValueInConstants before
			/// the bag is written.
			/// </summary>
			public static void SetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			#endregion
			#region TextShadow
			/// <summary>
			/// Label for the TextShadow property, returned as a fixed literal.
			/// </summary>
			public static string TextShadow_DisplayName {
				get {
					return "Text Shadow";
				}
			}
			/// <summary>
			/// Unlike the string properties, this reads a MultipleShadowType object, so callers get
			/// the bag's stored instance type rather than text.
			/// </summary>
			public static MultipleShadowType GetTextShadow(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<MultipleShadowType >(TextShadow);
			}
			/// <summary>
			/// Stores the MultipleShadowType without any constants check; the bag receives whatever
			/// instance the caller passes.
			/// </summary>
			public static void SetTextShadow(Jalnora.Common.Properties.IPropertyBag properties, MultipleShadowType value) {
				properties.SetPropertyValue(TextShadow, value);
			}
			#endregion
			#region TextTransform
			public static string TextTransform_DisplayName {
				get {
					return "TextTransform";
				}
			}
			/// <summary>
			/// Returns the raw string stored under TextTransform.
			/// </summary>
			public static string GetTextTransform(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(TextTransform);
			}
			/// <summary>
			/// The value is checked against TextTransform_Values through ValueInConstants before
			/// SetPropertyValue runs.
			/// </summary>
			public static void SetTextTransform(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}
			#endregion
			#region CollapsedClass
			/// <summary>
			/// Label "Collapsed Class", with a space.
			/// </summary>
			public static string CollapsedClass_DisplayName {
				get {
					return "Collapsed Class";
				}
			}
			/// <summary>
			/// Typed read: the bag is asked for a CallTargetThemeClassReference under
			/// CollapsedClass rather than a name string.
			/// </summary>
			public static CallTargetThemeClassReference GetCollapsedClass(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<CallTargetThemeClassReference>(CollapsedClass);
			}
			/// <summary>
			/// Writes the reference object directly; nothing here checks what it points at.
			/// </summary>
			public static void SetCollapsedClass(Jalnora.Common.Properties.IPropertyBag properties, CallTargetThemeClassReference value) {
				properties.SetPropertyValue(CollapsedClass, value);
			}
			#endregion
			#region HiddenClass
			public static string HiddenClass_DisplayName {
				get {
					return "Hidden Class";
				}
			}
			/// <summary>
			/// Same typed read as GetCollapsedClass, but under the HiddenClass key.
			/// </summary>
			public static CallTargetThemeClassReference GetHiddenClass(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<CallTargetThemeClassReference>(HiddenClass);
			}
			/// <summary>
			/// Writes the CallTargetThemeClassReference under HiddenClass with no validation.
			/// </summary>
			public static void SetHiddenClass(Jalnora.Common.Properties.IPropertyBag properties, CallTargetThemeClassReference value) {
				properties.SetPropertyValue(HiddenClass, value);
			}
			#endregion
			#region CanRename
			/// <summary>
			/// Returned as a literal with no space.
			/// </summary>
			public static string CanRename_DisplayName {
				get {
					return "CanRename";
				}
			}
			/// <summary>
			/// Reads a bool through GetPropertyValue&lt;bool&gt;; as bool is a value type, the
			/// result cannot be null at this point.
			/// </summary>
			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(CanRename);
			}
			/// <summary>
			/// Stores the flag as given under CanRename.
			/// </summary>
			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(CanRename, value);
			}
			#endregion
			#region Description
			public static string Description_DisplayName {
				get {
					return "Description";
				}
			}
			/// <summary>
			/// Reads free text under the Description key; no constants class applies.
			/// </summary>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(Description);
			}
			/// <summary>
			/// Any string, including empty, is written under Description without a check.
			/// </summary>
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(Description, value);
			}
			#endregion
			#region ExternalClass
			/// <summary>
			/// The label "External class" keeps the second word in lower case, unlike "Collapsed
			/// Class" and "Hidden Class".
			/// </summary>
			public static string ExternalClass_DisplayName {
				get {
					return "External class";
				}
			}
			/// <summary>
			/// Reads a bool, so the stored value is a flag, not a class reference like
			/// CollapsedClass.
			/// </summary>
			public static bool GetExternalClass(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(ExternalClass);
			}
			/// <summary>
			/// Writes the flag under ExternalClass without any check.
			/// </summary>
			public static void SetExternalClass(Jalnora.Common.Properties.IPropertyBag properties, bool value) {
				properties.SetPropertyValue(ExternalClass, value);
			}
			#endregion
			#region Name
			public static string Name_DisplayName {
				get {
					return "Name";
				}
			}
			/// <summary>
			/// Reads the Name entry as plain text.
			/// </summary>
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(Name);
			}
			/// <summary>
			/// Writes the name as given; nothing here checks it for emptiness or uniqueness.
			/// </summary>
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(Name, value);
			}
			#endregion
			#region Top
			public static string Top_DisplayName {
				get {
					return "Top";
				}
			}
			/// <summary>
			/// Top is kept as a string, so a unit such as "10px" travels with the number.
			/// </summary>
			public static string GetTop(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(Top);
			}
			/// <summary>
			/// No constants check; any text is stored under Top.
			/// </summary>
			public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(Top, value);
			}
			#endregion
			#region Vertical
			public static string Vertical_DisplayName {
				get {
					return "Vertical";
				}
			}
			/// <summary>
			/// Read as a plain string under Vertical; no enumeration or constants class is
			/// consulted.
			/// </summary>
			public static string GetVertical(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(Vertical);
			}
			/// <summary>
			/// Writes under Vertical with no ValueInConstants step.
			/// </summary>
			public static void SetVertical(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(Vertical, value);
			}
			#endregion
			#region VerticalShadow
			/// <summary>
			/// Label "Vertical Shadow", with a space.
			/// </summary>
			public static string VerticalShadow_DisplayName {
				get {
					return "Vertical Shadow";
				}
			}
			/// <summary>
			/// Kept as a string rather than a number, so the value can carry units.
			/// </summary>
			public static string GetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(VerticalShadow);
			}
			/// <summary>
			/// Writes under VerticalShadow without validation.
			/// </summary>
			public static void SetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(VerticalShadow, value);
			}
			#endregion
			#region VerticalAlign
			public static string VerticalAlign_DisplayName {
				get {
					return "VerticalAlign";
				}
			}
			/// <summary>
			/// Returns the raw string under VerticalAlign.
			/// </summary>
			public static string GetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(VerticalAlign);
			}
			/// <summary>
			/// Check-then-write: the value and VerticalAlign_Values go to ValueInConstants before
			/// SetPropertyValue.
			/// </summary>
			public static void SetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
			}
			#endregion
			#region Visibility
			public static string Visibility_DisplayName {
				get {
					return "Visibility";
				}
			}
			/// <summary>
			/// Returns the raw string under Visibility.
			/// </summary>
			public static string GetVisibility(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(Visibility);
			}
			/// <summary>
			/// Visibility_Values is the constants type passed to ValueInConstants, and that call
			/// runs before the bag is written.
			/// </summary>
			public static void SetVisibility(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}
			#endregion
			#region WhiteSpace
			public static string WhiteSpace_DisplayName {
				get {
					return "WhiteSpace";
				}
			}
			public static string GetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(WhiteSpace);
			}
			/// <summary>
			/// Check-then-write against WhiteSpace_Values; the bag is updated only after
			/// ValueInConstants returns.
			/// </summary>
			public static void SetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
			#endregion
			#region Width
			public static string Width_DisplayName {
				get {
					return "Width";
				}
			}
			/// <summary>
			/// Width is text, so "100%" and "20px" are both representable.
			/// </summary>
			public static string GetWidth(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(Width);
			}
			/// <summary>
			/// No constants check, so any string is stored under Width.
			/// </summary>
			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(Width, value);
			}
			#endregion
			#region WordSpacing
			public static string WordSpacing_DisplayName {
				get {
					return "WordSpacing";
				}
			}
			/// <summary>
			/// Returns the stored WordSpacing text unchanged.
			/// </summary>
			public static string GetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(WordSpacing);
			}
			/// <summary>
			/// Writes under WordSpacing without validation.
			/// </summary>
			public static void SetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(WordSpacing, value);
			}
			#endregion
			#region ZIndex
			/// <summary>
			/// Label "Z-Index", hyphenated, although the key and methods are named ZIndex.
			/// </summary>
			public static string ZIndex_DisplayName {
				get {
					return "Z-Index";
				}
			}
			/// <summary>
			/// Returned as a string, not an int, so a value like "10" must be parsed by the caller
			/// if it is needed as a number.
			/// </summary>
			public static string GetZIndex(Jalnora.Common.Properties.IPropertyBag properties) {
				return properties.GetPropertyValue<string>(ZIndex);
			}
			/// <summary>
			/// Any string is accepted, including non-numeric text, since no check runs before the
			/// write.
			/// </summary>
			public static void SetZIndex(Jalnora.Common.Properties.IPropertyBag properties, string value) {
				properties.SetPropertyValue(ZIndex, value);
			}
			#endregion
			/// <summary>
			/// Each member's EnumerationValue string equals the same-named constant in
			/// BackgroundAttachment_Values. Null = 0 maps to the empty string, so an unset
			/// default(BackgroundAttachment_Enum) corresponds to "".
			/// </summary>
			public enum BackgroundAttachment_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("fixed")]
				Fixed = 1, // @"fixed", "",
				[EnumerationValue("scroll")]
				Scroll = 2, // @"scroll", "",
			}
			/// <summary>
			/// String forms of the BackgroundAttachment keywords; the names and values match
			/// BackgroundAttachment_Enum one to one.
			/// </summary>
			public static class BackgroundAttachment_Values {
				public const string Null = @"";
				public const string Fixed = @"fixed";
				public const string Scroll = @"scroll";
			}
			/// <summary>
			/// Numbers run 0 to 4 in list order, with Null at 0; the hyphenated keywords "repeat-x"
			/// and "repeat-y" become RepeatX and RepeatY.
			/// </summary>
			public enum BackgroundRepeat_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("no-repeat")]
				NoRepeat = 1, // @"no-repeat", "",
				[EnumerationValue("repeat")]
				Repeat = 2, // @"repeat", "",
				[EnumerationValue("repeat-x")]
				RepeatX = 3, // @"repeat-x", "",
				[EnumerationValue("repeat-y")]
				RepeatY = 4, // @"repeat-y", "",
			}
			/// <summary>
			/// Constants whose values equal the EnumerationValue strings on BackgroundRepeat_Enum,
			/// member by member.
			/// </summary>
			public static class BackgroundRepeat_Values {
				public const string Null = @"";
				public const string NoRepeat = @"no-repeat";
				public const string Repeat = @"repeat";
				public const string RepeatX = @"repeat-x";
				public const string RepeatY = @"repeat-y";
			}
			/// <summary>
			/// Keywords are listed alphabetically with consecutive numbers after Null = 0, so
			/// "solid" is 9.
			/// </summary>
			public enum BorderStyle_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("dashed")]
				Dashed = 1, // @"dashed", "",
				[EnumerationValue("dotted")]
				Dotted = 2, // @"dotted", "",
				[EnumerationValue("double")]
				Double = 3, // @"double", "",
				[EnumerationValue("groove")]
				Groove = 4, // @"groove", "",
				[EnumerationValue("inset")]
				Inset = 5, // @"inset", "",
				[EnumerationValue("none")]
				None = 6, // @"none", "",
				[EnumerationValue("outset")]
				Outset = 7, // @"outset", "",
				[EnumerationValue("ridge")]
				Ridge = 8, // @"ridge", "",
				[EnumerationValue("solid")]
				Solid = 9, // @"solid", "",
			}
			/// <summary>
			/// Ten constants, one per BorderStyle_Enum member, with Null as "".
			/// </summary>
			public static class BorderStyle_Values {
				public const string Null = @"";
				public const string Dashed = @"dashed";
				public const string Dotted = @"dotted";
				public const string Double = @"double";
				public const string Groove = @"groove";
				public const string Inset = @"inset";
				public const string None = @"none";
				public const string Outset = @"outset";
				public const string Ridge = @"ridge";
				public const string Solid = @"solid";
			}
			/// <summary>
			/// Besides the two box keywords, "inherit" is a member with value 3.
			/// </summary>
			public enum BoxSizing_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("border-box")]
				BorderBox = 1, // @"border-box", "",
				[EnumerationValue("content-box")]
				ContentBox = 2, // @"content-box", "",
				[EnumerationValue("inherit")]
				Inherit = 3, // @"inherit", "",
			}
			/// <summary>
			/// String side of BoxSizing_Enum, holding the same four values.
			/// </summary>
			public static class BoxSizing_Values {
				public const string Null = @"";
				public const string BorderBox = @"border-box";
				public const string ContentBox = @"content-box";
				public const string Inherit = @"inherit";
			}
			/// <summary>
			/// Null = 0 maps to ""; "none" (3) is a distinct member, so empty text and "none" map
			/// to different values.
			/// </summary>
			public enum Clear_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("both")]
				Both = 1, // @"both", "",
				[EnumerationValue("left")]
				Left = 2, // @"left", "",
				[EnumerationValue("none")]
				None = 3, // @"none", "",
				[EnumerationValue("right")]
				Right = 4, // @"right", "",
			}
			/// <summary>
			/// Constants for Clear_Enum, one per member.
			/// </summary>
			public static class Clear_Values {
				public const string Null = @"";
				public const string Both = @"both";
				public const string Left = @"left";
				public const string None = @"none";
				public const string Right = @"right";
			}
			/// <summary>
			/// Thirty-four members, Null = 0 through WResize = 33, in alphabetical order of the
			/// keyword. The keywords "n-resize" and "s-resize" sort after "nwse-resize" and
			/// "row-resize", so NResize is 20 and SResize is 28.
			/// </summary>
			public enum Cursor_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("alias")]
				Alias = 1, // @"alias", "",
				[EnumerationValue("all-scroll")]
				AllScroll = 2, // @"all-scroll", "",
				[EnumerationValue("auto")]
				Auto = 3, // @"auto", "",
				[EnumerationValue("cell")]
				Cell = 4, // @"cell", "",
				[EnumerationValue("col-resize")]
				ColResize = 5, // @"col-resize", "",
				[EnumerationValue("context-menu")]
				ContextMenu = 6, // @"context-menu", "",
				[EnumerationValue("copy")]
				Copy = 7, // @"copy", "",
				[EnumerationValue("crosshair")]
				Crosshair = 8, // @"crosshair", "",
				[EnumerationValue("default")]
				Default = 9, // @"default", "",
				[EnumerationValue("e-resize")]
				EResize = 10, // @"e-resize", "",
				[EnumerationValue("ew-resize")]
				EwResize = 11, // @"ew-resize", "",
				[EnumerationValue("hand")]
				Hand = 12, // @"hand", "",
				[EnumerationValue("help")]
				Help = 13, // @"help", "",
				[EnumerationValue("move")]
				Move = 14, // @"move", "",
				[EnumerationValue("ne-resize")]
				NeResize = 15, // @"ne-resize", "",
				[EnumerationValue("nesw-resize")]
				NeswResize = 16, // @"nesw-resize", "",
				[EnumerationValue("no-drop")]
				NoDrop = 17, // @"no-drop", "",
				[EnumerationValue("none")]
				None = 18, // @"none", "",
				[EnumerationValue("not-allowed")]
				NotAllowed = 19, // @"not-allowed", "",
				[EnumerationValue("n-resize")]
				NResize = 20, // @"n-resize", "",
				[EnumerationValue("ns-resize")]
				NsResize = 21, // @"ns-resize", "",
				[EnumerationValue("nw-resize")]
				NwResize = 22, // @"nw-resize", "",
				[EnumerationValue("nwse-resize")]
				NwseResize = 23, // @"nwse-resize", "",
				[EnumerationValue("pointer")]
				Pointer = 24, // @"pointer", "",
				[EnumerationValue("progress")]
				Progress = 25, // @"progress", "",
				[EnumerationValue("row-resize")]
				RowResize = 26, // @"row-resize", "",
				[EnumerationValue("se-resize")]
				SeResize = 27, // @"se-resize", "",
				[EnumerationValue("s-resize")]
				SResize = 28, // @"s-resize", "",
				[EnumerationValue("sw-resize")]
				SwResize = 29, // @"sw-resize", "",
				[EnumerationValue("text")]
				Text = 30, // @"text", "",
				[EnumerationValue("vertical-text")]
				VerticalText = 31, // @"vertical-text", "",
				[EnumerationValue("wait")]
				Wait = 32, // @"wait", "",
				[EnumerationValue("w-resize")]
				WResize = 33, // @"w-resize", "",
			}
			/// <summary>
			/// String constants for every Cursor_Enum member, with the same names and text.
			/// </summary>
			public static class Cursor_Values {
				public const string Null = @"";
				public const string Alias = @"alias";
				public const string AllScroll = @"all-scroll";
				public const string Auto = @"auto";
				public const string Cell = @"cell";
				public const string ColResize = @"col-resize";
				public const string ContextMenu = @"context-menu";
				public const string Copy = @"copy";
				public const string Crosshair = @"crosshair";
				public const string Default = @"default";
				public const string EResize = @"e-resize";
				public const string EwResize = @"ew-resize";
				public const string Hand = @"hand";
				public const string Help = @"help";
				public const string Move = @"move";
				public const string NeResize = @"ne-resize";
				public const string NeswResize = @"nesw-resize";
				public const string NoDrop = @"no-drop";
				public const string None = @"none";
				public const string NotAllowed = @"not-allowed";
				public const string NResize = @"n-resize";
				public const string NsResize = @"ns-resize";
				public const string NwResize = @"nw-resize";
				public const string NwseResize = @"nwse-resize";
				public const string Pointer = @"pointer";
				public const string Progress = @"progress";
				public const string RowResize = @"row-resize";
				public const string SeResize = @"se-resize";
				public const string SResize = @"s-resize";
				public const string SwResize = @"sw-resize";
				public const string Text = @"text";
				public const string VerticalText = @"vertical-text";
				public const string Wait = @"wait";
				public const string WResize = @"w-resize";
			}
			/// <summary>
			/// Twenty-two members from Null = 0 to TableRowGroup = 21; every hyphenated keyword
			/// such as "table-column-group" becomes a PascalCase member.
			/// </summary>
			public enum Display_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("block")]
				Block = 1, // @"block", "",
				[EnumerationValue("flex")]
				Flex = 2, // @"flex", "",
				[EnumerationValue("grid")]
				Grid = 3, // @"grid", "",
				[EnumerationValue("inherit")]
				Inherit = 4, // @"inherit", "",
				[EnumerationValue("inline")]
				Inline = 5, // @"inline", "",
				[EnumerationValue("inline-block")]
				InlineBlock = 6, // @"inline-block", "",
				[EnumerationValue("inline-flex")]
				InlineFlex = 7, // @"inline-flex", "",
				[EnumerationValue("inline-grid")]
				InlineGrid = 8, // @"inline-grid", "",
				[EnumerationValue("inline-table")]
				InlineTable = 9, // @"inline-table", "",
				[EnumerationValue("list-item")]
				ListItem = 10, // @"list-item", "",
				[EnumerationValue("none")]
				None = 11, // @"none", "",
				[EnumerationValue("run-in")]
				RunIn = 12, // @"run-in", "",
				[EnumerationValue("table")]
				Table = 13, // @"table", "",
				[EnumerationValue("table-caption")]
				TableCaption = 14, // @"table-caption", "",
				[EnumerationValue("table-cell")]
				TableCell = 15, // @"table-cell", "",
				[EnumerationValue("table-column")]
				TableColumn = 16, // @"table-column", "",
				[EnumerationValue("table-column-group")]
				TableColumnGroup = 17, // @"table-column-group", "",
				[EnumerationValue("table-footer-group")]
				TableFooterGroup = 18, // @"table-footer-group", "",
				[EnumerationValue("table-header-group")]
				TableHeaderGroup = 19, // @"table-header-group", "",
				[EnumerationValue("table-row")]
				TableRow = 20, // @"table-row", "",
				[EnumerationValue("table-row-group")]
				TableRowGroup = 21, // @"table-row-group", "",
			}
			/// <summary>
			/// String side of Display_Enum, one constant per member.
			/// </summary>
			public static class Display_Values {
				public const string Null = @"";
				public const string Block = @"block";
				public const string Flex = @"flex";
				public const string Grid = @"grid";
				public const string Inherit = @"inherit";
				public const string Inline = @"inline";
				public const string InlineBlock = @"inline-block";
				public const string InlineFlex = @"inline-flex";
				public const string InlineGrid = @"inline-grid";
				public const string InlineTable = @"inline-table";
				public const string ListItem = @"list-item";
				public const string None = @"none";
				public const string RunIn = @"run-in";
				public const string Table = @"table";
				public const string TableCaption = @"table-caption";
				public const string TableCell = @"table-cell";
				public const string TableColumn = @"table-column";
				public const string TableColumnGroup = @"table-column-group";
				public const string TableFooterGroup = @"table-footer-group";
				public const string TableHeaderGroup = @"table-header-group";
				public const string TableRow = @"table-row";
				public const string TableRowGroup = @"table-row-group";
			}
			/// <summary>
			/// Four members, numbered from 0.
			/// </summary>
			public enum Float_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("left")]
				Left = 1, // @"left", "",
				[EnumerationValue("none")]
				None = 2, // @"none", "",
				[EnumerationValue("right")]
				Right = 3, // @"right", "",
			}
			/// <summary>
			/// Constants matching Float_Enum.
			/// </summary>
			public static class Float_Values {
				public const string Null = @"";
				public const string Left = @"left";
				public const string None = @"none";
				public const string Right = @"right";
			}
			/// <summary>
			/// Null = 0 maps to ""; "normal" is a separate member, so empty text and "normal" are
			/// different values.
			/// </summary>
			public enum FontStyle_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("italic")]
				Italic = 1, // @"italic", "",
				[EnumerationValue("normal")]
				Normal = 2, // @"normal", "",
				[EnumerationValue("oblique")]
				Oblique = 3, // @"oblique", "",
			}
			/// <summary>
			/// Constants matching FontStyle_Enum.
			/// </summary>
			public static class FontStyle_Values {
				public const string Null = @"";
				public const string Italic = @"italic";
				public const string Normal = @"normal";
				public const string Oblique = @"oblique";
			}
			/// <summary>
			/// Three members: the empty Null, Normal and SmallCaps.
			/// </summary>
			public enum FontVariant_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("normal")]
				Normal = 1, // @"normal", "",
				[EnumerationValue("small-caps")]
				SmallCaps = 2, // @"small-caps", "",
			}
			/// <summary>
			/// Constants matching FontVariant_Enum.
			/// </summary>
			public static class FontVariant_Values {
				public const string Null = @"";
				public const string Normal = @"normal";
				public const string SmallCaps = @"small-caps";
			}
			/// <summary>
			/// Numeric weights use a V_ prefix because an identifier cannot start with a digit; for
			/// example, V_700Bold carries "700". The keyword forms follow, so Bold (10, "bold") and
			/// V_700Bold (7, "700") are separate members, as are Normal (13) and V_400Normal (4).
			/// </summary>
			public enum FontWeight_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("100")]
				V_100Thin = 1, // @"100", "",
				[EnumerationValue("200")]
				V_200Extralight = 2, // @"200", "",
				[EnumerationValue("300")]
				V_300Light = 3, // @"300", "",
				[EnumerationValue("400")]
				V_400Normal = 4, // @"400", "",
				[EnumerationValue("500")]
				V_500Medium = 5, // @"500", "",
				[EnumerationValue("600")]
				V_600Semibold = 6, // @"600", "",
				[EnumerationValue("700")]
				V_700Bold = 7, // @"700", "",
				[EnumerationValue("800")]
				V_800Extrabold = 8, // @"800", "",
				[EnumerationValue("900")]
				V_900Black = 9, // @"900", "",
				[EnumerationValue("bold")]
				Bold = 10, // @"bold", "",
				[EnumerationValue("bolder")]
				Bolder = 11, // @"bolder", "",
				[EnumerationValue("lighter")]
				Lighter = 12, // @"lighter", "",
				[EnumerationValue("normal")]
				Normal = 13, // @"normal", "",
			}
			/// <summary>
			/// String side of FontWeight_Enum; V_400Normal is "400" while Normal is "normal", so
			/// equal-looking weights differ in text.
			/// </summary>
			public static class FontWeight_Values {
				public const string Null = @"";
				public const string V_100Thin = @"100";
				public const string V_200Extralight = @"200";
				public const string V_300Light = @"300";
				public const string V_400Normal = @"400";
				public const string V_500Medium = @"500";
				public const string V_600Semibold = @"600";
				public const string V_700Bold = @"700";
				public const string V_800Extrabold = @"800";
				public const string V_900Black = @"900";
				public const string Bold = @"bold";
				public const string Bolder = @"bolder";
				public const string Lighter = @"lighter";
				public const string Normal = @"normal";
			}
			/// <summary>
			/// Five members, numbered 0 to 4.
			/// </summary>
			public enum ImeMode_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("active")]
				Active = 1, // @"active", "",
				[EnumerationValue("auto")]
				Auto = 2, // @"auto", "",
				[EnumerationValue("disabled")]
				Disabled = 3, // @"disabled", "",
				[EnumerationValue("inactive")]
				Inactive = 4, // @"inactive", "",
			}
			/// <summary>
			/// Constants matching ImeMode_Enum.
			/// </summary>
			public static class ImeMode_Values {
				public const string Null = @"";
				public const string Active = @"active";
				public const string Auto = @"auto";
				public const string Disabled = @"disabled";
				public const string Inactive = @"inactive";
			}
			/// <summary>
			/// Only two members: Null for "" and Inset for "inset".
			/// </summary>
			public enum Inset_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("inset")]
				Inset = 1, // @"inset", "",
			}
			/// <summary>
			/// Constants matching Inset_Enum.
			/// </summary>
			public static class Inset_Values {
				public const string Null = @"";
				public const string Inset = @"inset";
			}
			/// <summary>
			/// Three members: the empty Null, Inside and Outside.
			/// </summary>
			public enum ListStylePosition_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("inside")]
				Inside = 1, // @"inside", "",
				[EnumerationValue("outside")]
				Outside = 2, // @"outside", "",
			}
			/// <summary>
			/// Constants matching ListStylePosition_Enum.
			/// </summary>
			public static class ListStylePosition_Values {
				public const string Null = @"";
				public const string Inside = @"inside";
				public const string Outside = @"outside";
			}
			/// <summary>
			/// Nine members in alphabetical keyword order after Null = 0.
			/// </summary>
			public enum ListStyleType_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("circle")]
				Circle = 1, // @"circle", "",
				[EnumerationValue("decimal")]
				Decimal = 2, // @"decimal", "",
				[EnumerationValue("disc")]
				Disc = 3, // @"disc", "",
				[EnumerationValue("lower-alpha")]
				LowerAlpha = 4, // @"lower-alpha", "",
				[EnumerationValue("lower-roman")]
				LowerRoman = 5, // @"lower-roman", "",
				[EnumerationValue("none")]
				None = 6, // @"none", "",
				[EnumerationValue("square")]
				Square = 7, // @"square", "",
				[EnumerationValue("upper-roman")]
				UpperRoman = 8, // @"upper-roman", "",
			}
			/// <summary>
			/// Constants matching ListStyleType_Enum, one per member.
			/// </summary>
			public static class ListStyleType_Values {
				public const string Null = @"";
				public const string Circle = @"circle";
				public const string Decimal = @"decimal";
				public const string Disc = @"disc";
				public const string LowerAlpha = @"lower-alpha";
				public const string LowerRoman = @"lower-roman";
				public const string None = @"none";
				public const string Square = @"square";
				public const string UpperRoman = @"upper-roman";
			}
			/// <summary>
			/// Same first members as BoxSizing_Enum, but the fourth is "padding-box" rather than
			/// "inherit".
			/// </summary>
			public enum MozBoxSizing_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("border-box")]
				BorderBox = 1, // @"border-box", "",
				[EnumerationValue("content-box")]
				ContentBox = 2, // @"content-box", "",
				[EnumerationValue("padding-box")]
				PaddingBox = 3, // @"padding-box", "",
			}
			/// <summary>
			/// Constants matching MozBoxSizing_Enum.
			/// </summary>
			public static class MozBoxSizing_Values {
				public const string Null = @"";
				public const string BorderBox = @"border-box";
				public const string ContentBox = @"content-box";
				public const string PaddingBox = @"padding-box";
			}
			/// <summary>
			/// Five members, numbered 0 to 4.
			/// </summary>
			public enum Overflow_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("auto")]
				Auto = 1, // @"auto", "",
				[EnumerationValue("hidden")]
				Hidden = 2, // @"hidden", "",
				[EnumerationValue("scroll")]
				Scroll = 3, // @"scroll", "",
				[EnumerationValue("visible")]
				Visible = 4, // @"visible", "",
			}
			/// <summary>
			/// Constants matching Overflow_Enum.
			/// </summary>
			public static class Overflow_Values {
				public const string Null = @"";
				public const string Auto = @"auto";
				public const string Hidden = @"hidden";
				public const string Scroll = @"scroll";
				public const string Visible = @"visible";
			}
			/// <summary>
			/// Six members with Null = 0 and the keywords numbered 1 to 5 alphabetically.
			/// </summary>
			public enum Position_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("absolute")]
				Absolute = 1, // @"absolute", "",
				[EnumerationValue("fixed")]
				Fixed = 2, // @"fixed", "",
				[EnumerationValue("inherit")]
				Inherit = 3, // @"inherit", "",
				[EnumerationValue("relative")]
				Relative = 4, // @"relative", "",
				[EnumerationValue("static")]
				Static = 5, // @"static", "",
			}
			/// <summary>
			/// Constants matching Position_Enum.
			/// </summary>
			public static class Position_Values {
				public const string Null = @"";
				public const string Absolute = @"absolute";
				public const string Fixed = @"fixed";
				public const string Inherit = @"inherit";
				public const string Relative = @"relative";
				public const string Static = @"static";
			}
			/// <summary>
			/// Its strings match TextAlign_Values, the type SetTextAlign passes to
			/// ValueInConstants, so each member's EnumerationValue is a string that class lists.
			/// </summary>
			public enum TextAlign_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("center")]
				Center = 1, // @"center", "",
				[EnumerationValue("justify")]
				Justify = 2, // @"justify", "",
				[EnumerationValue("left")]
				Left = 3, // @"left", "",
				[EnumerationValue("right")]
				Right = 4, // @"right", "",
			}
			/// <summary>
			/// This is the constants type that SetTextAlign hands to ValueInConstants; its five
			/// values, including "", are the ones SetTextAlign passes along as the set for that
			/// check.
			/// </summary>
			public static class TextAlign_Values {
				public const string Null = @"";
				public const string Center = @"center";
				public const string Justify = @"justify";
				public const string Left = @"left";
				public const string Right = @"right";
			}
			/// <summary>
			/// Its strings match TextDecoration_Values, the type SetTextDecoration checks against.
			/// </summary>
			public enum TextDecoration_Enum {
				[EnumerationValue("")]
				Null = 0, // @"", "",
				[EnumerationValue("blink")]
				Blink = 1, // @"blink", "",
				[EnumerationValue("line-through")]
				LineThrough = 2, // @"line-through", "",
				[EnumerationValue("none")]
				None = 3, // @"none", "",
				[EnumerationValue("overline")]
				Overline = 4, // @"overline", "",
				[EnumerationValue("underline")]
				Underline = 5, // @"underline", "",
			}
			/// <summary>
			/// Constants type passed by SetTextDecoration to ValueInConstants; "" is among them,
			/// alongside the five keywords.
			/// </summary>
			public static class TextDecoration_Values {
				public const string Null = @"";
				public const string Blink = @"blink";
				public const string LineThrough = @"line-through";
				public const string None = @"none";
				public const string Overline = @"overline";
				public const string Underline = @"underline";
			}
		}
	}
}
