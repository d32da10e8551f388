/*
 * Defines the allowed texts for a set of CSS-style theme settings, and typed access to table cell
 * style settings kept in an IPropertyBag. For tab class styles, each setting has two forms: an
 * enum whose members carry their text in an EnumerationValue attribute, and a static class holding
 * the same texts as string constants. For table cell styles, string constants name the bag keys,
 * and each setting gets a display label, a getter and a setter that read and write the bag under
 * that key. Some setters first pass the value to ValueInConstants with a *_Values type, so that
 * check runs before the bag is written; the others store whatever they are given.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Common;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TabClassThemeStyle
		{
			/// <summary>
			/// Font weight texts, numeric first and then keywords. Each member's EnumerationValue
			/// text matches the same-named constant in FontWeight_Values, so code can move between
			/// the enum and the string form by name.
			/// </summary>
			public enum FontWeight_Enum
			{
				/// <summary>
				/// Null is pinned to 0, so default(FontWeight_Enum) and an unassigned enum field
				/// land here, which carries the same text as FontWeight_Values.Null.
				/// </summary>
				[EnumerationValue("")]
				Null = 0,
				/// <summary>
				/// Later members take implicit values counting up from 1 (V_100Thin = 1 through
				/// Normal = 13). Inserting a member in the middle renumbers every member after it,
				/// so any stored numeric form of the enum would shift.
				/// </summary>
				[EnumerationValue("100")]
				V_100Thin,
				[EnumerationValue("200")]
				V_200Extralight,
				[EnumerationValue("300")]
				V_300Light,
				[EnumerationValue("400")]
				V_400Normal,
				[EnumerationValue("500")]
				V_500Medium,
				[EnumerationValue("600")]
				V_600Semibold,
				[EnumerationValue("700")]
				V_700Bold,
				[EnumerationValue("800")]
				V_800Extrabold,
				[EnumerationValue("900")]
				V_900Black,
				/// <summary>
				/// Bold (10) and V_700Bold (7) are separate members with separate texts ("bold" and
				/// "700"). Comparing members or texts treats them as different even where CSS
				/// renders them alike; the same holds for Normal and V_400Normal.
				/// </summary>
				[EnumerationValue("bold")]
				Bold,
				[EnumerationValue("bolder")]
				Bolder,
				[EnumerationValue("lighter")]
				Lighter,
				[EnumerationValue("normal")]
				Normal
			}
			/// <summary>
			/// Plain string copies of the FontWeight_Enum texts, for code that stores or compares
			/// raw strings. Keep each constant equal to the attribute text of the same-named enum
			/// member, or the two forms stop matching.
			/// </summary>
			public static class FontWeight_Values
			{
				/// <summary>
				/// Same text as the attribute on FontWeight_Enum.Null, so a cleared value reads the
				/// same in either form.
				/// </summary>
				public const string Null = @"";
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

			/// <summary>
			/// IME mode texts. Null is 0 and Active through Inactive follow as 1 to 4.
			/// </summary>
			public enum ImeMode_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("active")]
				Active,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("disabled")]
				Disabled,
				[EnumerationValue("inactive")]
				Inactive
			}
			/// <summary>
			/// String form of ImeMode_Enum, in the same order and with the same texts.
			/// </summary>
			public static class ImeMode_Values
			{
				public const string Null = @"";
				public const string Active = @"active";
				public const string Auto = @"auto";
				public const string Disabled = @"disabled";
				public const string Inactive = @"inactive";
			}

			/// <summary>
			/// Has only Null (0) and Inset (1). The inset flag is either the text "inset" or left
			/// at the Null text; there is no other choice.
			/// </summary>
			public enum Inset_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("inset")]
				Inset
			}
			/// <summary>
			/// String form of Inset_Enum; the two constants match the two enum members.
			/// </summary>
			public static class Inset_Values
			{
				public const string Null = @"";
				public const string Inset = @"inset";
			}

			/// <summary>
			/// List marker position texts: Null is 0, Inside is 1 and Outside is 2.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("inside")]
				Inside,
				[EnumerationValue("outside")]
				Outside
			}
			/// <summary>
			/// String form of ListStylePosition_Enum.
			/// </summary>
			public static class ListStylePosition_Values
			{
				public const string Null = @"";
				public const string Inside = @"inside";
				public const string Outside = @"outside";
			}

			/// <summary>
			/// Member names drop the hyphen (LowerAlpha for "lower-alpha"), so Enum.ToString() does
			/// not give the stored text. Use the attribute or the matching ListStyleType_Values
			/// constant to get it.
			/// </summary>
			public enum ListStyleType_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("circle")]
				Circle,
				[EnumerationValue("decimal")]
				Decimal,
				[EnumerationValue("disc")]
				Disc,
				[EnumerationValue("lower-alpha")]
				LowerAlpha,
				[EnumerationValue("lower-roman")]
				LowerRoman,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("square")]
				Square,
				[EnumerationValue("upper-roman")]
				UpperRoman
			}
			/// <summary>
			/// String form of ListStyleType_Enum, in the same order. Any new list type must be
			/// added here and to the enum together.
			/// </summary>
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

			/// <summary>
			/// Box sizing texts for the -moz- prefixed form. Null is 0, then BorderBox, ContentBox
			/// and PaddingBox as 1 to 3.
			/// </summary>
			public enum MozBoxSizing_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("border-box")]
				BorderBox,
				[EnumerationValue("content-box")]
				ContentBox,
				[EnumerationValue("padding-box")]
				PaddingBox
			}
			/// <summary>
			/// String form of MozBoxSizing_Enum; same names and texts.
			/// </summary>
			public static class MozBoxSizing_Values
			{
				public const string Null = @"";
				public const string BorderBox = @"border-box";
				public const string ContentBox = @"content-box";
				public const string PaddingBox = @"padding-box";
			}

			/// <summary>
			/// Overflow texts. Null is 0 and the four keywords follow in alphabetical order as 1 to
			/// 4.
			/// </summary>
			public enum Overflow_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("auto")]
				Auto,
				[EnumerationValue("hidden")]
				Hidden,
				[EnumerationValue("scroll")]
				Scroll,
				[EnumerationValue("visible")]
				Visible
			}
			/// <summary>
			/// String form of Overflow_Enum.
			/// </summary>
			public static class Overflow_Values
			{
				public const string Null = @"";
				public const string Auto = @"auto";
				public const string Hidden = @"hidden";
				public const string Scroll = @"scroll";
				public const string Visible = @"visible";
			}

			/// <summary>
			/// Position texts, including "inherit" as its own member (3) alongside the four layout
			/// keywords.
			/// </summary>
			public enum Position_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("absolute")]
				Absolute,
				[EnumerationValue("fixed")]
				Fixed,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("relative")]
				Relative,
				[EnumerationValue("static")]
				Static
			}
			/// <summary>
			/// String form of Position_Enum.
			/// </summary>
			public static class Position_Values
			{
				public const string Null = @"";
				public const string Absolute = @"absolute";
				public const string Fixed = @"fixed";
				public const string Inherit = @"inherit";
				public const string Relative = @"relative";
				public const string Static = @"static";
			}

			/// <summary>
			/// Horizontal text alignment. Null is 0, then Center, Justify, Left and Right as 1 to
			/// 4.
			/// </summary>
			public enum TextAlign_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("center")]
				Center,
				[EnumerationValue("justify")]
				Justify,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("right")]
				Right
			}
			/// <summary>
			/// String form of TextAlign_Enum.
			/// </summary>
			public static class TextAlign_Values
			{
				public const string Null = @"";
				public const string Center = @"center";
				public const string Justify = @"justify";
				public const string Left = @"left";
				public const string Right = @"right";
			}

			/// <summary>
			/// Text decoration texts. None (3) is the explicit "none" keyword and differs from Null
			/// (0), which carries no keyword at all.
			/// </summary>
			public enum TextDecoration_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("blink")]
				Blink,
				[EnumerationValue("line-through")]
				LineThrough,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("overline")]
				Overline,
				[EnumerationValue("underline")]
				Underline
			}
			/// <summary>
			/// String form of TextDecoration_Enum; the None and Null constants stay distinct here
			/// too.
			/// </summary>
			public static class TextDecoration_Values
			{
				public const string Null = @"";
				public const string Blink = @"blink";
				public const string LineThrough = @"line-through";
				public const string None = @"none";
				public const string Overline = @"overline";
				public const string Underline = @"underline";
			}

			/// <summary>
			/// Text overflow has just two keywords, Clip (1) and Ellipsis (2), besides Null.
			/// </summary>
			public enum TextOverflow_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("clip")]
				Clip,
				[EnumerationValue("ellipsis")]
				Ellipsis
			}
			/// <summary>
			/// String form of TextOverflow_Enum.
			/// </summary>
			public static class TextOverflow_Values
			{
				public const string Null = @"";
				public const string Clip = @"clip";
				public const string Ellipsis = @"ellipsis";
			}

			/// <summary>
			/// Text transform texts. None (3) is the keyword "none", separate from Null (0).
			/// </summary>
			public enum TextTransform_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("capitalize")]
				Capitalize,
				[EnumerationValue("lowercase")]
				Lowercase,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("uppercase")]
				Uppercase
			}
			/// <summary>
			/// String form of TextTransform_Enum.
			/// </summary>
			public static class TextTransform_Values
			{
				public const string Null = @"";
				public const string Capitalize = @"capitalize";
				public const string Lowercase = @"lowercase";
				public const string None = @"none";
				public const string Uppercase = @"uppercase";
			}

			/// <summary>
			/// Vertical alignment has eight keywords, Baseline (1) through Top (8). Hyphenated
			/// texts such as "text-bottom" sit on PascalCase members, so read the text from the
			/// attribute, not the name.
			/// </summary>
			public enum VerticalAlign_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("baseline")]
				Baseline,
				[EnumerationValue("bottom")]
				Bottom,
				[EnumerationValue("middle")]
				Middle,
				[EnumerationValue("sub")]
				Sub,
				[EnumerationValue("super")]
				Super,
				[EnumerationValue("text-bottom")]
				TextBottom,
				[EnumerationValue("text-top")]
				TextTop,
				[EnumerationValue("top")]
				Top
			}
			/// <summary>
			/// String form of VerticalAlign_Enum, with the hyphenated texts spelled out.
			/// </summary>
			public static class VerticalAlign_Values
			{
				public const string Null = @"";
				public const string Baseline = @"baseline";
				public const string Bottom = @"bottom";
				public const string Middle = @"middle";
				public const string Sub = @"sub";
				public const string Super = @"super";
				public const string TextBottom = @"text-bottom";
				public const string TextTop = @"text-top";
				public const string Top = @"top";
			}

			/// <summary>
			/// Visibility texts, including "inherit" as a member (3) like Position_Enum.
			/// </summary>
			public enum Visibility_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("collapse")]
				Collapse,
				[EnumerationValue("hidden")]
				Hidden,
				[EnumerationValue("inherit")]
				Inherit,
				[EnumerationValue("visible")]
				Visible
			}
			/// <summary>
			/// String form of Visibility_Enum.
			/// </summary>
			public static class Visibility_Values
			{
				public const string Null = @"";
				public const string Collapse = @"collapse";
				public const string Hidden = @"hidden";
				public const string Inherit = @"inherit";
				public const string Visible = @"visible";
			}

			/// <summary>
			/// White space handling: Null is 0, then Normal, Nowrap and Pre as 1 to 3.
			/// </summary>
			public enum WhiteSpace_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("normal")]
				Normal,
				[EnumerationValue("nowrap")]
				Nowrap,
				[EnumerationValue("pre")]
				Pre
			}
			/// <summary>
			/// String form of WhiteSpace_Enum.
			/// </summary>
			public static class WhiteSpace_Values
			{
				public const string Null = @"";
				public const string Normal = @"normal";
				public const string Nowrap = @"nowrap";
				public const string Pre = @"pre";
			}
		}

		public static partial class TableCellClassThemeStyle
		{
			/// <summary>
			/// Bag keys for table cell style settings. The getters and setters below pass the
			/// string, not the constant's name, to the property bag. Changing a string makes them
			/// read and write a different entry; renaming a constant does not.
			/// </summary>
			public const string MozBoxSizing = @"_moz_box_sizing";
			public const string BackgroundAttachment = @"background_attachment";
			public const string BackgroundColor = @"background_color";
			public const string BackgroundImage = @"background_image";
			public const string BackgroundPosition = @"background_position";
			public const string BackgroundRepeat = @"background_repeat";
			public const string Blur = @"blur";
			public const string BorderBottom = @"border_bottom";
			public const string BorderBottomColor = @"border_bottom_color";
			/// <summary>
			/// The corner radius constants drop the Border prefix from their names, but their keys
			/// keep the full "border_..._radius" text.
			/// </summary>
			public const string BottomLeftRadius = @"border_bottom_left_radius";
			public const string BottomRightRadius = @"border_bottom_right_radius";
			public const string BorderColor = @"border_color";
			public const string BorderLeft = @"border_left";
			public const string BorderLeftColor = @"border_left_color";
			public const string BorderRadius = @"border_radius";
			public const string BorderRight = @"border_right";
			public const string BorderRightColor = @"border_right_color";
			public const string BorderStyle = @"border_style";
			public const string BorderTop = @"border_top";
			public const string BorderTopColor = @"border_top_color";
			public const string TopLeftRadius = @"border_top_left_radius";
			public const string TopRightRadius = @"border_top_right_radius";
			public const string BorderWidth = @"border_width";
			public const string Bottom = @"bottom";
			public const string BoxShadow = @"box_shadow";
			public const string BoxSizing = @"box_sizing";
			public const string Boxblur = @"boxblur";
			/// <summary>
			/// Color is keyed "boxshadow_color", the box shadow colour. The cell's text colour is
			/// Forecolor, keyed "color", so GetColor does not read the text colour.
			/// </summary>
			public const string Color = @"boxshadow_color";
			public const string Inset = @"boxshadow_inset";
			/// <summary>
			/// Spread is keyed "boxspread", with no separator, unlike most keys here.
			/// </summary>
			public const string Spread = @"boxspread";
			public const string Clear = @"clear";
			/// <summary>
			/// Forecolor's key "color" is the plain text colour key; do not confuse it with Color
			/// above.
			/// </summary>
			public const string Forecolor = @"color";
			public const string CustomProperties = @"customCssProperties";
			public const string Display = @"display";
			public const string Float = @"float";
			public const string GridBackgroundColor = @"grid_background_color";
			/// <summary>
			/// Horizontal and Vertical ("h_boxshadow", "v_boxshadow") are keys separate from
			/// HorizontalShadow and VerticalShadow ("h_shadow", "v_shadow"). The bag stores each of
			/// the four on its own.
			/// </summary>
			public const string Horizontal = @"h_boxshadow";
			public const string HorizontalShadow = @"h_shadow";
			public const string Height = @"height";
			public const string ImeMode = @"ime_mode";
			public const string Left = @"left";
			public const string LetterSpacing = @"letter_spacing";
			public const string ListStyleImage = @"list_style_image";
			public const string ListStylePosition = @"list_style_position";
			public const string ListStyleType = @"list_style_type";
			public const string Margin = @"margin";
			public const string MarginBottom = @"margin_bottom";
			public const string MarginLeft = @"margin_left";
			public const string MarginRight = @"margin_right";
			public const string MarginTop = @"margin_top";
			public const string MaxHeight = @"max_height";
			public const string MaxWidth = @"max_width";
			public const string MinHeight = @"min_height";
			public const string MinWidth = @"min_width";
			public const string Opacity = @"opacity";
			public const string Overflow = @"overflow";
			public const string Padding = @"padding";
			public const string PaddingBottom = @"padding_bottom";
			public const string PaddingLeft = @"padding_left";
			public const string PaddingRight = @"padding_right";
			public const string PaddingTop = @"padding_top";
			public const string Position = @"position";
			/// <summary>
			/// This key and the ThemeStyle... and ThemeTableCellHoveredClassReference keys use
			/// PascalCase text, unlike the lowercase style keys. Keep their exact spelling, because
			/// they are the keys passed to the bag.
			/// </summary>
			public const string ResponsiveRuleId = @"ResponsiveRuleId";
			public const string Right = @"right";
			public const string ShadowColor = @"shadow_color";
			public const string TextAlign = @"text_align";
			public const string TextIndent = @"text_indent";
			public const string TextOverflow = @"text_overflow";
			public const string TextShadow = @"text_shadow";
			public const string TextTransform = @"text_transform";
			public const string CanRename = @"ThemeStyleCanRename";
			public const string Description = @"ThemeStyleDescription";
			public const string ExternalClass = @"ThemeStyleExternalClass";
			public const string Name = @"ThemeStyleName";
			public const string HoveredClass = @"ThemeTableCellHoveredClassReference";
			public const string Top = @"top";
			public const string Vertical = @"v_boxshadow";
			public const string VerticalShadow = @"v_shadow";
			public const string VerticalAlign = @"vertical_align";
			public const string Visibility = @"visibility";
			public const string WhiteSpace = @"white_space";
			public const string Width = @"width";
			public const string WordSpacing = @"word_spacing";
			public const string ZIndex = @"z_index";

			/// <summary>
			/// Each *_DisplayName returns a fixed label. Some are spaced ("Background Color") and
			/// some are not ("MozBoxSizing"); the text is returned as written.
			/// </summary>
			public static string MozBoxSizing_DisplayName
			{
				get{ return "MozBoxSizing";}  
			}
			/// <summary>
			/// Reads the value stored under "_moz_box_sizing" as a string through the bag's generic
			/// getter. No default is supplied here.
			/// </summary>
			public static string GetMozBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
			{
				// ValueInConstants runs before SetPropertyValue, so the value is checked against
				// the MozBoxSizing_Values type before the bag is written.
				ValueInConstants(value, typeof(MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
			}

			public static string BackgroundAttachment_DisplayName
			{
				get{ return "BackgroundAttachment"; }
			}
			/// <summary>
			/// Returns the raw string under "background_attachment"; the getter makes no check
			/// against any constant list.
			/// </summary>
			public static string GetBackgroundAttachment(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
			{
				// Checked against BackgroundAttachment_Values first, the same check-then-store
				// order as SetMozBoxSizing.
				ValueInConstants(value, typeof(BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}

			public static string BackgroundColor_DisplayName
			{
				get{ return "Background Color"; }
			}
			/// <summary>
			/// Background colour is read as ColorType2, not a string, so the bag must hold that
			/// type under "background_color".
			/// </summary>
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{

				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}
			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{

				// No ValueInConstants call: any ColorType2 passed in is stored as is.
				properties.SetPropertyValue(BackgroundColor, value);
			}

			public static string BackgroundImage_DisplayName
			{
				get{ return "Background Image"; }
			}
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{

				// The background image is a LocalizableImageReference, read and written without
				// conversion.
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}
			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{

				properties.SetPropertyValue(BackgroundImage, value);
			}

			public static string BackgroundPosition_DisplayName
			{
				get{ return "Background Position"; }
			}
			public static string GetBackgroundPosition(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BackgroundPosition);
			}
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
			{

				// Background position is free text and stored unchecked, unlike BackgroundRepeat
				// below.
				properties.SetPropertyValue(BackgroundPosition, value);
			}

			public static string BackgroundRepeat_DisplayName
			{
				get{ return "BackgroundRepeat";}  
			}
			public static string GetBackgroundRepeat(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BackgroundRepeat);
			}
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
			{
				// Background repeat is checked against BackgroundRepeat_Values before it is
				// stored.
				ValueInConstants(value, typeof(BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}

			public static string Blur_DisplayName
			{
				get{ return "Blur"; }
			}
			public static string GetBlur(IPropertyBag properties)
			{
				// Reads "blur", which is a separate entry from the "boxblur" key read by
				// GetBoxblur.
				return properties.GetPropertyValue<string>(Blur);
			}
			public static void SetBlur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Blur, value);
			}

			public static string BorderBottom_DisplayName
			{
				get{ return "Border Bottom"; }
			}
			public static string GetBorderBottom(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BorderBottom);
			}
			public static void SetBorderBottom(IPropertyBag properties, string value)
			{

				properties.SetPropertyValue(BorderBottom, value);
			}

			public static string BorderBottomColor_DisplayName
			{
				get{ return "Border Bottom Color"; }
			}
			public static ColorType2 GetBorderBottomColor(IPropertyBag properties)
			{

				return properties.GetPropertyValue<ColorType2>(BorderBottomColor);
			}
			public static void SetBorderBottomColor(IPropertyBag properties, ColorType2 value)
			{

				properties.SetPropertyValue(BorderBottomColor, value);
			}

			public static string BottomLeftRadius_DisplayName
			{
				get{ return "Bottom Left Radius"; }
			}
			/// <summary>
			/// Each corner radius is a plain string under its own key. BorderRadius further down is
			/// a single MultipleBRadiusType under "border_radius", so the two are stored
			/// independently.
			/// </summary>
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{

				properties.SetPropertyValue(BottomLeftRadius, value);
			}

			public static string BottomRightRadius_DisplayName
			{
				get{ return "Bottom Right Radius"; }
			}
			public static string GetBottomRightRadius(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BottomRightRadius);
			}
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{

				properties.SetPropertyValue(BottomRightRadius, value);
			}

			public static string BorderColor_DisplayName
			{
				get{ return "BorderColor";}
			}
			public static MultipleColorType GetBorderColor(IPropertyBag properties)
			{
				// BorderColor holds a MultipleColorType under "border_color". The per-side colours
				// are single ColorType2 values under their own keys.
				return properties.GetPropertyValue<MultipleColorType>(BorderColor);
			}
			public static void SetBorderColor(IPropertyBag properties, MultipleColorType value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}

			public static string BorderLeft_DisplayName
			{
				get{ return "Border Left"; }
			}
			public static string GetBorderLeft(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BorderLeft);
			}
			public static void SetBorderLeft(IPropertyBag properties, string value)
			{

				properties.SetPropertyValue(BorderLeft, value);
			}

			public static string BorderLeftColor_DisplayName
			{
				get{ return "Border Left Color"; }
			}
			public static ColorType2 GetBorderLeftColor(IPropertyBag properties)
			{

				return properties.GetPropertyValue<ColorType2>(BorderLeftColor);
			}
			public static void SetBorderLeftColor(IPropertyBag properties, ColorType2 value)
			{

				properties.SetPropertyValue(BorderLeftColor, value);
			}

			public static string BorderRadius_DisplayName
			{
				get{ return "Border Radius"; }
			}
			public static MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
			{

				// Reads the combined radius as MultipleBRadiusType; the setter below stores it
				// without any check.
				return properties.GetPropertyValue<MultipleBRadiusType>(BorderRadius);
			}
			public static void SetBorderRadius(IPropertyBag properties, MultipleBRadiusType value)
			{

				properties.SetPropertyValue(BorderRadius, value);
			}

			public static string BorderRight_DisplayName
			{
				get{ return "Border Right"; }
			}
			public static string GetBorderRight(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BorderRight);
			}
			public static void SetBorderRight(IPropertyBag properties, string value)
			{

				properties.SetPropertyValue(BorderRight, value);
			}

			public static string BorderRightColor_DisplayName
			{
				get{ return "Border Right Color"; }
			}
			public static ColorType2 GetBorderRightColor(IPropertyBag properties)
			{

				return properties.GetPropertyValue<ColorType2>(BorderRightColor);
			}
			public static void SetBorderRightColor(IPropertyBag properties, ColorType2 value)
			{

				properties.SetPropertyValue(BorderRightColor, value);
			}

			public static string BorderStyle_DisplayName
			{
				get{ return "Border Style";}
			}
			public static string GetBorderStyle(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BorderStyle);
			}
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Border style is the only border setting here passed through ValueInConstants,
				// against BorderStyle_Values.
				ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}

			public static string BorderTop_DisplayName
			{
				get{ return "Border Top"; }
			}
			public static string GetBorderTop(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(BorderTop);
			}
			public static void SetBorderTop(IPropertyBag properties, string value)
			{

				properties.SetPropertyValue(BorderTop, value);
			}

			public static string BorderTopColor_DisplayName
			{
				get{ return "Border Top Color"; }
			}
			public static ColorType2 GetBorderTopColor(IPropertyBag properties)
			{

				return properties.GetPropertyValue<ColorType2>(BorderTopColor);
			}
			public static void SetBorderTopColor(IPropertyBag properties, ColorType2 value)
			{

				properties.SetPropertyValue(BorderTopColor, value);
			}

			public static string TopLeftRadius_DisplayName
			{
				get{ return "Top Left Radius"; }
			}
			public static string GetTopLeftRadius(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(TopLeftRadius);
			}
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{

				properties.SetPropertyValue(TopLeftRadius, value);
			}

			public static string TopRightRadius_DisplayName
			{
				get{ return "Top Right Radius"; }
			}
			public static string GetTopRightRadius(IPropertyBag properties)
			{

				return properties.GetPropertyValue<string>(TopRightRadius);
			}
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{

				properties.SetPropertyValue(TopRightRadius, value);
			}

			public static string BorderWidth_DisplayName
			{
				get{ return "Border Width"; }
			}
			public static string GetBorderWidth(IPropertyBag properties)
			{

				// Border width is free text with no check; any string is stored.
				return properties.GetPropertyValue<string>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{

				properties.SetPropertyValue(BorderWidth, value);
			}

			public static string Bottom_DisplayName
			{
				get{ return "Bottom"; }
			}
			public static string GetBottom(IPropertyBag properties)
			{
				// Reads "bottom", the offset key. It shares its text with
				// VerticalAlign_Values.Bottom, but that is a value and this is a key.
				return properties.GetPropertyValue<string>(Bottom);
			}
			public static void SetBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Bottom, value);
			}

			public static string BoxShadow_DisplayName
			{
				get{ return "Box Shadow"; }
			}
			public static MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
			{

				// The box shadow is one MultipleBoxShadowType under "box_shadow", separate from
				// the single shadow part keys such as Boxblur, Color and Spread.
				return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow);
			}
			public static void SetBoxShadow(IPropertyBag properties, MultipleBoxShadowType value)
			{

				properties.SetPropertyValue(BoxShadow, value);
			}

			public static string BoxSizing_DisplayName
			{
				get{ return "BoxSizing";}  
			}
			public static string GetBoxSizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}
			public static void SetBoxSizing(IPropertyBag properties, string value)
			{
				// Box sizing is checked against BoxSizing_Values before storing, as the prefixed
				// MozBoxSizing is checked against its own type.
				ValueInConstants(value, typeof(BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
			}

			public static string Boxblur_DisplayName
			{
				// Returns the label "Blur", the same text as Blur_DisplayName, though the two read
				// different keys ("boxblur" and "blur").
				get{ return "Blur"; }
			}
			public static string GetBoxblur(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Boxblur);
			}
			public static void SetBoxblur(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Boxblur, value);
			}

			public static string Color_DisplayName
			{
				get{ return "Color"; }
			}
			public static ColorType2 GetColor(IPropertyBag properties)
			{

				// Reads the box shadow colour under "boxshadow_color" as ColorType2.
				return properties.GetPropertyValue<ColorType2>(Color);
			}
			public static void SetColor(IPropertyBag properties, ColorType2 value)
			{

				properties.SetPropertyValue(Color, value);
			}

			public static string Inset_DisplayName
			{
				get{ return "Inset"; }
			}
			public static string GetInset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Inset);
			}
			public static void SetInset(IPropertyBag properties, string value)
			{
				// Inset is checked against Inset_Values before the write.
				ValueInConstants(value, typeof(Inset_Values));
				properties.SetPropertyValue(Inset, value);
			}

			public static string Spread_DisplayName
			{
				get{ return "Spread"; }
			}
			public static string GetSpread(IPropertyBag properties)
			{
				// Spread is stored as unchecked text under "boxspread".
				return properties.GetPropertyValue<string>(Spread);
			}
			public static void SetSpread(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Spread, value);
			}

			public static string Clear_DisplayName
			{
				get{ return "Clear"; }
			}
			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Clear);
			}
			public static void SetClear(IPropertyBag properties, string value)
			{
				// Clear is checked against Clear_Values, then written under "clear".
				ValueInConstants(value, typeof(Clear_Values));
				properties.SetPropertyValue(Clear, value);
			}

			/// <summary>
			/// Label for the text colour setting keyed "color".
			/// </summary>
			public static string Forecolor_DisplayName
			{
				get{ return "Forecolor"; }
			}
		}
	}
}
