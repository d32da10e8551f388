/*
 * Maps named settings of table cells, table rows, web components and a hyperlink theme style onto
 * entries of an IPropertyBag. Each setting pairs a string key constant, which is the entry name
 * used in the bag, with a display name and a static getter and setter that pass that key to
 * GetPropertyValue<T> or SetPropertyValue. The accessors hold no state of their own: every read or
 * write goes to the bag the caller passes in. So two classes whose constants hold the same key
 * string address the same entry in a given bag. Some string setters first hand the value and a
 * nested _Values class of permitted strings to Properties.ValueInConstants, then store it; the
 * matching enums repeat those strings in EnumerationValue attributes.
 */
using System;
using System.Drawing;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
		{
		/// <summary>
		/// Accessors for table cell settings; the bag passed in is the only storage, so the caller
		/// decides which object's properties are read or changed.
		/// </summary>
		public static class HTMLTBLRCELL
			{
			/// <summary>
			/// The bag entry is "idIsSDControl", not the member or display name, so code reading
			/// the bag by name must use this constant. Because it is a const, the string is copied
			/// into referencing code at compile time, so changing it means rebuilding that code
			/// too.
			/// </summary>
			public const string IsSmartDeviceControl = "idIsSDControl";
			/// <summary>
			/// The display name comes from a property rather than a constant and has no tie to the
			/// storage key above, so either can change without affecting the other.
			/// </summary>
			public static string IsSmartDeviceControl_DisplayName { get { return "IsSmartDeviceControl"; } }
			/// <summary>
			/// Passes straight through to GetPropertyValue&lt;bool&gt; with the key; no default or
			/// check is applied here.
			/// </summary>
			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
				{
				return properties.GetPropertyValue<bool>(IsSmartDeviceControl);
				}
			/// <summary>
			/// Stores the value as given, with no validation step, unlike the string setters that
			/// consult a _Values class.
			/// </summary>
			public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
				{
				properties.SetPropertyValue(IsSmartDeviceControl, value);
				}

			/// <summary>
			/// Here key and display name are the same text. HTMLTBLROW and HTMLWEBCOMP declare the
			/// identical key, so all three classes read and write one shared entry when given the
			/// same bag.
			/// </summary>
			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public static string IsAbstractLayoutControl_DisplayName { get { return "IsAbstractLayoutControl"; } }
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
				{
				return properties.GetPropertyValue<bool>(IsAbstractLayoutControl);
				}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
				{
				properties.SetPropertyValue(IsAbstractLayoutControl, value);
				}

			/// <summary>
			/// Lowercase key "visible", the same string HTMLWEBCOMP.Visible uses, so both address
			/// one entry in a shared bag.
			/// </summary>
			public const string Visible = "visible";
			public static string Visible_DisplayName { get { return "Visible"; } }
			public static bool GetVisible(IPropertyBag properties)
				{
				return properties.GetPropertyValue<bool>(Visible);
				}
			public static void SetVisible(IPropertyBag properties, bool value)
				{
				properties.SetPropertyValue(Visible, value);
				}

			}
		/// <summary>
		/// Row accessors. Unlike the cell class, two string settings here, Align and VerticalAlign,
		/// are checked against listed values on write. Colors use System.Drawing.Color rather than
		/// the theme color types.
		/// </summary>
		public static class HTMLTBLROW
			{
			/// <summary>
			/// Stored under "align" while shown as "Align". The getter returns whatever string the
			/// bag holds and applies no check of its own.
			/// </summary>
			public const string Align = "align";
			public static string Align_DisplayName { get { return "Align"; } }
			public static string GetAlign(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(Align);
				}
			public static void SetAlign(IPropertyBag properties, string value)
				{
				// Passes the value with the Align_Values type, whose public string constants are
				// the permitted values, for example "absMiddle" or "textTop". The check comes
				// before SetPropertyValue, so it sees the value before anything is written.
				Properties.ValueInConstants(value, typeof(Properties.HTMLTBLROW.Align_Values));
				properties.SetPropertyValue(Align, value);
				}
			/// <summary>
			/// Enum form of the same choices: each member carries its stored string in
			/// EnumerationValue, e.g. AbsBottom maps to "absBottom". It lists the same nine strings
			/// as Align_Values; adding one in only one place makes the two sets disagree.
			/// </summary>
			public enum Align_Enum
				{
				[EnumerationValue("absBottom")] AbsBottom,
				[EnumerationValue("absMiddle")] AbsMiddle,
				[EnumerationValue("bottom")] Bottom,
				[EnumerationValue("center")] Center,
				[EnumerationValue("left")] Left,
				[EnumerationValue("middle")] Middle,
				[EnumerationValue("right")] Right,
				[EnumerationValue("textTop")] TextTop,
				[EnumerationValue("top")] Top,
				}
			/// <summary>
			/// Constants consulted by SetAlign; a new permitted alignment goes here and as a
			/// matching Align_Enum member.
			/// </summary>
			public static class Align_Values
				{
				public const string AbsBottom = "absBottom";
				public const string AbsMiddle = "absMiddle";
				public const string Bottom = "bottom";
				public const string Center = "center";
				public const string Left = "left";
				public const string Middle = "middle";
				public const string Right = "right";
				public const string TextTop = "textTop";
				public const string Top = "top";
				}

			/// <summary>
			/// BaseClass and Class both hold a ThemeClassReferenceList but under different keys,
			/// "BaseClass" and "classref", so they are separate entries.
			/// </summary>
			public const string BaseClass = "BaseClass";
			public static string BaseClass_DisplayName { get { return "BaseClass"; } }
			public static ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
				{
				return properties.GetPropertyValue<ThemeClassReferenceList>(BaseClass);
				}
			public static void SetBaseClass(IPropertyBag properties, ThemeClassReferenceList value)
				{
				properties.SetPropertyValue(BaseClass, value);
				}

			/// <summary>
			/// Key is "bgColor" while the member says Backcolor. The type is System.Drawing.Color,
			/// brought in by the using directive at the top.
			/// </summary>
			public const string Backcolor = "bgColor";
			public static string Backcolor_DisplayName { get { return "Backcolor"; } }
			public static Color GetBackcolor(IPropertyBag properties)
				{
				return properties.GetPropertyValue<Color>(Backcolor);
				}
			public static void SetBackcolor(IPropertyBag properties, Color value)
				{
				properties.SetPropertyValue(Backcolor, value);
				}

			public const string BorderColor = "borderColor";
			public static string BorderColor_DisplayName { get { return "BorderColor"; } }
			public static Color GetBorderColor(IPropertyBag properties)
				{
				return properties.GetPropertyValue<Color>(BorderColor);
				}
			public static void SetBorderColor(IPropertyBag properties, Color value)
				{
				properties.SetPropertyValue(BorderColor, value);
				}

			/// <summary>
			/// The storage key "classref" does not match the member name Class.
			/// </summary>
			public const string Class = "classref";
			public static string Class_DisplayName { get { return "Class"; } }
			public static ThemeClassReferenceList GetClass(IPropertyBag properties)
				{
				return properties.GetPropertyValue<ThemeClassReferenceList>(Class);
				}
			public static void SetClass(IPropertyBag properties, ThemeClassReferenceList value)
				{
				properties.SetPropertyValue(Class, value);
				}

			/// <summary>
			/// The value is an Int32, not text.
			/// </summary>
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return "HelpKeyword"; } }
			public static Int32 GetHelpKeyword(IPropertyBag properties)
				{
				return properties.GetPropertyValue<Int32>(HelpKeyword);
				}
			public static void SetHelpKeyword(IPropertyBag properties, Int32 value)
				{
				properties.SetPropertyValue(HelpKeyword, value);
				}

			/// <summary>
			/// On rows the control name is stored under "id", whereas HTMLWEBCOMP stores its
			/// ControlName under "ControlName". The two are different entries even in the same bag.
			/// </summary>
			public const string ControlName = "id";
			public static string ControlName_DisplayName { get { return "ControlName"; } }
			public static string GetControlName(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(ControlName);
				}
			public static void SetControlName(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(ControlName, value);
				}

			/// <summary>
			/// Same key string as the cell and web component versions, so the three share one
			/// entry.
			/// </summary>
			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public static string IsAbstractLayoutControl_DisplayName { get { return "IsAbstractLayoutControl"; } }
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
				{
				return properties.GetPropertyValue<bool>(IsAbstractLayoutControl);
				}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
				{
				properties.SetPropertyValue(IsAbstractLayoutControl, value);
				}

			/// <summary>
			/// Tooltip text lives under the key "title".
			/// </summary>
			public const string Tooltiptext = "title";
			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static string GetTooltiptext(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(Tooltiptext);
				}
			public static void SetTooltiptext(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(Tooltiptext, value);
				}

			/// <summary>
			/// Key "vAlign"; the permitted values are the four in VerticalAlign_Values.
			/// </summary>
			public const string VerticalAlign = "vAlign";
			public static string VerticalAlign_DisplayName { get { return "VerticalAlign"; } }
			public static string GetVerticalAlign(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(VerticalAlign);
				}
			public static void SetVerticalAlign(IPropertyBag properties, string value)
				{
				// Checked against VerticalAlign_Values. For example, "middle" is in both this list
				// and Align_Values, "baseline" only in this one, and "center" only in
				// Align_Values.
				Properties.ValueInConstants(value, typeof(Properties.HTMLTBLROW.VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
				}
			/// <summary>
			/// Member BaseLine maps to the lowercase stored string "baseline"; the casing of the
			/// enum name does not affect what is stored.
			/// </summary>
			public enum VerticalAlign_Enum
				{
				[EnumerationValue("baseline")] BaseLine,
				[EnumerationValue("bottom")] Bottom,
				[EnumerationValue("middle")] Middle,
				[EnumerationValue("top")] Top,
				}
			/// <summary>
			/// Lists the same four strings as VerticalAlign_Enum; the two sets need to change
			/// together.
			/// </summary>
			public static class VerticalAlign_Values
				{
				public const string BaseLine = "baseline";
				public const string Bottom = "bottom";
				public const string Middle = "middle";
				public const string Top = "top";
				}

			}
		/// <summary>
		/// Web component accessors. Besides the shared flags, it stores a WebComponentReference, an
		/// ObjectParametersType and a size kept as a plain string. None of its setters checks its
		/// value.
		/// </summary>
		public static class HTMLWEBCOMP
			{
			/// <summary>
			/// Key equals the display name here, unlike HTMLTBLROW.ControlName, which uses "id".
			/// </summary>
			public const string ControlName = "ControlName";
			public static string ControlName_DisplayName { get { return "ControlName"; } }
			public static string GetControlName(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(ControlName);
				}
			public static void SetControlName(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(ControlName, value);
				}

			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return "HelpKeyword"; } }
			public static Int32 GetHelpKeyword(IPropertyBag properties)
				{
				return properties.GetPropertyValue<Int32>(HelpKeyword);
				}
			public static void SetHelpKeyword(IPropertyBag properties, Int32 value)
				{
				properties.SetPropertyValue(HelpKeyword, value);
				}

			public const string IsSmartDeviceControl = "idIsSDControl";
			public static string IsSmartDeviceControl_DisplayName { get { return "IsSmartDeviceControl"; } }
			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
				{
				return properties.GetPropertyValue<bool>(IsSmartDeviceControl);
				}
			public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
				{
				properties.SetPropertyValue(IsSmartDeviceControl, value);
				}

			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public static string IsAbstractLayoutControl_DisplayName { get { return "IsAbstractLayoutControl"; } }
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
				{
				return properties.GetPropertyValue<bool>(IsAbstractLayoutControl);
				}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
				{
				properties.SetPropertyValue(IsAbstractLayoutControl, value);
				}

			/// <summary>
			/// Inside this class the simple name Object binds to this string constant rather than
			/// System.Object, though the lowercase object keyword still means the type.
			/// </summary>
			public const string Object = "Object";
			public static string Object_DisplayName { get { return "Object"; } }
			public static WebComponentReference GetObject(IPropertyBag properties)
				{
				return properties.GetPropertyValue<WebComponentReference>(Object);
				}
			public static void SetObject(IPropertyBag properties, WebComponentReference value)
				{
				properties.SetPropertyValue(Object, value);
				}

			/// <summary>
			/// Stored under the shortened key "Params".
			/// </summary>
			public const string Parameters = "Params";
			public static string Parameters_DisplayName { get { return "Parameters"; } }
			public static ObjectParametersType GetParameters(IPropertyBag properties)
				{
				return properties.GetPropertyValue<ObjectParametersType>(Parameters);
				}
			public static void SetParameters(IPropertyBag properties, ObjectParametersType value)
				{
				properties.SetPropertyValue(Parameters, value);
				}

			/// <summary>
			/// Size is kept as a string; these accessors do no parsing into dimensions.
			/// </summary>
			public const string Size = "Size";
			public static string Size_DisplayName { get { return "Size"; } }
			public static string GetSize(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(Size);
				}
			public static void SetSize(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(Size, value);
				}

			/// <summary>
			/// Same "visible" key as the cell class.
			/// </summary>
			public const string Visible = "visible";
			public static string Visible_DisplayName { get { return "Visible"; } }
			public static bool GetVisible(IPropertyBag properties)
				{
				return properties.GetPropertyValue<bool>(Visible);
				}
			public static void SetVisible(IPropertyBag properties, bool value)
				{
				properties.SetPropertyValue(Visible, value);
				}

			}
			
			public static partial class HyperlinkClassThemeStyle{
			/// <summary>
			/// Theme style accessors for hyperlinks. The class is partial, so its members may be
			/// declared across several files. Keys are lowercase with underscores. Value types
			/// vary: plain strings, ColorType2 for single colors, and the Multiple... types for
			/// composite values.
			/// </summary>
			public const string MozBoxSizing = "_moz_box_sizing";
			public static string MozBoxSizing_DisplayName { get { return "MozBoxSizing"; } }
			public static string GetMozBoxSizing(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(MozBoxSizing);
				}
			public static void SetMozBoxSizing(IPropertyBag properties, string value)
				{
				// Checked against MozBoxSizing_Values before storing. BackgroundAttachment,
				// BackgroundRepeat, BorderStyle, BoxSizing and Inset follow the same pattern;
				// every other setter in this class stores what it is given.
				Properties.ValueInConstants(value, typeof(Properties.HyperlinkClassThemeStyle.MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
				}

			public const string BackgroundAttachment = "background_attachment";
			public static string BackgroundAttachment_DisplayName { get { return "BackgroundAttachment"; } }
			public static string GetBackgroundAttachment(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
				}
			public static void SetBackgroundAttachment(IPropertyBag properties, string value)
				{
				Properties.ValueInConstants(value, typeof(Properties.HyperlinkClassThemeStyle.BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
				}

			/// <summary>
			/// Single colors in this class use ColorType2, not the System.Drawing.Color that
			/// HTMLTBLROW uses.
			/// </summary>
			public const string BackgroundColor = "background_color";
			public static string BackgroundColor_DisplayName { get { return "Background Color"; } }
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
				{
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
				}
			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
				{
				properties.SetPropertyValue(BackgroundColor, value);
				}

			/// <summary>
			/// The image is a LocalizableImageReference, not a path string.
			/// </summary>
			public const string BackgroundImage = "background_image";
			public static string BackgroundImage_DisplayName { get { return "Background Image"; } }
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
				{
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
				}
			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
				{
				properties.SetPropertyValue(BackgroundImage, value);
				}

			/// <summary>
			/// Position is a free string with no list of permitted values, unlike
			/// BackgroundAttachment and BackgroundRepeat beside it.
			/// </summary>
			public const string BackgroundPosition = "background_position";
			public static string BackgroundPosition_DisplayName { get { return "Background Position"; } }
			public static string GetBackgroundPosition(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BackgroundPosition);
				}
			public static void SetBackgroundPosition(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(BackgroundPosition, value);
				}

			public const string BackgroundRepeat = "background_repeat";
			public static string BackgroundRepeat_DisplayName { get { return "BackgroundRepeat"; } }
			public static string GetBackgroundRepeat(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BackgroundRepeat);
				}
			public static void SetBackgroundRepeat(IPropertyBag properties, string value)
				{
				Properties.ValueInConstants(value, typeof(Properties.HyperlinkClassThemeStyle.BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
				}

			public const string Blur = "blur";
			public static string Blur_DisplayName { get { return "Blur"; } }
			public static string GetBlur(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(Blur);
				}
			public static void SetBlur(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(Blur, value);
				}

			public const string BorderBottom = "border_bottom";
			public static string BorderBottom_DisplayName { get { return "Border Bottom"; } }
			public static string GetBorderBottom(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BorderBottom);
				}
			public static void SetBorderBottom(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(BorderBottom, value);
				}

			public const string BorderBottomColor = "border_bottom_color";
			public static string BorderBottomColor_DisplayName { get { return "Border Bottom Color"; } }
			public static ColorType2 GetBorderBottomColor(IPropertyBag properties)
				{
				return properties.GetPropertyValue<ColorType2>(BorderBottomColor);
				}
			public static void SetBorderBottomColor(IPropertyBag properties, ColorType2 value)
				{
				properties.SetPropertyValue(BorderBottomColor, value);
				}

			public const string BottomLeftRadius = "border_bottom_left_radius";
			public static string BottomLeftRadius_DisplayName { get { return "Bottom Left Radius"; } }
			public static string GetBottomLeftRadius(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
				}
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(BottomLeftRadius, value);
				}

			public const string BottomRightRadius = "border_bottom_right_radius";
			public static string BottomRightRadius_DisplayName { get { return "Bottom Right Radius"; } }
			public static string GetBottomRightRadius(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BottomRightRadius);
				}
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(BottomRightRadius, value);
				}

			/// <summary>
			/// The whole-border color is one MultipleColorType entry, while each side color
			/// (bottom, left, right, top) is a separate ColorType2 entry under its own key. These
			/// accessors do not keep the entries consistent with each other.
			/// </summary>
			public const string BorderColor = "border_color";
			public static string BorderColor_DisplayName { get { return "BorderColor"; } }
			public static MultipleColorType GetBorderColor(IPropertyBag properties)
				{
				return properties.GetPropertyValue<MultipleColorType>(BorderColor);
				}
			public static void SetBorderColor(IPropertyBag properties, MultipleColorType value)
				{
				properties.SetPropertyValue(BorderColor, value);
				}

			public const string BorderLeft = "border_left";
			public static string BorderLeft_DisplayName { get { return "Border Left"; } }
			public static string GetBorderLeft(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BorderLeft);
				}
			public static void SetBorderLeft(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(BorderLeft, value);
				}

			public const string BorderLeftColor = "border_left_color";
			public static string BorderLeftColor_DisplayName { get { return "Border Left Color"; } }
			public static ColorType2 GetBorderLeftColor(IPropertyBag properties)
				{
				return properties.GetPropertyValue<ColorType2>(BorderLeftColor);
				}
			public static void SetBorderLeftColor(IPropertyBag properties, ColorType2 value)
				{
				properties.SetPropertyValue(BorderLeftColor, value);
				}

			/// <summary>
			/// Radius has the same split: BorderRadius is one MultipleBRadiusType entry, and the
			/// four corner radii are independent string entries.
			/// </summary>
			public const string BorderRadius = "border_radius";
			public static string BorderRadius_DisplayName { get { return "Border Radius"; } }
			public static MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
				{
				return properties.GetPropertyValue<MultipleBRadiusType>(BorderRadius);
				}
			public static void SetBorderRadius(IPropertyBag properties, MultipleBRadiusType value)
				{
				properties.SetPropertyValue(BorderRadius, value);
				}

			public const string BorderRight = "border_right";
			public static string BorderRight_DisplayName { get { return "Border Right"; } }
			public static string GetBorderRight(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BorderRight);
				}
			public static void SetBorderRight(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(BorderRight, value);
				}

			public const string BorderRightColor = "border_right_color";
			public static string BorderRightColor_DisplayName { get { return "Border Right Color"; } }
			public static ColorType2 GetBorderRightColor(IPropertyBag properties)
				{
				return properties.GetPropertyValue<ColorType2>(BorderRightColor);
				}
			public static void SetBorderRightColor(IPropertyBag properties, ColorType2 value)
				{
				properties.SetPropertyValue(BorderRightColor, value);
				}

			public const string BorderStyle = "border_style";
			public static string BorderStyle_DisplayName { get { return "Border Style"; } }
			public static string GetBorderStyle(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BorderStyle);
				}
			public static void SetBorderStyle(IPropertyBag properties, string value)
				{
				Properties.ValueInConstants(value, typeof(Properties.HyperlinkClassThemeStyle.BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
				}

			public const string BorderTop = "border_top";
			public static string BorderTop_DisplayName { get { return "Border Top"; } }
			public static string GetBorderTop(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BorderTop);
				}
			public static void SetBorderTop(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(BorderTop, value);
				}

			public const string BorderTopColor = "border_top_color";
			public static string BorderTopColor_DisplayName { get { return "Border Top Color"; } }
			public static ColorType2 GetBorderTopColor(IPropertyBag properties)
				{
				return properties.GetPropertyValue<ColorType2>(BorderTopColor);
				}
			public static void SetBorderTopColor(IPropertyBag properties, ColorType2 value)
				{
				properties.SetPropertyValue(BorderTopColor, value);
				}

			public const string TopLeftRadius = "border_top_left_radius";
			public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }
			public static string GetTopLeftRadius(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(TopLeftRadius);
				}
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(TopLeftRadius, value);
				}

			public const string TopRightRadius = "border_top_right_radius";
			public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }
			public static string GetTopRightRadius(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(TopRightRadius);
				}
			public static void SetTopRightRadius(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(TopRightRadius, value);
				}

			public const string BorderWidth = "border_width";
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
			/// The key "bottom" is the same text as Align_Values.Bottom, but here it names an
			/// entry, not a value.
			/// </summary>
			public const string Bottom = "bottom";
			public static string Bottom_DisplayName { get { return "Bottom"; } }
			public static string GetBottom(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(Bottom);
				}
			public static void SetBottom(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(Bottom, value);
				}

			/// <summary>
			/// Box shadow as a composite MultipleBoxShadowType. Separate entries sit beside it,
			/// such as Boxblur, Color, Inset and Spread under "boxblur", "boxshadow_color",
			/// "boxshadow_inset" and "boxspread".
			/// </summary>
			public const string BoxShadow = "box_shadow";
			public static string BoxShadow_DisplayName { get { return "Box Shadow"; } }
			public static MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
				{
				return properties.GetPropertyValue<MultipleBoxShadowType>(BoxShadow);
				}
			public static void SetBoxShadow(IPropertyBag properties, MultipleBoxShadowType value)
				{
				properties.SetPropertyValue(BoxShadow, value);
				}

			public const string BoxSizing = "box_sizing";
			public static string BoxSizing_DisplayName { get { return "BoxSizing"; } }
			public static string GetBoxSizing(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(BoxSizing);
				}
			public static void SetBoxSizing(IPropertyBag properties, string value)
				{
				Properties.ValueInConstants(value, typeof(Properties.HyperlinkClassThemeStyle.BoxSizing_Values));
				properties.SetPropertyValue(BoxSizing, value);
				}

			/// <summary>
			/// The display name "Blur" is also used by Blur above, whose key is "blur". The display
			/// text cannot tell the two apart; only the key constant identifies the entry.
			/// </summary>
			public const string Boxblur = "boxblur";
			public static string Boxblur_DisplayName { get { return "Blur"; } }
			public static string GetBoxblur(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(Boxblur);
				}
			public static void SetBoxblur(IPropertyBag properties, string value)
				{
				properties.SetPropertyValue(Boxblur, value);
				}

			/// <summary>
			/// Within this class the simple name Color refers to this string constant, not
			/// System.Drawing.Color, so that type has to be written out in full here. Its key is
			/// "boxshadow_color", while Forecolor below uses "color".
			/// </summary>
			public const string Color = "boxshadow_color";
			public static string Color_DisplayName { get { return "Color"; } }
			public static ColorType2 GetColor(IPropertyBag properties)
				{
				return properties.GetPropertyValue<ColorType2>(Color);
				}
			public static void SetColor(IPropertyBag properties, ColorType2 value)
				{
				properties.SetPropertyValue(Color, value);
				}

			public const string Inset = "boxshadow_inset";
			public static string Inset_DisplayName { get { return "Inset"; } }
			public static string GetInset(IPropertyBag properties)
				{
				return properties.GetPropertyValue<string>(Inset);
				}
			public static void SetInset(IPropertyBag properties, string value)
				{
				// The value type is a string, but it is still checked against Inset_Values before
				// being stored.
				Properties.ValueInConstants(value, typeof(Properties.HyperlinkClassThemeStyle.Inset_Values));
				properties.SetPropertyValue(Inset, value);
				}

			/// <summary>
			/// Only a key and display name are declared for Spread here; its value is reached
			/// through IPropertyBag with this constant.
			/// </summary>
			public const string Spread = "boxspread";
			public static string Spread_DisplayName { get { return "Spread"; } }

			/// <summary>
			/// The entries from here on are bare key constants with no display name or accessors
			/// beside them. Callers pass them to GetPropertyValue&lt;T&gt; or SetPropertyValue and
			/// choose the value type themselves.
			/// </summary>
			public const string Clear = "clear";
			/// <summary>
			/// Text color is stored under "color"; Forecolor and Color are distinct keys.
			/// </summary>
			public const string Forecolor = "color";
			public const string Cursor = "cursor";
			public const string CustomProperties = "customCssProperties";
			public const string Display = "display";
			public const string Float = "float";
			public const string Font = "font";
			public const string FontFamily = "font_family";
			public const string FontSize = "font_size";
			public const string FontStyle = "font_style";
			public const string FontVariant = "font_variant";
			public const string FontWeight = "font_weight";
			/// <summary>
			/// There are two horizontal offsets with different keys: Horizontal is "h_boxshadow"
			/// and HorizontalShadow is "h_shadow". Vertical and VerticalShadow below follow the
			/// same split.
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
			/// This key keeps mixed case, unlike the lowercase underscore keys around it.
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
			/// <summary>
			/// These four keys share the "ThemeStyle" prefix and mixed case, unlike the lowercase
			/// keys of this class.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			public const string Name = "ThemeStyleName";
			public const string Top = "top";
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			/// <summary>
			/// The key "vertical_align" differs from HTMLTBLROW.VerticalAlign's "vAlign", so the
			/// row setting and the theme style setting never share an entry.
			/// </summary>
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";
			public const string ZIndex = "z_index";
			}
	}
}
