/*
 * Declares the string keys for a call-target theme style, covering box model, borders, shadows,
 * fonts, text, list styles and positioning, plus Theme-prefixed bookkeeping keys. It also holds
 * static typed accessors that read and write those keys through an IPropertyBag. Each getter calls
 * GetPropertyValue with its key and a fixed type argument, and each setter calls SetPropertyValue.
 * Enumerated setters first pass the value and a constants class to ValueInConstants. Unlike the
 * button style, the keys here have no sd_ prefix, so BorderRadius addresses border_radius in this
 * class but sd_border_radius in ButtonSDClassThemeStyle.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region CallTargetClassThemeStyle
		public static partial class CallTargetClassThemeStyle
		{

		    #region Constants

		    /// <summary>
		    /// Keys are listed in alphabetical order of their string values, ignoring case; the
		    /// leading underscore puts _moz_box_sizing first.
		    /// </summary>
		    public const string MozBoxSizing = "_moz_box_sizing";			// MozBoxSizing

		    public const string BackgroundAttachment = "background_attachment";			// BackgroundAttachment

		    public const string BackgroundColor = "background_color";			// Background Color

		    public const string BackgroundImage = "background_image";			// Background Image

		    public const string BackgroundPosition = "background_position";			// Background Position

		    public const string BackgroundRepeat = "background_repeat";			// Background Repeat

		    public const string Blur = "blur";			// Blur

		    public const string BorderBottom = "border_bottom";			// Bottom border

		    public const string BorderBottomColor = "border_bottom_color";			// Bottom Color

		    public const string BottomLeftRadius = "border_bottom_left_radius";			// Bottom-left Radius

		    public const string BottomRightRadius = "border_bottom_right_radius";			// Bottom-right Radius

		    public const string BorderColor = "border_color";			// Border Color

		    public const string BorderLeft = "border_left";			// Left border

		    public const string BorderLeftColor = "border_left_color";			// Left Color

		    public const string BorderRadius = "border_radius";			// Border Radius

		    public const string BorderRight = "border_right";			// Right border

		    public const string BorderRightColor = "border_right_color";			// Right Color

		    public const string BorderStyle = "border_style";			// Border Style

		    public const string BorderTop = "border_top";			// Top border

		    public const string BorderTopColor = "border_top_color";			// Top Color

		    public const string TopLeftRadius = "border_top_left_radius";			// Top-left Radius

		    public const string TopRightRadius = "border_top_right_radius";			// Top-right Radius

		    public const string BorderWidth = "border_width";			// Border Width

		    public const string Bottom = "bottom";			// Bottom

		    public const string BoxShadow = "box_shadow";			// Box Shadow

		    public const string BoxSizing = "box_sizing";			// Box Sizing

		    public const string Boxblur = "boxblur";			// Boxblur

		    /// <summary>
		    /// Color is the box-shadow colour key, boxshadow_color. Text colour is Forecolor with
		    /// key color, and ShadowColor (shadow_color) is a third, separate key.
		    /// </summary>
		    public const string Color = "boxshadow_color";			// Color

		    public const string Inset = "boxshadow_inset";			// Inset

		    /// <summary>
		    /// The key is boxspread, without the boxshadow_ prefix used by Color and Inset.
		    /// </summary>
		    public const string Spread = "boxspread";			// Spread

		    public const string Clear = "clear";			// Clear

		    public const string Forecolor = "color";			// Color

		    public const string Cursor = "cursor";			// Cursor

		    /// <summary>
		    /// The key customCssProperties is camelCase, unlike the snake_case keys around it.
		    /// </summary>
		    public const string CustomProperties = "customCssProperties";			// customCssProperties

		    public const string Display = "display";			// Display

		    public const string Float = "float";			// Float

		    public const string Font = "font";			// Font

		    public const string FontFamily = "font_family";			// Font Family

		    public const string FontSize = "font_size";			// Font Size

		    public const string FontStyle = "font_style";			// Font Style

		    public const string FontVariant = "font_variant";			// Font Variant

		    public const string FontWeight = "font_weight";			// Font Weight

		    /// <summary>
		    /// Horizontal (h_boxshadow) and Vertical (v_boxshadow) go with the box-shadow keys.
		    /// HorizontalShadow (h_shadow) and VerticalShadow (v_shadow) are separate keys, even
		    /// though their trailing comments read the same.
		    /// </summary>
		    public const string Horizontal = "h_boxshadow";			// Horizontal

		    public const string HorizontalShadow = "h_shadow";			// Horizontal

		    public const string Height = "height";			// Height

		    public const string ImeMode = "ime_mode";			// ime_mode

		    public const string Left = "left";			// left

		    public const string LetterSpacing = "letter_spacing";			// Letter Spacing

		    public const string ListStyleImage = "list_style_image";			// List Style Image

		    public const string ListStylePosition = "list_style_position";			// List Style Position

		    public const string ListStyleType = "list_style_type";			// List Style Type

		    public const string Margin = "margin";			// Margin

		    public const string MarginBottom = "margin_bottom";			// margin_bottom

		    public const string MarginLeft = "margin_left";			// margin_left

		    public const string MarginRight = "margin_right";			// margin_right

		    public const string MarginTop = "margin_top";			// margin_top

		    public const string MaxHeight = "max_height";			// Max Height

		    public const string MaxWidth = "max_width";			// Max Width

		    public const string MinHeight = "min_height";			// Min Height

		    public const string MinWidth = "min_width";			// Min Width

		    public const string Opacity = "opacity";			// Opacity

		    public const string Overflow = "overflow";			// overflow

		    public const string Padding = "padding";			// padding

		    public const string PaddingBottom = "padding_bottom";			// padding-bottom

		    public const string PaddingLeft = "padding_left";			// padding-left

		    public const string PaddingRight = "padding_right";			// padding-right

		    public const string PaddingTop = "padding_top";			// padding-top

		    public const string Position = "position";			// position

		    public const string ResponsiveRuleId = "ResponsiveRuleId";			// ResponsiveRuleId

		    public const string Right = "right";			// Right

		    public const string ShadowColor = "shadow_color";			// Shadow Color

		    public const string TextAlign = "text_align";			// text_align

		    public const string TextDecoration = "text_decoration";			// text_decoration

		    public const string TextIndent = "text_indent";			// Text indent

		    public const string TextOverflow = "text_overflow";			// Text Overflow

		    public const string TextShadow = "text_shadow";			// Text Shadow

		    public const string TextTransform = "text_transform";			// Text Transform

		    /// <summary>
		    /// CollapsedClass, HiddenClass and ExternalClass are keys of this style. The
		    /// ThemeStyleCanRename, ThemeStyleDescription and ThemeStyleName strings are identical
		    /// to those in the button style.
		    /// </summary>
		    public const string CollapsedClass = "ThemeCallTargetCollapsedClass";			// CollapsedClass

		    public const string HiddenClass = "ThemeCallTargetHiddenClass";			// HiddenClass

		    public const string CanRename = "ThemeStyleCanRename";			// CanRename

		    public const string Description = "ThemeStyleDescription";			// Description

		    public const string ExternalClass = "ThemeStyleExternalClass";			// ExternalClass

		    public const string Name = "ThemeStyleName";			// Name

		    public const string Top = "top";			// Top

		    public const string Vertical = "v_boxshadow";			// Vertical

		    public const string VerticalShadow = "v_shadow";			// Vertical

		    public const string VerticalAlign = "vertical_align";			// Vertical align

		    public const string Visibility = "visibility";			// Visibility

		    public const string WhiteSpace = "white_space";			// white_space

		    public const string Width = "width";			// Width

		    public const string WordSpacing = "word_spacing";			// Word Spacing

		    public const string ZIndex = "z_index";			// Z-Index

		    #endregion

		    #region Static Methods


		    /// <summary>
		    /// The display name is the constant name without spacing, as with
		    /// BackgroundAttachment_DisplayName.
		    /// </summary>
		    public static string MozBoxSizing_DisplayName
		    {
		    	get { return "MozBoxSizing"; }
		    }



		    public static string GetMozBoxSizing(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(MozBoxSizing);
		    }


		    public static void SetMozBoxSizing(IPropertyBag properties, string value)
		    {
				// Passes the value with MozBoxSizing_Values to ValueInConstants, and the write
				// follows only after that call returns.
				ValueInConstants(value, typeof(MozBoxSizing_Values));
		        properties.SetPropertyValue(MozBoxSizing, value);
		    }

		    public static string BackgroundAttachment_DisplayName
		    {
		    	get { return "BackgroundAttachment"; }
		    }



		    public static string GetBackgroundAttachment(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(BackgroundAttachment);
		    }


		    public static void SetBackgroundAttachment(IPropertyBag properties, string value)
		    {
				// Same order as SetMozBoxSizing: the value goes to ValueInConstants with
				// BackgroundAttachment_Values, then to the bag.
				ValueInConstants(value, typeof(BackgroundAttachment_Values));
		        properties.SetPropertyValue(BackgroundAttachment, value);
		    }

		    public static string BackgroundColor_DisplayName
		    {
		    	get { return "Background Color"; }
		    }



		    /// <summary>
		    /// Uses the same key, background_color, and the same type, ColorType2, as the button
		    /// style, so both classes address one entry when given the same bag.
		    /// </summary>
		    public static ColorType2 GetBackgroundColor(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<ColorType2>(BackgroundColor);
		    }


		    public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
		    {
		        properties.SetPropertyValue(BackgroundColor, value);
		    }

		    public static string BackgroundImage_DisplayName
		    {
		    	get { return "Background Image"; }
		    }



		    /// <summary>
		    /// Reads background_image as a LocalizableImageReference, with the same key and type as
		    /// the button style.
		    /// </summary>
		    public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
		    }
			#endregion
		}
		#endregion
	}
}
