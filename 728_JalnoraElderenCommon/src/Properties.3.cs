/*
 * Reads and writes the style values of an action group item theme class in a property bag, and
 * defines the CSS keyword sets that some of those values are limited to. Each style entry is a
 * trio: a display-name getter that returns label text, a Get method that asks the bag for the
 * value under the entry's key with a fixed type, and a Set method that stores a value under that
 * same key. The bag passed in holds all the state. These static members keep nothing of their own,
 * so the Get and Set of one entry connect only through the bag and the shared key. Setters for
 * keyword-style entries first hand the value and a matching constants class to
 * Properties.ValueInConstants, then store it. The enums at the end give each member the same text
 * as the const of the same name in its sibling _Values class.
 */
using System;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ActionGroupItemClassThemeStyle
		{
			/// <summary>
			/// Hands the value to the bag under the MarginTop key with no check here, so any text,
			/// including an empty string, is passed on as given.
			/// </summary>
			public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}
			
			/// <summary>
			/// Label text only. Get and Set use the MaxHeight key member and never this string, so
			/// rewording a label changes what is shown without changing where a value is stored.
			/// </summary>
			public static string MaxHeight_DisplayName
			{
				get
				{
					return "Max-Height";
				}
			}
			
			/// <summary>
			/// The type argument must match what SetMaxHeight stores (string on both sides); asking
			/// for a different type under the same key would depend on how the bag converts, which
			/// this code does not control.
			/// </summary>
			public static string GetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxHeight);
			}
			
			/// <summary>
			/// Writes to the same key that GetMaxHeight reads, so through the same bag the two form
			/// a round trip for this entry.
			/// </summary>
			public static void SetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxHeight, value);
			}
			
			public static string MaxWidth_DisplayName
			{
				get
				{
					return "Max-Width";
				}
			}
			
			public static string GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxWidth);
			}
			
			public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxWidth, value);
			}
			
			/// <summary>
			/// The Min and Max entries are four independent keys; nothing here checks that a
			/// minimum is not larger than its maximum, so storing MinHeight "200px" with MaxHeight
			/// "100px" is accepted.
			/// </summary>
			public static string MinHeight_DisplayName
			{
				get
				{
					return "Min-Height";
				}
			}
			
			public static string GetMinHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinHeight);
			}
			
			public static void SetMinHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinHeight, value);
			}
			
			public static string MinWidth_DisplayName
			{
				get
				{
					return "Min-Width";
				}
			}
			
			public static string GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinWidth);
			}
			
			public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinWidth, value);
			}
			
			/// <summary>
			/// Opacity is kept as text rather than a number, so no range check happens here; "1.5"
			/// or "abc" is stored just like "0.5".
			/// </summary>
			public static string Opacity_DisplayName
			{
				get
				{
					return "Opacity";
				}
			}
			
			/// <summary>
			/// Returns whatever string the bag holds for Opacity; callers that need a number must
			/// parse it themselves.
			/// </summary>
			public static string GetOpacity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Opacity);
			}
			
			public static void SetOpacity(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Opacity, value);
			}
			
			/// <summary>
			/// The labels mix styles, with spaces ("Text Overflow"), hyphens ("Max-Height") and
			/// joined words ("PaddingBottom"). A new entry should copy whatever style its
			/// neighbours in the same UI use.
			/// </summary>
			public static string Overflow_DisplayName
			{
				get
				{
					return "Overflow";
				}
			}
			
			public static string GetOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Overflow);
			}
			
			/// <summary>
			/// Before storing, the value is checked against the constants in Overflow_Values. The
			/// call's result, if any, is discarded, so the check can only stop the store by acting
			/// inside the call itself, for example by throwing.
			/// </summary>
			public static void SetOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// This call must stay before the store: anything it does to refuse a value then
				// happens before the bag is touched, and swapping the two lines would let a
				// refused value be saved first.
				Properties.ValueInConstants<string>(value, typeof(Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
			}
			
			public static string Padding_DisplayName
			{
				get
				{
					return "Padding";
				}
			}
			
			/// <summary>
			/// Padding is a composite type kept under its own key, separate from the PaddingTop,
			/// PaddingRight, PaddingBottom and PaddingLeft string entries. This code never copies
			/// between them, so setting one leaves the others as they were.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Padding);
			}
			
			/// <summary>
			/// Stores the composite object under the Padding key; the per-side string keys below
			/// are not updated by this call.
			/// </summary>
			public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
			{
				properties.SetPropertyValue(Padding, value);
			}
			
			public static string PaddingBottom_DisplayName
			{
				get
				{
					return "PaddingBottom";
				}
			}
			
			/// <summary>
			/// Reads only the bottom side's own string entry, not a part of the composite Padding
			/// value.
			/// </summary>
			public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}
			
			public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingBottom, value);
			}
			
			public static string PaddingLeft_DisplayName
			{
				get
				{
					return "PaddingLeft";
				}
			}
			
			public static string GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}
			
			public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingLeft, value);
			}
			
			public static string PaddingRight_DisplayName
			{
				get
				{
					return "PaddingRight";
				}
			}
			
			public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}
			
			public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}
			
			/// <summary>
			/// The four per-side entries differ only in their key and label; each getter and setter
			/// touches a single key.
			/// </summary>
			public static string PaddingTop_DisplayName
			{
				get
				{
					return "PaddingTop";
				}
			}
			
			public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}
			
			public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}
			
			public static string Position_DisplayName
			{
				get
				{
					return "Position";
				}
			}
			
			public static string GetPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Position);
			}
			
			/// <summary>
			/// Position accepts only the strings listed in Position_Values, checked before the
			/// value is stored; the offset entries Top and Right stay free text.
			/// </summary>
			public static void SetPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
			}
			
			/// <summary>
			/// Unlike every other label here, this one returns the ResponsiveRuleId key member
			/// itself rather than a literal, so the shown label is whatever that key's value is and
			/// changes along with it.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				get
				{
					return ResponsiveRuleId;
				}
			}
			
			/// <summary>
			/// The rule id is stored as plain text; this code does not look up or validate the rule
			/// it names.
			/// </summary>
			public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			
			public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}
			
			public static string Right_DisplayName
			{
				get
				{
					return "Right";
				}
			}
			
			/// <summary>
			/// Right, like Top, is an offset kept as unchecked text, so units and keywords are up
			/// to the caller.
			/// </summary>
			public static string GetRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Right);
			}
			
			public static void SetRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Right, value);
			}
			
			public static string ShadowColor_DisplayName
			{
				get
				{
					return "Shadow Color";
				}
			}
			
			/// <summary>
			/// The color comes back as ColorType2, so the value in the bag must have been stored
			/// with that same type, as SetShadowColor does.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(ShadowColor);
			}
			
			/// <summary>
			/// ShadowColor is its own key; setting it does not change TextShadow or VerticalShadow,
			/// which are separate entries.
			/// </summary>
			public static void SetShadowColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(ShadowColor, value);
			}
			
			public static string TextAlign_DisplayName
			{
				get
				{
					return "TextAlign";
				}
			}
			
			public static string GetTextAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextAlign);
			}
			
			/// <summary>
			/// TextAlign values are limited to the strings in TextAlign_Values; the check runs
			/// first and the store second, the same order every keyword setter in this class uses.
			/// </summary>
			public static void SetTextAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}
			
			public static string TextDecoration_DisplayName
			{
				get
				{
					return "TextDecoration";
				}
			}
			
			public static string GetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}
			
			/// <summary>
			/// TextDecoration goes through the same keyword check against TextDecoration_Values
			/// before it is written.
			/// </summary>
			public static void SetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}
			
			public static string TextIndent_DisplayName
			{
				get
				{
					return "TextIndent";
				}
			}
			
			public static string GetTextIndent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextIndent);
			}
			
			public static void SetTextIndent(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TextIndent, value);
			}
			
			public static string TextOverflow_DisplayName
			{
				get
				{
					return "Text Overflow";
				}
			}
			
			public static string GetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextOverflow);
			}
			
			/// <summary>
			/// TextOverflow is checked against TextOverflow_Values first. The label "Text Overflow"
			/// is distinct from the plain "Overflow" entry, and the two keys are stored
			/// independently.
			/// </summary>
			public static void SetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			
			public static string TextShadow_DisplayName
			{
				get
				{
					return "Text Shadow";
				}
			}
			
			/// <summary>
			/// Returns the multi-shadow composite; the type argument has to match what
			/// SetTextShadow stores under the TextShadow key.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(TextShadow);
			}
			
			public static void SetTextShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}
			
			public static string TextTransform_DisplayName
			{
				get
				{
					return "TextTransform";
				}
			}
			
			public static string GetTextTransform(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}
			
			/// <summary>
			/// TextTransform values are checked against TextTransform_Values before storing.
			/// </summary>
			public static void SetTextTransform(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}
			
			public static string HoveredClass_DisplayName
			{
				get
				{
					return "Hovered Class";
				}
			}
			
			/// <summary>
			/// Returns a reference object that points at another action group item theme class.
			/// This code only stores and returns the reference and never resolves it to that class.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ActionGroupItemThemeClassReference GetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ActionGroupItemThemeClassReference>(HoveredClass);
			}
			
			public static void SetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ActionGroupItemThemeClassReference value)
			{
				properties.SetPropertyValue(HoveredClass, value);
			}
			
			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}
			
			/// <summary>
			/// Reads a bool. Because bool is a value type the result can never be null, so what an
			/// absent entry yields is decided entirely by the bag's GetPropertyValue.
			/// </summary>
			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			
			/// <summary>
			/// Stores the flag as a bool under CanRename; no other entry is affected.
			/// </summary>
			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}
			
			public static string Description_DisplayName
			{
				get
				{
					return "Description";
				}
			}
			
			/// <summary>
			/// Description is free text with no length or content check in this code.
			/// </summary>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			
			public static string ExternalClass_DisplayName
			{
				get
				{
					return "External class";
				}
			}
			
			/// <summary>
			/// ExternalClass is a bool flag like CanRename. Its label "External class" uses
			/// lower-case for the second word, unlike most other labels.
			/// </summary>
			public static bool GetExternalClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}
			
			public static void SetExternalClass(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}
			
			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}
			
			/// <summary>
			/// The name is read as plain text; nothing here checks that it is unique or non-empty.
			/// </summary>
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			
			/// <summary>
			/// Any string, empty included, is stored as the name without checks at this level.
			/// </summary>
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			
			public static string Top_DisplayName
			{
				get
				{
					return "Top";
				}
			}
			
			public static string GetTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Top);
			}
			
			public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Top, value);
			}
			
			public static string Vertical_DisplayName
			{
				get
				{
					return "Vertical";
				}
			}
			
			/// <summary>
			/// Vertical and VerticalShadow are two different keys; despite the shared prefix,
			/// setting one does not touch the other.
			/// </summary>
			public static string GetVertical(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Vertical);
			}
			
			public static void SetVertical(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Vertical, value);
			}
			
			public static string VerticalShadow_DisplayName
			{
				get
				{
					return "Vertical Shadow";
				}
			}
			
			public static string GetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalShadow);
			}
			
			public static void SetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}
			
			public static string VerticalAlign_DisplayName
			{
				get
				{
					return "VerticalAlign";
				}
			}
			
			public static string GetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}
			
			/// <summary>
			/// VerticalAlign values are limited to the strings in VerticalAlign_Values, checked
			/// before the store.
			/// </summary>
			public static void SetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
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
				return properties.GetPropertyValue<string>(Visibility);
			}
			
			/// <summary>
			/// Visibility is checked against Visibility_Values before being written.
			/// </summary>
			public static void SetVisibility(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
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
				return properties.GetPropertyValue<string>(WhiteSpace);
			}
			
			/// <summary>
			/// WhiteSpace is checked against WhiteSpace_Values before being written; it is the last
			/// keyword-checked setter in this class.
			/// </summary>
			public static void SetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
			
			public static string Width_DisplayName
			{
				get
				{
					return "Width";
				}
			}
			
			public static string GetWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}
			
			/// <summary>
			/// Width is unchecked text, unlike the keyword entries, so "100px", "50%" or "auto" all
			/// pass straight to the bag.
			/// </summary>
			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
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
				return properties.GetPropertyValue<string>(WordSpacing);
			}
			
			public static void SetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}
			
			public static string ZIndex_DisplayName
			{
				get
				{
					return "Z-Index";
				}
			}
			
			/// <summary>
			/// The z-index is read as a string, not an int; code that compares stacking order must
			/// parse it, and a value such as "auto" will not parse as a number.
			/// </summary>
			public static string GetZIndex(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}
			
			public static void SetZIndex(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}
			
			/// <summary>
			/// Null = 0 carries the empty string, so an unset or default enum value maps to ""
			/// instead of to a keyword. The other members are numbered from 1 in the order listed.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("fixed")]
				Fixed = 1,
				[Jalnora.Common.EnumerationValue("scroll")]
				Scroll = 2,
			}
			
			/// <summary>
			/// Each const repeats the EnumerationValue text of the enum member with the same name;
			/// editing one without the other makes the enum and string forms disagree.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";
			}
			
			/// <summary>
			/// Keywords with hyphens such as "repeat-x" cannot be C# identifiers, so the member is
			/// named RepeatX while the attribute and the const keep the hyphen.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("no-repeat")]
				NoRepeat = 1,
				[Jalnora.Common.EnumerationValue("repeat")]
				Repeat = 2,
				[Jalnora.Common.EnumerationValue("repeat-x")]
				RepeatX = 3,
				[Jalnora.Common.EnumerationValue("repeat-y")]
				RepeatY = 4,
			}
			
			public static class BackgroundRepeat_Values
			{
				public const string Null = "";
				public const string NoRepeat = "no-repeat";
				public const string Repeat = "repeat";
				public const string RepeatX = "repeat-x";
				public const string RepeatY = "repeat-y";
			}
			
			/// <summary>
			/// Null and None are different values: Null maps to the empty string, while None maps
			/// to the CSS keyword "none", which is a real setting.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("dashed")]
				Dashed = 1,
				[Jalnora.Common.EnumerationValue("dotted")]
				Dotted = 2,
				[Jalnora.Common.EnumerationValue("double")]
				Double = 3,
				[Jalnora.Common.EnumerationValue("groove")]
				Groove = 4,
				[Jalnora.Common.EnumerationValue("inset")]
				Inset = 5,
				[Jalnora.Common.EnumerationValue("none")]
				None = 6,
				[Jalnora.Common.EnumerationValue("outset")]
				Outset = 7,
				[Jalnora.Common.EnumerationValue("ridge")]
				Ridge = 8,
				[Jalnora.Common.EnumerationValue("solid")]
				Solid = 9,
			}
			
			/// <summary>
			/// The ten consts mirror the ten BorderStyle_Enum members one for one, Null included.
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
			/// Inherit is listed as an ordinary member here; nothing in this code gives it special
			/// handling.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("border-box")]
				BorderBox = 1,
				[Jalnora.Common.EnumerationValue("content-box")]
				ContentBox = 2,
				[Jalnora.Common.EnumerationValue("inherit")]
				Inherit = 3,
			}
			
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			}
			
			/// <summary>
			/// The numbers follow each enum's own alphabetical list, so the same keyword gets
			/// different numbers in different enums. For example, "left" is 2 in Clear_Enum but 1
			/// in Float_Enum, so casting one enum to another by its integer would pick the wrong
			/// keyword.
			/// </summary>
			public enum Clear_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("both")]
				Both = 1,
				[Jalnora.Common.EnumerationValue("left")]
				Left = 2,
				[Jalnora.Common.EnumerationValue("none")]
				None = 3,
				[Jalnora.Common.EnumerationValue("right")]
				Right = 4,
			}
			
			/// <summary>
			/// Matches Clear_Enum member for member; "none" here is a real keyword value, distinct
			/// from the empty Null.
			/// </summary>
			public static class Clear_Values
			{
				public const string Null = "";
				public const string Both = "both";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			
			/// <summary>
			/// Thirty-three keyword members, numbered 1 to 33, plus Null at 0. Inserting a member
			/// in the middle shifts the numbers of every member after it, which would change the
			/// meaning of any value held as an integer.
			/// </summary>
			public enum Cursor_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("alias")]
				Alias = 1,
				[Jalnora.Common.EnumerationValue("all-scroll")]
				AllScroll = 2,
				[Jalnora.Common.EnumerationValue("auto")]
				Auto = 3,
				[Jalnora.Common.EnumerationValue("cell")]
				Cell = 4,
				[Jalnora.Common.EnumerationValue("col-resize")]
				ColResize = 5,
				[Jalnora.Common.EnumerationValue("context-menu")]
				ContextMenu = 6,
				[Jalnora.Common.EnumerationValue("copy")]
				Copy = 7,
				[Jalnora.Common.EnumerationValue("crosshair")]
				Crosshair = 8,
				[Jalnora.Common.EnumerationValue("default")]
				Default = 9,
				[Jalnora.Common.EnumerationValue("e-resize")]
				EResize = 10,
				[Jalnora.Common.EnumerationValue("ew-resize")]
				EwResize = 11,
				[Jalnora.Common.EnumerationValue("hand")]
				Hand = 12,
				[Jalnora.Common.EnumerationValue("help")]
				Help = 13,
				[Jalnora.Common.EnumerationValue("move")]
				Move = 14,
				[Jalnora.Common.EnumerationValue("ne-resize")]
				NeResize = 15,
				[Jalnora.Common.EnumerationValue("nesw-resize")]
				NeswResize = 16,
				[Jalnora.Common.EnumerationValue("no-drop")]
				NoDrop = 17,
				[Jalnora.Common.EnumerationValue("none")]
				None = 18,
				[Jalnora.Common.EnumerationValue("not-allowed")]
				NotAllowed = 19,
				[Jalnora.Common.EnumerationValue("n-resize")]
				NResize = 20,
				[Jalnora.Common.EnumerationValue("ns-resize")]
				NsResize = 21,
				[Jalnora.Common.EnumerationValue("nw-resize")]
				NwResize = 22,
				[Jalnora.Common.EnumerationValue("nwse-resize")]
				NwseResize = 23,
				[Jalnora.Common.EnumerationValue("pointer")]
				Pointer = 24,
				[Jalnora.Common.EnumerationValue("progress")]
				Progress = 25,
				[Jalnora.Common.EnumerationValue("row-resize")]
				RowResize = 26,
				[Jalnora.Common.EnumerationValue("se-resize")]
				SeResize = 27,
				[Jalnora.Common.EnumerationValue("s-resize")]
				SResize = 28,
				[Jalnora.Common.EnumerationValue("sw-resize")]
				SwResize = 29,
				[Jalnora.Common.EnumerationValue("text")]
				Text = 30,
				[Jalnora.Common.EnumerationValue("vertical-text")]
				VerticalText = 31,
				[Jalnora.Common.EnumerationValue("wait")]
				Wait = 32,
				[Jalnora.Common.EnumerationValue("w-resize")]
				WResize = 33,
			}
			
			/// <summary>
			/// The string counterpart of Cursor_Enum; each const must keep the same text as the
			/// enum member's attribute of the same name.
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
			/// Twenty-one keywords plus Null; hyphenated keywords such as "table-row-group" become
			/// PascalCase names with the hyphen kept in the text.
			/// </summary>
			public enum Display_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("block")]
				Block = 1,
				[Jalnora.Common.EnumerationValue("flex")]
				Flex = 2,
				[Jalnora.Common.EnumerationValue("grid")]
				Grid = 3,
				[Jalnora.Common.EnumerationValue("inherit")]
				Inherit = 4,
				[Jalnora.Common.EnumerationValue("inline")]
				Inline = 5,
				[Jalnora.Common.EnumerationValue("inline-block")]
				InlineBlock = 6,
				[Jalnora.Common.EnumerationValue("inline-flex")]
				InlineFlex = 7,
				[Jalnora.Common.EnumerationValue("inline-grid")]
				InlineGrid = 8,
				[Jalnora.Common.EnumerationValue("inline-table")]
				InlineTable = 9,
				[Jalnora.Common.EnumerationValue("list-item")]
				ListItem = 10,
				[Jalnora.Common.EnumerationValue("none")]
				None = 11,
				[Jalnora.Common.EnumerationValue("run-in")]
				RunIn = 12,
				[Jalnora.Common.EnumerationValue("table")]
				Table = 13,
				[Jalnora.Common.EnumerationValue("table-caption")]
				TableCaption = 14,
				[Jalnora.Common.EnumerationValue("table-cell")]
				TableCell = 15,
				[Jalnora.Common.EnumerationValue("table-column")]
				TableColumn = 16,
				[Jalnora.Common.EnumerationValue("table-column-group")]
				TableColumnGroup = 17,
				[Jalnora.Common.EnumerationValue("table-footer-group")]
				TableFooterGroup = 18,
				[Jalnora.Common.EnumerationValue("table-header-group")]
				TableHeaderGroup = 19,
				[Jalnora.Common.EnumerationValue("table-row")]
				TableRow = 20,
				[Jalnora.Common.EnumerationValue("table-row-group")]
				TableRowGroup = 21,
			}
			
			/// <summary>
			/// Keeps the same order and text as Display_Enum so the two lists can be compared line
			/// by line.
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
			/// Float has the same three keywords as Clear except "both", and numbers them
			/// differently.
			/// </summary>
			public enum Float_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("left")]
				Left = 1,
				[Jalnora.Common.EnumerationValue("none")]
				None = 2,
				[Jalnora.Common.EnumerationValue("right")]
				Right = 3,
			}
			
			public static class Float_Values
			{
				public const string Null = "";
				public const string Left = "left";
				public const string None = "none";
				public const string Right = "right";
			}
			
			/// <summary>
			/// Three font-style keywords plus the empty Null.
			/// </summary>
			public enum FontStyle_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("italic")]
				Italic = 1,
				[Jalnora.Common.EnumerationValue("normal")]
				Normal = 2,
				[Jalnora.Common.EnumerationValue("oblique")]
				Oblique = 3,
			}
			
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				public const string Oblique = "oblique";
			}
			
			/// <summary>
			/// Only "normal" and "small-caps" besides the empty Null.
			/// </summary>
			public enum FontVariant_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("normal")]
				Normal = 1,
				[Jalnora.Common.EnumerationValue("small-caps")]
				SmallCaps = 2,
			}
			
			public static class FontVariant_Values
			{
				public const string Null = "";
				public const string Normal = "normal";
				public const string SmallCaps = "small-caps";
			}

			/// <summary>
			/// Numeric weights get a V_ prefix because a C# identifier cannot start with a digit.
			/// V_400Normal ("400") and Normal ("normal") are separate members with different text,
			/// and so are V_700Bold ("700") and Bold ("bold"); none of these pairs are merged.
			/// </summary>
			public enum FontWeight_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("100")]
				V_100Thin = 1,
				[Jalnora.Common.EnumerationValue("200")]
				V_200Extralight = 2,
				[Jalnora.Common.EnumerationValue("300")]
				V_300Light = 3,
				[Jalnora.Common.EnumerationValue("400")]
				V_400Normal = 4,
				[Jalnora.Common.EnumerationValue("500")]
				V_500Medium = 5,
				[Jalnora.Common.EnumerationValue("600")]
				V_600Semibold = 6,
				[Jalnora.Common.EnumerationValue("700")]
				V_700Bold = 7,
				[Jalnora.Common.EnumerationValue("800")]
				V_800Extrabold = 8,
				[Jalnora.Common.EnumerationValue("900")]
				V_900Black = 9,
				[Jalnora.Common.EnumerationValue("bold")]
				Bold = 10,
				[Jalnora.Common.EnumerationValue("bolder")]
				Bolder = 11,
				[Jalnora.Common.EnumerationValue("lighter")]
				Lighter = 12,
				[Jalnora.Common.EnumerationValue("normal")]
				Normal = 13,
			}
			
			/// <summary>
			/// Numeric weights are kept as strings, so "700" is compared as text and is not equal
			/// to "700.0" or to the number 700.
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
			/// Follows the same pattern as the enums above: Null = 0 maps to the empty string and
			/// the keywords are numbered from 1 in the order listed.
			/// </summary>
			public enum ImeMode_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("active")]
				Active = 1,
				[Jalnora.Common.EnumerationValue("auto")]
				Auto = 2,
				[Jalnora.Common.EnumerationValue("disabled")]
				Disabled = 3,
				[Jalnora.Common.EnumerationValue("inactive")]
				Inactive = 4,
			}
		}
	}
}
