/*
 * Gives typed access to one style object's settings through static helpers that take the property
 * bag holding its values. Each setting has a fixed label, a getter that reads the bag under that
 * setting's key with a type argument, and a setter that writes the value back under the same key.
 * Some string setters first pass the value and one of the `_Values` constant classes to
 * `ValueInConstants`. The bag is passed in on every call and nothing is cached here, so each read
 * sees whatever the bag holds at that moment. The enums and constant classes at the end pair each
 * choice name with the exact string that is stored.
 */
namespace Jalnora.Elderen.Common
{
	using System;
	using Jalnora.Common.Properties;
	
    public static partial class Properties
    {
		public static partial class SectionClassThemeStyle
		{
			/// <summary>
			/// Reads the list image setting by passing the `ListStyleImage` key to the bag with
			/// `LocalizableImageReference` as the type argument. A getter and its setter only
			/// round-trip while both use the same key and the same type, so a change to one must be
			/// matched in the other.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(ListStyleImage);
			}
			/// <summary>
			/// No `ValueInConstants` call comes first, so the reference goes to the bag exactly as
			/// the caller passed it. Any rule about what counts as a usable image reference has to
			/// be enforced by the caller or by the bag.
			/// </summary>
			public static void SetListStyleImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(ListStyleImage, value);
			}
			
			/// <summary>
			/// The label is a fixed literal, separate from the `ListStylePosition` key. Editing the
			/// text changes only what is shown, not where the value is stored. Keep the key
			/// unchanged or stored values will no longer be found.
			/// </summary>
			public static string ListStylePosition_DisplayName
			{
				get
				{
					return "ListStylePosition";
				}
			}
			
