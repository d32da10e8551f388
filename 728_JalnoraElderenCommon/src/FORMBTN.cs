/*
 * Key constants and typed Get and Set helpers for the FORMBTN property set. Each helper pairs a
 * string key with a read through GetPropertyValue<T> and a write through SetPropertyValue on the
 * IPropertyBag passed in. The member name, the stored key and the display name are three separate
 * things and can differ, as with Bitmap, which is stored under "Image" and labelled "Bitmap". All
 * state lives in the bag. Only SetType runs a check before writing; every other setter stores
 * exactly what it is given.
 */
using System;
using Jalnora.Common.Properties;
using System.Drawing.Design;
using Jalnora.Common.Diagnostics;
using System.ComponentModel.Design.Serialization;
using Jalnora.Common;
using System.Drawing;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// The class is not partial, so the members below are all of FORMBTN. Its keys are public
		/// constants, so other code can address the bag directly with the same strings.
		/// </summary>
		public static class FORMBTN
		{
			public const string AutoResize = "AutoResize";
			public static string AutoResize_DisplayName { get { return AutoResize; } }
			public static global::System.Boolean GetAutoResize(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(AutoResize); }
			public static void SetAutoResize(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(AutoResize, value); }
			public const string BackColor = "BackColor";
			public static string BackColor_DisplayName { get { return BackColor; } }
			/// <summary>
			/// Colors are stored as System.Drawing.Color values, and a changed color reaches the
			/// bag only when it is passed back through SetBackColor.
			/// </summary>
			public static global::System.Drawing.Color GetBackColor(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Drawing.Color>(BackColor); }
			public static void SetBackColor(Jalnora.Common.Properties.IPropertyBag properties, global::System.Drawing.Color value) { properties.SetPropertyValue(BackColor, value); }
			public const string BorderWidth = "BorderWidth";
			public static string BorderWidth_DisplayName { get { return BorderWidth; } }
			public static global::System.Int32 GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(BorderWidth); }
			public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(BorderWidth, value); }
			/// <summary>
			/// The bag key "Caption" belongs to InternalCaption, a plain String. The member named
			/// Caption below uses "CaptionExpression" instead, so reading "Caption" from the bag
			/// yields this internal string, not the expression.
			/// </summary>
			public const string InternalCaption = "Caption";
			/// <summary>
			/// This label is a literal, so the entry stored under "Caption" is shown as
			/// "InternalCaption".
			/// </summary>
			public static string InternalCaption_DisplayName { get { return "InternalCaption"; } }
			public static global::System.String GetInternalCaption(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(InternalCaption); }
			public static void SetInternalCaption(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(InternalCaption, value); }
			/// <summary>
			/// Stores a TextExpressionType under "CaptionExpression". Its label reuses the
			/// InternalCaption constant and so reads "Caption". For example, SetCaption(bag, expr)
			/// writes only the "CaptionExpression" entry and leaves the string under "Caption" as
			/// it was.
			/// </summary>
			public const string Caption = "CaptionExpression";
			public static string Caption_DisplayName { get { return InternalCaption; } }
			public static Jalnora.Elderen.Common.CustomTypes.TextExpressionType GetCaption(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextExpressionType>(Caption); }
			public static void SetCaption(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextExpressionType value) { properties.SetPropertyValue(Caption, value); }
			public const string Default = "Default";
			public static string Default_DisplayName { get { return Default; } }
			public static global::System.Boolean GetDefault(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(Default); }
			public static void SetDefault(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(Default, value); }
			public const string Enabled = "Enabled";
			public static string Enabled_DisplayName { get { return Enabled; } }
			public static global::System.Boolean GetEnabled(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(Enabled); }
			public static void SetEnabled(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(Enabled, value); }
			/// <summary>
			/// Stored under the short key "Event" as a GxEventReference, while the label is the
			/// literal "OnClickEvent".
			/// </summary>
			public const string OnClickEvent = "Event";
			public static string OnClickEvent_DisplayName { get { return "OnClickEvent"; } }
			public static Jalnora.Elderen.Common.CustomTypes.GxEventReference GetOnClickEvent(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GxEventReference>(OnClickEvent); }
			public static void SetOnClickEvent(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.GxEventReference value) { properties.SetPropertyValue(OnClickEvent, value); }
			public const string Fill = "Fill";
			public static string Fill_DisplayName { get { return Fill; } }
			public static global::System.Boolean GetFill(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(Fill); }
			public static void SetFill(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(Fill, value); }
			/// <summary>
			/// The Font object and the FontBold, FontItalic, FontName, FontSize, FontStrikethru and
			/// FontUnderline entries are independent keys. Each setter writes only its own key, so
			/// setting Font leaves FontBold and the others unchanged, and the reverse also holds.
			/// </summary>
			public const string Font = "Font";
			public static string Font_DisplayName { get { return Font; } }
			public static global::System.Drawing.Font GetFont(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Drawing.Font>(Font); }
			public static void SetFont(Jalnora.Common.Properties.IPropertyBag properties, global::System.Drawing.Font value) { properties.SetPropertyValue(Font, value); }
			public const string FontBold = "FontBold";
			public static string FontBold_DisplayName { get { return FontBold; } }
			public static global::System.Boolean GetFontBold(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(FontBold); }
			public static void SetFontBold(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(FontBold, value); }
			public const string FontItalic = "FontItalic";
			public static string FontItalic_DisplayName { get { return FontItalic; } }
			public static global::System.Boolean GetFontItalic(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(FontItalic); }
			public static void SetFontItalic(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(FontItalic, value); }
			public const string FontName = "FontName";
			public static string FontName_DisplayName { get { return FontName; } }
			public static global::System.String GetFontName(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(FontName); }
			public static void SetFontName(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(FontName, value); }
			public const string FontSize = "FontSize";
			public static string FontSize_DisplayName { get { return FontSize; } }
			/// <summary>
			/// Typed Int32 in both directions, so only whole-number sizes pass through these
			/// helpers.
			/// </summary>
			public static global::System.Int32 GetFontSize(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(FontSize); }
			public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(FontSize, value); }
			public const string FontStrikethru = "FontStrikethru";
			public static string FontStrikethru_DisplayName { get { return FontStrikethru; } }
			public static global::System.Boolean GetFontStrikethru(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(FontStrikethru); }
			public static void SetFontStrikethru(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(FontStrikethru, value); }
			public const string FontUnderline = "FontUnderline";
			public static string FontUnderline_DisplayName { get { return FontUnderline; } }
			public static global::System.Boolean GetFontUnderline(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(FontUnderline); }
			public static void SetFontUnderline(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(FontUnderline, value); }
			public const string ForeColor = "ForeColor";
			public static string ForeColor_DisplayName { get { return ForeColor; } }
			public static global::System.Drawing.Color GetForeColor(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Drawing.Color>(ForeColor); }
			public static void SetForeColor(Jalnora.Common.Properties.IPropertyBag properties, global::System.Drawing.Color value) { properties.SetPropertyValue(ForeColor, value); }
			/// <summary>
			/// Here FormType is a String under "FormType". In FORMCLASS the same member name is a
			/// Parts.Form.FormType stored under "FormType1", so the key and type depend on the
			/// class used.
			/// </summary>
			public const string FormType = "FormType";
			public static string FormType_DisplayName { get { return FormType; } }
			public static global::System.String GetFormType(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(FormType); }
			public static void SetFormType(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(FormType, value); }
			public const string FromDefault = "FromDefault";
			public static string FromDefault_DisplayName { get { return FromDefault; } }
			public static global::System.Boolean GetFromDefault(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(FromDefault); }
			public static void SetFromDefault(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(FromDefault, value); }
			public const string FromStyle = "FromStyle";
			public static string FromStyle_DisplayName { get { return FromStyle; } }
			public static global::System.Boolean GetFromStyle(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(FromStyle); }
			public static void SetFromStyle(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(FromStyle, value); }
			public const string Height = "Height";
			public static string Height_DisplayName { get { return Height; } }
			public static global::System.Int32 GetHeight(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(Height); }
			public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(Height, value); }
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			/// <summary>
			/// Typed Int32, so both the getter and the setter treat this entry as an integer.
			/// </summary>
			public static global::System.Int32 GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(HelpKeyword); }
			public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(HelpKeyword, value); }
			/// <summary>
			/// Stored under "Image" as a LocalizableImageReference and labelled "Bitmap".
			/// ImageHeight and ImageWidth below are separate Int32 keys that nothing here derives
			/// from the image.
			/// </summary>
			public const string Bitmap = "Image";
			public static string Bitmap_DisplayName { get { return "Bitmap"; } }
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBitmap(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Bitmap); }
			public static void SetBitmap(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value) { properties.SetPropertyValue(Bitmap, value); }
			public const string ImageHeight = "ImageHeight";
			public static string ImageHeight_DisplayName { get { return ImageHeight; } }
			public static global::System.Int32 GetImageHeight(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(ImageHeight); }
			public static void SetImageHeight(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(ImageHeight, value); }
			public const string ImageWidth = "ImageWidth";
			public static string ImageWidth_DisplayName { get { return ImageWidth; } }
			public static global::System.Int32 GetImageWidth(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(ImageWidth); }
			public static void SetImageWidth(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(ImageWidth, value); }
			/// <summary>
			/// Left, Top, Width and Height are four independent Int32 entries. These helpers do not
			/// keep them consistent with each other and do not clamp negative values.
			/// </summary>
			public const string Left = "Left";
			public static string Left_DisplayName { get { return Left; } }
			public static global::System.Int32 GetLeft(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(Left); }
			public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(Left, value); }
			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }
			public static global::System.String GetName(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Name); }
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Name, value); }
			public const string Tag = "Tag";
			public static string Tag_DisplayName { get { return Tag; } }
			public static global::System.String GetTag(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Tag); }
			public static void SetTag(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Tag, value); }
			/// <summary>
			/// Stored under "Tooltip" but labelled by the literal "Tooltiptext", so key and label
			/// differ.
			/// </summary>
			public const string Tooltiptext = "Tooltip";
			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static global::System.String GetTooltiptext(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Tooltiptext); }
			public static void SetTooltiptext(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Tooltiptext, value); }
			public const string Top = "Top";
			public static string Top_DisplayName { get { return Top; } }
			public static global::System.Int32 GetTop(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(Top); }
			public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(Top, value); }
			/// <summary>
			/// The "Type" entry holds a raw Int32. Type_Enum and Type_Values name its values: 0 is
			/// Text and 1 is Image.
			/// </summary>
			public const string Type = "Type";
			public enum Type_Enum
			{
				[EnumerationValue(0)] Text = 0,
				[EnumerationValue(1)] Image = 1,
			}
			/// <summary>
			/// This is the class that SetType passes to ValueInConstants, so its constants, not
			/// Type_Enum, are what that call receives.
			/// </summary>
			public static class Type_Values
			{
				public const int Text = 0;
				public const int Image = 1;
			}
			public static string Type_DisplayName { get { return Type; } }
			/// <summary>
			/// This method is static and takes a bag, so it is a separate overload from
			/// object.GetType(). It returns the stored Int32, not a System.Type; compare the result
			/// with Type_Values or cast it to Type_Enum.
			/// </summary>
			public static global::System.Int32 GetType(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(Type); }
			/// <summary>
			/// The value and the Type_Values type go to ValueInConstants before SetPropertyValue.
			/// The call is a statement, so only its side effects count. If it throws, the write is
			/// never reached and the bag keeps its previous Type.
			/// </summary>
			public static void SetType(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { Jalnora.Elderen.Common.Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.FORMBTN.Type_Values)); properties.SetPropertyValue(Type, value); }
			/// <summary>
			/// The key is lower-case "visible", unlike the capitalised keys around it. The label
			/// returns the same constant, so it also reads "visible".
			/// </summary>
			public const string Visible = "visible";
			public static string Visible_DisplayName { get { return Visible; } }
			public static global::System.Boolean GetVisible(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(Visible); }
			public static void SetVisible(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(Visible, value); }
			public const string Width = "Width";
			public static string Width_DisplayName { get { return Width; } }
			public static global::System.Int32 GetWidth(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(Width); }
			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(Width, value); }
		}
	}
}
