/*
 * Declares string keys and typed accessors for theme style properties stored in an IPropertyBag,
 * which is the only state these static classes touch. Each accessor-backed property has a const
 * key, a DisplayName property returning a label, and a Get/Set pair that passes that key to the
 * bag's GetPropertyValue<T> and SetPropertyValue. Some setters first call ValueInConstants with a
 * matching X_Values type and store the value only after that call returns. From MarginLeft onward,
 * properties appear as bare key constants. A small nested class at the top holds accepted
 * white-space strings for FreeStyleGridClassThemeStyle.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Services;
using System.ComponentModel;
using Jalnora.Udm.Framework;
namespace Jalnora.Elderen.Common
{
   public static partial class Properties
	{
	    public static partial class FreeStyleGridClassThemeStyle
	    {
	    /// <summary>
	    /// Holds white-space strings as constants, so a caller can write WhiteSpace_Values.Nowrap
	    /// instead of a raw literal. The setters further down pass types named in this same
	    /// X_Values pattern to ValueInConstants.
	    /// </summary>
	    public static class WhiteSpace_Values
	    {
	    /// <summary>
	    /// Null is spelled as an empty string here, not a C# null, so it can sit in a string-typed
	    /// bag entry like the other values.
	    /// </summary>
	    public const string Null = @"";
	    public const string Normal = @"normal";
	    public const string Nowrap = @"nowrap";
	    public const string Pre = @"pre";
	    }
	    }
	    
	    public static partial class GenericThemeStyle
		{
	    
	    /// <summary>
	    /// The stored key starts with an underscore while the member name does not, so always look
	    /// the entry up through this constant rather than retyping the literal. Because it is
	    /// const, the string is copied into every assembly that references it. Changing it
	    /// therefore needs those assemblies rebuilt, and values already stored under the old key
	    /// are no longer found through the new one.
	    /// </summary>
	    public const string MozBoxSizing = @"_moz_box_sizing" ;
	    /// <summary>
	    /// Display names are static properties, not constants, so their text is read from this
	    /// assembly at run time and is not baked into callers. Their spelling is uneven: some
	    /// contain spaces, others are the member name run together.
	    /// </summary>
	    public static string MozBoxSizing_DisplayName { get { return @"MozBoxSizing"; } }
	    /// <summary>
	    /// Reads the entry with string as the generic argument; what comes back for a key that was
	    /// never set is decided by IPropertyBag, not here.
	    /// </summary>
	    public static string GetMozBoxSizing(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.MozBoxSizing);
	    }
	    /// <summary>
	    /// The check comes before the store. If ValueInConstants throws, SetPropertyValue is never
	    /// reached and the bag keeps whatever value it had.
	    /// </summary>
	    public static void SetMozBoxSizing(IPropertyBag properties, string value)
	    {
	      // Passes the value together with the MozBoxSizing_Values type, so the value is judged
	      // against that type's declared constants rather than against a hard-coded list.
	      ValueInConstants(value, typeof(MozBoxSizing_Values));
	      // Uses the same qualified constant as the getter, so a value written here is what
	      // GetMozBoxSizing returns.
	      properties.SetPropertyValue(Properties.GenericThemeStyle.MozBoxSizing, value);
	    }	
	    
	    /// <summary>
	    /// One of the string properties whose setter is checked against a _Values type. Compare
	    /// BackgroundPosition below, whose setter stores any string it is given.
	    /// </summary>
	    public const string BackgroundAttachment = @"background_attachment" ;
	    public static string BackgroundAttachment_DisplayName { get { return @"BackgroundAttachment"; } }
	    public static string GetBackgroundAttachment(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BackgroundAttachment);
	    }
	    /// <summary>
	    /// Follows the same order as SetMozBoxSizing: first ValueInConstants with
	    /// BackgroundAttachment_Values, then the write to the bag.
	    /// </summary>
	    public static void SetBackgroundAttachment(IPropertyBag properties, string value)
	    {
	      ValueInConstants(value, typeof(BackgroundAttachment_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BackgroundAttachment, value);
	    }	
	    
	    /// <summary>
	    /// Color properties are typed. The getter and setter use ColorType2 as the generic argument
	    /// instead of string, and no ValueInConstants check runs on set.
	    /// </summary>
	    public const string BackgroundColor = @"background_color" ;
	    public static string BackgroundColor_DisplayName { get { return @"Background Color"; } }
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.GenericThemeStyle.BackgroundColor);
	    }
	    /// <summary>
	    /// Stores the ColorType2 object exactly as passed, with no validation. Read it back with
	    /// the matching typed getter, not a string read.
	    /// </summary>
	    public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BackgroundColor, value);
	    }
	    
	    public const string BackgroundImage = @"background_image" ;
	    public static string BackgroundImage_DisplayName { get { return @"Background Image"; } }
	    /// <summary>
	    /// Image properties use LocalizableImageReference from Jalnora.Elderen.Common.CustomTypes.
	    /// That is a different namespace from the Themes.CustomTypes one the color and multi-value
	    /// types come from.
	    /// </summary>
	    public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Properties.GenericThemeStyle.BackgroundImage);
	    }
	    public static void SetBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BackgroundImage, value);
	    }
	    
	    /// <summary>
	    /// This entry takes free text. SetBackgroundPosition forwards any string, for example a
	    /// two-word position value, with no constant check.
	    /// </summary>
	    public const string BackgroundPosition = @"background_position" ;
	    public static string BackgroundPosition_DisplayName { get { return @"Background Position"; } }
	    public static string GetBackgroundPosition(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BackgroundPosition);
	    }
	    public static void SetBackgroundPosition(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BackgroundPosition, value);
	    }
	    
	    /// <summary>
	    /// This string is validated on set against BackgroundRepeat_Values, in contrast to
	    /// background_position just above.
	    /// </summary>
	    public const string BackgroundRepeat = @"background_repeat" ;
	    public static string BackgroundRepeat_DisplayName { get { return @"BackgroundRepeat"; } }
	    public static string GetBackgroundRepeat(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BackgroundRepeat);
	    }
	    public static void SetBackgroundRepeat(IPropertyBag properties, string value)
	    {
	      ValueInConstants(value, typeof(BackgroundRepeat_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BackgroundRepeat, value);
	    }	
	    
	    /// <summary>
	    /// Stored as unchecked text. Its display label is the same as Boxblur's, so two entries in
	    /// a list of display names both read Blur.
	    /// </summary>
	    public const string Blur = @"blur" ;
	    public static string Blur_DisplayName { get { return @"Blur"; } }
	    public static string GetBlur(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Blur);
	    }
	    public static void SetBlur(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Blur, value);
	    }
	    
	    /// <summary>
	    /// The per-side border shorthands (bottom, left, right, top) are plain unchecked strings.
	    /// Each side's color has its own ColorType2 key next to it.
	    /// </summary>
	    public const string BorderBottom = @"border_bottom" ;
	    public static string BorderBottom_DisplayName { get { return @"Border Bottom"; } }
	    public static string GetBorderBottom(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BorderBottom);
	    }
	    public static void SetBorderBottom(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderBottom, value);
	    }
	    
	    /// <summary>
	    /// This key is separate from border_color. Setting one through these accessors does not
	    /// change the other.
	    /// </summary>
	    public const string BorderBottomColor = @"border_bottom_color" ;
	    public static string BorderBottomColor_DisplayName { get { return @"Border Bottom Color"; } }
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.GenericThemeStyle.BorderBottomColor);
	    }
	    public static void SetBorderBottomColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderBottomColor, value);
	    }
	    
	    /// <summary>
	    /// The member name drops the Border prefix but the key keeps it: BottomLeftRadius maps to
	    /// border_bottom_left_radius. The four corner radii are strings, while BorderRadius below
	    /// is a MultipleBRadiusType.
	    /// </summary>
	    public const string BottomLeftRadius = @"border_bottom_left_radius" ;
	    public static string BottomLeftRadius_DisplayName { get { return @"Bottom Left Radius"; } }
	    public static string GetBottomLeftRadius(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BottomLeftRadius);
	    }
	    public static void SetBottomLeftRadius(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BottomLeftRadius, value);
	    }
	    
	    /// <summary>
	    /// Follows the same naming pattern as BottomLeftRadius; the key is
	    /// border_bottom_right_radius.
	    /// </summary>
	    public const string BottomRightRadius = @"border_bottom_right_radius" ;
	    public static string BottomRightRadius_DisplayName { get { return @"Bottom Right Radius"; } }
	    public static string GetBottomRightRadius(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BottomRightRadius);
	    }
	    public static void SetBottomRightRadius(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BottomRightRadius, value);
	    }
	    
	    /// <summary>
	    /// One of the checked strings; SetBorderCollapse validates against BorderCollapse_Values
	    /// before writing.
	    /// </summary>
	    public const string BorderCollapse = @"border_collapse" ;
	    public static string BorderCollapse_DisplayName { get { return @"BorderCollapse"; } }
	    public static string GetBorderCollapse(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BorderCollapse);
	    }
	    public static void SetBorderCollapse(IPropertyBag properties, string value)
	    {
	      ValueInConstants(value, typeof(BorderCollapse_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderCollapse, value);
	    }	
	    
	    public const string BorderColor = @"border_color" ;
	    public static string BorderColor_DisplayName { get { return @"BorderColor"; } }
	    /// <summary>
	    /// Here the getter asks the bag for a MultipleColorType. The per-side color getters ask for
	    /// ColorType2, so the combined entry and the per-side entries are read as different types.
	    /// </summary>
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(Properties.GenericThemeStyle.BorderColor);
	    }
	    public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderColor, value);
	    }
	    
	    public const string BorderLeft = @"border_left" ;
	    public static string BorderLeft_DisplayName { get { return @"Border Left"; } }
	    public static string GetBorderLeft(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BorderLeft);
	    }
	    public static void SetBorderLeft(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderLeft, value);
	    }
	    
	    /// <summary>
	    /// A per-side ColorType2 entry, stored independently of the combined border_color value.
	    /// </summary>
	    public const string BorderLeftColor = @"border_left_color" ;
	    public static string BorderLeftColor_DisplayName { get { return @"Border Left Color"; } }
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.GenericThemeStyle.BorderLeftColor);
	    }
	    public static void SetBorderLeftColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderLeftColor, value);
	    }
	    
	    public const string BorderRadius = @"border_radius" ;
	    public static string BorderRadius_DisplayName { get { return @"Border Radius"; } }
	    /// <summary>
	    /// The combined radius is read and written as a MultipleBRadiusType. These accessors never
	    /// copy values between it and the four per-corner string keys.
	    /// </summary>
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(Properties.GenericThemeStyle.BorderRadius);
	    }
	    public static void SetBorderRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderRadius, value);
	    }
	    
	    public const string BorderRight = @"border_right" ;
	    public static string BorderRight_DisplayName { get { return @"Border Right"; } }
	    public static string GetBorderRight(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BorderRight);
	    }
	    public static void SetBorderRight(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderRight, value);
	    }
	    
	    /// <summary>
	    /// A per-side ColorType2 entry like the bottom and left ones, with no check on set.
	    /// </summary>
	    public const string BorderRightColor = @"border_right_color" ;
	    public static string BorderRightColor_DisplayName { get { return @"Border Right Color"; } }
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.GenericThemeStyle.BorderRightColor);
	    }
	    public static void SetBorderRightColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderRightColor, value);
	    }
	    
	    /// <summary>
	    /// The display name is the run-together BorderSpacing, and the value is an unchecked
	    /// string.
	    /// </summary>
	    public const string BorderSpacing = @"border_spacing" ;
	    public static string BorderSpacing_DisplayName { get { return @"BorderSpacing"; } }
	    public static string GetBorderSpacing(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BorderSpacing);
	    }
	    public static void SetBorderSpacing(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderSpacing, value);
	    }
	    
	    public const string BorderStyle = @"border_style" ;
	    public static string BorderStyle_DisplayName { get { return @"Border Style"; } }
	    public static string GetBorderStyle(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BorderStyle);
	    }
	    public static void SetBorderStyle(IPropertyBag properties, string value)
	    {
	      // Validated: ValueInConstants with BorderStyle_Values runs before the bag is written.
	      ValueInConstants(value, typeof(BorderStyle_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderStyle, value);
	    }	
	    
	    public const string BorderTop = @"border_top" ;
	    public static string BorderTop_DisplayName { get { return @"Border Top"; } }
	    public static string GetBorderTop(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BorderTop);
	    }
	    public static void SetBorderTop(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderTop, value);
	    }
	    
	    /// <summary>
	    /// The top side's ColorType2 entry, matching the other three per-side color keys.
	    /// </summary>
	    public const string BorderTopColor = @"border_top_color" ;
	    public static string BorderTopColor_DisplayName { get { return @"Border Top Color"; } }
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.GenericThemeStyle.BorderTopColor);
	    }
	    public static void SetBorderTopColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderTopColor, value);
	    }
	    
	    /// <summary>
	    /// The corner radius key keeps the border_ prefix that the member name drops.
	    /// </summary>
	    public const string TopLeftRadius = @"border_top_left_radius" ;
	    public static string TopLeftRadius_DisplayName { get { return @"Top Left Radius"; } }
	    public static string GetTopLeftRadius(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.TopLeftRadius);
	    }
	    public static void SetTopLeftRadius(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.TopLeftRadius, value);
	    }
	    
	    public const string TopRightRadius = @"border_top_right_radius" ;
	    public static string TopRightRadius_DisplayName { get { return @"Top Right Radius"; } }
	    public static string GetTopRightRadius(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.TopRightRadius);
	    }
	    public static void SetTopRightRadius(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.TopRightRadius, value);
	    }
	    
	    /// <summary>
	    /// One unchecked string covers the width; no per-side width key is declared beside it.
	    /// </summary>
	    public const string BorderWidth = @"border_width" ;
	    public static string BorderWidth_DisplayName { get { return @"Border Width"; } }
	    public static string GetBorderWidth(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BorderWidth);
	    }
	    public static void SetBorderWidth(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BorderWidth, value);
	    }
	    
	    /// <summary>
	    /// Like left, right and top further down, this offset is an unchecked string.
	    /// </summary>
	    public const string Bottom = @"bottom" ;
	    public static string Bottom_DisplayName { get { return @"Bottom"; } }
	    public static string GetBottom(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Bottom);
	    }
	    public static void SetBottom(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Bottom, value);
	    }
	    
	    public const string BoxShadow = @"box_shadow" ;
	    public static string BoxShadow_DisplayName { get { return @"Box Shadow"; } }
	    /// <summary>
	    /// The shadow is held as a MultipleBoxShadowType object. The boxshadow_color,
	    /// boxshadow_inset, boxspread, boxblur, h_boxshadow and v_boxshadow keys are separate
	    /// entries, and nothing here keeps them in step with this one.
	    /// </summary>
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(Properties.GenericThemeStyle.BoxShadow);
	    }
	    public static void SetBoxShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BoxShadow, value);
	    }
	    
	    public const string BoxSizing = @"box_sizing" ;
	    public static string BoxSizing_DisplayName { get { return @"BoxSizing"; } }
	    public static string GetBoxSizing(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.BoxSizing);
	    }
	    public static void SetBoxSizing(IPropertyBag properties, string value)
	    {
	      // box_sizing and _moz_box_sizing are separate keys with separate checks
	      // (BoxSizing_Values and MozBoxSizing_Values). Setting one leaves the other unchanged.
	      ValueInConstants(value, typeof(BoxSizing_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.BoxSizing, value);
	    }	
	    
	    /// <summary>
	    /// The boxblur key is distinct from blur above, yet both return Blur as their display name.
	    /// The label alone therefore cannot tell the two entries apart.
	    /// </summary>
	    public const string Boxblur = @"boxblur" ;
	    public static string Boxblur_DisplayName { get { return @"Blur"; } }
	    public static string GetBoxblur(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Boxblur);
	    }
	    public static void SetBoxblur(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Boxblur, value);
	    }
	    
	    /// <summary>
	    /// Color here stores under boxshadow_color. Text color is Forecolor, whose key is plain
	    /// color, so confusing the two member names reads the wrong entry.
	    /// </summary>
	    public const string Color = @"boxshadow_color" ;
	    public static string Color_DisplayName { get { return @"Color"; } }
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetColor(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.GenericThemeStyle.Color);
	    }
	    public static void SetColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Color, value);
	    }
	    
	    /// <summary>
	    /// Stored as a string checked against Inset_Values rather than as a boolean.
	    /// </summary>
	    public const string Inset = @"boxshadow_inset" ;
	    public static string Inset_DisplayName { get { return @"Inset"; } }
	    public static string GetInset(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Inset);
	    }
	    public static void SetInset(IPropertyBag properties, string value)
	    {
	      // If ValueInConstants throws, the previous inset value stays in the bag.
	      ValueInConstants(value, typeof(Inset_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Inset, value);
	    }	
	    
	    /// <summary>
	    /// The spread value is stored as an unchecked string under the key boxspread.
	    /// </summary>
	    public const string Spread = @"boxspread" ;
	    public static string Spread_DisplayName { get { return @"Spread"; } }
	    public static string GetSpread(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Spread);
	    }
	    public static void SetSpread(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Spread, value);
	    }
	    
	    public const string Clear = @"clear" ;
	    public static string Clear_DisplayName { get { return @"Clear"; } }
	    public static string GetClear(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Clear);
	    }
	    public static void SetClear(IPropertyBag properties, string value)
	    {
	      // Checked against Clear_Values before the write.
	      ValueInConstants(value, typeof(Clear_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Clear, value);
	    }	
	    
	    /// <summary>
	    /// The key is the plain word color. Use this member, not Color, for that entry.
	    /// </summary>
	    public const string Forecolor = @"color" ;
	    public static string Forecolor_DisplayName { get { return @"Forecolor"; } }
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.GenericThemeStyle.Forecolor);
	    }
	    public static void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Forecolor, value);
	    }
	    
	    public const string Cursor = @"cursor" ;
	    public static string Cursor_DisplayName { get { return @"Cursor"; } }
	    public static string GetCursor(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Cursor);
	    }
	    public static void SetCursor(IPropertyBag properties, string value)
	    {
	      // Checked against Cursor_Values before the write.
	      ValueInConstants(value, typeof(Cursor_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Cursor, value);
	    }	
	    
	    /// <summary>
	    /// The key is camelCase, unlike the snake_case keys around it. The value is a single
	    /// free-form string with no check.
	    /// </summary>
	    public const string CustomProperties = @"customCssProperties" ;
	    public static string CustomProperties_DisplayName { get { return @"Custom Properties"; } }
	    public static string GetCustomProperties(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.CustomProperties);
	    }
	    public static void SetCustomProperties(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.CustomProperties, value);
	    }
	    
	    public const string Display = @"display" ;
	    public static string Display_DisplayName { get { return @"Display"; } }
	    public static string GetDisplay(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Display);
	    }
	    public static void SetDisplay(IPropertyBag properties, string value)
	    {
	      // Checked against Display_Values; the same throw-before-store order as the other checked
	      // setters applies.
	      ValueInConstants(value, typeof(Display_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Display, value);
	    }	
	    
	    public const string Float = @"float" ;
	    public static string Float_DisplayName { get { return @"Float"; } }
	    public static string GetFloat(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Float);
	    }
	    public static void SetFloat(IPropertyBag properties, string value)
	    {
	      // Checked against Float_Values before the write.
	      ValueInConstants(value, typeof(Float_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Float, value);
	    }	
	    
	    public const string Font = @"font" ;
	    public static string Font_DisplayName { get { return @"Font"; } }
	    /// <summary>
	    /// The font is stored as a ThemeFontType object. font_family, font_size, font_style,
	    /// font_variant and font_weight are separate entries and are not derived from it here.
	    /// </summary>
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType GetFont(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType>(Properties.GenericThemeStyle.Font);
	    }
	    public static void SetFont(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ThemeFontType value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Font, value);
	    }
	    
	    /// <summary>
	    /// An unchecked string, independent of the ThemeFontType stored under font.
	    /// </summary>
	    public const string FontFamily = @"font_family" ;
	    public static string FontFamily_DisplayName { get { return @"FontFamily"; } }
	    public static string GetFontFamily(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.FontFamily);
	    }
	    public static void SetFontFamily(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.FontFamily, value);
	    }
	    
	    /// <summary>
	    /// An unchecked string; any size text is accepted.
	    /// </summary>
	    public const string FontSize = @"font_size" ;
	    public static string FontSize_DisplayName { get { return @"FontSize"; } }
	    public static string GetFontSize(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.FontSize);
	    }
	    public static void SetFontSize(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.FontSize, value);
	    }
	    
	    public const string FontStyle = @"font_style" ;
	    public static string FontStyle_DisplayName { get { return @"FontStyle"; } }
	    public static string GetFontStyle(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.FontStyle);
	    }
	    public static void SetFontStyle(IPropertyBag properties, string value)
	    {
	      // Checked against FontStyle_Values before the write.
	      ValueInConstants(value, typeof(FontStyle_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.FontStyle, value);
	    }	
	    
	    public const string FontVariant = @"font_variant" ;
	    public static string FontVariant_DisplayName { get { return @"FontVariant"; } }
	    public static string GetFontVariant(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.FontVariant);
	    }
	    public static void SetFontVariant(IPropertyBag properties, string value)
	    {
	      // Checked against FontVariant_Values before the write.
	      ValueInConstants(value, typeof(FontVariant_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.FontVariant, value);
	    }	
	    
	    public const string FontWeight = @"font_weight" ;
	    public static string FontWeight_DisplayName { get { return @"FontWeight"; } }
	    public static string GetFontWeight(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.FontWeight);
	    }
	    public static void SetFontWeight(IPropertyBag properties, string value)
	    {
	      // Checked against FontWeight_Values, so only values that type accepts reach the bag.
	      ValueInConstants(value, typeof(FontWeight_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.FontWeight, value);
	    }	
	    
	    /// <summary>
	    /// The h_boxshadow key belongs with the box-shadow keys. h_shadow below is a different key
	    /// with its own display name.
	    /// </summary>
	    public const string Horizontal = @"h_boxshadow" ;
	    public static string Horizontal_DisplayName { get { return @"Horizontal"; } }
	    public static string GetHorizontal(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Horizontal);
	    }
	    public static void SetHorizontal(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Horizontal, value);
	    }
	    
	    /// <summary>
	    /// h_shadow pairs with v_shadow and shadow_color further down, a set kept apart from the
	    /// boxshadow keys.
	    /// </summary>
	    public const string HorizontalShadow = @"h_shadow" ;
	    public static string HorizontalShadow_DisplayName { get { return @"Horizontal Shadow"; } }
	    public static string GetHorizontalShadow(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.HorizontalShadow);
	    }
	    public static void SetHorizontalShadow(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.HorizontalShadow, value);
	    }
	    
	    /// <summary>
	    /// An unchecked string. max_height and min_height are separate keys declared only as
	    /// constants below.
	    /// </summary>
	    public const string Height = @"height" ;
	    public static string Height_DisplayName { get { return @"Height"; } }
	    public static string GetHeight(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Height);
	    }
	    public static void SetHeight(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Height, value);
	    }
	    
	    public const string ImeMode = @"ime_mode" ;
	    public static string ImeMode_DisplayName { get { return @"ImeMode"; } }
	    public static string GetImeMode(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.ImeMode);
	    }
	    public static void SetImeMode(IPropertyBag properties, string value)
	    {
	      // Checked against ImeMode_Values before the write.
	      ValueInConstants(value, typeof(ImeMode_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.ImeMode, value);
	    }	
	    
	    public const string Left = @"left" ;
	    public static string Left_DisplayName { get { return @"Left"; } }
	    public static string GetLeft(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.Left);
	    }
	    public static void SetLeft(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Left, value);
	    }
	    
	    /// <summary>
	    /// An unchecked string stored as given.
	    /// </summary>
	    public const string LetterSpacing = @"letter_spacing" ;
	    public static string LetterSpacing_DisplayName { get { return @"LetterSpacing"; } }
	    public static string GetLetterSpacing(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.LetterSpacing);
	    }
	    public static void SetLetterSpacing(IPropertyBag properties, string value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.LetterSpacing, value);
	    }
	    
	    public const string ListStyleImage = @"list_style_image" ;
	    public static string ListStyleImage_DisplayName { get { return @"ListStyleImage"; } }
	    /// <summary>
	    /// Uses the same LocalizableImageReference type as background_image, so one reference
	    /// object can be passed to either setter.
	    /// </summary>
	    public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Properties.GenericThemeStyle.ListStyleImage);
	    }
	    public static void SetListStyleImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.ListStyleImage, value);
	    }
	    
	    public const string ListStylePosition = @"list_style_position" ;
	    public static string ListStylePosition_DisplayName { get { return @"ListStylePosition"; } }
	    public static string GetListStylePosition(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.ListStylePosition);
	    }
	    public static void SetListStylePosition(IPropertyBag properties, string value)
	    {
	      // Checked against ListStylePosition_Values before the write.
	      ValueInConstants(value, typeof(ListStylePosition_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.ListStylePosition, value);
	    }	
	    
	    public const string ListStyleType = @"list_style_type" ;
	    public static string ListStyleType_DisplayName { get { return @"ListStyleType"; } }
	    public static string GetListStyleType(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.ListStyleType);
	    }
	    public static void SetListStyleType(IPropertyBag properties, string value)
	    {
	      // Checked against ListStyleType_Values before the write.
	      ValueInConstants(value, typeof(ListStyleType_Values));
	      properties.SetPropertyValue(Properties.GenericThemeStyle.ListStyleType, value);
	    }	
	    
	    public const string Margin = @"margin" ;
	    public static string Margin_DisplayName { get { return @"Margin"; } }
	    /// <summary>
	    /// The margin is held as a MultipleMarginType. margin_bottom and the other side keys are
	    /// separate entries that these accessors never fill from it.
	    /// </summary>
	    public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(Properties.GenericThemeStyle.Margin);
	    }
	    public static void SetMargin(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
	    {
	      properties.SetPropertyValue(Properties.GenericThemeStyle.Margin, value);
	    }
	    
	    public const string MarginBottom = @"margin_bottom" ;
	    public static string MarginBottom_DisplayName { get { return @"Margin Bottom"; } }
	    /// <summary>
	    /// Reads margin_bottom as a string, apart from the MultipleMarginType stored under margin.
	    /// </summary>
	    public static string GetMarginBottom(IPropertyBag properties)
	    {
	      return properties.GetPropertyValue<string>(Properties.GenericThemeStyle.MarginBottom);
	    }
	    
	    /// <summary>
	    /// From here on, properties appear as key constants only, with no display name or accessors
	    /// beside them. Reading one means passing the constant to the bag's GetPropertyValue with a
	    /// chosen type, as the accessors above do.
	    /// </summary>
	    public const string MarginLeft = @"margin_left" ;
	    public const string MarginRight = @"margin_right" ;
	    public const string MarginTop = @"margin_top" ;
	    public const string MaxHeight = @"max_height" ;
	    public const string MaxWidth = @"max_width" ;
	    public const string MinHeight = @"min_height" ;
	    public const string MinWidth = @"min_width" ;
	    public const string Opacity = @"opacity" ;
	    public const string Overflow = @"overflow" ;
	    public const string Padding = @"padding" ;
	    public const string PaddingBottom = @"padding_bottom" ;
	    public const string PaddingLeft = @"padding_left" ;
	    public const string PaddingRight = @"padding_right" ;
	    public const string PaddingTop = @"padding_top" ;
	    public const string Position = @"position" ;
	    /// <summary>
	    /// This key keeps PascalCase, like the ThemeStyle keys below, unlike the snake_case style
	    /// keys.
	    /// </summary>
	    public const string ResponsiveRuleId = @"ResponsiveRuleId" ;
	    public const string Right = @"right" ;
	    /// <summary>
	    /// shadow_color goes with h_shadow and v_shadow, not with boxshadow_color.
	    /// </summary>
	    public const string ShadowColor = @"shadow_color" ;
	    public const string TableLayout = @"table_layout" ;
	    public const string TextAlign = @"text_align" ;
	    public const string TextDecoration = @"text_decoration" ;
	    public const string TextIndent = @"text_indent" ;
	    public const string TextOverflow = @"text_overflow" ;
	    public const string TextShadow = @"text_shadow" ;
	    public const string TextTransform = @"text_transform" ;
	    /// <summary>
	    /// The keys from here through Name share a ThemeStyle prefix that the member names drop;
	    /// for example, Name maps to ThemeStyleName.
	    /// </summary>
	    public const string CanRename = @"ThemeStyleCanRename" ;
	    public const string Description = @"ThemeStyleDescription" ;
	    public const string ExternalClass = @"ThemeStyleExternalClass" ;
	    public const string HtmlClass = @"ThemeStyleHtmlClass" ;
	    public const string HtmlId = @"ThemeStyleHtmlId" ;
	    public const string HtmlPseudoClass = @"ThemeStyleHtmlPseudoClass" ;
	    public const string HtmlTag = @"ThemeStyleHtmlTag" ;
	    public const string Name = @"ThemeStyleName" ;
	    public const string Top = @"top" ;
	    /// <summary>
	    /// v_boxshadow pairs with h_boxshadow, and v_shadow on the next line pairs with h_shadow.
	    /// </summary>
	    public const string Vertical = @"v_boxshadow" ;
	    public const string VerticalShadow = @"v_shadow" ;
	    public const string VerticalAlign = @"vertical_align" ;
	    public const string Visibility = @"visibility" ;
	    /// <summary>
	    /// No Get or Set wrapper runs a ValueInConstants check for this key. WhiteSpace_Values at
	    /// the top lists normal, nowrap and pre as constants a caller can pass.
	    /// </summary>
	    public const string WhiteSpace = @"white_space" ;
	    public const string Width = @"width" ;
	    public const string WordSpacing = @"word_spacing" ;
	    /// <summary>
	    /// Stored under a snake_case key; the value type is whatever the caller gives the bag.
	    /// </summary>
	    public const string ZIndex = @"z_index" ;
	    }
	}
}