			/// <summary>
			/// Returns the stored position string as the bag gives it. No mapping to the enum forms
			/// happens here, so callers compare against string constants.
			/// </summary>
			public static string GetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStylePosition);
			}
			/// <summary>
			/// The setter is written in two steps: a call to `ValueInConstants` with the value and
			/// `ListStylePosition_Values`, then the store.
			/// </summary>
			public static void SetListStylePosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The return value is discarded, so this call can only affect the outcome by
				// throwing or by a side effect. If it throws, the next line never runs and the bag
				// keeps its previous value. Moving the store above this call would let a value be
				// written before any check runs.
				ValueInConstants<string>(value, typeof(ListStylePosition_Values));
				properties.SetPropertyValue(ListStylePosition, value);
			}
			
			/// <summary>
			/// The label matches the key name, with no space inserted.
			/// </summary>
			public static string ListStyleType_DisplayName
			{
				get
				{
					return "ListStyleType";
				}
			}
			
			/// <summary>
			/// This getter uses the same string read as the position getter, keyed by
			/// `ListStyleType`.
			/// </summary>
			public static string GetListStyleType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStyleType);
			}
			/// <summary>
			/// This setter follows the same check-then-store order as `SetListStylePosition`,
			/// against `ListStyleType_Values`.
			/// </summary>
			public static void SetListStyleType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value must pass through this call before the store. A value rejected here
				// never reaches the bag.
				ValueInConstants<string>(value, typeof(ListStyleType_Values));
				properties.SetPropertyValue(ListStyleType, value);
			}
			
			/// <summary>
			/// This is the label for the combined margin setting. The four single-side margins
			/// below have labels of their own.
			/// </summary>
			public static string Margin_DisplayName
			{
				get
				{
					return "Margin";
				}
			}
			
			/// <summary>
			/// Reads the combined margin as a `MultipleMarginType` from its own key. That key is
			/// separate from the `MarginTop`, `MarginRight`, `MarginBottom` and `MarginLeft` keys
			/// used by the string getters below.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Margin);
			}
			/// <summary>
			/// Writes only the `Margin` key. The four side setters write their own keys, and none
			/// of these methods copies values between the combined setting and the sides. Anything
			/// that keeps them consistent must happen outside these methods.
			/// </summary>
			public static void SetMargin(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}
			
			/// <summary>
			/// This label has a space, unlike the padding side labels further down. The text is
			/// display-only and can differ from the key name.
			/// </summary>
			public static string MarginBottom_DisplayName
			{
				get
				{
					return "Margin Bottom";
				}
			}
			
			/// <summary>
			/// The side margin is held as free text, so a unit or keyword stays inside the string.
			/// Nothing here parses or normalises it.
			/// </summary>
			public static string GetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}
			/// <summary>
			/// No constants check runs, so any string, including one that is not a valid length, is
			/// stored as given.
			/// </summary>
			public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginBottom, value);
			}
			
			/// <summary>
			/// This label follows the same spaced form as the bottom margin label.
			/// </summary>
			public static string MarginLeft_DisplayName
			{
				get
				{
					return "Margin Left";
				}
			}
			
			/// <summary>
			/// Reads the left margin under its own key with a string type argument.
			/// </summary>
			public static string GetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}
			/// <summary>
			/// This setter stores the value without a check, like the other side margins.
			/// </summary>
			public static void SetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}
			
			/// <summary>
			/// This is the label for the right margin.
			/// </summary>
			public static string MarginRight_DisplayName
			{
				get
				{
					return "Margin Right";
				}
			}
			
			/// <summary>
			/// Reads the right margin as a string. No fallback to the combined `Margin` value
			/// happens here.
			/// </summary>
			public static string GetMarginRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetMarginRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}
			
			/// <summary>
			/// This is the label for the top margin.
			/// </summary>
			public static string MarginTop_DisplayName
			{
				get
				{
					return "Margin Top";
				}
			}
			
			/// <summary>
			/// Reads the top margin string from its own key.
			/// </summary>
			public static string GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}
			
			/// <summary>
			/// The label uses a hyphenated form, while the key identifier `MaxHeight` has none. The
			/// label is never used for lookups.
			/// </summary>
			public static string MaxHeight_DisplayName
			{
				get
				{
					return "Max-Height";
				}
			}
			
			/// <summary>
			/// Size limits are stored as strings, so no comparison with `MinHeight` is made here. A
			/// max below the min is accepted by these methods.
			/// </summary>
			public static string GetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxHeight);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxHeight, value);
			}
			
			/// <summary>
			/// This is the label for the maximum width, in the hyphenated form.
			/// </summary>
			public static string MaxWidth_DisplayName
			{
				get
				{
					return "Max-Width";
				}
			}
			
			/// <summary>
			/// Reads the maximum width as a string.
			/// </summary>
			public static string GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxWidth);
			}
			/// <summary>
			/// This setter stores the value without a check. Nothing here compares it with
			/// `MinWidth`.
			/// </summary>
			public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxWidth, value);
			}
			
			/// <summary>
			/// This is the label for the minimum height.
			/// </summary>
			public static string MinHeight_DisplayName
			{
				get
				{
					return "Min-Height";
				}
			}
			
			/// <summary>
			/// Reads the minimum height string.
			/// </summary>
			public static string GetMinHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinHeight);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetMinHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinHeight, value);
			}
			
			/// <summary>
			/// This is the label for the minimum width.
			/// </summary>
			public static string MinWidth_DisplayName
			{
				get
				{
					return "Min-Width";
				}
			}
			
			/// <summary>
			/// Reads the minimum width string.
			/// </summary>
			public static string GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinWidth);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinWidth, value);
			}
			
			/// <summary>
			/// This is the label for opacity.
			/// </summary>
			public static string Opacity_DisplayName
			{
				get
				{
					return "Opacity";
				}
			}
			
			/// <summary>
			/// Opacity is typed as a string rather than a number. A caller that needs a numeric
			/// value has to parse the result itself.
			/// </summary>
			public static string GetOpacity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Opacity);
			}
			/// <summary>
			/// No range or format check runs before the store. Any text is accepted here.
			/// </summary>
			public static void SetOpacity(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Opacity, value);
			}
			
			/// <summary>
			/// This is the label for overflow, one of the settings whose setter runs a constants
			/// check.
			/// </summary>
			public static string Overflow_DisplayName
			{
				get
				{
					return "Overflow";
				}
			}
			
			/// <summary>
			/// Reads overflow as a string. It comes back in its stored form, not as an enum member.
			/// </summary>
			public static string GetOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Overflow);
			}
			/// <summary>
			/// This setter uses the same two-step order as the list style setters, against
			/// `Overflow_Values`.
			/// </summary>
			public static void SetOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// If this call throws, the store on the next line is skipped and the previous
				// overflow value stays in the bag.
				ValueInConstants<string>(value, typeof(Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
			}
			
			/// <summary>
			/// This is the label for the combined padding setting.
			/// </summary>
			public static string Padding_DisplayName
			{
				get
				{
					return "Padding";
				}
			}
			
			/// <summary>
			/// Reads the combined padding as a `MultiplePaddingType`, separate from the four side
			/// keys below, in the same way as the margin pair.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Padding);
			}
			/// <summary>
			/// Writes only the `Padding` key. The side padding keys are left as they are.
			/// </summary>
			public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
			{
				properties.SetPropertyValue(Padding, value);
			}
			
			/// <summary>
			/// The padding side labels have no space, so they read differently from the margin side
			/// labels even though the code paths are the same.
			/// </summary>
			public static string PaddingBottom_DisplayName
			{
				get
				{
					return "PaddingBottom";
				}
			}
			
			/// <summary>
			/// Reads the bottom padding string from its own key.
			/// </summary>
			public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingBottom, value);
			}
			
			/// <summary>
			/// This is the label for the left padding.
			/// </summary>
			public static string PaddingLeft_DisplayName
			{
				get
				{
					return "PaddingLeft";
				}
			}
			
			/// <summary>
			/// Reads the left padding string.
			/// </summary>
			public static string GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingLeft, value);
			}
			
			/// <summary>
			/// This is the label for the right padding.
			/// </summary>
			public static string PaddingRight_DisplayName
			{
				get
				{
					return "PaddingRight";
				}
			}
			
			/// <summary>
			/// Reads the right padding string.
			/// </summary>
			public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}
			
			/// <summary>
			/// This is the label for the top padding.
			/// </summary>
			public static string PaddingTop_DisplayName
			{
				get
				{
					return "PaddingTop";
				}
			}
			
			/// <summary>
			/// Reads the top padding string.
			/// </summary>
			public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}
			
			/// <summary>
			/// This is the label for position.
			/// </summary>
			public static string Position_DisplayName
			{
				get
				{
					return "Position";
				}
			}
			
			/// <summary>
			/// Reads the position string as stored.
			/// </summary>
			public static string GetPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Position);
			}
			/// <summary>
			/// This setter checks against `Position_Values` first. The offset setters such as
			/// `SetRight` and `SetTop` have no such check.
			/// </summary>
			public static void SetPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The store below runs only after this call returns normally.
				ValueInConstants<string>(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
			}
			
			/// <summary>
			/// Unlike the other labels, this returns the `ResponsiveRuleId` key member itself
			/// rather than a literal. If that key's value changes, the label changes with it.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				get
				{
					return ResponsiveRuleId;
				}
			}
			
			/// <summary>
			/// Reads the rule identifier string under the same member that the label returns.
			/// </summary>
			public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			/// <summary>
			/// This setter stores the value without a check. Nothing here confirms that the
			/// identifier names an existing rule.
			/// </summary>
			public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}
			
			/// <summary>
			/// This is the label for the right offset.
			/// </summary>
			public static string Right_DisplayName
			{
				get
				{
					return "Right";
				}
			}
			
			/// <summary>
			/// Reads the right offset as a string.
			/// </summary>
			public static string GetRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Right);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Right, value);
			}
			
			/// <summary>
			/// This is the label for the shadow color.
			/// </summary>
			public static string ShadowColor_DisplayName
			{
				get
				{
					return "Shadow Color";
				}
			}
			
			/// <summary>
			/// The color is read as a `ColorType2`. A value stored under this key with a different
			/// type would not match this type argument.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(ShadowColor);
			}
			/// <summary>
			/// The color object is passed to the bag as given.
			/// </summary>
			public static void SetShadowColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(ShadowColor, value);
			}
			
			/// <summary>
			/// This is the label for text alignment.
			/// </summary>
			public static string TextAlign_DisplayName
			{
				get
				{
					return "TextAlign";
				}
			}
			
			/// <summary>
			/// Reads the alignment string.
			/// </summary>
			public static string GetTextAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextAlign);
			}
			/// <summary>
			/// This setter checks against `TextAlign_Values` before storing.
			/// </summary>
			public static void SetTextAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// A rejected alignment stops here, and the bag keeps its previous value.
				ValueInConstants<string>(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}
			
			/// <summary>
			/// This is the label for text decoration.
			/// </summary>
			public static string TextDecoration_DisplayName
			{
				get
				{
					return "TextDecoration";
				}
			}
			
			/// <summary>
			/// Reads the decoration string.
			/// </summary>
			public static string GetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}
			/// <summary>
			/// This setter checks against `TextDecoration_Values` before storing.
			/// </summary>
			public static void SetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The store on the next line depends on this call returning normally.
				ValueInConstants<string>(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}
			
			/// <summary>
			/// This is the label for text indent.
			/// </summary>
			public static string TextIndent_DisplayName
			{
				get
				{
					return "TextIndent";
				}
			}
			
			/// <summary>
			/// Reads the indent string.
			/// </summary>
			public static string GetTextIndent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextIndent);
			}
			/// <summary>
			/// This setter stores the value without a check, unlike the alignment and decoration
			/// setters around it.
			/// </summary>
			public static void SetTextIndent(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TextIndent, value);
			}
			
			/// <summary>
			/// This is the label for text overflow, written with a space.
			/// </summary>
			public static string TextOverflow_DisplayName
			{
				get
				{
					return "Text Overflow";
				}
			}
			
			/// <summary>
			/// Reads the text overflow string.
			/// </summary>
			public static string GetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextOverflow);
			}
			/// <summary>
			/// This setter checks against `TextOverflow_Values`, which is a separate list from
			/// `Overflow_Values`.
			/// </summary>
			public static void SetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value must pass this call before the store runs.
				ValueInConstants<string>(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			
			/// <summary>
			/// This is the label for text shadow.
			/// </summary>
			public static string TextShadow_DisplayName
			{
				get
				{
					return "Text Shadow";
				}
			}
			
			/// <summary>
			/// Reads text shadow as a `MultipleShadowType`, a structured value rather than a
			/// string.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(TextShadow);
			}
			/// <summary>
			/// The shadow object is passed to the bag as given.
			/// </summary>
			public static void SetTextShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}
			
			/// <summary>
			/// This is the label for text transform.
			/// </summary>
			public static string TextTransform_DisplayName
			{
				get
				{
					return "TextTransform";
				}
			}
			
			/// <summary>
			/// Reads the transform string.
			/// </summary>
			public static string GetTextTransform(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}
			/// <summary>
			/// This setter checks against `TextTransform_Values` before storing.
			/// </summary>
			public static void SetTextTransform(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// If this call throws, the transform value in the bag stays unchanged.
				ValueInConstants<string>(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}

			/// <summary>
			/// This is the label for the highlighted class reference.
			/// </summary>
			public static string HighlightedClass_DisplayName
			{
				get
				{
					return "Highlighted Class";
				}
			}

			/// <summary>
			/// Reads a `SectionThemeClassReference`, meaning a reference to another class object
			/// rather than a style value.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference GetHighlightedClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference>(HighlightedClass);
			}
			/// <summary>
			/// The reference is stored as given. Nothing here confirms that it points to an
			/// existing class.
			/// </summary>
			public static void SetHighlightedClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference value)
			{
				properties.SetPropertyValue(HighlightedClass, value);
			}

			/// <summary>
			/// This is the label for the hovered class reference.
			/// </summary>
			public static string HoveredClass_DisplayName
			{
				get
				{
					return "Hovered Class";
				}
			}

			/// <summary>
			/// Reads the hovered class reference in the same way as the highlighted one, from a
			/// separate key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference GetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference>(HoveredClass);
			}
			/// <summary>
			/// This setter stores the reference without a check.
			/// </summary>
			public static void SetHoveredClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference value)
			{
				properties.SetPropertyValue(HoveredClass, value);
			}

			/// <summary>
			/// This is the label for the rename flag.
			/// </summary>
			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}
			
			/// <summary>
			/// Reads the flag as a `bool`. This getter reports the stored bool value but does not
			/// itself stop a rename.
			/// </summary>
			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			/// <summary>
			/// This setter stores the flag as given.
			/// </summary>
			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}
			
			/// <summary>
			/// This is the label for the description.
			/// </summary>
			public static string Description_DisplayName
			{
				get
				{
					return "Description";
				}
			}
			
			/// <summary>
			/// Reads the description string.
			/// </summary>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			/// <summary>
			/// This setter stores the description without a check.
			/// </summary>
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			
			/// <summary>
			/// This is the label for the external flag. It is lower-case after the first word.
			/// </summary>
			public static string ExternalClass_DisplayName
			{
				get
				{
					return "External class";
				}
			}
			
			/// <summary>
			/// Reads a `bool` flag under the `ExternalClass` key.
			/// </summary>
			public static bool GetExternalClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}
			/// <summary>
			/// This setter stores the flag as given.
			/// </summary>
			public static void SetExternalClass(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}
			
			/// <summary>
			/// This is the label for the name.
			/// </summary>
			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}
			
			/// <summary>
			/// Reads the name string.
			/// </summary>
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			/// <summary>
			/// This setter stores the name without any uniqueness or format check.
			/// </summary>
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			
			/// <summary>
			/// This is the label for the top offset.
			/// </summary>
			public static string Top_DisplayName
			{
				get
				{
					return "Top";
				}
			}
			
			/// <summary>
			/// Reads the top offset string.
			/// </summary>
			public static string GetTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Top);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Top, value);
			}
			
			/// <summary>
			/// This is the label for `Vertical`.
			/// </summary>
			public static string Vertical_DisplayName
			{
				get
				{
					return "Vertical";
				}
			}
			
			/// <summary>
			/// Reads the `Vertical` string. It is stored under a different key from
			/// `VerticalShadow` and `VerticalAlign`.
			/// </summary>
			public static string GetVertical(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Vertical);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetVertical(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Vertical, value);
			}
			
			/// <summary>
			/// This is the label for `VerticalShadow`.
			/// </summary>
			public static string VerticalShadow_DisplayName
			{
				get
				{
					return "Vertical Shadow";
				}
			}
			
			/// <summary>
			/// Reads the `VerticalShadow` string. It is separate from the structured `TextShadow`
			/// value.
			/// </summary>
			public static string GetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalShadow);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}
			
			/// <summary>
			/// This is the label for vertical alignment.
			/// </summary>
			public static string VerticalAlign_DisplayName
			{
				get
				{
					return "VerticalAlign";
				}
			}
			
			/// <summary>
			/// Reads the vertical alignment string.
			/// </summary>
			public static string GetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}
			/// <summary>
			/// Of the three vertical settings, only this one runs a constants check, against
			/// `VerticalAlign_Values`.
			/// </summary>
			public static void SetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The store below is reached only if this call returns normally.
				ValueInConstants<string>(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
			}
			
			/// <summary>
			/// This is the label for visibility.
			/// </summary>
			public static string Visibility_DisplayName
			{
				get
				{
					return "Visibility";
				}
			}
			
			/// <summary>
			/// Reads the visibility string.
			/// </summary>
			public static string GetVisibility(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Visibility);
			}
			/// <summary>
			/// This setter checks against `Visibility_Values` before storing.
			/// </summary>
			public static void SetVisibility(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// A value rejected here leaves the stored visibility untouched.
				ValueInConstants<string>(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}
			
			/// <summary>
			/// This is the label for white space handling.
			/// </summary>
			public static string WhiteSpace_DisplayName
			{
				get
				{
					return "WhiteSpace";
				}
			}
			
			/// <summary>
			/// Reads the white space string.
			/// </summary>
			public static string GetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}
			/// <summary>
			/// This setter checks against `WhiteSpace_Values` before storing.
			/// </summary>
			public static void SetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The store on the next line depends on this call returning normally.
				ValueInConstants<string>(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
			
			/// <summary>
			/// This is the label for width.
			/// </summary>
			public static string Width_DisplayName
			{
				get
				{
					return "Width";
				}
			}
			
			/// <summary>
			/// Reads the width string.
			/// </summary>
			public static string GetWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}
			
			/// <summary>
			/// This is the label for word spacing.
			/// </summary>
			public static string WordSpacing_DisplayName
			{
				get
				{
					return "WordSpacing";
				}
			}
			
			/// <summary>
			/// Reads the word spacing string.
			/// </summary>
			public static string GetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WordSpacing);
			}
			/// <summary>
			/// This setter stores the value without a check.
			/// </summary>
			public static void SetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WordSpacing, value);
			}
			
			/// <summary>
			/// This is the label for stacking order, in the hyphenated form.
			/// </summary>
			public static string ZIndex_DisplayName
			{
				get
				{
					return "Z-Index";
				}
			}
			
			/// <summary>
			/// Stacking order is held as a string, not an integer. Callers that need to order
			/// elements must parse it.
			/// </summary>
			public static string GetZIndex(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}
			/// <summary>
			/// This setter stores the value without a check, so non-numeric text is accepted.
			/// </summary>
			public static void SetZIndex(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ZIndex, value);
			}
			#region === Values definition ===
			/// <summary>
			/// Each member carries its stored string in `EnumerationValueAttribute`. `Null` is
			/// declared first, so it has the value 0 and is what
			/// `default(BackgroundAttachment_Enum)` gives. Members are numbered by position: `Null`
			/// is 0, `Fixed` is 1 and `Scroll` is 2.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,

				[Jalnora.Common.EnumerationValueAttribute("fixed")]
				Fixed,

				[Jalnora.Common.EnumerationValueAttribute("scroll")]
				Scroll,

			}
			/// <summary>
			/// These are string constants that match the enum attributes name for name. C# copies
			/// `const` values into the code that uses them at compile time, so changing a string
			/// here needs callers rebuilt as well.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";
			}
			/// <summary>
			/// Members are numbered by position: `Null` is 0, `NoRepeat` is 1, `Repeat` is 2,
			/// `RepeatX` is 3 and `RepeatY` is 4. Inserting a member shifts every number after it.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,

				[Jalnora.Common.EnumerationValueAttribute("no-repeat")]
				NoRepeat,

				[Jalnora.Common.EnumerationValueAttribute("repeat")]
				Repeat,

				[Jalnora.Common.EnumerationValueAttribute("repeat-x")]
				RepeatX,

				[Jalnora.Common.EnumerationValueAttribute("repeat-y")]
				RepeatY,

			}
			/// <summary>
			/// Each constant has the same string as the attribute on the same-named enum member.
			/// For example, `RepeatX` is "repeat-x" in both, so either form can be used to set the
			/// same choice.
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
			/// There are ten members, with `Null` as the default at 0. Each attribute string
			/// matches the same-named constant below.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,

				[Jalnora.Common.EnumerationValueAttribute("dashed")]
				Dashed,

				[Jalnora.Common.EnumerationValueAttribute("dotted")]
				Dotted,

				[Jalnora.Common.EnumerationValueAttribute("double")]
				Double,

				[Jalnora.Common.EnumerationValueAttribute("groove")]
				Groove,

				[Jalnora.Common.EnumerationValueAttribute("inset")]
				Inset,

				[Jalnora.Common.EnumerationValueAttribute("none")]
				None,

				[Jalnora.Common.EnumerationValueAttribute("outset")]
				Outset,

				[Jalnora.Common.EnumerationValueAttribute("ridge")]
				Ridge,

				[Jalnora.Common.EnumerationValueAttribute("solid")]
				Solid,

			}
			/// <summary>
			/// These constants give the same border strings as the enum attributes above. Adding a
			/// choice to only one of the two lists leaves them out of step.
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
			/// `Null` comes first as the default. `BorderBox` is 1, `ContentBox` is 2 and `Inherit`
			/// is 3.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,

				[Jalnora.Common.EnumerationValueAttribute("border-box")]
				BorderBox,

				[Jalnora.Common.EnumerationValueAttribute("content-box")]
				ContentBox,

				[Jalnora.Common.EnumerationValueAttribute("inherit")]
				Inherit,

			}
			/// <summary>
			/// These are the string forms of the box sizing enum above, one constant for each
			/// member.
			/// </summary>
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			}
			/// <summary>
			/// `Null` is the default at 0. The remaining members run from `Both` at 1 to `Right` at
			/// 4, in the order written.
			/// </summary>
			public enum Clear_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,

				[Jalnora.Common.EnumerationValueAttribute("both")]
				Both,

				[Jalnora.Common.EnumerationValueAttribute("left")]
				Left,

				[Jalnora.Common.EnumerationValueAttribute("none")]
				None,

				[Jalnora.Common.EnumerationValueAttribute("right")]
				Right,

			}
			/// <summary>
			/// These are the string forms of the clear enum above, one constant for each member.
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
			/// Members are numbered in written order, which is not strictly alphabetical. For
			/// example, `NoDrop` is 17, `None` is 18 and `NotAllowed` is 19, because `Null` is 0
			/// and each member after it adds one. Reordering them renumbers any member that moves.
			/// </summary>
			public enum Cursor_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,

				[Jalnora.Common.EnumerationValueAttribute("alias")]
				Alias,

				[Jalnora.Common.EnumerationValueAttribute("all-scroll")]
				AllScroll,

				[Jalnora.Common.EnumerationValueAttribute("auto")]
				Auto,

				[Jalnora.Common.EnumerationValueAttribute("cell")]
				Cell,

				[Jalnora.Common.EnumerationValueAttribute("col-resize")]
				ColResize,

				[Jalnora.Common.EnumerationValueAttribute("context-menu")]
				ContextMenu,

				[Jalnora.Common.EnumerationValueAttribute("copy")]
				Copy,

				[Jalnora.Common.EnumerationValueAttribute("crosshair")]
				Crosshair,

				[Jalnora.Common.EnumerationValueAttribute("default")]
				Default,

				[Jalnora.Common.EnumerationValueAttribute("e-resize")]
				EResize,

				[Jalnora.Common.EnumerationValueAttribute("ew-resize")]
				EwResize,

				[Jalnora.Common.EnumerationValueAttribute("hand")]
				Hand,

				[Jalnora.Common.EnumerationValueAttribute("help")]
				Help,

				[Jalnora.Common.EnumerationValueAttribute("move")]
				Move,

				[Jalnora.Common.EnumerationValueAttribute("ne-resize")]
				NeResize,

				[Jalnora.Common.EnumerationValueAttribute("nesw-resize")]
				NeswResize,

				[Jalnora.Common.EnumerationValueAttribute("no-drop")]
				NoDrop,

				[Jalnora.Common.EnumerationValueAttribute("none")]
				None,

				[Jalnora.Common.EnumerationValueAttribute("not-allowed")]
				NotAllowed,

				[Jalnora.Common.EnumerationValueAttribute("n-resize")]
				NResize,

				[Jalnora.Common.EnumerationValueAttribute("ns-resize")]
				NsResize,

				[Jalnora.Common.EnumerationValueAttribute("nw-resize")]
				NwResize,

				[Jalnora.Common.EnumerationValueAttribute("nwse-resize")]
				NwseResize,

				[Jalnora.Common.EnumerationValueAttribute("pointer")]
				Pointer,

				[Jalnora.Common.EnumerationValueAttribute("progress")]
				Progress,

				[Jalnora.Common.EnumerationValueAttribute("row-resize")]
				RowResize,

				[Jalnora.Common.EnumerationValueAttribute("se-resize")]
				SeResize,

				[Jalnora.Common.EnumerationValueAttribute("s-resize")]
				SResize,

				[Jalnora.Common.EnumerationValueAttribute("sw-resize")]
				SwResize,

				[Jalnora.Common.EnumerationValueAttribute("text")]
				Text,

				[Jalnora.Common.EnumerationValueAttribute("vertical-text")]
				VerticalText,

				[Jalnora.Common.EnumerationValueAttribute("wait")]
				Wait,

				[Jalnora.Common.EnumerationValueAttribute("w-resize")]
				WResize,

			}
			/// <summary>
			/// There is one constant for each cursor enum member, with matching strings. For
			/// example, `NwseResize` is "nwse-resize" in both places.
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
			/// This enum has 22 members, with `Null` as the default at 0. The attribute strings
			/// include the hyphenated table and inline forms.
			/// </summary>
			public enum Display_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null,

				[Jalnora.Common.EnumerationValueAttribute("block")]
				Block,

				[Jalnora.Common.EnumerationValueAttribute("flex")]
				Flex,

				[Jalnora.Common.EnumerationValueAttribute("grid")]
				Grid,

				[Jalnora.Common.EnumerationValueAttribute("inherit")]
				Inherit,

				[Jalnora.Common.EnumerationValueAttribute("inline")]
				Inline,

				[Jalnora.Common.EnumerationValueAttribute("inline-block")]
				InlineBlock,

				[Jalnora.Common.EnumerationValueAttribute("inline-flex")]
				InlineFlex,

				[Jalnora.Common.EnumerationValueAttribute("inline-grid")]
				InlineGrid,

				[Jalnora.Common.EnumerationValueAttribute("inline-table")]
				InlineTable,

				[Jalnora.Common.EnumerationValueAttribute("list-item")]
				ListItem,

				[Jalnora.Common.EnumerationValueAttribute("none")]
				None,

				[Jalnora.Common.EnumerationValueAttribute("run-in")]
				RunIn,

				[Jalnora.Common.EnumerationValueAttribute("table")]
				Table,

				[Jalnora.Common.EnumerationValueAttribute("table-caption")]
				TableCaption,

				[Jalnora.Common.EnumerationValueAttribute("table-cell")]
				TableCell,

				[Jalnora.Common.EnumerationValueAttribute("table-column")]
				TableColumn,

				[Jalnora.Common.EnumerationValueAttribute("table-column-group")]
				TableColumnGroup,

				[Jalnora.Common.EnumerationValueAttribute("table-footer-group")]
				TableFooterGroup,

				[Jalnora.Common.EnumerationValueAttribute("table-header-group")]
				TableHeaderGroup,

				[Jalnora.Common.EnumerationValueAttribute("table-row")]
				TableRow,

				[Jalnora.Common.EnumerationValueAttribute("table-row-group")]
				TableRowGroup,

			}
			/// <summary>
			/// These constants mirror the display enum. A new display choice needs both the
			/// attribute and the constant added with the same string.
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
			#endregion === Values definition ===
		}
	}
}
