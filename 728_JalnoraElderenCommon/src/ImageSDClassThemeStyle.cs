/*
 * Names the property-bag keys of an image style and wraps each in a typed static getter, a setter
 * and a display label. No accessor holds state of its own; each takes the IPropertyBag from its
 * caller, so the bag is the only shared state, and a value written by a setter is read back by its
 * getter only because both pass the same key constant. Four setters, for BorderStyle, ScaleType
 * and the two label alignments, first hand the value and a constants type to ValueInConstants and
 * only then write it; the others store what they receive unchecked. Combined values such as Margin
 * and per-side values such as MarginTop sit under separate keys, and nothing here copies one into
 * the other.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Jalnora.Common.Helpers;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ImageSDClassThemeStyle
		{
			/// <summary>
			/// Each constant is the exact key under which the bag stores a value; changing a
			/// constant's text makes its getter and setter use a different entry, so values already
			/// held under the old key are no longer read through them.
			/// </summary>
			public const string AnimationDuration = "AnimationDuration";
			public const string BackgroundColor = "background_color";
			public const string CustomProperties = "customCssProperties";
			public const string Elevation = "elevation";
			public const string HighlightedBackgroundColor = "highlighted_background_color";
			public const string InviteMessageColor = "invitemessage_color";
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			/// <summary>
			/// The four corner radii, BorderRadius and SdBordersRadius are six separate keys;
			/// setting one of them leaves the others as they were.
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
			/// The C# name ScaleType and the key text differ, so the key, not the name, is what the
			/// bag stores.
			/// </summary>
			public const string ScaleType = "sd_content_mode";
			public const string Height = "sd_height";
			public const string ImageLoadingIndicator = "sd_image_loading_indicator";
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
			public const string PlaceholderImage = "sd_placeholder_image";
			public const string Width = "sd_width";
			/// <summary>
			/// The key texts are used as they stand; they must match character for character what
			/// other readers of the same bag use.
			/// </summary>
			public const string AcceptDrag = "SDAccetpDragClassReference";
			public const string DragOver = "SDDragOverClassReference";
			/// <summary>
			/// These two keys hold ints, unlike the string-typed size keys above.
			/// </summary>
			public const string MaxHorizontalOffset = "SDMotionEffectMaxHorizontalOffset";
			public const string MaxVerticalOffset = "SDMotionEffectMaxVerticalOffset";
			public const string NoAcceptDrag = "SDNoAccetpDragClassReference";
			public const string StartDraggingClass = "SDStartDraggingClassReference";
			public const string LabelHorizontalAlignment = "SDThemeLabelHorizontalAlignment";
			public const string LabelVerticalAlignment = "SDThemeLabelVerticalAlignment";
			public const string LabelWidth = "SDThemeLabelWidth";
			/// <summary>
			/// Keys from here on carry no SD prefix in their text, but they are read and written
			/// the same way as the rest.
			/// </summary>
			public const string Animated = "ThemeAnimated";
			public const string LabelClass = "ThemeLabelClassReference";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string Name = "ThemeStyleName";
			public const string Transformation = "ThemeTransformationReference";

			/// <summary>
			/// Display labels are fixed English texts returned by read-only properties; they are
			/// separate from the keys, so relabelling does not touch stored data.
			/// </summary>
			public static string AnimationDuration_DisplayName { get { return "Animation Duration"; } }

			/// <summary>
			/// Reads the value under the AnimationDuration key as a string; the duration is kept as
			/// text, so any parsing into a number or time happens outside these methods.
			/// </summary>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AnimationDuration);
			}

			/// <summary>
			/// Stores the string without checking its format, so any text, including an empty one,
			/// is written as given.
			/// </summary>
			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AnimationDuration, value);
			}

			public static string BackgroundColor_DisplayName { get { return "Background Color"; } }

			/// <summary>
			/// Colours are read as ColorType2 rather than as text, so the same key must always be
			/// written with a ColorType2 for the typed read to match.
			/// </summary>
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}

			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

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

			public static string HighlightedBackgroundColor_DisplayName { get { return "Highlighted Background Color"; } }

			public static ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(HighlightedBackgroundColor);
			}

			public static void SetHighlightedBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(HighlightedBackgroundColor, value);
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
			/// Unlike the other labels, this one returns the key text itself, so the label reads
			/// "ResponsiveRuleId".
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

			/// <summary>
			/// The border style is kept as text and read back as it was stored.
			/// </summary>
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			/// <summary>
			/// The value is checked before the bag is written, so the write happens only after
			/// ValueInConstants has returned.
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Passes the value and the constants type BorderStyle_Values to ValueInConstants.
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
			/// This label is the same text as BorderRadius_DisplayName, so two different keys show
			/// the same label and only the key tells them apart.
			/// </summary>
			public static string SdBordersRadius_DisplayName { get { return "Border Radius"; } }

			/// <summary>
			/// The combined radius is read as one SDMultipleBRadiusType value, independent of the
			/// four per-corner string keys.
			/// </summary>
			public static SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultipleBRadiusType>(SdBordersRadius);
			}

			public static void SetSdBordersRadius(IPropertyBag properties, SDMultipleBRadiusType value)
			{
				properties.SetPropertyValue(SdBordersRadius, value);
			}

			public static string ScaleType_DisplayName { get { return "Scale Type"; } }

			/// <summary>
			/// Returns whatever text is stored under the ScaleType key.
			/// </summary>
			public static string GetScaleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScaleType);
			}

			/// <summary>
			/// The value is passed to ValueInConstants with the ScaleType_Values type before it is
			/// stored.
			/// </summary>
			public static void SetScaleType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ScaleType_Values));
				properties.SetPropertyValue(ScaleType, value);
			}

			public static string Height_DisplayName { get { return "Height"; } }

			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}

			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}

			public static string ImageLoadingIndicator_DisplayName { get { return "Image Loading Indicator"; } }

			/// <summary>
			/// The loading-indicator flag is the only bool in this set, read through the generic
			/// getter with bool as its type.
			/// </summary>
			public static bool GetImageLoadingIndicator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ImageLoadingIndicator);
			}

			public static void SetImageLoadingIndicator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ImageLoadingIndicator, value);
			}

			public static string Margin_DisplayName { get { return "Margin"; } }

			/// <summary>
			/// Margin as a whole is a single SDMultipleMarginType value; MarginTop, MarginBottom,
			/// MarginLeft and MarginRight are read from their own keys and are not derived from it.
			/// </summary>
			public static SDMultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultipleMarginType>(Margin);
			}

			/// <summary>
			/// Writes only the combined Margin key; the four per-side margin keys keep their
			/// earlier values.
			/// </summary>
			public static void SetMargin(IPropertyBag properties, SDMultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}

			public static string MarginBottom_DisplayName { get { return "Margin Bottom"; } }

			/// <summary>
			/// Reads the bottom margin from its own key as text, apart from the combined Margin
			/// value.
			/// </summary>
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
			/// Padding follows the same split as Margin: one combined SDMultiplePaddingType key
			/// plus four per-side string keys.
			/// </summary>
			public static SDMultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultiplePaddingType>(Padding);
			}

			/// <summary>
			/// Writes only the combined Padding key; the per-side padding keys stay unchanged.
			/// </summary>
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

			public static string PlaceholderImage_DisplayName { get { return "Placeholder Image"; } }

			/// <summary>
			/// The placeholder is stored as a LocalizableImageReference, so the bag holds that
			/// reference under this key.
			/// </summary>
			public static LocalizableImageReference GetPlaceholderImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(PlaceholderImage);
			}

			public static void SetPlaceholderImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(PlaceholderImage, value);
			}

			public static string Width_DisplayName { get { return "Width"; } }

			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}

			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}

			public static string AcceptDrag_DisplayName { get { return "Accept Drag"; } }

			/// <summary>
			/// The four drag keys each hold a ThemeClassReferenceList, a list of theme class
			/// references, rather than a single reference.
			/// </summary>
			public static ThemeClassReferenceList GetAcceptDrag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(AcceptDrag);
			}

			/// <summary>
			/// The list is stored under AcceptDrag as passed in, with no check of its contents.
			/// </summary>
			public static void SetAcceptDrag(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(AcceptDrag, value);
			}

			public static string DragOver_DisplayName { get { return "DragOver"; } }

			public static ThemeClassReferenceList GetDragOver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(DragOver);
			}

			public static void SetDragOver(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(DragOver, value);
			}

			public static string MaxHorizontalOffset_DisplayName { get { return "Max Horizontal Offset"; } }

			/// <summary>
			/// Reads the horizontal offset as an int from the bag.
			/// </summary>
			public static int GetMaxHorizontalOffset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaxHorizontalOffset);
			}

			/// <summary>
			/// Any int is accepted, negative values included; no range is enforced here.
			/// </summary>
			public static void SetMaxHorizontalOffset(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaxHorizontalOffset, value);
			}

			public static string MaxVerticalOffset_DisplayName { get { return "Max Vertical Offset"; } }

			public static int GetMaxVerticalOffset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaxVerticalOffset);
			}

			public static void SetMaxVerticalOffset(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaxVerticalOffset, value);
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

			/// <summary>
			/// Returns the stored horizontal alignment text as it was written.
			/// </summary>
			public static string GetLabelHorizontalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LabelHorizontalAlignment);
			}

			/// <summary>
			/// Runs the LabelHorizontalAlignment_Values check first and only then writes to the
			/// bag, the same order as the other checked setters.
			/// </summary>
			public static void SetLabelHorizontalAlignment(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(LabelHorizontalAlignment_Values));
				properties.SetPropertyValue(LabelHorizontalAlignment, value);
			}

			public static string LabelVerticalAlignment_DisplayName { get { return "Label Vertical Alignment"; } }

			public static string GetLabelVerticalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LabelVerticalAlignment);
			}

			/// <summary>
			/// Checks the value against LabelVerticalAlignment_Values before storing, so both label
			/// alignments follow the same check-then-write order.
			/// </summary>
			public static void SetLabelVerticalAlignment(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(LabelVerticalAlignment_Values));
				properties.SetPropertyValue(LabelVerticalAlignment, value);
			}

			public static string LabelWidth_DisplayName { get { return "Label Width"; } }

			/// <summary>
			/// The label width is plain text, like the other size keys, and is stored without a
			/// check.
			/// </summary>
			public static string GetLabelWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LabelWidth);
			}

			public static void SetLabelWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LabelWidth, value);
			}

			/// <summary>
			/// Label for the Animated key, whose value is stored under the text "ThemeAnimated".
			/// </summary>
			public static string Animated_DisplayName { get { return "Animated"; } }
		}
	}
}
