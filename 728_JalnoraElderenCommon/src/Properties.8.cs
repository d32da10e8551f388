/*
 * Gives typed access to a theme style's entries in an IPropertyBag. Each setting has a string
 * constant that serves as the bag key, a display-name property, and a static Get/Set pair that
 * reads or writes that key with one fixed value type: string, bool, ColorType2, image reference,
 * composite margin, padding, radius or font type, or class-reference list. The bag is passed in
 * every call, so the class keeps no state, and the bag decides what a missing key yields. Seven
 * setters pass the value to ValueInConstants with a constants class before writing; the rest store
 * whatever they are given.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class AttributeSDClassThemeStyle
		{
			/// <summary>
			/// The key strings follow no single pattern: some use mixed case, some sd_ or SD or
			/// Theme prefixes, and several differ from their constant name, so Forecolor is stored
			/// under color. Use these constants rather than retyping a key.
			/// </summary>
			public const string AnimationDuration = "AnimationDuration";
			/// <summary>
			/// Each getter below requests exactly the type its setter accepts, so each key should
			/// only hold that type.
			/// </summary>
			public const string BackgroundColor = "background_color";
			public const string BackgroundImage = "background_image";
			public const string Forecolor = "color";
			public const string CustomProperties = "customCssProperties";
			/// <summary>
			/// Elevation, AnimationDuration and the radius, width, size, margin and padding side
			/// values are plain strings. Units and number format are whatever the caller writes,
			/// and nothing here parses them.
			/// </summary>
			public const string Elevation = "elevation";
			public const string HighlightedBackgroundColor = "highlighted_background_color";
			public const string HighlightedForecolor = "highlighted_color";
			public const string InviteMessageColor = "invitemessage_color";
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			/// <summary>
			/// The four corner radii, BorderRadius and SdBordersRadius are separate keys. Setting
			/// one leaves the others as they were here, so any precedence among them is decided by
			/// whatever reads the bag.
			/// </summary>
			public const string BottomLeftRadius = "sd_border_bottom_left_radius";
			public const string BottomRightRadius = "sd_border_bottom_right_radius";
			public const string BorderColor = "sd_border_color";
			public const string BorderRadius = "sd_border_radius";
			public const string BorderStyle = "sd_border_style";
			public const string TopLeftRadius = "sd_border_top_left_radius";
			public const string TopRightRadius = "sd_border_top_right_radius";
			public const string BorderWidth = "sd_border_width";
			public const string SdBordersRadius = "sd_borders_radius";
			/// <summary>
			/// Font holds one SDFontType, while the five keys after it each hold a single font
			/// aspect as a string. The setters never copy values between them.
			/// </summary>
			public const string Font = "sd_font";
			public const string FontCategory = "sd_font_category";
			public const string FontFamily = "sd_font_family";
			public const string FontSize = "sd_font_size";
			public const string FontStyle = "sd_font_style";
			public const string FontWeight = "sd_font_weight";
			public const string HighlightedBackgroundImage = "sd_highlighted_image";
			/// <summary>
			/// Margin and Padding each have a composite key plus four side keys. As with the radii,
			/// each setter writes only its own key.
			/// </summary>
			public const string Margin = "sd_margin";
			public const string MarginBottom = "sd_margin_bottom";
			public const string MarginLeft = "sd_margin_left";
			public const string MarginRight = "sd_margin_right";
			public const string MarginTop = "sd_margin_top";
			public const string Padding = "sd_padding";
			public const string PaddingBottom = "sd_padding_bottom";
			public const string PaddingLeft = "sd_padding_left";
			public const string PaddingRight = "sd_padding_right";
			public const string PaddingTop = "sd_padding_top";
			public const string ShowEditTextLine = "sd_show_edit_text_line";
			public const string TextDecoration = "sd_text_decoration";
			/// <summary>
			/// The bag key is the literal string on the right, not the constant's name. Any lookup
			/// that retypes the key must copy it exactly, including this spelling.
			/// </summary>
			public const string AcceptDrag = "SDAccetpDragClassReference";
			public const string DragOver = "SDDragOverClassReference";
			public const string NoAcceptDrag = "SDNoAccetpDragClassReference";
			public const string StartDraggingClass = "SDStartDraggingClassReference";
			public const string LabelHorizontalAlignment = "SDThemeLabelHorizontalAlignment";
			public const string LabelVerticalAlignment = "SDThemeLabelVerticalAlignment";
			public const string LabelWidth = "SDThemeLabelWidth";
			/// <summary>
			/// Animated is a bool key and AnimationDuration is a string key. The setters do not
			/// link them, so a duration can be stored while Animated is false.
			/// </summary>
			public const string Animated = "ThemeAnimated";
			public const string LabelClass = "ThemeLabelClassReference";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string Name = "ThemeStyleName";
			public const string Transformation = "ThemeTransformationReference";

			#region Properties

			/// <summary>
			/// Each _DisplayName property returns a fixed label. It takes no bag and plays no part
			/// in reading or writing the value.
			/// </summary>
			public static string AnimationDuration_DisplayName { get { return "Animation Duration"; } }
			/// <summary>
			/// Reads the key as a string. What comes back when the key is absent, or holds another
			/// type, is decided by the bag's GetPropertyValue.
			/// </summary>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AnimationDuration);
			}

			/// <summary>
			/// Writes with no check, so any string, null included, is passed to the bag exactly as
			/// given.
			/// </summary>
			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AnimationDuration, value);
			}

			public static string BackgroundColor_DisplayName { get { return "Background Color"; } }
			/// <summary>
			/// Follows the same pattern as GetAnimationDuration, with ColorType2 as the requested
			/// type. The highlighted, invite-message and border color accessors below follow it
			/// unchanged.
			/// </summary>
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}

			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

			/// <summary>
			/// BackgroundImage and HighlightedBackgroundImage are the two LocalizableImageReference
			/// keys; their accessors differ only in the key.
			/// </summary>
			public static string BackgroundImage_DisplayName { get { return "Background Image"; } }
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}

			public static string Forecolor_DisplayName { get { return "Forecolor"; } }
			public static ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Forecolor);
			}

			public static void SetForecolor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}

			/// <summary>
			/// The custom properties are one string stored under customCssProperties. This class
			/// neither splits nor checks it.
			/// </summary>
			public static string CustomProperties_DisplayName { get { return "Custom Properties"; } }
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}

			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}

			public static string Elevation_DisplayName { get { return "Elevation"; } }
			public static string GetElevation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Elevation);
			}

			public static void SetElevation(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Elevation, value);
			}

			/// <summary>
			/// Highlighted colors have their own keys, so reading a highlighted color here never
			/// falls back to Forecolor or BackgroundColor.
			/// </summary>
			public static string HighlightedBackgroundColor_DisplayName { get { return "Highlighted Background Color"; } }
			public static ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(HighlightedBackgroundColor);
			}

			public static void SetHighlightedBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(HighlightedBackgroundColor, value);
			}

			public static string HighlightedForecolor_DisplayName { get { return "Highlighted Forecolor"; } }
			public static ColorType2 GetHighlightedForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(HighlightedForecolor);
			}

			public static void SetHighlightedForecolor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(HighlightedForecolor, value);
			}

			public static string InviteMessageColor_DisplayName { get { return "Invite Message Color"; } }
			public static ColorType2 GetInviteMessageColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(InviteMessageColor);
			}

			public static void SetInviteMessageColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(InviteMessageColor, value);
			}

			/// <summary>
			/// Unlike the other labels, this display name is the key itself, so it shows
			/// ResponsiveRuleId with no spaces.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}

			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			/// <summary>
			/// Each corner radius is its own string key, and its content is not checked.
			/// </summary>
			public static string BottomLeftRadius_DisplayName { get { return "Bottom Left Radius"; } }
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}

			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}

			public static string BottomRightRadius_DisplayName { get { return "Bottom Right Radius"; } }
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}

			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}

			public static string BorderColor_DisplayName { get { return "Border Color"; } }
			public static ColorType2 GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderColor);
			}

			public static void SetBorderColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}

			/// <summary>
			/// BorderRadius is a single string, separate from SdBordersRadius, which holds an
			/// SDMultipleBRadiusType under its own key.
			/// </summary>
			public static string BorderRadius_DisplayName { get { return "Border Radius"; } }
			public static string GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRadius);
			}

			public static void SetBorderRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}

			public static string BorderStyle_DisplayName { get { return "Border Style"; } }
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// ValueInConstants receives the value and the BorderStyle_Values type before the
				// write. The write on the next line runs only if that call returns normally, so
				// the check must stay ahead of SetPropertyValue.
				ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}

			public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}

			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}

			public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}

			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}

			/// <summary>
			/// BorderWidth is written without a check, unlike BorderStyle just above.
			/// </summary>
			public static string BorderWidth_DisplayName { get { return "Border Width"; } }
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}

			/// <summary>
			/// This label is the same text as BorderRadius_DisplayName, so display text alone
			/// cannot tell the two settings apart.
			/// </summary>
			public static string SdBordersRadius_DisplayName { get { return "Border Radius"; } }
			public static SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultipleBRadiusType>(SdBordersRadius);
			}

			public static void SetSdBordersRadius(IPropertyBag properties, SDMultipleBRadiusType value)
			{
				properties.SetPropertyValue(SdBordersRadius, value);
			}

			/// <summary>
			/// Reads or writes a whole SDFontType in one call. It is kept apart from the five
			/// single-aspect font keys that follow.
			/// </summary>
			public static string Font_DisplayName { get { return "Font"; } }
			public static SDFontType GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDFontType>(Font);
			}

			public static void SetFont(IPropertyBag properties, SDFontType value)
			{
				properties.SetPropertyValue(Font, value);
			}

			public static string FontCategory_DisplayName { get { return "Font Category"; } }
			public static string GetFontCategory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontCategory);
			}

			public static void SetFontCategory(IPropertyBag properties, string value)
			{
				// Uses the same check-then-write order as SetBorderStyle, with FontCategory_Values
				// as the class passed to the check.
				ValueInConstants(value, typeof(FontCategory_Values));
				properties.SetPropertyValue(FontCategory, value);
			}

			public static string FontFamily_DisplayName { get { return "Font Family"; } }
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}

			/// <summary>
			/// FontFamily and FontSize take any string. Among the font keys, only category, style
			/// and weight are checked.
			/// </summary>
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontFamily, value);
			}

			public static string FontSize_DisplayName { get { return "Font Size"; } }
			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}

			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}

			public static string FontStyle_DisplayName { get { return "Font Style"; } }
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}

			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}

			public static string FontWeight_DisplayName { get { return "Font Weight"; } }
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}

			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				// Checked against FontWeight_Values, which is a different class from the one
				// SetFontStyle uses.
				ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}

			public static string HighlightedBackgroundImage_DisplayName { get { return "Highlighted Background Image"; } }
			public static LocalizableImageReference GetHighlightedBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(HighlightedBackgroundImage);
			}

			public static void SetHighlightedBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(HighlightedBackgroundImage, value);
			}

			public static string Margin_DisplayName { get { return "Margin"; } }
			/// <summary>
			/// The composite margin is stored under sd_margin. The four side setters below write
			/// separate keys and do not update it.
			/// </summary>
			public static SDMultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultipleMarginType>(Margin);
			}

			public static void SetMargin(IPropertyBag properties, SDMultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}

			public static string MarginBottom_DisplayName { get { return "Margin Bottom"; } }
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}

			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginBottom, value);
			}

			public static string MarginLeft_DisplayName { get { return "Margin Left"; } }
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}

			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}

			public static string MarginRight_DisplayName { get { return "Margin Right"; } }
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}

			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}

			public static string MarginTop_DisplayName { get { return "Margin Top"; } }
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}

			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}

			public static string Padding_DisplayName { get { return "Padding"; } }
			/// <summary>
			/// Padding works like Margin: the composite type has its own key, apart from the four
			/// side keys.
			/// </summary>
			public static SDMultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultiplePaddingType>(Padding);
			}

			public static void SetPadding(IPropertyBag properties, SDMultiplePaddingType value)
			{
				properties.SetPropertyValue(Padding, value);
			}

			public static string PaddingBottom_DisplayName { get { return "Padding Bottom"; } }
			public static string GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}

			public static void SetPaddingBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingBottom, value);
			}

			public static string PaddingLeft_DisplayName { get { return "Padding Left"; } }
			public static string GetPaddingLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}

			public static void SetPaddingLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingLeft, value);
			}

			public static string PaddingRight_DisplayName { get { return "Padding Right"; } }
			public static string GetPaddingRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}

			public static void SetPaddingRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}

			public static string PaddingTop_DisplayName { get { return "Padding Top"; } }
			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}

			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}

			public static string ShowEditTextLine_DisplayName { get { return "Show Edit Text Line"; } }
			/// <summary>
			/// Bool keys are read with GetPropertyValue&lt;bool&gt;. The result is a value type and
			/// cannot be null, so the bag alone decides what an absent key reports.
			/// </summary>
			public static bool GetShowEditTextLine(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowEditTextLine);
			}

			public static void SetShowEditTextLine(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowEditTextLine, value);
			}

			/// <summary>
			/// This label has no space, unlike other multiword labels such as Font Size.
			/// </summary>
			public static string TextDecoration_DisplayName { get { return "TextDecoration"; } }
			public static string GetTextDecoration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}

			public static void SetTextDecoration(IPropertyBag properties, string value)
			{
				// The check runs before the write, as in SetBorderStyle, so a value that makes
				// ValueInConstants fail never reaches the bag.
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}

			/// <summary>
			/// Each of the four drag settings holds a ThemeClassReferenceList, a list of class
			/// references rather than a style value, under its own key.
			/// </summary>
			public static string AcceptDrag_DisplayName { get { return "Accept Drag"; } }
			public static ThemeClassReferenceList GetAcceptDrag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(AcceptDrag);
			}

			public static void SetAcceptDrag(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(AcceptDrag, value);
			}

			/// <summary>
			/// The DragOver label has no space, unlike Accept Drag and No Accept Drag.
			/// </summary>
			public static string DragOver_DisplayName { get { return "DragOver"; } }
			public static ThemeClassReferenceList GetDragOver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(DragOver);
			}

			public static void SetDragOver(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(DragOver, value);
			}

			public static string NoAcceptDrag_DisplayName { get { return "No Accept Drag"; } }
			public static ThemeClassReferenceList GetNoAcceptDrag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(NoAcceptDrag);
			}

			public static void SetNoAcceptDrag(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(NoAcceptDrag, value);
			}

			public static string StartDraggingClass_DisplayName { get { return "Start Dragging Class"; } }
			public static ThemeClassReferenceList GetStartDraggingClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(StartDraggingClass);
			}

			public static void SetStartDraggingClass(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(StartDraggingClass, value);
			}

			public static string LabelHorizontalAlignment_DisplayName { get { return "Label Horizontal Alignment"; } }
			public static string GetLabelHorizontalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LabelHorizontalAlignment);
			}

			public static void SetLabelHorizontalAlignment(IPropertyBag properties, string value)
			{
				// Each label alignment is checked against its own constants class before the
				// write.
				ValueInConstants(value, typeof(LabelHorizontalAlignment_Values));
				properties.SetPropertyValue(LabelHorizontalAlignment, value);
			}

			public static string LabelVerticalAlignment_DisplayName { get { return "Label Vertical Alignment"; } }
			public static string GetLabelVerticalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LabelVerticalAlignment);
			}

			public static void SetLabelVerticalAlignment(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(LabelVerticalAlignment_Values));
				properties.SetPropertyValue(LabelVerticalAlignment, value);
			}

			public static string LabelWidth_DisplayName { get { return "Label Width"; } }
			public static string GetLabelWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LabelWidth);
			}

			/// <summary>
			/// LabelWidth is written without a check, unlike the two alignments above it.
			/// </summary>
			public static void SetLabelWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LabelWidth, value);
			}

			public static string Animated_DisplayName { get { return "Animated"; } }
			public static bool GetAnimated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Animated);
			}

			public static void SetAnimated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Animated, value);
			}

			public static string LabelClass_DisplayName { get { return "Label Class"; } }
			/// <summary>
			/// LabelClass holds a single TextBlockThemeClassReference, not a
			/// ThemeClassReferenceList like the drag keys.
			/// </summary>
			public static TextBlockThemeClassReference GetLabelClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(LabelClass);
			}

			/// <summary>
			/// Like the other unchecked setters, this stores the reference as given, null included.
			/// </summary>
			public static void SetLabelClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(LabelClass, value);
			}

			#endregion
		}
	}
}
