/*
 * Defines the string keys and typed get/set helpers for three property sets: MBROPTION,
 * MenuItemSDClassThemeStyle and MenuSDClassThemeStyle, each a static class nested in the partial
 * Properties class. Every property follows one pattern: a const key, a display name, a getter that
 * reads the key with GetPropertyValue<T> and a setter that writes it with SetPropertyValue. These
 * classes hold no state; all values live in the IPropertyBag the caller passes in. Only the key
 * string links a getter to its setter, so classes that reuse a key read and write the same entry
 * of a given bag. Properties with a fixed set of values also get an enum and a *_Values class of
 * string constants, and their setters call Properties.ValueInConstants before storing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Resources;

#pragma warning disable 1591 // disable IntelliSense XML comment warnings

namespace Jalnora.Elderen.Common
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	public static partial class Properties
	{
		/// <summary>
		/// Helpers for MBROPTION items: caption, checked and enabled flags, ID, kind, image,
		/// separator flag and shortcut. Each method works on whatever bag it is handed and keeps
		/// nothing between calls.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "MBROPTION", Justification="Generated code.")]
		public static class MBROPTION
		{
			#region MBROPTION Caption property accessors.

			/// <summary>
			/// Key for the caption entry; Caption_DisplayName returns this same text.
			/// </summary>
			public const string Caption = "Caption";

			/// <summary>
			/// Returns the key itself, so changing the key also changes the label shown for the
			/// property.
			/// </summary>
			public static string Caption_DisplayName => Caption;

			/// <summary>
			/// Reads the caption as a string under the Caption key of the given bag.
			/// </summary>
			public static string GetCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Caption);
			}

			/// <summary>
			/// Writes the caption with no check on its content; any string, empty included, goes
			/// straight to the bag.
			/// </summary>
			public static void SetCaption(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Caption, value);
			}

			#endregion

			#region MBROPTION Checked property accessors.

			/// <summary>
			/// Key for the checked flag, stored as a bool.
			/// </summary>
			public const string Checked = "Checked";

			public static string Checked_DisplayName => Checked;

			/// <summary>
			/// Reads the flag with bool as the type argument, so the entry must have been stored in
			/// a form the bag can return as bool.
			/// </summary>
			public static bool GetChecked(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Checked);
			}

			/// <summary>
			/// Stores the flag unconditionally; SetChecked and GetChecked pair only through the
			/// shared Checked key.
			/// </summary>
			public static void SetChecked(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Checked, value);
			}

			#endregion

			#region MBROPTION Enable property accessors.

			/// <summary>
			/// Key for the enabled flag, also used as its display name.
			/// </summary>
			public const string Enable = "Enable";

			public static string Enable_DisplayName => Enable;

			/// <summary>
			/// Reads the enabled flag as a bool from the given bag.
			/// </summary>
			public static bool GetEnable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Enable);
			}

			/// <summary>
			/// Writes the enabled flag with no further check.
			/// </summary>
			public static void SetEnable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Enable, value);
			}

			#endregion

			#region MBROPTION ID property accessors.

			/// <summary>
			/// The key text is upper-case "ID" while the member is named Id; callers must use this
			/// constant, not the member name, when addressing the bag directly.
			/// </summary>
			public const string Id = "ID";

			/// <summary>
			/// Returns "ID" as the label, the key text and not the member name.
			/// </summary>
			public static string Id_DisplayName => Id;

			public static string GetId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Id);
			}

			/// <summary>
			/// Stores the identifier as given, with no format or uniqueness check in this helper.
			/// </summary>
			public static void SetId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Id, value);
			}

			#endregion

			#region MBROPTION idKind property accessors.

			/// <summary>
			/// Names the two allowed kinds. Each member's EnumerationValue attribute points at the
			/// matching Kind_Values constant; for example Kind_Enum.Toolbar carries
			/// Kind_Values.Toolbar, which is "idToolbar". GetKind and SetKind work on the string,
			/// not on this enum.
			/// </summary>
			public enum Kind_Enum
			{
				[global::Jalnora.Common.EnumerationValue(Kind_Values.Mainbar)]
				Mainbar,
				[global::Jalnora.Common.EnumerationValue(Kind_Values.Toolbar)]
				Toolbar
			}

			/// <summary>
			/// String constants that form the accepted set for the kind entry; SetKind passes
			/// typeof(Kind_Values) to ValueInConstants.
			/// </summary>
			[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification="Generated code.")]
			public static class Kind_Values
			{
				/// <summary>
				/// Both stored values start with "id", unlike the enum member names they stand for.
				/// </summary>
				public const string Mainbar = "idMainbar";
				public const string Toolbar = "idToolbar";
			}

			/// <summary>
			/// The stored key is "idKind" while Kind_DisplayName gives "Kind", so key and label
			/// differ here, unlike most MBROPTION properties.
			/// </summary>
			public const string Kind = "idKind";

			public static string Kind_DisplayName => "Kind";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetKind(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Kind);
			}

			/// <summary>
			/// Takes the string form; to store an enum member, pass the matching Kind_Values
			/// constant, for example Kind_Values.Mainbar.
			/// </summary>
			public static void SetKind(IPropertyBag properties, string value)
			{
				// Runs before the write, so if ValueInConstants throws for the given value,
				// nothing is stored. Its return value is not used.
				Properties.ValueInConstants<string>(value, typeof (Kind_Values));
				// The store happens only after the ValueInConstants call above returns.
				properties.SetPropertyValue(Kind, value);
			}

			#endregion

			#region MBROPTION Image property accessors.

			/// <summary>
			/// Key for the item image, held as a LocalizableImageReference.
			/// </summary>
			public const string Image = "Image";

			public static string Image_DisplayName => Image;

			/// <summary>
			/// Reads the image reference typed as LocalizableImageReference under the Image key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Image);
			}

			public static void SetImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Image, value);
			}

			#endregion

			#region MBROPTION Separator property accessors.

			/// <summary>
			/// Key for the separator flag, stored as a bool.
			/// </summary>
			public const string Separator = "Separator";

			public static string Separator_DisplayName => Separator;

			/// <summary>
			/// Reads the separator flag under the Separator key.
			/// </summary>
			public static bool GetSeparator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Separator);
			}

			public static void SetSeparator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Separator, value);
			}

			#endregion

			#region MBROPTION ShortCutKey property accessors.

			/// <summary>
			/// Key for the shortcut, held as the ShortcutKeys type from CustomTypes; the key keeps
			/// the capital C of "ShortCut".
			/// </summary>
			public const string ShortCutKey = "ShortCutKey";

			public static string ShortCutKey_DisplayName => ShortCutKey;

			/// <summary>
			/// Reads the shortcut typed as ShortcutKeys, so the entry must hold that type.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ShortcutKeys GetShortCutKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ShortcutKeys>(ShortCutKey);
			}

			/// <summary>
			/// Stores the ShortcutKeys value as given.
			/// </summary>
			public static void SetShortCutKey(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ShortcutKeys value)
			{
				properties.SetPropertyValue(ShortCutKey, value);
			}

			#endregion
		}

		/// <summary>
		/// Helpers for the theme style of a menu item: colours, images, borders, fonts, margins,
		/// animation and naming entries. Keys mix snake_case ("background_color", "sd_margin") and
		/// PascalCase ("ResponsiveRuleId", "ThemeAnimated"), so always go through these constants
		/// rather than member names.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "SDClass", Justification="Generated code.")]
		public static class MenuItemSDClassThemeStyle
		{
			#region MenuItemSDClassThemeStyle ThemeAnimationDuration property accessors.

			/// <summary>
			/// Key for the animation duration, which is stored as a string, not a number; the
			/// region label says ThemeAnimationDuration, but the key is "AnimationDuration".
			/// </summary>
			public const string AnimationDuration = "AnimationDuration";

			public static string AnimationDuration_DisplayName => "Animation Duration";

			/// <summary>
			/// Returns the duration string as stored, with no parsing or unit handling here.
			/// </summary>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AnimationDuration);
			}

			/// <summary>
			/// Stores the duration text as given, with no check on its format.
			/// </summary>
			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AnimationDuration, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle background_color property accessors.

			/// <summary>
			/// Key for the background colour; the member name is PascalCase but the key is
			/// snake_case.
			/// </summary>
			public const string BackgroundColor = "background_color";

			public static string BackgroundColor_DisplayName => "Background Color";

			/// <summary>
			/// Reads the colour typed as ColorType2 from the Themes custom types.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}

			/// <summary>
			/// Stores the ColorType2 value under the background colour key.
			/// </summary>
			public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle background_image property accessors.

			/// <summary>
			/// Key for the background image, held as a LocalizableImageReference like
			/// MBROPTION.Image but under its own key.
			/// </summary>
			public const string BackgroundImage = "background_image";

			public static string BackgroundImage_DisplayName => "Background Image";

			/// <summary>
			/// Reads the background image reference from the bag.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle color property accessors.

			/// <summary>
			/// The stored key is just "color" while the member and label say Forecolor; search for
			/// "color" when tracing this entry in stored data.
			/// </summary>
			public const string Forecolor = "color";

			public static string Forecolor_DisplayName => "Forecolor";

			/// <summary>
			/// Reads the foreground colour as ColorType2 under the "color" key.
			/// </summary>
			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
			}

			/// <summary>
			/// Stores the foreground colour under the same "color" key that GetForecolor reads.
			/// </summary>
			public static void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle customCssProperties property accessors.

			/// <summary>
			/// Key "customCssProperties" holds one free-form string; the setter does no parsing, so
			/// its content is whatever the caller wrote.
			/// </summary>
			public const string CustomProperties = "customCssProperties";

			public static string CustomProperties_DisplayName => "Custom Properties";

			/// <summary>
			/// Returns the custom properties text as stored, unparsed.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}

			/// <summary>
			/// Stores the text with no validation, unlike the enumerated properties further down.
			/// </summary>
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle highlighted_background_color property accessors.

			/// <summary>
			/// Background colour used in the highlighted state, stored apart from background_color.
			/// </summary>
			public const string HighlightedBackgroundColor = "highlighted_background_color";

			public static string HighlightedBackgroundColor_DisplayName => "Highlighted Background Color";

			/// <summary>
			/// Reads the highlighted background colour as ColorType2.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(HighlightedBackgroundColor);
			}

			public static void SetHighlightedBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(HighlightedBackgroundColor, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle highlighted_color property accessors.

			/// <summary>
			/// Highlighted counterpart of Forecolor; its key follows the same plain pattern,
			/// "highlighted_color".
			/// </summary>
			public const string HighlightedForecolor = "highlighted_color";

			public static string HighlightedForecolor_DisplayName => "Highlighted Forecolor";

			/// <summary>
			/// Reads the highlighted foreground colour as ColorType2.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(HighlightedForecolor);
			}

			public static void SetHighlightedForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(HighlightedForecolor, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle ResponsiveRuleId property accessors.

			/// <summary>
			/// Same key text as MenuSDClassThemeStyle.ResponsiveRuleId, so both helpers address one
			/// entry when given the same bag.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";

			public static string ResponsiveRuleId_DisplayName => ResponsiveRuleId;

			/// <summary>
			/// Reads the rule id string under the ResponsiveRuleId key.
			/// </summary>
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}

			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_border_bottom_left_radius property accessors.

			/// <summary>
			/// One of four per-corner radius entries (top left, top right, bottom left, bottom
			/// right), each a separate string key. They are stored independently of
			/// sd_border_radius and sd_borders_radius, and setting one here does not change the
			/// others.
			/// </summary>
			public const string BottomLeftRadius = "sd_border_bottom_left_radius";

			public static string BottomLeftRadius_DisplayName => "Bottom Left Radius";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}

			/// <summary>
			/// Stores the bottom-left radius as given.
			/// </summary>
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_border_bottom_right_radius property accessors.

			/// <summary>
			/// Bottom-right corner radius, a separate string key beside the other three corners.
			/// </summary>
			public const string BottomRightRadius = "sd_border_bottom_right_radius";

			public static string BottomRightRadius_DisplayName => "Bottom Right Radius";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}

			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_border_color property accessors.

			/// <summary>
			/// Key for the border colour, stored as ColorType2 like the other colour entries.
			/// </summary>
			public const string BorderColor = "sd_border_color";

			public static string BorderColor_DisplayName => "Border Color";

			/// <summary>
			/// Reads the border colour as ColorType2.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderColor);
			}

			public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_border_radius property accessors.

			/// <summary>
			/// Single radius entry stored as a string. Its label "Border Radius" is the same as
			/// SdBordersRadius_DisplayName, so two different keys show the same label.
			/// </summary>
			public const string BorderRadius = "sd_border_radius";

			public static string BorderRadius_DisplayName => "Border Radius";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRadius);
			}

			public static void SetBorderRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_border_style property accessors.

			/// <summary>
			/// Allowed border styles. Members follow the alphabetical order of their stored strings
			/// after Null, so the enum's numeric values do not follow any visual order; for example
			/// (int)Dashed is 1 and (int)Solid is 5.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[global::Jalnora.Common.EnumerationValue(BorderStyle_Values.Null)]
				Null,
				[global::Jalnora.Common.EnumerationValue(BorderStyle_Values.Dashed)]
				Dashed,
				[global::Jalnora.Common.EnumerationValue(BorderStyle_Values.Dotted)]
				Dotted,
				[global::Jalnora.Common.EnumerationValue(BorderStyle_Values.Double)]
				Double,
				[global::Jalnora.Common.EnumerationValue(BorderStyle_Values.None)]
				None,
				[global::Jalnora.Common.EnumerationValue(BorderStyle_Values.Solid)]
				Solid
			}

			/// <summary>
			/// Constants that form the accepted set for SetBorderStyle; Null is one of them, so the
			/// setter's check includes it like the others.
			/// </summary>
			[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification="Generated code.")]
			public static class BorderStyle_Values
			{
				public const string Null = "";
				public const string Dashed = "dashed";
				public const string Dotted = "dotted";
				public const string Double = "double";
				public const string None = "none";
				public const string Solid = "solid";
			}

			/// <summary>
			/// Key for the border style string; the getter returns one of the strings stored
			/// through SetBorderStyle or written to the bag by other code.
			/// </summary>
			public const string BorderStyle = "sd_border_style";

			public static string BorderStyle_DisplayName => "Border Style";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			/// <summary>
			/// Takes a string; to store an enum choice, pass the matching BorderStyle_Values
			/// constant, for example BorderStyle_Values.Solid for "solid".
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Runs before the write, so if the call throws for a value outside
				// BorderStyle_Values, the bag stays unchanged.
				Properties.ValueInConstants<string>(value, typeof (BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_border_top_left_radius property accessors.

			/// <summary>
			/// Top-left corner radius string, independent of the other corner keys.
			/// </summary>
			public const string TopLeftRadius = "sd_border_top_left_radius";

			public static string TopLeftRadius_DisplayName => "Top Left Radius";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}

			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_border_top_right_radius property accessors.

			/// <summary>
			/// Top-right corner radius string, independent of the other corner keys.
			/// </summary>
			public const string TopRightRadius = "sd_border_top_right_radius";

			public static string TopRightRadius_DisplayName => "Top Right Radius";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}

			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_border_width property accessors.

			/// <summary>
			/// Border width stored as a string, with no unit or range check in these helpers.
			/// </summary>
			public const string BorderWidth = "sd_border_width";

			public static string BorderWidth_DisplayName => "Border Width";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_borders_radius property accessors.

			/// <summary>
			/// Combined radius entry held as SDMultipleBRadiusType. It lives under its own key,
			/// apart from sd_border_radius and the four corner keys.
			/// </summary>
			public const string SdBordersRadius = "sd_borders_radius";

			public static string SdBordersRadius_DisplayName => "Border Radius";

			/// <summary>
			/// Reads the combined radius object typed as SDMultipleBRadiusType.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType>(SdBordersRadius);
			}

			/// <summary>
			/// Stores the combined radius object; it does not copy its values into the per-corner
			/// keys.
			/// </summary>
			public static void SetSdBordersRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType value)
			{
				properties.SetPropertyValue(SdBordersRadius, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_font property accessors.

			/// <summary>
			/// Composite font entry held as SDFontType, stored apart from the separate sd_font_*
			/// string keys that follow.
			/// </summary>
			public const string Font = "sd_font";

			public static string Font_DisplayName => "Font";

			/// <summary>
			/// Reads the composite font typed as SDFontType.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType>(Font);
			}

			/// <summary>
			/// Stores the composite font; it does not update sd_font_family, sd_font_size or the
			/// other single font keys.
			/// </summary>
			public static void SetFont(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType value)
			{
				properties.SetPropertyValue(Font, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_font_category property accessors.

			/// <summary>
			/// Allowed font categories, ordered alphabetically by stored string after Null; for
			/// example (int)Body is 1 and (int)Subheadline is 6.
			/// </summary>
			public enum FontCategory_Enum
			{
				[global::Jalnora.Common.EnumerationValue(FontCategory_Values.Null)]
				Null,
				[global::Jalnora.Common.EnumerationValue(FontCategory_Values.Body)]
				Body,
				[global::Jalnora.Common.EnumerationValue(FontCategory_Values.Caption1)]
				Caption1,
				[global::Jalnora.Common.EnumerationValue(FontCategory_Values.Caption2)]
				Caption2,
				[global::Jalnora.Common.EnumerationValue(FontCategory_Values.Footnote)]
				Footnote,
				[global::Jalnora.Common.EnumerationValue(FontCategory_Values.Headline)]
				Headline,
				[global::Jalnora.Common.EnumerationValue(FontCategory_Values.Subheadline)]
				Subheadline
			}

			/// <summary>
			/// Constants that form the accepted set for SetFontCategory, including Null.
			/// </summary>
			[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification="Generated code.")]
			public static class FontCategory_Values
			{
				public const string Null = "";
				public const string Body = "body";
				public const string Caption1 = "caption1";
				public const string Caption2 = "caption2";
				public const string Footnote = "footnote";
				public const string Headline = "headline";
				public const string Subheadline = "subheadline";
			}

			public const string FontCategory = "sd_font_category";

			public static string FontCategory_DisplayName => "Font Category";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetFontCategory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontCategory);
			}

			public static void SetFontCategory(IPropertyBag properties, string value)
			{
				// Runs before the write, so a throw from ValueInConstants for a string outside
				// FontCategory_Values leaves the entry unchanged.
				Properties.ValueInConstants<string>(value, typeof (FontCategory_Values));
				properties.SetPropertyValue(FontCategory, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_font_family property accessors.

			/// <summary>
			/// Font family stored as free text; there is no _Values class, so the setter does no
			/// check.
			/// </summary>
			public const string FontFamily = "sd_font_family";

			public static string FontFamily_DisplayName => "Font Family";

			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}

			/// <summary>
			/// Stores the family name as given.
			/// </summary>
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontFamily, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_font_size property accessors.

			/// <summary>
			/// Font size stored as a string, with no numeric parsing in these helpers.
			/// </summary>
			public const string FontSize = "sd_font_size";

			public static string FontSize_DisplayName => "Font Size";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}

			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_font_style property accessors.

			/// <summary>
			/// Allowed font styles: Null, Italic and Normal, with underlying values 0, 1 and 2.
			/// </summary>
			public enum FontStyle_Enum
			{
				[global::Jalnora.Common.EnumerationValue(FontStyle_Values.Null)]
				Null,
				[global::Jalnora.Common.EnumerationValue(FontStyle_Values.Italic)]
				Italic,
				[global::Jalnora.Common.EnumerationValue(FontStyle_Values.Normal)]
				Normal
			}

			/// <summary>
			/// Constants that form the accepted set for SetFontStyle.
			/// </summary>
			[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification="Generated code.")]
			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
			}

			public const string FontStyle = "sd_font_style";

			public static string FontStyle_DisplayName => "Font Style";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}

			/// <summary>
			/// Takes the string form; pass FontStyle_Values.Italic to store "italic".
			/// </summary>
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				// Runs before the write, so a throw here means no style is stored.
				Properties.ValueInConstants<string>(value, typeof (FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_font_weight property accessors.

			/// <summary>
			/// Member names carry a CSS-like weight number, but the enum is ordered alphabetically
			/// by stored word, not by weight: (int)V_900Black is 1 and (int)V_700Bold is 2, while
			/// (int)V_100Thin is 9. Do not compare these ints to rank weights.
			/// </summary>
			public enum FontWeight_Enum
			{
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.Null)]
				Null,
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.V_900Black)]
				V_900Black,
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.V_700Bold)]
				V_700Bold,
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.V_800Extrabold)]
				V_800Extrabold,
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.V_200Extralight)]
				V_200Extralight,
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.V_300Light)]
				V_300Light,
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.V_500Medium)]
				V_500Medium,
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.V_400Normal)]
				V_400Normal,
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.V_600Semibold)]
				V_600Semibold,
				[global::Jalnora.Common.EnumerationValue(FontWeight_Values.V_100Thin)]
				V_100Thin
			}

			/// <summary>
			/// Stored values are words in camelCase, such as "extraBold" and "semiBold", not
			/// numbers; V_700Bold stores "bold".
			/// </summary>
			[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification="Generated code.")]
			public static class FontWeight_Values
			{
				public const string Null = "";
				public const string V_900Black = "black";
				public const string V_700Bold = "bold";
				public const string V_800Extrabold = "extraBold";
				public const string V_200Extralight = "extraLight";
				public const string V_300Light = "light";
				public const string V_500Medium = "medium";
				public const string V_400Normal = "normal";
				public const string V_600Semibold = "semiBold";
				public const string V_100Thin = "thin";
			}

			/// <summary>
			/// Key for the font weight word chosen from FontWeight_Values.
			/// </summary>
			public const string FontWeight = "sd_font_weight";

			public static string FontWeight_DisplayName => "Font Weight";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}

			/// <summary>
			/// To store a weight from the enum, pass the matching constant, for example
			/// FontWeight_Values.V_600Semibold for "semiBold".
			/// </summary>
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// Runs before the write, so a throw from ValueInConstants stops an invalid weight
				// from being stored.
				Properties.ValueInConstants<string>(value, typeof (FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_highlighted_image property accessors.

			/// <summary>
			/// The key is "sd_highlighted_image" although the member and label say
			/// HighlightedBackgroundImage.
			/// </summary>
			public const string HighlightedBackgroundImage = "sd_highlighted_image";

			public static string HighlightedBackgroundImage_DisplayName => "Highlighted Background Image";

			/// <summary>
			/// Reads the highlighted image reference as LocalizableImageReference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetHighlightedBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(HighlightedBackgroundImage);
			}

			public static void SetHighlightedBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(HighlightedBackgroundImage, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_margin property accessors.

			/// <summary>
			/// Combined margin held as SDMultipleMarginType, stored apart from the four sd_margin_*
			/// string keys.
			/// </summary>
			public const string Margin = "sd_margin";

			public static string Margin_DisplayName => "Margin";

			/// <summary>
			/// Reads the combined margin object.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType>(Margin);
			}

			/// <summary>
			/// Stores the combined margin; it does not update sd_margin_top, sd_margin_right,
			/// sd_margin_bottom or sd_margin_left.
			/// </summary>
			public static void SetMargin(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_margin_bottom property accessors.

			/// <summary>
			/// Bottom margin as a string, one of four per-side keys independent of sd_margin.
			/// </summary>
			public const string MarginBottom = "sd_margin_bottom";

			public static string MarginBottom_DisplayName => "Margin Bottom";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}

			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginBottom, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_margin_left property accessors.

			/// <summary>
			/// Left margin as a string, independent of the combined margin entry.
			/// </summary>
			public const string MarginLeft = "sd_margin_left";

			public static string MarginLeft_DisplayName => "Margin Left";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}

			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_margin_right property accessors.

			/// <summary>
			/// Right margin as a string, independent of the combined margin entry.
			/// </summary>
			public const string MarginRight = "sd_margin_right";

			public static string MarginRight_DisplayName => "Margin Right";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}

			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle sd_margin_top property accessors.

			/// <summary>
			/// Top margin as a string, independent of the combined margin entry.
			/// </summary>
			public const string MarginTop = "sd_margin_top";

			public static string MarginTop_DisplayName => "Margin Top";

			[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="Generated code.")]
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}

			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle ThemeAnimated property accessors.

			/// <summary>
			/// The animation flag's key is "ThemeAnimated" while its label is "Animated"; it is a
			/// bool, unlike the string AnimationDuration.
			/// </summary>
			public const string Animated = "ThemeAnimated";

			public static string Animated_DisplayName => "Animated";

			/// <summary>
			/// Reads the animation flag as a bool.
			/// </summary>
			public static bool GetAnimated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Animated);
			}

			public static void SetAnimated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Animated, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle ThemeImageClassReference property accessors.

			/// <summary>
			/// Key for a reference to an image theme class, held as ImageThemeClassReference.
			/// </summary>
			public const string ImageClass = "ThemeImageClassReference";

			public static string ImageClass_DisplayName => "Image Class";

			/// <summary>
			/// Reads the image class reference typed as ImageThemeClassReference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference GetImageClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference>(ImageClass);
			}

			public static void SetImageClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ImageThemeClassReference value)
			{
				properties.SetPropertyValue(ImageClass, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle ThemeStyleCanRename property accessors.

			/// <summary>
			/// Label "CanRename" has no space, unlike the spaced labels of the other properties in
			/// this class.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";

			public static string CanRename_DisplayName => "CanRename";

			/// <summary>
			/// Reads the rename flag as a bool under "ThemeStyleCanRename".
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}

			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle ThemeStyleDescription property accessors.

			/// <summary>
			/// Same key as MenuSDClassThemeStyle.Description, so both address one entry in a shared
			/// bag.
			/// </summary>
			public const string Description = "ThemeStyleDescription";

			public static string Description_DisplayName => "Description";

			/// <summary>
			/// Returns the description string as stored.
			/// </summary>
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle ThemeStyleName property accessors.

			/// <summary>
			/// Style name key, shared with MenuSDClassThemeStyle.Name; the setter does no
			/// uniqueness check.
			/// </summary>
			public const string Name = "ThemeStyleName";

			public static string Name_DisplayName => "Name";

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			/// <summary>
			/// Stores the style name as given.
			/// </summary>
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			#endregion

			#region MenuItemSDClassThemeStyle ThemeTransformationReference property accessors.

			/// <summary>
			/// Key for a theme transformation reference, held as ThemeTransformationReference.
			/// </summary>
			public const string Transformation = "ThemeTransformationReference";

			public static string Transformation_DisplayName => "Transformation";

			/// <summary>
			/// Reads the transformation reference typed as ThemeTransformationReference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference GetTransformation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference>(Transformation);
			}

			public static void SetTransformation(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference value)
			{
				properties.SetPropertyValue(Transformation, value);
			}

			#endregion
		}

		/// <summary>
		/// Helpers for a menu's own theme style. It holds a responsive rule id, references to a
		/// grid class and a tab class, and the same rename, description and name keys as
		/// MenuItemSDClassThemeStyle.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "SDClass", Justification="Generated code.")]
		public static class MenuSDClassThemeStyle
		{
			#region MenuSDClassThemeStyle ResponsiveRuleId property accessors.

			/// <summary>
			/// Same key text as MenuItemSDClassThemeStyle.ResponsiveRuleId; the two classes differ
			/// only in where they are used, not in the entry they address.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";

			public static string ResponsiveRuleId_DisplayName => ResponsiveRuleId;

			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}

			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			#endregion

			#region MenuSDClassThemeStyle ThemeGridClassReference property accessors.

			/// <summary>
			/// Key for a grid theme class reference, held as GridThemeClassReference.
			/// </summary>
			public const string GridClass = "ThemeGridClassReference";

			public static string GridClass_DisplayName => "Grid Class";

			/// <summary>
			/// Reads the grid class reference typed as GridThemeClassReference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.GridThemeClassReference GetGridClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GridThemeClassReference>(GridClass);
			}

			public static void SetGridClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.GridThemeClassReference value)
			{
				properties.SetPropertyValue(GridClass, value);
			}

			#endregion

			#region MenuSDClassThemeStyle ThemeStyleCanRename property accessors.

			/// <summary>
			/// Same rename key as in MenuItemSDClassThemeStyle, read and written as a bool.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";

			public static string CanRename_DisplayName => "CanRename";

			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}

			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}

			#endregion

			#region MenuSDClassThemeStyle ThemeStyleDescription property accessors.

			/// <summary>
			/// Description key shared with MenuItemSDClassThemeStyle.
			/// </summary>
			public const string Description = "ThemeStyleDescription";

			public static string Description_DisplayName => "Description";

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			#endregion

			#region MenuSDClassThemeStyle ThemeStyleName property accessors.

			/// <summary>
			/// Name key shared with MenuItemSDClassThemeStyle.
			/// </summary>
			public const string Name = "ThemeStyleName";

			public static string Name_DisplayName => "Name";

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			#endregion

			#region MenuSDClassThemeStyle ThemeTabClassReference property accessors.

			/// <summary>
			/// Key for a tab theme class reference, held as TabThemeClassReference.
			/// </summary>
			public const string TabClass = "ThemeTabClassReference";

			public static string TabClass_DisplayName => "Tab Class";

			/// <summary>
			/// Reads the tab class reference typed as TabThemeClassReference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TabThemeClassReference GetTabClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TabThemeClassReference>(TabClass);
			}

			/// <summary>
			/// Stores the tab class reference as given, with no check on what it points to.
			/// </summary>
			public static void SetTabClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TabThemeClassReference value)
			{
				properties.SetPropertyValue(TabClass, value);
			}

			#endregion
		}
	}
}
