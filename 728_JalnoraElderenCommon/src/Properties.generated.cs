/*
 * Gives typed access to named entries of an IPropertyBag, grouped into nested static classes. Each
 * setting has a string key. A Get method reads that key through GetPropertyValue<T> with a fixed
 * type, a Set method writes it through SetPropertyValue, and a _DisplayName property supplies a
 * label. The classes hold no state of their own: all state lives in the bag the caller passes, so
 * accessors in different classes that share a key string read and write the same entry. Only the
 * BorderStyle and HorizontalAlignment setters pass the value to ValueInConstants before storing
 * it; every other setter stores its argument as given.
 */
using System;
using System.Drawing;
using System.Drawing.Design;

using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
   public static partial class Properties
   {
		public static partial class FORMTABPAGE
		{
			/// <summary>
			/// The label is the key constant itself, so whatever text FontName holds is shown
			/// exactly as it is.
			/// </summary>
			public static string FontName_DisplayName { get { return FontName; } }
			public static string GetFontName(IPropertyBag properties)
			{
				// The key and the requested type go straight to the bag. What comes back for an
				// entry that was never set depends on the IPropertyBag implementation, not on this
				// method.
				return properties.GetPropertyValue<string>(FontName);
			}
			public static void SetFontName(IPropertyBag properties, string value)
			{
				// No check is made on the name: an empty string or null is handed to the bag
				// exactly as passed.
				properties.SetPropertyValue(FontName, value);
			}

			public static string FontSize_DisplayName { get { return FontSize; } }
			/// <summary>
			/// Font size is an int here, so fractional point sizes cannot be expressed through
			/// these accessors. SetFontSize stores any int, including 0 or a negative number,
			/// without a range check.
			/// </summary>
			public static int GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FontSize);
			}
			public static void SetFontSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontSize, value);
			}

			public static string FontStrikethru_DisplayName { get { return FontStrikethru; } }
			public static bool GetFontStrikethru(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontStrikethru);
			}
			public static void SetFontStrikethru(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontStrikethru, value);
			}

			public static string FontUnderline_DisplayName { get { return FontUnderline; } }
			public static bool GetFontUnderline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontUnderline);
			}
			public static void SetFontUnderline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontUnderline, value);
			}

			public static string FormType_DisplayName { get { return FormType; } }
			public static string GetFormType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FormType);
			}
			public static void SetFormType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FormType, value);
			}

			public static string FromDefault_DisplayName { get { return FromDefault; } }
			public static bool GetFromDefault(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FromDefault);
			}
			public static void SetFromDefault(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FromDefault, value);
			}

			public static string FromStyle_DisplayName { get { return FromStyle; } }
			public static bool GetFromStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FromStyle);
			}
			public static void SetFromStyle(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FromStyle, value);
			}

			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			/// <summary>
			/// HelpKeyword is typed int in every class that has accessors for it, so the help entry
			/// is a number; a text value cannot be passed through these methods.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}

			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public static string Tag_DisplayName { get { return Tag; } }
			public static string GetTag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Tag);
			}
			public static void SetTag(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Tag, value);
			}

			public static string Visible_DisplayName { get { return Visible; } }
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
		/// Key constants sit next to their accessors. The shared settings use the same key text as
		/// FORMTEXT; for example, both use "FontBold". So FORMTBL.SetFontBold(bag, true) followed
		/// by FORMTEXT.GetFontBold(bag) reads the very entry just written.
		/// </summary>
		public static class FORMTBL
		{
			/// <summary>
			/// Const strings are compile-time constants and are copied into calling code when it is
			/// built, so changing a key's text needs a rebuild of every caller to take effect
			/// there.
			/// </summary>
			public const string Enabled = "Enabled";
			/// <summary>
			/// Labels return the key constant, except for FORMTEXT's Caption, Backcolortext,
			/// Forecolortext and InternalCaption and FORMWND's Caption, whose labels differ from
			/// the stored key text.
			/// </summary>
			public static string Enabled_DisplayName { get { return Enabled; } }
			public static bool GetEnabled(IPropertyBag properties)
			{
				// The bool type argument must agree with how the entry was stored. FORMTEXT and
				// FORMWND also read "Enabled" as bool, so values written by one class can be read
				// by the others.
				return properties.GetPropertyValue<bool>(Enabled);
			}
			
			public static void SetEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Enabled, value);
			}
			

			public const string FontBold = "FontBold";
			public static string FontBold_DisplayName { get { return FontBold; } }
			public static bool GetFontBold(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontBold);
			}
			
			public static void SetFontBold(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontBold, value);
			}
			

			public const string FontItalic = "FontItalic";
			public static string FontItalic_DisplayName { get { return FontItalic; } }
			public static bool GetFontItalic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontItalic);
			}
			
			public static void SetFontItalic(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontItalic, value);
			}
			

			public const string FontName = "FontName";
			public static string FontName_DisplayName { get { return FontName; } }
			public static string GetFontName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontName);
			}
			
			public static void SetFontName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontName, value);
			}
			

			public const string FontSize = "FontSize";
			public static string FontSize_DisplayName { get { return FontSize; } }
			public static int GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FontSize);
			}
			
			public static void SetFontSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontSize, value);
			}
			

			public const string FontStrikethru = "FontStrikethru";
			public static string FontStrikethru_DisplayName { get { return FontStrikethru; } }
			public static bool GetFontStrikethru(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontStrikethru);
			}
			
			public static void SetFontStrikethru(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontStrikethru, value);
			}
			

			public const string FontUnderline = "FontUnderline";
			public static string FontUnderline_DisplayName { get { return FontUnderline; } }
			public static bool GetFontUnderline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontUnderline);
			}
			
			public static void SetFontUnderline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontUnderline, value);
			}
			

			public const string FormType = "FormType";
			public static string FormType_DisplayName { get { return FormType; } }
			public static string GetFormType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FormType);
			}
			
			public static void SetFormType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FormType, value);
			}
			

			/// <summary>
			/// Position and size are four separate int entries (Left, Top, Width and Height), not
			/// one rectangle. Moving an element therefore takes two writes and resizing it two
			/// more, each applied to the bag on its own.
			/// </summary>
			public const string Height = "Height";
			public static string Height_DisplayName { get { return Height; } }
			public static int GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Height);
			}
			
			public static void SetHeight(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Height, value);
			}
			

			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
			

			public const string Left = "Left";
			public static string Left_DisplayName { get { return Left; } }
			public static int GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Left);
			}
			
			public static void SetLeft(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Left, value);
			}
			

			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			

			public const string Tag = "Tag";
			public static string Tag_DisplayName { get { return Tag; } }
			public static string GetTag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Tag);
			}
			
			public static void SetTag(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Tag, value);
			}
			

			public const string Top = "Top";
			public static string Top_DisplayName { get { return Top; } }
			public static int GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Top);
			}
			
			public static void SetTop(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Top, value);
			}
			

			/// <summary>
			/// The stored key is lowercase "visible", while every other key in this class starts
			/// with a capital letter. The label returns the same lowercase text. FORMTEXT and
			/// FORMWND use "visible" too, so all three classes address one entry.
			/// </summary>
			public const string Visible = "visible";
			public static string Visible_DisplayName { get { return Visible; } }
			public static bool GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Visible);
			}
			
			public static void SetVisible(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Visible, value);
			}
			

			public const string Width = "Width";
			public static string Width_DisplayName { get { return Width; } }
			public static int GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Width);
			}
			
			public static void SetWidth(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Width, value);
			}
			
		}

		/// <summary>
		/// Holds the widest set of keys. It is the only class here whose setters check values
		/// (BorderStyle and HorizontalAlignment), and several of its member names map to stored
		/// keys with different text.
		/// </summary>
		public static class FORMTEXT
		{
			/// <summary>
			/// "AutoResize" and "Autosize" differ in spelling, not only in case, so they are two
			/// separate entries; setting one leaves the other as it was.
			/// </summary>
			public const string AutoResize = "AutoResize";
			public static string AutoResize_DisplayName { get { return AutoResize; } }
			public static bool GetAutoResize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AutoResize);
			}
			
			public static void SetAutoResize(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AutoResize, value);
			}
			

			public const string Autosize = "Autosize";
			public static string Autosize_DisplayName { get { return Autosize; } }
			public static bool GetAutosize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Autosize);
			}
			
			public static void SetAutosize(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Autosize, value);
			}
			

			/// <summary>
			/// Color entry. Backcolortext below uses a different key and a different type, so the
			/// two are written independently and can hold unrelated values.
			/// </summary>
			public const string BackColor = "BackColor";
			public static string BackColor_DisplayName { get { return BackColor; } }
			public static Color GetBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(BackColor);
			}
			
			public static void SetBackColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(BackColor, value);
			}
			

			/// <summary>
			/// The member name Backcolortext maps to the key "BackColorText", but its label returns
			/// BackColor. A list built from the labels therefore shows "BackColor" for both this
			/// TextColor entry and the Color entry above; tell them apart by key.
			/// </summary>
			public const string Backcolortext = "BackColorText";
			public static string Backcolortext_DisplayName { get { return BackColor; } }
			public static TextColor GetBackcolortext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextColor>(Backcolortext);
			}
			
			public static void SetBackcolortext(IPropertyBag properties, TextColor value)
			{
				properties.SetPropertyValue(Backcolortext, value);
			}
			

			/// <summary>
			/// Backstyle is a plain int with no check, unlike BorderStyle right after it; any int
			/// is stored as passed.
			/// </summary>
			public const string Backstyle = "Backstyle";
			public static string Backstyle_DisplayName { get { return Backstyle; } }
			public static int GetBackstyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Backstyle);
			}
			
			public static void SetBackstyle(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Backstyle, value);
			}
			

			public const string BorderStyle = "BorderStyle";
			public static string BorderStyle_DisplayName { get { return BorderStyle; } }
			/// <summary>
			/// Returns the raw int, not BorderStyle_Enum. Since the enum members carry the same
			/// numbers, a cast gives the matching member, for example 2 becomes V_3d.
			/// </summary>
			public static int GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderStyle);
			}
			
			/// <summary>
			/// BorderStyle_Enum and BorderStyle_Values list the same three numbers, and each enum
			/// member also repeats its number in EnumerationValue. The setter checks only against
			/// the _Values class, so the two lists have to be kept in step by hand.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue(0)] None = 0,
				[EnumerationValue(1)] Single = 1,
				[EnumerationValue(2)] V_3d = 2,
			}
				
			public static class BorderStyle_Values
			{
				public const int None = 0;
				public const int Single = 1;
				public const int V_3d = 2;
			}
			

			/// <summary>
			/// Worked example: SetBorderStyle(bag, BorderStyle_Values.Single) passes 1 and
			/// typeof(BorderStyle_Values) to ValueInConstants, then stores 1 under "BorderStyle".
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, int value)
			{
				// The check runs before the write, so if ValueInConstants throws, the bag keeps
				// its previous BorderStyle value.
				ValueInConstants(value, typeof(BorderStyle_Values));
			
				properties.SetPropertyValue(BorderStyle, value);
			}
			

			public const string BorderWidth = "BorderWidth";
			public static string BorderWidth_DisplayName { get { return BorderWidth; } }
			public static int GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderWidth);
			}
			
			public static void SetBorderWidth(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}
			

			/// <summary>
			/// The member Caption maps to the key "CaptionExpression" and holds a
			/// TextExpressionType, while its label is the literal "Caption". Code that reads the
			/// bag by raw key must use "CaptionExpression". FORMWND.Caption uses the same key and
			/// type.
			/// </summary>
			public const string Caption = "CaptionExpression";
			public static string Caption_DisplayName { get { return "Caption"; } }
			public static TextExpressionType GetCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextExpressionType>(Caption);
			}
			
			public static void SetCaption(IPropertyBag properties, TextExpressionType value)
			{
				properties.SetPropertyValue(Caption, value);
			}
			

			public const string Enabled = "Enabled";
			public static string Enabled_DisplayName { get { return Enabled; } }
			public static bool GetEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Enabled);
			}
			
			public static void SetEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Enabled, value);
			}
			

			/// <summary>
			/// Inside this class the name Font means two things. In a type position, such as the
			/// return type or the type argument of GetPropertyValue&lt;Font&gt;, C# looks up only
			/// types, so Font resolves to System.Drawing.Font; in an expression it is the string
			/// constant "Font". The whole Font object is a separate entry from FontBold,
			/// FontItalic, FontName, FontSize, FontStrikethru and FontUnderline, and none of these
			/// setters touches the others.
			/// </summary>
			public const string Font = "Font";
			public static string Font_DisplayName { get { return Font; } }
			public static Font GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Font>(Font);
			}
			
			public static void SetFont(IPropertyBag properties, Font value)
			{
				properties.SetPropertyValue(Font, value);
			}
			

			public const string FontBold = "FontBold";
			public static string FontBold_DisplayName { get { return FontBold; } }
			public static bool GetFontBold(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontBold);
			}
			
			public static void SetFontBold(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontBold, value);
			}
			

			public const string FontItalic = "FontItalic";
			public static string FontItalic_DisplayName { get { return FontItalic; } }
			public static bool GetFontItalic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontItalic);
			}
			
			public static void SetFontItalic(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontItalic, value);
			}
			

			public const string FontName = "FontName";
			public static string FontName_DisplayName { get { return FontName; } }
			public static string GetFontName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontName);
			}
			
			public static void SetFontName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontName, value);
			}
			

			public const string FontSize = "FontSize";
			public static string FontSize_DisplayName { get { return FontSize; } }
			public static int GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FontSize);
			}
			
			public static void SetFontSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontSize, value);
			}
			

			public const string FontStrikethru = "FontStrikethru";
			public static string FontStrikethru_DisplayName { get { return FontStrikethru; } }
			public static bool GetFontStrikethru(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontStrikethru);
			}
			
			public static void SetFontStrikethru(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontStrikethru, value);
			}
			

			public const string FontUnderline = "FontUnderline";
			public static string FontUnderline_DisplayName { get { return FontUnderline; } }
			public static bool GetFontUnderline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FontUnderline);
			}
			
			public static void SetFontUnderline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FontUnderline, value);
			}
			

			public const string ForeColor = "ForeColor";
			public static string ForeColor_DisplayName { get { return ForeColor; } }
			public static Color GetForeColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(ForeColor);
			}
			
			public static void SetForeColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(ForeColor, value);
			}
			

			/// <summary>
			/// This follows the same pattern as Backcolortext: the key is "ForeColorText" and the
			/// type is TextColor, but the label returns ForeColor. It therefore shares the label
			/// "ForeColor" with the Color entry above while keeping a separate value.
			/// </summary>
			public const string Forecolortext = "ForeColorText";
			public static string Forecolortext_DisplayName { get { return ForeColor; } }
			public static TextColor GetForecolortext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextColor>(Forecolortext);
			}
			
			public static void SetForecolortext(IPropertyBag properties, TextColor value)
			{
				properties.SetPropertyValue(Forecolortext, value);
			}
			

			public const string FormType = "FormType";
			public static string FormType_DisplayName { get { return FormType; } }
			public static string GetFormType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FormType);
			}
			
			public static void SetFormType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FormType, value);
			}
			

			public const string FromDefault = "FromDefault";
			public static string FromDefault_DisplayName { get { return FromDefault; } }
			public static bool GetFromDefault(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FromDefault);
			}
			
			public static void SetFromDefault(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FromDefault, value);
			}
			

			public const string FromStyle = "FromStyle";
			public static string FromStyle_DisplayName { get { return FromStyle; } }
			public static bool GetFromStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FromStyle);
			}
			
			public static void SetFromStyle(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FromStyle, value);
			}
			

			public const string Height = "Height";
			public static string Height_DisplayName { get { return Height; } }
			public static int GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Height);
			}
			
			public static void SetHeight(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Height, value);
			}
			

			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
			

			/// <summary>
			/// Alignment is stored as lowercase text, not as a number, and the getter returns that
			/// text as it is in the bag.
			/// </summary>
			public const string HorizontalAlignment = "HorizontalAlignment";
			public static string HorizontalAlignment_DisplayName { get { return HorizontalAlignment; } }
			public static string GetHorizontalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalAlignment);
			}
			
			/// <summary>
			/// The enum's integer values (Center 0, Left 1, Right 2) are not what gets stored. The
			/// stored text sits in each member's EnumerationValue and matches
			/// HorizontalAlignment_Values. A plain cast of Right gives 2, not "right".
			/// </summary>
			public enum HorizontalAlignment_Enum
			{
				[EnumerationValue("center")] Center=0,
				[EnumerationValue("left")] Left=1,
				[EnumerationValue("right")] Right=2,
			}
				
			/// <summary>
			/// Inside this nested class, Left and Right name its own constants, "left" and "right",
			/// which hide FORMTEXT.Left, the position key "Left". Outside it, Left means the
			/// position key, so write HorizontalAlignment_Values.Left for the alignment value.
			/// </summary>
			public static class HorizontalAlignment_Values
			{
				public const string Center = "center";
				public const string Left = "left";
				public const string Right = "right";
			}
			

			/// <summary>
			/// Worked example: SetHorizontalAlignment(bag, HorizontalAlignment_Values.Right) passes
			/// "right" to ValueInConstants first, then stores "right" under the key
			/// "HorizontalAlignment"; GetHorizontalAlignment then returns "right". If the check
			/// throws, nothing is written.
			/// </summary>
			public static void SetHorizontalAlignment(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(HorizontalAlignment_Values));
			
				properties.SetPropertyValue(HorizontalAlignment, value);
			}
			

			public const string Left = "Left";
			public static string Left_DisplayName { get { return Left; } }
			public static int GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Left);
			}
			
			public static void SetLeft(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Left, value);
			}
			

			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			

			public const string Tag = "Tag";
			public static string Tag_DisplayName { get { return Tag; } }
			public static string GetTag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Tag);
			}
			
			public static void SetTag(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Tag, value);
			}
			

			/// <summary>
			/// The member InternalCaption stores a plain string under the key "Text", with the
			/// label "InternalCaption". It is separate from Caption's TextExpressionType entry
			/// under "CaptionExpression", so the two are set independently. FORMWND maps
			/// InternalCaption to "Title" instead.
			/// </summary>
			public const string InternalCaption = "Text";
			public static string InternalCaption_DisplayName { get { return "InternalCaption"; } }
			public static string GetInternalCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InternalCaption);
			}
			
			public static void SetInternalCaption(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InternalCaption, value);
			}
			

			public const string Top = "Top";
			public static string Top_DisplayName { get { return Top; } }
			public static int GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Top);
			}
			
			public static void SetTop(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Top, value);
			}
			

			public const string Visible = "visible";
			public static string Visible_DisplayName { get { return Visible; } }
			public static bool GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Visible);
			}
			
			public static void SetVisible(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Visible, value);
			}
			

			public const string Width = "Width";
			public static string Width_DisplayName { get { return Width; } }
			public static int GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Width);
			}
			
			public static void SetWidth(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Width, value);
			}
			

			public const string Wrap = "Wrap";
			public static string Wrap_DisplayName { get { return Wrap; } }
			public static bool GetWrap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Wrap);
			}
			
			public static void SetWrap(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Wrap, value);
			}
			
		}

		public static partial class FORMWND
		{
			public const string BackColor = "BackColor";
			public static string BackColor_DisplayName { get { return BackColor; } }
			/// <summary>
			/// Color is a struct, so the caller gets its own copy. Changing that copy does not
			/// change the bag until SetBackColor is called with it.
			/// </summary>
			public static Color GetBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(BackColor);
			}
			
			public static void SetBackColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(BackColor, value);
			}
			

			/// <summary>
			/// Uses the same "BorderWidth" key and int type as FORMTEXT, so both classes see one
			/// entry. The value is stored without a check.
			/// </summary>
			public const string BorderWidth = "BorderWidth";
			public static string BorderWidth_DisplayName { get { return BorderWidth; } }
			public static int GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderWidth);
			}
			
			public static void SetBorderWidth(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}
			

			public const string Caption = "CaptionExpression";
			public static string Caption_DisplayName { get { return "Caption"; } }
			public static TextExpressionType GetCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextExpressionType>(Caption);
			}
			
			public static void SetCaption(IPropertyBag properties, TextExpressionType value)
			{
				properties.SetPropertyValue(Caption, value);
			}
			

			/// <summary>
			/// DataLeft, DataTop, DataRight and DataBottom are four independent int entries. Each
			/// setter stores its value as passed without comparing it to the others, so DataLeft 50
			/// with DataRight 10 is kept unchanged.
			/// </summary>
			public const string DataBottom = "DataBottom";
			public static string DataBottom_DisplayName { get { return DataBottom; } }
			public static int GetDataBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DataBottom);
			}
			
			public static void SetDataBottom(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DataBottom, value);
			}
			

			public const string DataLeft = "DataLeft";
			public static string DataLeft_DisplayName { get { return DataLeft; } }
			public static int GetDataLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DataLeft);
			}
			
			public static void SetDataLeft(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DataLeft, value);
			}
			

			public const string DataRight = "DataRight";
			public static string DataRight_DisplayName { get { return DataRight; } }
			public static int GetDataRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DataRight);
			}
			
			public static void SetDataRight(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DataRight, value);
			}
			

			public const string DataTop = "DataTop";
			public static string DataTop_DisplayName { get { return DataTop; } }
			public static int GetDataTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DataTop);
			}
			
			public static void SetDataTop(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DataTop, value);
			}
			

			public const string Enabled = "Enabled";
			public static string Enabled_DisplayName { get { return Enabled; } }
			public static bool GetEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Enabled);
			}
			
			public static void SetEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Enabled, value);
			}
			

			public const string Fill = "Fill";
			public static string Fill_DisplayName { get { return Fill; } }
			public static bool GetFill(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Fill);
			}
			
			public static void SetFill(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Fill, value);
			}
			

			public const string ForeColor = "ForeColor";
			public static string ForeColor_DisplayName { get { return ForeColor; } }
			public static Color GetForeColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(ForeColor);
			}
			
			public static void SetForeColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(ForeColor, value);
			}
			

			/// <summary>
			/// From here on this class body declares key strings only, with no typed Get or Set
			/// beside them; FormType alone also gets a label. The value type for these keys is not
			/// fixed in this class.
			/// </summary>
			public const string FormType = "FormType";
			public static string FormType_DisplayName { get { return FormType; } }
			
			public const string FromDefault = "FromDefault";
			
			public const string FromStyle = "FromStyle";
			
			public const string Height = "Height";
			
			public const string HelpKeyword = "HelpKeyword";
			
			/// <summary>
			/// ControlsOffsetX and ControlsOffsetY map to the keys "IdOffsetX" and "IdOffsetY", so
			/// a lookup by raw key must use the Id spelling rather than the member name.
			/// </summary>
			public const string ControlsOffsetX = "IdOffsetX";
			
			public const string ControlsOffsetY = "IdOffsetY";
			
			public const string Left = "Left";
			
			public const string Name = "Name";
			
			public const string Tag = "Tag";
			
			/// <summary>
			/// InternalCaption is "Title" here but "Text" in FORMTEXT, so the same member name
			/// reaches a different bag entry depending on which class it is taken from.
			/// </summary>
			public const string InternalCaption = "Title";
			
			public const string Top = "Top";
			
			public const string Visible = "visible";
			
			public const string Width = "Width";
			
			public const string WindowState = "WindowState";
		}
	}
}
