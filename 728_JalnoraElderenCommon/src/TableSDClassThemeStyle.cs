/*
 * Lists the storage keys of the table style theme class and wraps each setting with a display
 * label and typed Get/Set methods over an IPropertyBag. Every wrapper passes its key constant
 * straight to GetPropertyValue or SetPropertyValue. Of the setters here, only
 * SetBackgroundImageFillMode first calls ValueInConstants, using BackgroundImageFillMode_Values.
 * Colors use ColorType2, the background image a LocalizableImageReference, and the other settings
 * plain strings.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TableSDClassThemeStyle
		{
			#region Property name constants

			/// <summary>
			/// Keys under which settings live in the bag. The stored text often differs from the
			/// identifier, e.g. BorderColor is "sd_border_color". Changing a string means values
			/// set under the old key are no longer read by the getter.
			/// </summary>
			public const string AnimationDuration					= "AnimationDuration";
			/// <summary>
			/// Background and elevation keys have no sd_ prefix, unlike the border, margin and
			/// padding keys below.
			/// </summary>
			public const string BackgroundColor						= "background_color";
			public const string BackgroundImage						= "background_image";
			public const string BackgroundImageFillMode				= "background_image_mode";
			public const string Elevation							= "elevation";
			public const string HighlightedBackgroundColor			= "highlighted_background_color";
			public const string ResponsiveRuleId					= "ResponsiveRuleId";
			public const string BottomLeftRadius					= "sd_border_bottom_left_radius";
			public const string BottomRightRadius					= "sd_border_bottom_right_radius";
			public const string BorderColor							= "sd_border_color";
			/// <summary>
			/// BorderRadius ("sd_border_radius") and SdBordersRadius ("sd_borders_radius") are
			/// separate keys differing by one letter; each reads and writes its own entry.
			/// </summary>
			public const string BorderRadius						= "sd_border_radius";
			public const string BorderStyle							= "sd_border_style";
			public const string TopLeftRadius						= "sd_border_top_left_radius";
			public const string TopRightRadius						= "sd_border_top_right_radius";
			public const string BorderWidth							= "sd_border_width";
			public const string SdBordersRadius						= "sd_borders_radius";
			public const string HighlightedBackgroundImage			= "sd_highlighted_image";
			/// <summary>
			/// Margin and Padding each have a combined key plus four per-side keys; the wrappers
			/// here store each key independently.
			/// </summary>
			public const string Margin								= "sd_margin";
			public const string MarginBottom						= "sd_margin_bottom";
			public const string MarginLeft							= "sd_margin_left";
			public const string MarginRight							= "sd_margin_right";
			public const string MarginTop							= "sd_margin_top";
			public const string Padding								= "sd_padding";
			public const string PaddingBottom						= "sd_padding_bottom";
			public const string PaddingLeft							= "sd_padding_left";
			public const string PaddingRight						= "sd_padding_right";
			public const string PaddingTop							= "sd_padding_top";
			public const string ShowHorizontalLineSeparatorBetweenRows= "sd_row_horizontal_line_separator_table";
			/// <summary>
			/// The drag-state keys are used exactly as spelled; any lookup must use this text to
			/// reach what was stored under it.
			/// </summary>
			public const string AcceptDrag							= "SDAccetpDragClassReference";
			public const string DragOver							= "SDDragOverClassReference";
			public const string MaxHorizontalOffset					= "SDMotionEffectMaxHorizontalOffset";
			public const string MaxVerticalOffset					= "SDMotionEffectMaxVerticalOffset";
			public const string NoAcceptDrag						= "SDNoAccetpDragClassReference";
			public const string ScrollBouncing						= "SDScrollBouncing";
			public const string ScrollIndicatorsStyle				= "SDScrollIndicatorsStyle";
			public const string ScrollIndicatorsVisibility			= "SDScrollIndicatorsVisibility";
			public const string StartDraggingClass					= "SDStartDraggingClassReference";
			/// <summary>
			/// Keys from here down carry a Theme prefix.
			/// </summary>
			public const string Animated							= "ThemeAnimated";
			public const string HorizontalLineSeparator				= "ThemeHorizontalLineClassReference";
			public const string CanRename							= "ThemeStyleCanRename";
			public const string Description							= "ThemeStyleDescription";
			public const string Name								= "ThemeStyleName";
			public const string Transformation						= "ThemeTransformationReference";
			#endregion Property name constants

			#region AnimationDuration

			public static string AnimationDuration_DisplayName
			{
				get
				{
					return "Animation Duration";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Animation duration is kept as a string with no unit or range check.
			/// </summary>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AnimationDuration);
			}


			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AnimationDuration, value);
			}
			#endregion

			#endregion AnimationDuration

			#region BackgroundColor

			public static string BackgroundColor_DisplayName
			{
				get
				{
					return "Background Color";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the background color typed as ColorType2.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}


			public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}
			#endregion

			#endregion BackgroundColor

			#region BackgroundImage

			public static string BackgroundImage_DisplayName
			{
				get
				{
					return "Background Image";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the background image as a LocalizableImageReference stored under
			/// "background_image".
			/// </summary>
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}


			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
			#endregion

			#endregion BackgroundImage

			#region BackgroundImageFillMode

			public static string BackgroundImageFillMode_DisplayName
			{
				get
				{
					return "BackgroundImageFillMode";
				}
			}
			
			#region Wrapping methods
			public static string GetBackgroundImageFillMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundImageFillMode);
			}


			/// <summary>
			/// Runs the ValueInConstants check before SetPropertyValue, so a value that makes it
			/// throw is never stored.
			/// </summary>
			public static void SetBackgroundImageFillMode(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BackgroundImageFillMode_Values));
				properties.SetPropertyValue(BackgroundImageFillMode, value);
			}
			#endregion

			#endregion BackgroundImageFillMode

			#region Elevation

			public static string Elevation_DisplayName
			{
				get
				{
					return "Elevation";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Elevation is stored and returned as a string.
			/// </summary>
			public static string GetElevation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Elevation);
			}


			public static void SetElevation(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Elevation, value);
			}
			#endregion

			#endregion Elevation

			#region HighlightedBackgroundColor

			public static string HighlightedBackgroundColor_DisplayName
			{
				get
				{
					return "Highlighted Background Color";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the highlighted-state color, a separate entry from BackgroundColor with the
			/// same ColorType2 type.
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

			#endregion HighlightedBackgroundColor

			#region ResponsiveRuleId

			/// <summary>
			/// Returns the key constant itself, so the label reads "ResponsiveRuleId" and changes
			/// whenever that key text changes.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				get
				{
					return ResponsiveRuleId;
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the rule identifier as a plain string.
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

			#endregion ResponsiveRuleId

			#region BottomLeftRadius

			public static string BottomLeftRadius_DisplayName
			{
				get
				{
					return "Bottom Left Radius";
				}
			}
			
			#region Wrapping methods
			/// <summary>
			/// Reads the bottom-left corner radius, stored under "sd_border_bottom_left_radius",
			/// separately from the shared radius keys.
			/// </summary>
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}


			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}
			#endregion

			#endregion BottomLeftRadius

			#region BottomRightRadius

			/// <summary>
			/// Label for the bottom-right corner radius, whose value is stored under
			/// "sd_border_bottom_right_radius".
			/// </summary>
			public static string BottomRightRadius_DisplayName
			{
				get
				{
					return "Bottom Right Radius";
				}
			}

			#endregion BottomRightRadius
		}
	}
}
