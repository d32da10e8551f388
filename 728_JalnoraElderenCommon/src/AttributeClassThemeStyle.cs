/*
 * Exposes typed get/set helpers for one theme-style class's settings, stored in an IPropertyBag
 * and addressed by per-setting keys, plus the fixed keyword sets that several CSS-like settings
 * may take. Each getter reads its key through GetPropertyValue<T>, and each setter writes it
 * through SetPropertyValue. Four string setters first pass the value to
 * Properties.ValueInConstants together with a constants class, so the check runs before anything
 * is stored. The helpers keep no state of their own: the bag passed in owns every value, so
 * callers can apply them to any bag. Each keyword set appears twice, as an enum with
 * EnumerationValueAttribute strings and as a static class of matching string constants.
 */
using System;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region Inner classes
		public static partial class AttributeClassThemeStyle
		{
			/// <summary>
			/// Reads the text shadow as a MultipleShadowType from the bag under the TextShadow key;
			/// the bag decides what comes back when the key was never set.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(TextShadow);
			}
			/// <summary>
			/// Stores the shadow with no check, so any MultipleShadowType the caller builds, null
			/// included, is handed to the bag as is.
			/// </summary>
			public static void SetTextShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}

			/// <summary>
			/// Gives a fixed label for the TextTransform setting, separate from the key, so the
			/// shown text can change without touching stored data.
			/// </summary>
			public static string TextTransform_DisplayName
			{
				get
				{
					return "TextTransform";
				}
			}
			/// <summary>
			/// Returns the raw stored keyword string; no check is made on read, so a value written
			/// into the bag by other means comes back unchanged.
			/// </summary>
			public static string GetTextTransform(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.TextTransform);
			}
			/// <summary>
			/// One of four setters here that check the value against a constants class before
			/// storing; the others in this class store directly.
			/// </summary>
			public static void SetTextTransform(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Runs before the write, so if ValueInConstants raises for a value outside
				// TextTransform_Values, the bag keeps its earlier value. Its return value, if any,
				// is not used, so the call only affects the outcome through its own side effects.
				Properties.ValueInConstants<string>(value, typeof (Properties.AttributeClassThemeStyle.TextTransform_Values));
				properties.SetPropertyValue(AttributeClassThemeStyle.TextTransform, value);
			}
			#region Class References

			/// <summary>
			/// The label has a space ("Focused Class") while the key name does not; code that
			/// matches on labels must use this exact text.
			/// </summary>
			public static string FocusedClass_DisplayName
			{
				get
				{
					return "Focused Class";
				}
			}
			/// <summary>
			/// Returns the stored AttributeThemeClassReference for the focused state; the reference
			/// type ties this setting to attribute theme classes, unlike the Selector and Label
			/// settings below.
			/// </summary>
			public static AttributeThemeClassReference GetFocusedClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeThemeClassReference>(AttributeClassThemeStyle.FocusedClass);
			}
			/// <summary>
			/// Stores the reference as given, with no check that it resolves to an existing class.
			/// </summary>
			public static void SetFocusedClass(Jalnora.Common.Properties.IPropertyBag properties, AttributeThemeClassReference value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.FocusedClass, value);
			}

			/// <summary>
			/// Same pattern as the focused-state helpers: a fixed label, then a read and a write of
			/// an AttributeThemeClassReference under the HighlightedClass key.
			/// </summary>
			public static string HighlightedClass_DisplayName
			{
				get
				{
					return "Highlighted Class";
				}
			}
			/// <summary>
			/// Typed read; GetPropertyValue&lt;AttributeThemeClassReference&gt; fixes the type
			/// asked of the bag, so the stored value must be of that type for the read to match.
			/// </summary>
			public static AttributeThemeClassReference GetHighlightedClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeThemeClassReference>(AttributeClassThemeStyle.HighlightedClass);
			}
			public static void SetHighlightedClass(Jalnora.Common.Properties.IPropertyBag properties, AttributeThemeClassReference value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.HighlightedClass, value);
			}

			public static string HoveredClass_DisplayName
			{
				get
				{
					return "Hovered Class";
				}
			}
			/// <summary>
			/// Hovered, Link and Visited follow the same read path as Focused, each under its own
			/// key, so the bag holds one independent reference per state.
			/// </summary>
			public static AttributeThemeClassReference GetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeThemeClassReference>(AttributeClassThemeStyle.HoveredClass);
			}
			public static void SetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties, AttributeThemeClassReference value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.HoveredClass, value);
			}

			public static string LinkClass_DisplayName
			{
				get
				{
					return "Link Class";
				}
			}
			public static AttributeThemeClassReference GetLinkClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeThemeClassReference>(AttributeClassThemeStyle.LinkClass);
			}
			public static void SetLinkClass(Jalnora.Common.Properties.IPropertyBag properties, AttributeThemeClassReference value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.LinkClass, value);
			}

			/// <summary>
			/// Selector differs from the other class references: its getter and setter use
			/// SectionThemeClassReference, so it points at a section theme class rather than an
			/// attribute theme class.
			/// </summary>
			public static string SelectorClass_DisplayName
			{
				get
				{
					return "Selector Class";
				}
			}
			/// <summary>
			/// Asks the bag for a SectionThemeClassReference; mixing it up with the attribute
			/// reference type used by the neighbouring settings would make the read ask for the
			/// wrong type.
			/// </summary>
			public static SectionThemeClassReference GetSelectorClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<SectionThemeClassReference>(AttributeClassThemeStyle.SelectorClass);
			}
			/// <summary>
			/// Stores the section reference unchecked, as the other class-reference setters do.
			/// </summary>
			public static void SetSelectorClass(Jalnora.Common.Properties.IPropertyBag properties, SectionThemeClassReference value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.SelectorClass, value);
			}

			public static string VisitedClass_DisplayName
			{
				get
				{
					return "Visited Class";
				}
			}
			public static AttributeThemeClassReference GetVisitedClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeThemeClassReference>(AttributeClassThemeStyle.VisitedClass);
			}
			public static void SetVisitedClass(Jalnora.Common.Properties.IPropertyBag properties, AttributeThemeClassReference value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.VisitedClass, value);
			}

			/// <summary>
			/// Label is the third reference kind in this region: it is typed as
			/// TextBlockThemeClassReference.
			/// </summary>
			public static string LabelClass_DisplayName
			{
				get
				{
					return "Label Class";
				}
			}
			/// <summary>
			/// Reads the label class as a TextBlockThemeClassReference under the LabelClass key.
			/// </summary>
			public static TextBlockThemeClassReference GetLabelClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(AttributeClassThemeStyle.LabelClass);
			}
			public static void SetLabelClass(Jalnora.Common.Properties.IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.LabelClass, value);
			}
			#endregion
			/// <summary>
			/// Labels for plain settings below match the key names except where spaces or hyphens
			/// are added, such as "External class" and "Z-Index".
			/// </summary>
			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}
			/// <summary>
			/// Reads a bool flag; the result for an unset key is whatever
			/// GetPropertyValue&lt;bool&gt; gives, since no default is applied here.
			/// </summary>
			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttributeClassThemeStyle.CanRename);
			}
			/// <summary>
			/// Writes the flag directly; no rule here links it to Name or to any other setting.
			/// </summary>
			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.CanRename, value);
			}

			public static string Description_DisplayName
			{
				get
				{
					return "Description";
				}
			}
			/// <summary>
			/// Free-text setting: read and written with no check, unlike the keyword settings that
			/// go through ValueInConstants.
			/// </summary>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.Description);
			}
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.Description, value);
			}

			public static string ExternalClass_DisplayName
			{
				get
				{
					return "External class";
				}
			}
			/// <summary>
			/// ExternalClass is stored as a bool, not as a class reference, despite the name it
			/// shares with the reference settings above.
			/// </summary>
			public static bool GetExternalClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttributeClassThemeStyle.ExternalClass);
			}
			public static void SetExternalClass(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.ExternalClass, value);
			}

			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}
			/// <summary>
			/// Returns the stored name string unchanged; this class makes no check for uniqueness
			/// or emptiness.
			/// </summary>
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.Name);
			}
			/// <summary>
			/// Stores the name directly; whether CanRename allows the change is not checked here.
			/// </summary>
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.Name, value);
			}

			public static string Top_DisplayName
			{
				get
				{
					return "Top";
				}
			}
			/// <summary>
			/// Top, Vertical, VerticalShadow, Width, WordSpacing and ZIndex are all stored as free
			/// strings, so values such as "10px" or "auto" pass through without parsing or checks.
			/// </summary>
			public static string GetTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.Top);
			}
			public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.Top, value);
			}

			public static string Vertical_DisplayName
			{
				get
				{
					return "Vertical";
				}
			}
			public static string GetVertical(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.Vertical);
			}
			public static void SetVertical(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.Vertical, value);
			}

			/// <summary>
			/// Label with a space ("Vertical Shadow") for the VerticalShadow key.
			/// </summary>
			public static string VerticalShadow_DisplayName
			{
				get
				{
					return "Vertical Shadow";
				}
			}
			public static string GetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.VerticalShadow);
			}
			public static void SetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.VerticalShadow, value);
			}

			public static string VerticalAlign_DisplayName
			{
				get
				{
					return "VerticalAlign";
				}
			}
			/// <summary>
			/// VerticalAlign is read as a raw string, while its setter below restricts what can be
			/// written through it.
			/// </summary>
			public static string GetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.VerticalAlign);
			}
			/// <summary>
			/// Keyword setter: the value is checked against VerticalAlign_Values before being
			/// stored.
			/// </summary>
			public static void SetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check comes first, so a value outside the keyword set never reaches the bag
				// if ValueInConstants raises; swapping the two lines would store before checking.
				Properties.ValueInConstants<string>(value, typeof (Properties.AttributeClassThemeStyle.VerticalAlign_Values));
				properties.SetPropertyValue(AttributeClassThemeStyle.VerticalAlign, value);
			}

			public static string Visibility_DisplayName
			{
				get
				{
					return "Visibility";
				}
			}
			public static string GetVisibility(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.Visibility);
			}
			public static void SetVisibility(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Same order as the other keyword setters: check against Visibility_Values, then
				// store.
				Properties.ValueInConstants<string>(value, typeof (Properties.AttributeClassThemeStyle.Visibility_Values));
				properties.SetPropertyValue(AttributeClassThemeStyle.Visibility, value);
			}

			public static string WhiteSpace_DisplayName
			{
				get
				{
					return "WhiteSpace";
				}
			}
			public static string GetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.WhiteSpace);
			}
			public static void SetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks against WhiteSpace_Values before storing; the getter above reads back
				// without any check.
				Properties.ValueInConstants<string>(value, typeof (Properties.AttributeClassThemeStyle.WhiteSpace_Values));
				properties.SetPropertyValue(AttributeClassThemeStyle.WhiteSpace, value);
			}

			public static string Width_DisplayName
			{
				get
				{
					return "Width";
				}
			}
			/// <summary>
			/// Width is not tied to a keyword set, so any string, including null, is passed through
			/// to the bag.
			/// </summary>
			public static string GetWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.Width);
			}
			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.Width, value);
			}

			public static string WordSpacing_DisplayName
			{
				get
				{
					return "WordSpacing";
				}
			}
			public static string GetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.WordSpacing);
			}
			public static void SetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.WordSpacing, value);
			}

			/// <summary>
			/// The label adds a hyphen ("Z-Index") that the key name lacks.
			/// </summary>
			public static string ZIndex_DisplayName
			{
				get
				{
					return "Z-Index";
				}
			}
			/// <summary>
			/// Z-index is held as a string, not a number, so ordering or arithmetic on it needs
			/// parsing by the caller.
			/// </summary>
			public static string GetZIndex(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttributeClassThemeStyle.ZIndex);
			}
			/// <summary>
			/// No numeric check is made: "5", "auto" or "" are all stored as given.
			/// </summary>
			public static void SetZIndex(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttributeClassThemeStyle.ZIndex, value);
			}

			#region Enumeration
			/// <summary>
			/// Every keyword enum in this class begins with Null = 0 mapped to "", so default(T) of
			/// each enum stands for "not set". Numbers follow declaration order, so inserting a
			/// member in the middle renumbers every later one.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				/// <summary>
				/// EnumerationValueAttribute holds the text form of each member; here it matches
				/// the constant of the same name in BackgroundAttachment_Values.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("fixed")]Fixed = 1,
				[Jalnora.Common.EnumerationValueAttribute("scroll")]Scroll = 2,
			}
			/// <summary>
			/// String twin of BackgroundAttachment_Enum. Being const, these values are copied into
			/// calling code at compile time, so changing one needs callers rebuilt.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = @"";
				public const string Fixed = @"fixed";
				public const string Scroll = @"scroll";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Keeps both forms in step: a new keyword needs a member with its attribute here and a
			/// matching constant in BackgroundRepeat_Values.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("no-repeat")]NoRepeat = 1,
				[Jalnora.Common.EnumerationValueAttribute("repeat")]Repeat = 2,
				[Jalnora.Common.EnumerationValueAttribute("repeat-x")]RepeatX = 3,
				[Jalnora.Common.EnumerationValueAttribute("repeat-y")]RepeatY = 4,
			}
			public static class BackgroundRepeat_Values
			{
				public const string Null = @"";
				public const string NoRepeat = @"no-repeat";
				public const string Repeat = @"repeat";
				public const string RepeatX = @"repeat-x";
				public const string RepeatY = @"repeat-y";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Border styles run Null through Solid as 0 to 9; "none" is a real keyword (6),
			/// distinct from Null, which means no value at all.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("dashed")]Dashed = 1,
				[Jalnora.Common.EnumerationValueAttribute("dotted")]Dotted = 2,
				[Jalnora.Common.EnumerationValueAttribute("double")]Double = 3,
				[Jalnora.Common.EnumerationValueAttribute("groove")]Groove = 4,
				[Jalnora.Common.EnumerationValueAttribute("inset")]Inset = 5,
				[Jalnora.Common.EnumerationValueAttribute("none")]None = 6,
				[Jalnora.Common.EnumerationValueAttribute("outset")]Outset = 7,
				[Jalnora.Common.EnumerationValueAttribute("ridge")]Ridge = 8,
				[Jalnora.Common.EnumerationValueAttribute("solid")]Solid = 9,
			}
			public static class BorderStyle_Values
			{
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
			#endregion

			#region Enumeration
			/// <summary>
			/// Includes "inherit" but not "padding-box", unlike MozBoxSizing_Enum below, so the two
			/// box-sizing sets are not interchangeable.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("border-box")]BorderBox = 1,
				[Jalnora.Common.EnumerationValueAttribute("content-box")]ContentBox = 2,
				[Jalnora.Common.EnumerationValueAttribute("inherit")]Inherit = 3,
			}
			public static class BoxSizing_Values
			{
				public const string Null = @"";
				public const string BorderBox = @"border-box";
				public const string ContentBox = @"content-box";
				public const string Inherit = @"inherit";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Clear keywords; "none" (3) is a distinct keyword from Null (0).
			/// </summary>
			public enum Clear_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("both")]Both = 1,
				[Jalnora.Common.EnumerationValueAttribute("left")]Left = 2,
				[Jalnora.Common.EnumerationValueAttribute("none")]None = 3,
				[Jalnora.Common.EnumerationValueAttribute("right")]Right = 4,
			}
			public static class Clear_Values
			{
				public const string Null = @"";
				public const string Both = @"both";
				public const string Left = @"left";
				public const string None = @"none";
				public const string Right = @"right";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// The largest set here: Null plus 33 cursor keywords, numbered 0 to 33. "hand" sits
			/// alongside "pointer" as a separate member.
			/// </summary>
			public enum Cursor_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("alias")]Alias = 1,
				[Jalnora.Common.EnumerationValueAttribute("all-scroll")]AllScroll = 2,
				[Jalnora.Common.EnumerationValueAttribute("auto")]Auto = 3,
				[Jalnora.Common.EnumerationValueAttribute("cell")]Cell = 4,
				[Jalnora.Common.EnumerationValueAttribute("col-resize")]ColResize = 5,
				[Jalnora.Common.EnumerationValueAttribute("context-menu")]ContextMenu = 6,
				[Jalnora.Common.EnumerationValueAttribute("copy")]Copy = 7,
				[Jalnora.Common.EnumerationValueAttribute("crosshair")]Crosshair = 8,
				[Jalnora.Common.EnumerationValueAttribute("default")]Default = 9,
				[Jalnora.Common.EnumerationValueAttribute("e-resize")]EResize = 10,
				[Jalnora.Common.EnumerationValueAttribute("ew-resize")]EwResize = 11,
				/// <summary>
				/// Hand (12) and Pointer (24) are different members with different strings, so code
				/// that maps between them must treat them as two values.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("hand")]Hand = 12,
				[Jalnora.Common.EnumerationValueAttribute("help")]Help = 13,
				[Jalnora.Common.EnumerationValueAttribute("move")]Move = 14,
				[Jalnora.Common.EnumerationValueAttribute("ne-resize")]NeResize = 15,
				[Jalnora.Common.EnumerationValueAttribute("nesw-resize")]NeswResize = 16,
				[Jalnora.Common.EnumerationValueAttribute("no-drop")]NoDrop = 17,
				[Jalnora.Common.EnumerationValueAttribute("none")]None = 18,
				[Jalnora.Common.EnumerationValueAttribute("not-allowed")]NotAllowed = 19,
				[Jalnora.Common.EnumerationValueAttribute("n-resize")]NResize = 20,
				[Jalnora.Common.EnumerationValueAttribute("ns-resize")]NsResize = 21,
				[Jalnora.Common.EnumerationValueAttribute("nw-resize")]NwResize = 22,
				[Jalnora.Common.EnumerationValueAttribute("nwse-resize")]NwseResize = 23,
				[Jalnora.Common.EnumerationValueAttribute("pointer")]Pointer = 24,
				[Jalnora.Common.EnumerationValueAttribute("progress")]Progress = 25,
				[Jalnora.Common.EnumerationValueAttribute("row-resize")]RowResize = 26,
				[Jalnora.Common.EnumerationValueAttribute("se-resize")]SeResize = 27,
				[Jalnora.Common.EnumerationValueAttribute("s-resize")]SResize = 28,
				[Jalnora.Common.EnumerationValueAttribute("sw-resize")]SwResize = 29,
				[Jalnora.Common.EnumerationValueAttribute("text")]Text = 30,
				[Jalnora.Common.EnumerationValueAttribute("vertical-text")]VerticalText = 31,
				[Jalnora.Common.EnumerationValueAttribute("wait")]Wait = 32,
				[Jalnora.Common.EnumerationValueAttribute("w-resize")]WResize = 33,
			}
			/// <summary>
			/// Constants mirror Cursor_Enum one to one; for example Cursor_Values.NResize is
			/// "n-resize", the string on Cursor_Enum.NResize (20).
			/// </summary>
			public static class Cursor_Values
			{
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
			#endregion

			#region Enumeration
			/// <summary>
			/// Display keywords, Null plus 21 values numbered 0 to 21, covering block, flex, grid,
			/// inline and table layouts.
			/// </summary>
			public enum Display_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("block")]Block = 1,
				[Jalnora.Common.EnumerationValueAttribute("flex")]Flex = 2,
				[Jalnora.Common.EnumerationValueAttribute("grid")]Grid = 3,
				[Jalnora.Common.EnumerationValueAttribute("inherit")]Inherit = 4,
				[Jalnora.Common.EnumerationValueAttribute("inline")]Inline = 5,
				[Jalnora.Common.EnumerationValueAttribute("inline-block")]InlineBlock = 6,
				[Jalnora.Common.EnumerationValueAttribute("inline-flex")]InlineFlex = 7,
				[Jalnora.Common.EnumerationValueAttribute("inline-grid")]InlineGrid = 8,
				[Jalnora.Common.EnumerationValueAttribute("inline-table")]InlineTable = 9,
				[Jalnora.Common.EnumerationValueAttribute("list-item")]ListItem = 10,
				[Jalnora.Common.EnumerationValueAttribute("none")]None = 11,
				[Jalnora.Common.EnumerationValueAttribute("run-in")]RunIn = 12,
				[Jalnora.Common.EnumerationValueAttribute("table")]Table = 13,
				[Jalnora.Common.EnumerationValueAttribute("table-caption")]TableCaption = 14,
				[Jalnora.Common.EnumerationValueAttribute("table-cell")]TableCell = 15,
				[Jalnora.Common.EnumerationValueAttribute("table-column")]TableColumn = 16,
				[Jalnora.Common.EnumerationValueAttribute("table-column-group")]TableColumnGroup = 17,
				[Jalnora.Common.EnumerationValueAttribute("table-footer-group")]TableFooterGroup = 18,
				[Jalnora.Common.EnumerationValueAttribute("table-header-group")]TableHeaderGroup = 19,
				[Jalnora.Common.EnumerationValueAttribute("table-row")]TableRow = 20,
				[Jalnora.Common.EnumerationValueAttribute("table-row-group")]TableRowGroup = 21,
			}
			/// <summary>
			/// Each constant equals the attribute string of the enum member of the same name, e.g.
			/// TableRowGroup is "table-row-group" and 21 in the enum.
			/// </summary>
			public static class Display_Values
			{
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
			#endregion

			#region Enumeration
			/// <summary>
			/// Float keywords: Left, None and Right sit after Null as 1 to 3.
			/// </summary>
			public enum Float_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("left")]Left = 1,
				[Jalnora.Common.EnumerationValueAttribute("none")]None = 2,
				[Jalnora.Common.EnumerationValueAttribute("right")]Right = 3,
			}
			public static class Float_Values
			{
				public const string Null = @"";
				public const string Left = @"left";
				public const string None = @"none";
				public const string Right = @"right";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Font style keywords; "normal" is an explicit choice (2), distinct from Null.
			/// </summary>
			public enum FontStyle_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("italic")]Italic = 1,
				[Jalnora.Common.EnumerationValueAttribute("normal")]Normal = 2,
				[Jalnora.Common.EnumerationValueAttribute("oblique")]Oblique = 3,
			}
			public static class FontStyle_Values
			{
				public const string Null = @"";
				public const string Italic = @"italic";
				public const string Normal = @"normal";
				public const string Oblique = @"oblique";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Two real keywords, normal and small-caps, plus Null.
			/// </summary>
			public enum FontVariant_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("normal")]Normal = 1,
				[Jalnora.Common.EnumerationValueAttribute("small-caps")]SmallCaps = 2,
			}
			public static class FontVariant_Values
			{
				public const string Null = @"";
				public const string Normal = @"normal";
				public const string SmallCaps = @"small-caps";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Numeric weights need a V_ prefix because identifiers cannot start with a digit; the
			/// attribute keeps the bare digits, so V_700Bold is stored as "700".
			/// </summary>
			public enum FontWeight_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				/// <summary>
				/// Thin-to-black names are only part of the identifier; the string value is just
				/// the number, e.g. "100" for V_100Thin.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("100")]V_100Thin = 1,
				[Jalnora.Common.EnumerationValueAttribute("200")]V_200Extralight = 2,
				[Jalnora.Common.EnumerationValueAttribute("300")]V_300Light = 3,
				[Jalnora.Common.EnumerationValueAttribute("400")]V_400Normal = 4,
				[Jalnora.Common.EnumerationValueAttribute("500")]V_500Medium = 5,
				[Jalnora.Common.EnumerationValueAttribute("600")]V_600Semibold = 6,
				[Jalnora.Common.EnumerationValueAttribute("700")]V_700Bold = 7,
				[Jalnora.Common.EnumerationValueAttribute("800")]V_800Extrabold = 8,
				[Jalnora.Common.EnumerationValueAttribute("900")]V_900Black = 9,
				/// <summary>
				/// Bold (10, "bold") and V_700Bold (7, "700") are separate members with different
				/// strings, even though they are named alike.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("bold")]Bold = 10,
				[Jalnora.Common.EnumerationValueAttribute("bolder")]Bolder = 11,
				[Jalnora.Common.EnumerationValueAttribute("lighter")]Lighter = 12,
				/// <summary>
				/// Normal (13, "normal") differs from V_400Normal (4, "400"): the same name
				/// fragment, but a different string and number.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("normal")]Normal = 13,
			}
			/// <summary>
			/// String twin of FontWeight_Enum; numeric weights are held as strings such as "400",
			/// not as integers.
			/// </summary>
			public static class FontWeight_Values
			{
				public const string Null = @"";
				/// <summary>
				/// The V_ prefix appears only in the identifier; the constant's value is the plain
				/// digits.
				/// </summary>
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
			#endregion

			#region Enumeration
			/// <summary>
			/// IME mode keywords, Null plus active, auto, disabled and inactive.
			/// </summary>
			public enum ImeMode_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("active")]Active = 1,
				[Jalnora.Common.EnumerationValueAttribute("auto")]Auto = 2,
				[Jalnora.Common.EnumerationValueAttribute("disabled")]Disabled = 3,
				[Jalnora.Common.EnumerationValueAttribute("inactive")]Inactive = 4,
			}
			public static class ImeMode_Values
			{
				public const string Null = @"";
				public const string Active = @"active";
				public const string Auto = @"auto";
				public const string Disabled = @"disabled";
				public const string Inactive = @"inactive";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Only two states, Null ("") and Inset ("inset"), so it acts as an on/off switch whose
			/// "on" form is the keyword itself.
			/// </summary>
			public enum Inset_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("inset")]Inset = 1,
			}
			/// <summary>
			/// Inset_Values.Null is the empty string, so "not inset" is written as empty text
			/// rather than as a keyword.
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = @"";
				public const string Inset = @"inset";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// List marker position: inside or outside, plus Null.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("inside")]Inside = 1,
				[Jalnora.Common.EnumerationValueAttribute("outside")]Outside = 2,
			}
			public static class ListStylePosition_Values
			{
				public const string Null = @"";
				public const string Inside = @"inside";
				public const string Outside = @"outside";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// List marker types; this set has lower-alpha, lower-roman and upper-roman but no
			/// upper-alpha.
			/// </summary>
			public enum ListStyleType_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("circle")]Circle = 1,
				[Jalnora.Common.EnumerationValueAttribute("decimal")]Decimal = 2,
				[Jalnora.Common.EnumerationValueAttribute("disc")]Disc = 3,
				[Jalnora.Common.EnumerationValueAttribute("lower-alpha")]LowerAlpha = 4,
				[Jalnora.Common.EnumerationValueAttribute("lower-roman")]LowerRoman = 5,
				[Jalnora.Common.EnumerationValueAttribute("none")]None = 6,
				[Jalnora.Common.EnumerationValueAttribute("square")]Square = 7,
				[Jalnora.Common.EnumerationValueAttribute("upper-roman")]UpperRoman = 8,
			}
			public static class ListStyleType_Values
			{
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
			#endregion

			#region Enumeration
			/// <summary>
			/// Box-sizing set for the Moz-prefixed form; unlike BoxSizing_Enum it has padding-box
			/// and no inherit.
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("border-box")]BorderBox = 1,
				[Jalnora.Common.EnumerationValueAttribute("content-box")]ContentBox = 2,
				/// <summary>
				/// PaddingBox (3) exists only in this set, so converting a value to BoxSizing_Enum
				/// by name has no target for it.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("padding-box")]PaddingBox = 3,
			}
			public static class MozBoxSizing_Values
			{
				public const string Null = @"";
				public const string BorderBox = @"border-box";
				public const string ContentBox = @"content-box";
				public const string PaddingBox = @"padding-box";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Overflow keywords; Auto through Visible are 1 to 4.
			/// </summary>
			public enum Overflow_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("auto")]Auto = 1,
				[Jalnora.Common.EnumerationValueAttribute("hidden")]Hidden = 2,
				[Jalnora.Common.EnumerationValueAttribute("scroll")]Scroll = 3,
				[Jalnora.Common.EnumerationValueAttribute("visible")]Visible = 4,
			}
			public static class Overflow_Values
			{
				public const string Null = @"";
				public const string Auto = @"auto";
				public const string Hidden = @"hidden";
				public const string Scroll = @"scroll";
				public const string Visible = @"visible";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Position keywords, including inherit; Fixed here (2) is unrelated to
			/// BackgroundAttachment_Enum.Fixed (1), though both map to "fixed".
			/// </summary>
			public enum Position_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("absolute")]Absolute = 1,
				[Jalnora.Common.EnumerationValueAttribute("fixed")]Fixed = 2,
				[Jalnora.Common.EnumerationValueAttribute("inherit")]Inherit = 3,
				[Jalnora.Common.EnumerationValueAttribute("relative")]Relative = 4,
				[Jalnora.Common.EnumerationValueAttribute("static")]Static = 5,
			}
			public static class Position_Values
			{
				public const string Null = @"";
				public const string Absolute = @"absolute";
				public const string Fixed = @"fixed";
				public const string Inherit = @"inherit";
				public const string Relative = @"relative";
				public const string Static = @"static";
			}
			#endregion

			#region Enumeration
			/// <summary>
			/// Text alignment keywords: center, justify, left and right after Null.
			/// </summary>
			public enum TextAlign_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("center")]Center = 1,
				[Jalnora.Common.EnumerationValueAttribute("justify")]Justify = 2,
				[Jalnora.Common.EnumerationValueAttribute("left")]Left = 3,
				[Jalnora.Common.EnumerationValueAttribute("right")]Right = 4,
			}
			/// <summary>
			/// Last string twin; as with the others, each constant equals the attribute string of
			/// the same-named member in TextAlign_Enum.
			/// </summary>
			public static class TextAlign_Values
			{
				public const string Null = @"";
				public const string Center = @"center";
				public const string Justify = @"justify";
				public const string Left = @"left";
				public const string Right = @"right";
			}
			#endregion

		}
		#endregion
	}
}
