/*
 * Gives typed, named access to the style settings of a form theme class, all kept in an
 * IPropertyBag passed in by the caller. Each setting has a string key constant, a display-name
 * property, and a static Get/Set pair that reads or writes the bag under that key with one fixed
 * value type. Most settings travel as plain strings. Colors, borders, radii, shadows, effects, the
 * font and the background image use their own composite types. For settings with a fixed set of
 * choices, the setter calls Properties.ValueInConstants with a matching _Values type before
 * writing, and the class itself holds no state between calls.
 */
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.Common.Diagnostics;
using System.Drawing.Design;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework;
using System.Resources;
using Jalnora.Common;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class FormClassThemeStyle
		{
			/// <summary>
			/// Storage keys for every setting; the bag only ever sees these strings, never the C#
			/// names, so renaming a constant is harmless but editing a string moves reads and
			/// writes to a different entry and leaves values saved under the old key unreachable
			/// through these methods. Because they are const, the strings are copied into calling
			/// assemblies at compile time, so a changed value only reaches another assembly after
			/// that assembly is rebuilt.
			/// </summary>
			public const string MozBoxSizing = "_moz_box_sizing";
			public const string BackgroundAttachment = "background_attachment";
			public const string BackgroundColor = "background_color";
			public const string BackgroundImage = "background_image";
			public const string BackgroundPosition = "background_position";
			public const string BackgroundRepeat = "background_repeat";
			public const string Blur = "blur";
			public const string BorderBottom = "border_bottom";
			public const string BorderBottomColor = "border_bottom_color";
			public const string BottomLeftRadius = "border_bottom_left_radius";
			public const string BottomRightRadius = "border_bottom_right_radius";
			public const string BorderColor = "border_color";
			public const string BorderLeft = "border_left";
			public const string BorderLeftColor = "border_left_color";
			public const string BorderRadius = "border_radius";
			public const string BorderRight = "border_right";
			public const string BorderRightColor = "border_right_color";
			public const string BorderStyle = "border_style";
			public const string BorderTop = "border_top";
			public const string BorderTopColor = "border_top_color";
			public const string TopLeftRadius = "border_top_left_radius";
			public const string TopRightRadius = "border_top_right_radius";
			public const string BorderWidth = "border_width";
			public const string Bottom = "bottom";
			public const string BoxShadow = "box_shadow";
			public const string BoxSizing = "box_sizing";
			public const string Boxblur = "boxblur";
			/// <summary>
			/// Color is the box-shadow color, not the text color: its key is "boxshadow_color",
			/// while the text color is Forecolor with key "color", so GetColor after SetForecolor
			/// still returns whatever was stored under "boxshadow_color".
			/// </summary>
			public const string Color = "boxshadow_color";
			public const string Inset = "boxshadow_inset";
			public const string Spread = "boxspread";
			public const string Clear = "clear";
			/// <summary>
			/// ExitEffectName and ExitEffect are separate entries, "close_effect" holding a plain
			/// string and "close_effect_composite" holding a MultipleCloseEffectType, and no setter
			/// here writes both, so changing one leaves the other as it was; the duration, length
			/// and opacity keys below are also independent entries.
			/// </summary>
			public const string ExitEffectName = "close_effect";
			public const string ExitEffect = "close_effect_composite";
			public const string ExitEffectDuration = "close_effect_duration";
			public const string ExitEffectLength = "close_effect_length";
			public const string ExitEffectOpacity = "close_effect_opacity";
			public const string Forecolor = "color";
			public const string Cursor = "cursor";
			public const string CustomProperties = "customCssProperties";
			public const string Display = "display";
			/// <summary>
			/// Same split as the exit effect: "enter_effect" holds the string name and
			/// "enter_effect_composite" holds a MultipleEnterEffectType, each written only by its
			/// own setter.
			/// </summary>
			public const string EnterEffectName = "enter_effect";
			public const string EnterEffect = "enter_effect_composite";
			public const string EnterEffectDuration = "enter_effect_duration";
			public const string EnterEffectLength = "enter_effect_length";
			public const string EnterEffectOpacity = "enter_effect_opacity";
			public const string Float = "float";
			public const string Font = "font";
			public const string FontFamily = "font_family";
			public const string FontSize = "font_size";
			public const string FontStyle = "font_style";
			public const string FontVariant = "font_variant";
			public const string FontWeight = "font_weight";
			/// <summary>
			/// Horizontal and HorizontalShadow look alike but use different keys, "h_boxshadow" and
			/// "h_shadow"; the Vertical/VerticalShadow pair below is split the same way, so picking
			/// the wrong accessor silently reads or writes the other entry.
			/// </summary>
			public const string Horizontal = "h_boxshadow";
			public const string HorizontalShadow = "h_shadow";
			public const string Height = "height";
			public const string ImeMode = "ime_mode";
			public const string Left = "left";
			public const string LetterSpacing = "letter_spacing";
			public const string ListStyleImage = "list_style_image";
			public const string ListStylePosition = "list_style_position";
			public const string ListStyleType = "list_style_type";
			public const string Margin = "margin";
			public const string MarginBottom = "margin_bottom";
			public const string MarginLeft = "margin_left";
			public const string MarginRight = "margin_right";
			public const string MarginTop = "margin_top";
			public const string MaxHeight = "max_height";
			public const string MaxWidth = "max_width";
			public const string MinHeight = "min_height";
			public const string MinWidth = "min_width";
			public const string Opacity = "opacity";
			public const string Overflow = "overflow";
			public const string Padding = "padding";
			public const string PaddingBottom = "padding_bottom";
			public const string PaddingLeft = "padding_left";
			public const string PaddingRight = "padding_right";
			public const string PaddingTop = "padding_top";
			public const string Position = "position";
			/// <summary>
			/// From here on some keys break the lower-case underscore form used by the style keys:
			/// ResponsiveRuleId and the Theme-prefixed keys are in PascalCase, and CustomProperties
			/// above is "customCssProperties", so none of the keys can be derived from its C# name
			/// by a fixed rule.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public const string Right = "right";
			public const string ShadowColor = "shadow_color";
			public const string TextAlign = "text_align";
			public const string TextDecoration = "text_decoration";
			public const string TextIndent = "text_indent";
			public const string TextOverflow = "text_overflow";
			public const string TextShadow = "text_shadow";
			public const string TextTransform = "text_transform";
			public const string NavigationStyleClass = "ThemeFormNavStyleClass";
			public const string PopupClass = "ThemeFormPopupClassReference";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			public const string Name = "ThemeStyleName";
			public const string Top = "top";
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";

			/// <summary>
			/// Label for the setting, kept apart from its storage key: editing this text changes
			/// only what is shown, not where the value lives. Labels in this class are not written
			/// in one style, some with spaces ("Background Color") and some without
			/// ("BackgroundAttachment").
			/// </summary>
			public static string MozBoxSizing_DisplayName
			{
				get
				{ return "MozBoxSizing"; }
			}
			/// <summary>
			/// Reads the entry under "_moz_box_sizing" through the bag's generic getter with string
			/// as the type argument; what comes back when the key was never set is decided by the
			/// IPropertyBag implementation.
			/// </summary>
			public static string GetMozBoxSizing(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(MozBoxSizing); }
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				// Properties.ValueInConstants runs first with the value and the
				// MozBoxSizing_Values type, and its result is not used; if that call throws, the
				// write after it never runs and the bag keeps its previous value. The same
				// two-step pattern recurs in every setter of a choice-type setting below.
				Properties.ValueInConstants(value, typeof(MozBoxSizing_Values));properties.SetPropertyValue(MozBoxSizing, value);
			}
			public static string BackgroundAttachment_DisplayName
			{
				get
				{ return "BackgroundAttachment"; }
			}
			public static string GetBackgroundAttachment(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BackgroundAttachment); }
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				// Same order as MozBoxSizing: ValueInConstants is given
				// BackgroundAttachment_Values, and only after it returns is the value stored under
				// "background_attachment".
				Properties.ValueInConstants(value, typeof(BackgroundAttachment_Values));properties.SetPropertyValue(BackgroundAttachment, value);
			}
			public static string BackgroundColor_DisplayName
			{
				get
				{ return "Background Color"; }
			}
			/// <summary>
			/// The type argument ColorType2 must match what SetBackgroundColor stores under the
			/// same key; reading with a different type would ask the bag to hand back the stored
			/// object as a type it was not written as.
			/// </summary>
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{ return properties.GetPropertyValue<ColorType2>(BackgroundColor); }
			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				// Typed setters like this one make no ValueInConstants call; the ColorType2 object
				// is passed to the bag as given.
				properties.SetPropertyValue(BackgroundColor, value);
			}
			public static string BackgroundImage_DisplayName
			{
				get
				{ return "Background Image"; }
			}
			/// <summary>
			/// The background image is stored as a LocalizableImageReference object rather than a
			/// path string, so callers must read and write it with this type.
			/// </summary>
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{ return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage); }
			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
			public static string BackgroundPosition_DisplayName
			{
				get
				{ return "Background Position"; }
			}
			public static string GetBackgroundPosition(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BackgroundPosition); }
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{
				 // No ValueInConstants call here, so any string, including null or empty, goes
				 // straight into the bag under "background_position"; the same holds for every
				 // free-form string setter below (Blur, borders, radii, offsets, durations and so
				 // on).
				 properties.SetPropertyValue(BackgroundPosition, value);
			}
			public static string BackgroundRepeat_DisplayName
			{
				get
				{ return "BackgroundRepeat"; }
			}
			public static string GetBackgroundRepeat(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BackgroundRepeat); }
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				// Checked like the other choice settings: BackgroundRepeat_Values is passed to
				// ValueInConstants before the value is written under "background_repeat".
				Properties.ValueInConstants(value, typeof(BackgroundRepeat_Values));properties.SetPropertyValue(BackgroundRepeat, value);
			}
			public static string Blur_DisplayName
			{
				get
				{ return "Blur"; }
			}
			public static string GetBlur(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Blur); }
			public static void SetBlur(IPropertyBag properties, string value)
			{
				 // Free-form string with no check; this "blur" entry is distinct from the
				 // box-shadow blur stored by SetBoxblur under "boxblur".
				 properties.SetPropertyValue(Blur, value);
			}
			public static string BorderBottom_DisplayName
			{
				get
				{ return "Border Bottom"; }
			}
			public static string GetBorderBottom(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BorderBottom); }
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{
				 // Each side border is its own string entry; setting BorderBottom does not touch
				 // BorderBottomColor, BorderColor or BorderWidth, since every setter here writes
				 // exactly one key.
				 properties.SetPropertyValue(BorderBottom, value);
			}
			public static string BorderBottomColor_DisplayName
			{
				get
				{ return "Border Bottom Color"; }
			}
			public static ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{ return properties.GetPropertyValue<ColorType2>(BorderBottomColor); }
			public static void SetBorderBottomColor(IPropertyBag properties, ColorType2 value)
			{
				// Per-side color as a single ColorType2; this is independent of the
				// MultipleColorType stored by SetBorderColor, so the two can hold different values
				// at once.
				properties.SetPropertyValue(BorderBottomColor, value);
			}
			public static string BottomLeftRadius_DisplayName
			{
				get
				{ return "Bottom Left Radius"; }
			}
			/// <summary>
			/// Corner radius stored as a free string under "border_bottom_left_radius"; its label
			/// drops the word "Border" although the key keeps it.
			/// </summary>
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BottomLeftRadius); }
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(BottomLeftRadius, value);
			}
			public static string BottomRightRadius_DisplayName
			{
				get
				{ return "Bottom Right Radius"; }
			}
			public static string GetBottomRightRadius(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BottomRightRadius); }
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				 // Same as the bottom-left corner: an unchecked string under its own key, separate
				 // from the combined BorderRadius entry.
				 properties.SetPropertyValue(BottomRightRadius, value);
			}
			public static string BorderColor_DisplayName
			{
				get
				{ return "BorderColor"; }
			}
			/// <summary>
			/// The overall border color uses MultipleColorType, a different type from the per-side
			/// ColorType2 entries, and lives under its own key "border_color".
			/// </summary>
			public static MultipleColorType GetBorderColor(IPropertyBag properties)
			{ return properties.GetPropertyValue<MultipleColorType>(BorderColor); }
			public static void SetBorderColor(IPropertyBag properties, MultipleColorType value)
			{
				// Writing the combined border color does not update the four per-side color
				// entries, which keep whatever they held before.
				properties.SetPropertyValue(BorderColor, value);
			}
			public static string BorderLeft_DisplayName
			{
				get
				{ return "Border Left"; }
			}
			public static string GetBorderLeft(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BorderLeft); }
			public static void SetBorderLeft(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(BorderLeft, value);
			}
			public static string BorderLeftColor_DisplayName
			{
				get
				{ return "Border Left Color"; }
			}
			public static ColorType2 GetBorderLeftColor(IPropertyBag properties)
			{ return properties.GetPropertyValue<ColorType2>(BorderLeftColor); }
			public static void SetBorderLeftColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderLeftColor, value);
			}
			public static string BorderRadius_DisplayName
			{
				get
				{ return "Border Radius"; }
			}
			/// <summary>
			/// Combined radius stored as MultipleBRadiusType under "border_radius"; the four corner
			/// radii are separate string entries and are not changed by SetBorderRadius.
			/// </summary>
			public static MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{ return properties.GetPropertyValue<MultipleBRadiusType>(BorderRadius); }
			public static void SetBorderRadius(IPropertyBag properties, MultipleBRadiusType value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}
			public static string BorderRight_DisplayName
			{
				get
				{ return "Border Right"; }
			}
			public static string GetBorderRight(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BorderRight); }
			public static void SetBorderRight(IPropertyBag properties, string value)
			{
				 // Unchecked string under "border_right", independent of the right-side color
				 // entry.
				 properties.SetPropertyValue(BorderRight, value);
			}
			public static string BorderRightColor_DisplayName
			{
				get
				{ return "Border Right Color"; }
			}
			public static ColorType2 GetBorderRightColor(IPropertyBag properties)
			{ return properties.GetPropertyValue<ColorType2>(BorderRightColor); }
			public static void SetBorderRightColor(IPropertyBag properties, ColorType2 value)
			{
				// ColorType2 written under "border_right_color" with no further processing.
				properties.SetPropertyValue(BorderRightColor, value);
			}
			public static string BorderStyle_DisplayName
			{
				get
				{ return "Border Style"; }
			}
			public static string GetBorderStyle(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BorderStyle); }
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Border style is a choice setting: BorderStyle_Values goes to ValueInConstants
				// before the write, so if that call throws the stored style stays as it was.
				Properties.ValueInConstants(value, typeof(BorderStyle_Values));properties.SetPropertyValue(BorderStyle, value);
			}
			public static string BorderTop_DisplayName
			{
				get
				{ return "Border Top"; }
			}
			public static string GetBorderTop(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BorderTop); }
			public static void SetBorderTop(IPropertyBag properties, string value)
			{
				 // Unchecked string under "border_top".
				 properties.SetPropertyValue(BorderTop, value);
			}
			public static string BorderTopColor_DisplayName
			{
				get
				{ return "Border Top Color"; }
			}
			public static ColorType2 GetBorderTopColor(IPropertyBag properties)
			{ return properties.GetPropertyValue<ColorType2>(BorderTopColor); }
			public static void SetBorderTopColor(IPropertyBag properties, ColorType2 value)
			{
				// ColorType2 written under "border_top_color" only.
				properties.SetPropertyValue(BorderTopColor, value);
			}
			public static string TopLeftRadius_DisplayName
			{
				get
				{ return "Top Left Radius"; }
			}
			/// <summary>
			/// Reads the top-left corner string; like the other corners its label omits "Border"
			/// while the key "border_top_left_radius" keeps it.
			/// </summary>
			public static string GetTopLeftRadius(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(TopLeftRadius); }
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(TopLeftRadius, value);
			}
			public static string TopRightRadius_DisplayName
			{
				get
				{ return "Top Right Radius"; }
			}
			public static string GetTopRightRadius(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(TopRightRadius); }
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				 // Unchecked string under "border_top_right_radius".
				 properties.SetPropertyValue(TopRightRadius, value);
			}
			public static string BorderWidth_DisplayName
			{
				get
				{ return "Border Width"; }
			}
			public static string GetBorderWidth(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BorderWidth); }
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				 // Border width is a free string, not checked against any set of values, so units
				 // and format are left to the caller.
				 properties.SetPropertyValue(BorderWidth, value);
			}
			public static string Bottom_DisplayName
			{
				get
				{ return "Bottom"; }
			}
			public static string GetBottom(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Bottom); }
			public static void SetBottom(IPropertyBag properties, string value)
			{
				 // Position offset stored as an unchecked string under "bottom"; Left, Right and
				 // Top follow their own keys, not shown in the accessors here.
				 properties.SetPropertyValue(Bottom, value);
			}
			public static string BoxShadow_DisplayName
			{
				get
				{ return "Box Shadow"; }
			}
			/// <summary>
			/// The composite shadow is a MultipleBoxShadowType under "box_shadow"; the individual
			/// shadow entries (Horizontal, Vertical, Boxblur, Spread, Color, Inset) are separate
			/// keys and are not updated when this one is set.
			/// </summary>
			public static MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{ return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow); }
			public static void SetBoxShadow(IPropertyBag properties, MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(BoxShadow, value);
			}
			public static string BoxSizing_DisplayName
			{
				get
				{ return "BoxSizing"; }
			}
			public static string GetBoxSizing(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(BoxSizing); }
			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				// Choice setting checked against BoxSizing_Values; this "box_sizing" entry and the
				// "_moz_box_sizing" entry are stored and checked independently.
				Properties.ValueInConstants(value, typeof(BoxSizing_Values));properties.SetPropertyValue(BoxSizing, value);
			}
			public static string Boxblur_DisplayName
			{
				// This label is "Blur", the same text Blur_DisplayName returns, so labels are not
				// unique and cannot be used to tell the "boxblur" and "blur" entries apart.
				get
				{ return "Blur"; }
			}
			public static string GetBoxblur(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Boxblur); }
			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				 // Unchecked string under "boxblur".
				 properties.SetPropertyValue(Boxblur, value);
			}
			public static string Color_DisplayName
			{
				get
				{ return "Color"; }
			}
			/// <summary>
			/// Despite the short name, this reads the box-shadow color stored under
			/// "boxshadow_color" as ColorType2.
			/// </summary>
			public static ColorType2 GetColor(IPropertyBag properties)
			{ return properties.GetPropertyValue<ColorType2>(Color); }
			public static void SetColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Color, value);
			}
			public static string Inset_DisplayName
			{
				get
				{ return "Inset"; }
			}
			public static string GetInset(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Inset); }
			public static void SetInset(IPropertyBag properties, string value)
			{
				// Inset is held as a string, not a bool, and is checked against Inset_Values
				// before being written under "boxshadow_inset".
				Properties.ValueInConstants(value, typeof(Inset_Values));properties.SetPropertyValue(Inset, value);
			}
			public static string Spread_DisplayName
			{
				get
				{ return "Spread"; }
			}
			public static string GetSpread(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Spread); }
			public static void SetSpread(IPropertyBag properties, string value)
			{
				 // Unchecked string stored under "boxspread"; the key drops the "shadow" part that
				 // the other box-shadow keys carry.
				 properties.SetPropertyValue(Spread, value);
			}
			public static string Clear_DisplayName
			{
				get
				{ return "Clear"; }
			}
			public static string GetClear(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Clear); }
			public static void SetClear(IPropertyBag properties, string value)
			{
				// Choice setting: Clear_Values is passed to ValueInConstants, then the value is
				// written under "clear".
				Properties.ValueInConstants(value, typeof(Clear_Values));properties.SetPropertyValue(Clear, value);
			}
			public static string ExitEffectName_DisplayName
			{
				get
				{ return "Exit Effect Name"; }
			}
			public static string GetExitEffectName(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(ExitEffectName); }
			public static void SetExitEffectName(IPropertyBag properties, string value)
			{
				// The effect name is a choice setting checked against ExitEffectName_Values,
				// unlike the composite ExitEffect entry, which is stored without any check.
				Properties.ValueInConstants(value, typeof(ExitEffectName_Values));properties.SetPropertyValue(ExitEffectName, value);
			}
			public static string ExitEffect_DisplayName
			{
				get
				{ return "Exit Effect"; }
			}
			public static MultipleCloseEffectType GetExitEffect(IPropertyBag properties)
			{ return properties.GetPropertyValue<MultipleCloseEffectType>(ExitEffect); }
			public static void SetExitEffect(IPropertyBag properties, MultipleCloseEffectType value)
			{
				// MultipleCloseEffectType written under "close_effect_composite"; the name,
				// duration, length and opacity entries are left unchanged.
				properties.SetPropertyValue(ExitEffect, value);
			}
			public static string ExitEffectDuration_DisplayName
			{
				get
				{ return "Exit Effect Duration"; }
			}
			public static string GetExitEffectDuration(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(ExitEffectDuration); }
			public static void SetExitEffectDuration(IPropertyBag properties, string value)
			{
				 // Duration is kept as an unchecked string, so no number parsing or range check
				 // happens here; length and opacity below are handled the same way.
				 properties.SetPropertyValue(ExitEffectDuration, value);
			}
			public static string ExitEffectLength_DisplayName
			{
				get
				{ return "Exit Effect Length"; }
			}
			public static string GetExitEffectLength(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(ExitEffectLength); }
			public static void SetExitEffectLength(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(ExitEffectLength, value);
			}
			public static string ExitEffectOpacity_DisplayName
			{
				get
				{ return "Exit Effect Opacity"; }
			}
			public static string GetExitEffectOpacity(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(ExitEffectOpacity); }
			public static void SetExitEffectOpacity(IPropertyBag properties, string value)
			{
				 // Opacity string goes in without a range check under "close_effect_opacity".
				 properties.SetPropertyValue(ExitEffectOpacity, value);
			}
			public static string Forecolor_DisplayName
			{
				get
				{ return "Forecolor"; }
			}
			/// <summary>
			/// The text color is read from key "color", not "forecolor"; code that reads the raw
			/// bag must use that key.
			/// </summary>
			public static ColorType2 GetForecolor(IPropertyBag properties)
			{ return properties.GetPropertyValue<ColorType2>(Forecolor); }
			public static void SetForecolor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}
			public static string Cursor_DisplayName
			{
				get
				{ return "Cursor"; }
			}
			public static string GetCursor(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Cursor); }
			public static void SetCursor(IPropertyBag properties, string value)
			{
				// Choice setting checked against Cursor_Values before the write.
				Properties.ValueInConstants(value, typeof(Cursor_Values));properties.SetPropertyValue(Cursor, value);
			}
			public static string CustomProperties_DisplayName
			{
				get
				{ return "Custom Properties"; }
			}
			public static string GetCustomProperties(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(CustomProperties); }
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				 // Free text stored under the camelCase key "customCssProperties" with no check.
				 properties.SetPropertyValue(CustomProperties, value);
			}
			public static string Display_DisplayName
			{
				get
				{ return "Display"; }
			}
			public static string GetDisplay(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Display); }
			public static void SetDisplay(IPropertyBag properties, string value)
			{
				// Choice setting: Display_Values is passed to ValueInConstants first, and
				// "display" is written only after that call returns normally.
				Properties.ValueInConstants(value, typeof(Display_Values));properties.SetPropertyValue(Display, value);
			}
			public static string EnterEffectName_DisplayName
			{
				get
				{ return "Enter Effect Name"; }
			}
			public static string GetEnterEffectName(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(EnterEffectName); }
			public static void SetEnterEffectName(IPropertyBag properties, string value)
			{
				// Checked against EnterEffectName_Values; the composite EnterEffect entry is
				// separate and set only by SetEnterEffect.
				Properties.ValueInConstants(value, typeof(EnterEffectName_Values));properties.SetPropertyValue(EnterEffectName, value);
			}
			public static string EnterEffect_DisplayName
			{
				get
				{ return "Enter Effect"; }
			}
			public static MultipleEnterEffectType GetEnterEffect(IPropertyBag properties)
			{ return properties.GetPropertyValue<MultipleEnterEffectType>(EnterEffect); }
			public static void SetEnterEffect(IPropertyBag properties, MultipleEnterEffectType value)
			{
				// MultipleEnterEffectType written under "enter_effect_composite"; no other entry
				// changes.
				properties.SetPropertyValue(EnterEffect, value);
			}
			public static string EnterEffectDuration_DisplayName
			{
				get
				{ return "Enter Effect Duration"; }
			}
			public static string GetEnterEffectDuration(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(EnterEffectDuration); }
			public static void SetEnterEffectDuration(IPropertyBag properties, string value)
			{
				 // Unchecked string under "enter_effect_duration"; length and opacity follow the
				 // same pattern under their own keys.
				 properties.SetPropertyValue(EnterEffectDuration, value);
			}
			public static string EnterEffectLength_DisplayName
			{
				get
				{ return "Enter Effect Length"; }
			}
			public static string GetEnterEffectLength(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(EnterEffectLength); }
			public static void SetEnterEffectLength(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(EnterEffectLength, value);
			}
			public static string EnterEffectOpacity_DisplayName
			{
				get
				{ return "Enter Effect Opacity"; }
			}
			public static string GetEnterEffectOpacity(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(EnterEffectOpacity); }
			public static void SetEnterEffectOpacity(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(EnterEffectOpacity, value);
			}
			public static string Float_DisplayName
			{
				get
				{ return "Float"; }
			}
			public static string GetFloat(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Float); }
			public static void SetFloat(IPropertyBag properties, string value)
			{
				// Choice setting checked against Float_Values before storing under "float".
				Properties.ValueInConstants(value, typeof(Float_Values));properties.SetPropertyValue(Float, value);
			}
			public static string Font_DisplayName
			{
				get
				{ return "Font"; }
			}
			/// <summary>
			/// The combined font is a ThemeFontType under "font"; family, size, style, variant and
			/// weight are separate entries, and SetFont does not write them.
			/// </summary>
			public static ThemeFontType GetFont(IPropertyBag properties)
			{ return properties.GetPropertyValue<ThemeFontType>(Font); }
			public static void SetFont(IPropertyBag properties, ThemeFontType value)
			{
				properties.SetPropertyValue(Font, value);
			}
			public static string FontFamily_DisplayName
			{
				get
				{ return "FontFamily"; }
			}
			public static string GetFontFamily(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(FontFamily); }
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				 // Font family and size are free strings with no ValueInConstants call, unlike
				 // style, variant and weight below, which are checked.
				 properties.SetPropertyValue(FontFamily, value);
			}
			public static string FontSize_DisplayName
			{
				get
				{ return "FontSize"; }
			}
			public static string GetFontSize(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(FontSize); }
			public static void SetFontSize(IPropertyBag properties, string value)
			{
				 properties.SetPropertyValue(FontSize, value);
			}
			public static string FontStyle_DisplayName
			{
				get
				{ return "FontStyle"; }
			}
			public static string GetFontStyle(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(FontStyle); }
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				// Checked against FontStyle_Values before the write to "font_style".
				Properties.ValueInConstants(value, typeof(FontStyle_Values));properties.SetPropertyValue(FontStyle, value);
			}
			public static string FontVariant_DisplayName
			{
				get
				{ return "FontVariant"; }
			}
			public static string GetFontVariant(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(FontVariant); }
			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				// Checked against FontVariant_Values before the write to "font_variant".
				Properties.ValueInConstants(value, typeof(FontVariant_Values));properties.SetPropertyValue(FontVariant, value);
			}
			public static string FontWeight_DisplayName
			{
				get
				{ return "FontWeight"; }
			}
			public static string GetFontWeight(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(FontWeight); }
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// Checked against FontWeight_Values before the write to "font_weight"; a weight
				// outside that set reaches the bag only if ValueInConstants returns normally for
				// it.
				Properties.ValueInConstants(value, typeof(FontWeight_Values));properties.SetPropertyValue(FontWeight, value);
			}
			public static string Horizontal_DisplayName
			{
				get
				{ return "Horizontal"; }
			}
			/// <summary>
			/// Reads the box-shadow horizontal offset from "h_boxshadow", not the "h_shadow" entry
			/// that GetHorizontalShadow reads.
			/// </summary>
			public static string GetHorizontal(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(Horizontal); }
			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				 // Unchecked string written under "h_boxshadow".
				 properties.SetPropertyValue(Horizontal, value);
			}
			public static string HorizontalShadow_DisplayName
			{
				get
				{ return "Horizontal Shadow"; }
			}
			/// <summary>
			/// Reads "h_shadow", a separate entry from "h_boxshadow" even though the labels differ
			/// only by the word "Shadow".
			/// </summary>
			public static string GetHorizontalShadow(IPropertyBag properties)
			{ return properties.GetPropertyValue<string>(HorizontalShadow); }
			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				 // Unchecked string written under "h_shadow"; the "h_boxshadow" entry is left as
				 // it was.
				 properties.SetPropertyValue(HorizontalShadow, value);
			}
		}
	}
}
