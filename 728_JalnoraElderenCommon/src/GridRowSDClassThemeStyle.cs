/*
 * Links each row-style property of GridRowSDClassThemeStyle to a key string in an IPropertyBag,
 * and gives each a display label plus typed Get and Set accessors. Each accessor pair reads and
 * writes the bag under the same key constant, so stored data and accessors are tied together only
 * through that constant. Most values are plain strings; colors use ColorType2 and the background
 * image uses LocalizableImageReference. SetBackgroundImageFillMode and SetBorderStyle pass the
 * value to Properties.ValueInConstants with a _Values type before writing.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Xml.Schema;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using System.Xml;
using XmlConvert = System.Xml.XmlConvert;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GridRowSDClassThemeStyle
		{
			/// <summary>
			/// These are the key strings used in the bag. A constant's name and its string often
			/// differ; for example, BackgroundImageFillMode is "background_image_mode" and
			/// AcceptDrag is "SDAccetpDragClassReference". Renaming a constant leaves the keys
			/// alone, but editing a string changes which bag entry the accessors use.
			/// </summary>
			public const string AnimationDuration = "AnimationDuration";
			public const string BackgroundColor = "background_color";
			public const string BackgroundImage = "background_image";
			public const string BackgroundImageFillMode = "background_image_mode";
			public const string Elevation = "elevation";
			public const string HighlightedBackgroundColor = "highlighted_background_color";
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public const string BottomLeftRadius = "sd_border_bottom_left_radius";
			public const string BottomRightRadius = "sd_border_bottom_right_radius";
			public const string BorderColor = "sd_border_color";
			public const string BorderRadius = "sd_border_radius";
			public const string BorderStyle = "sd_border_style";
			public const string TopLeftRadius = "sd_border_top_left_radius";
			public const string TopRightRadius = "sd_border_top_right_radius";
			public const string BorderWidth = "sd_border_width";
			public const string SdBordersRadius = "sd_borders_radius";
			public const string HighlightedBackgroundImage = "sd_highlighted_image";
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
			public const string AcceptDrag = "SDAccetpDragClassReference";
			public const string DragOver = "SDDragOverClassReference";
			public const string NoAcceptDrag = "SDNoAccetpDragClassReference";
			public const string StartDraggingClass = "SDStartDraggingClassReference";
			public const string Animated = "ThemeAnimated";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string Name = "ThemeStyleName";
			public const string Transformation = "ThemeTransformationReference";


			public static string AnimationDuration_DisplayName { get { return "Animation Duration";} }
			/// <summary>
			/// Animation duration is kept as a string, so its units and format are not interpreted
			/// here.
			/// </summary>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AnimationDuration);
			}

			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AnimationDuration, value);
			}


			public static string BackgroundColor_DisplayName { get { return "Background Color";} }
			/// <summary>
			/// Colors are read with ColorType2 as the type argument, the same type
			/// SetBackgroundColor writes under "background_color".
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}

			public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}


			public static string BackgroundImage_DisplayName { get { return "Background Image";} }
			/// <summary>
			/// The background image is passed through the bag as a LocalizableImageReference, not a
			/// string, on both read and write.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}


			public static string BackgroundImageFillMode_DisplayName { get { return "BackgroundImageFillMode";} }
			public static string GetBackgroundImageFillMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundImageFillMode);
			}

			/// <summary>
			/// Unlike most setters here, this one checks the value before storing it.
			/// GetBackgroundImageFillMode runs no check and returns what the bag holds under
			/// "background_image_mode".
			/// </summary>
			public static void SetBackgroundImageFillMode(IPropertyBag properties, string value)
			{
				// The check comes before the write, so a rejection that throws leaves the bag
				// unchanged.
				Properties.ValueInConstants<string>(value, typeof(BackgroundImageFillMode_Values));
				properties.SetPropertyValue(BackgroundImageFillMode, value);
			}


			public static string Elevation_DisplayName { get { return "Elevation";} }
			public static string GetElevation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Elevation);
			}

			public static void SetElevation(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Elevation, value);
			}


			public static string HighlightedBackgroundColor_DisplayName { get { return "Highlighted Background Color";} }
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(HighlightedBackgroundColor);
			}

			public static void SetHighlightedBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(HighlightedBackgroundColor, value);
			}


			/// <summary>
			/// The label returns the key constant itself, so it reads "ResponsiveRuleId", and
			/// changing the key string also changes the label.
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


			/// <summary>
			/// Each corner radius has its own key, separate from BorderRadius. Each accessor
			/// touches only its own key, so setting BorderRadius does not change TopLeftRadius or
			/// the other corners.
			/// </summary>
			public static string BottomLeftRadius_DisplayName { get { return "Bottom Left Radius";} }
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}

			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}


			public static string BottomRightRadius_DisplayName { get { return "Bottom Right Radius";} }
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}

			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}


			public static string BorderColor_DisplayName { get { return "Border Color";} }
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderColor);
			}

			public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}


			public static string BorderRadius_DisplayName { get { return "Border Radius";} }
			public static string GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRadius);
			}

			public static void SetBorderRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}


			public static string BorderStyle_DisplayName { get { return "Border Style";} }
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			/// <summary>
			/// Border style is checked against the constants of BorderStyle_Values before it is
			/// stored under "sd_border_style".
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}


			public static string TopLeftRadius_DisplayName { get { return "Top Left Radius";} }
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}

			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}


			public static string TopRightRadius_DisplayName { get { return "Top Right Radius";} }
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}

			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}


			public static string BorderWidth_DisplayName { get { return "Border Width";} }
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}


			/// <summary>
			/// SdBordersRadius has the same label, "Border Radius", as BorderRadius, though their
			/// keys differ ("sd_borders_radius" and "sd_border_radius"), so the label alone does
			/// not show which property is meant.
			/// </summary>
			public static string SdBordersRadius_DisplayName { get { return "Border Radius";} }
		}
	}
}
