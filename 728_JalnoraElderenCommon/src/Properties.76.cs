/*
 * Static holder classes whose members read and write named, typed entries in an IPropertyBag for
 * four nested control classes. Each property is a key constant, a display-name property and a
 * Get/Set pair that call GetPropertyValue<T> or SetPropertyValue with that key, so the key string,
 * not the C# member name, identifies the entry in the bag. Setters for properties with a fixed set
 * of choices first pass the value and the type of the matching _Values class to ValueInConstants,
 * then store it; the other setters store the value unchanged. Enums tie each member to its stored
 * value through EnumerationValue and are mirrored by constant classes, which are what the setters
 * check against. Nothing is cached: every call goes straight to the bag that is passed in, so no
 * state is shared between calls.
 */
using System.Drawing;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Several keys here differ from their member names: Class is stored under "classref",
		/// Height under "GxHeight", Width under "GxWidth", ScrollBars under
		/// "PROP_EMBPAGE_scrolling" and Tooltiptext under "title". Code that reads the bag directly
		/// must use these constants, not the member names.
		/// </summary>
		public static class HTMLEMBPAGE
		{
			/// <summary>
			/// These constants are the real entry names in the bag, so a getter whose key is
			/// changed no longer finds entries that were stored under the old string. Display names
			/// are defined separately below and can change without touching stored data, unless
			/// they return the key constant itself.
			/// </summary>
			public const string Align="align";
			public const string BaseClass="BaseClass";
			public const string BorderStyle="BorderStyle";
			/// <summary>
			/// Class and BaseClass hold the same type, ThemeClassReferenceList, but under different
			/// keys ("classref" and "BaseClass"), so they are two independent entries.
			/// </summary>
			public const string Class="classref";
			public const string ControlName="ControlName";
			/// <summary>
			/// Height and Width are stored as strings, and their units are stored as separate
			/// string entries. Nothing in this class combines or parses them, so a caller needs two
			/// calls, for example GetHeight and GetHeightUnit, to get a complete size.
			/// </summary>
			public const string Height="GxHeight";
			public const string HeightUnit="GxHeightUnit";
			public const string Width="GxWidth";
			public const string WidthUnit="GxWidthUnit";
			public const string HelpKeyword="HelpKeyword";
			public const string IsSmartDeviceControl="idIsSDControl";
			public const string IsAbstractLayoutControl="IsAbstractLayoutControl";
			public const string ScrollBars="PROP_EMBPAGE_scrolling";
			public const string Source="PROP_EMBPAGE_src";
			public const string Tooltiptext="title";
			public const string Visible="visible";



			/// <summary>
			/// Some display names are literals that differ from the key; Align shows "Align" but is
			/// stored under "align". Others, such as BaseClass_DisplayName, return the key
			/// constant, so renaming that key also renames what is shown.
			/// </summary>
			public static string Align_DisplayName => "Align";
			public static string GetAlign(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Align));
			}
			/// <summary>
			/// ValueInConstants gets the value and typeof(Align_Values) before SetPropertyValue
			/// runs. Whatever it does with a value outside those constants therefore happens before
			/// the bag is touched, and if it throws, the previous entry is left as it was.
			/// </summary>
			public static void SetAlign(IPropertyBag properties,string value)
			{
				ValueInConstants(value,typeof(Align_Values));
				properties.SetPropertyValue(Align,value);
			}


			public static string BaseClass_DisplayName => BaseClass;
			public static ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<ThemeClassReferenceList>(BaseClass));
			}
			public static void SetBaseClass(IPropertyBag properties,ThemeClassReferenceList value)
			{

				properties.SetPropertyValue(BaseClass,value);
			}


			public static string BorderStyle_DisplayName => BorderStyle;
			/// <summary>
			/// The getter returns the raw int rather than BorderStyle_Enum. Because the enum's
			/// ordinals match BorderStyle_Values, a stored 2 casts directly to
			/// BorderStyle_Enum.V_3d.
			/// </summary>
			public static int GetBorderStyle(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<int>(BorderStyle));
			}
			/// <summary>
			/// The value is checked against the int constants in BorderStyle_Values, not against
			/// the enum, before it is stored.
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, int value)
			{
				ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}


			public static string Class_DisplayName => "Class";
			public static ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<ThemeClassReferenceList>(Class));
			}
			public static void SetClass(IPropertyBag properties, ThemeClassReferenceList value)
			{

				properties.SetPropertyValue(Class,value);
			}


			public static string ControlName_DisplayName => ControlName;
			public static string GetControlName(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(ControlName));
			}
			public static void SetControlName(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(ControlName,value);
			}


			public static string Height_DisplayName => "Height";
			public static string GetHeight(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Height));
			}
			public static void SetHeight(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(Height,value);
			}


			public static string HeightUnit_DisplayName => "HeightUnit";
			public static string GetHeightUnit(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(HeightUnit));
			}
			public static void SetHeightUnit(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(HeightUnit,value);
			}


			public static string Width_DisplayName => "Width";
			public static string GetWidth(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Width));
			}
			public static void SetWidth(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(Width,value);
			}


			public static string WidthUnit_DisplayName => "WidthUnit";
			public static string GetWidthUnit(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(WidthUnit));
			}
			public static void SetWidthUnit(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(WidthUnit,value);
			}


			public static string HelpKeyword_DisplayName => HelpKeyword;
			/// <summary>
			/// HelpKeyword is typed as int here and in each other class in this file, under the
			/// same "HelpKeyword" key.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<int>(HelpKeyword));
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{

				properties.SetPropertyValue(HelpKeyword, value);
			}


			public static string IsSmartDeviceControl_DisplayName => "IsSmartDeviceControl";
			/// <summary>
			/// The key "idIsSDControl" is also used by HTMLFIELDSET and HTMLIMG, so the same entry
			/// name carries this flag for all three classes.
			/// </summary>
			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(IsSmartDeviceControl));
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties,bool value)
			{

				properties.SetPropertyValue(IsSmartDeviceControl,value);
			}


			public static string IsAbstractLayoutControl_DisplayName => IsAbstractLayoutControl;
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(IsAbstractLayoutControl));
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
			{

				properties.SetPropertyValue(IsAbstractLayoutControl, value);
			}


			public static string ScrollBars_DisplayName => "ScrollBars";
			public static string GetScrollBars(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(ScrollBars));
			}
			/// <summary>
			/// The stored strings are "auto", "no" and "yes". Enum member names are not what is
			/// stored: ScrollBars_Enum.Automatic corresponds to "auto", not to "Automatic".
			/// </summary>
			public static void SetScrollBars(IPropertyBag properties,string value)
			{
				ValueInConstants(value,typeof(ScrollBars_Values));
				properties.SetPropertyValue(ScrollBars,value);
			}


			public static string Source_DisplayName => "Source";
			public static string GetSource(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Source));
			}
			public static void SetSource(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(Source,value);
			}


			public static string Tooltiptext_DisplayName => "Tooltiptext";
			public static string GetTooltiptext(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Tooltiptext));
			}
			public static void SetTooltiptext(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(Tooltiptext,value);
			}


			public static string Visible_DisplayName => Visible;
			public static bool GetVisible(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(Visible));
			}
			public static void SetVisible(IPropertyBag properties, bool value)
			{

				properties.SetPropertyValue(Visible, value);
			}


			/// <summary>
			/// Members get implicit ordinals 0 to 8, but the setter stores the EnumerationValue
			/// string, not the ordinal. For example, Center has ordinal 3 and is stored as
			/// "center". Inserting a member shifts the ordinals of every member after it, but not
			/// their strings.
			/// </summary>
			public enum Align_Enum:int
			{
				[EnumerationValue("absBottom")] AbsBottom,
				[EnumerationValue("absMiddle")] AbsMiddle,
				[EnumerationValue("bottom")] Bottom,
				[EnumerationValue("center")] Center,
				[EnumerationValue("left")] Left,
				[EnumerationValue("middle")] Middle,
				[EnumerationValue("right")] Right,
				[EnumerationValue("textTop")] TextTop,
				[EnumerationValue("top")] Top

			}
			/// <summary>
			/// These strings mirror Align_Enum's EnumerationValue strings one for one. SetAlign
			/// checks against this class, so a member added to the enum needs a matching constant
			/// here as well, or its string is not among the constants passed to ValueInConstants.
			/// </summary>
			public static class Align_Values
			{
				public const string AbsBottom="absBottom";
				public const string AbsMiddle="absMiddle";
				public const string Bottom="bottom";
				public const string Center="center";
				public const string Left="left";
				public const string Middle="middle";
				public const string Right="right";
				public const string TextTop="textTop";
				public const string Top="top";
			}

			/// <summary>
			/// The ordinals 0, 1 and 2 equal both the EnumerationValue arguments and the
			/// BorderStyle_Values constants, so int and enum convert by a plain cast.
			/// </summary>
			public enum BorderStyle_Enum : int
			{
				[EnumerationValue(0)] None,
				[EnumerationValue(1)] Single,
				[EnumerationValue(2)] V_3d

			}
			public static class BorderStyle_Values
			{
				public const int None = 0;
				public const int Single = 1;
				public const int V_3d = 2;
			}

			/// <summary>
			/// The ordinals 0 to 2 follow declaration order, while the values checked and stored
			/// are the strings "auto", "no" and "yes".
			/// </summary>
			public enum ScrollBars_Enum:int
			{
				[EnumerationValue("auto")] Automatic,
				[EnumerationValue("no")] No,
				[EnumerationValue("yes")] Yes

			}
			public static class ScrollBars_Values
			{
				public const string Automatic="auto";
				public const string No="no";
				public const string Yes="yes";
			}
		}
		/// <summary>
		/// Unlike the other classes in this file, every display name here returns its key constant,
		/// so each property is shown exactly as it is stored. Class is stored under "Class" rather
		/// than "classref".
		/// </summary>
		public static class HTMLERRVW
		{
			public const string BackColor="BackColor";
			public const string BaseClass="BaseClass";
			public const string Class="Class";
			public const string ControlName="ControlName";
			public const string DisplayMode="DisplayMode";
			public const string Fill="Fill";
			public const string Font="Font";
			public const string ForeColor="ForeColor";
			public const string HelpKeyword="HelpKeyword";
			public const string IsAbstractLayoutControl="IsAbstractLayoutControl";



			public static string BackColor_DisplayName => BackColor;
			/// <summary>
			/// Colors are read and written as System.Drawing.Color values, because that is the type
			/// argument given to GetPropertyValue.
			/// </summary>
			public static Color GetBackColor(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<Color>(BackColor));
			}
			public static void SetBackColor(IPropertyBag properties, Color value)
			{

				properties.SetPropertyValue(BackColor, value);
			}


			public static string BaseClass_DisplayName => BaseClass;
			public static ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<ThemeClassReferenceList>(BaseClass));
			}
			public static void SetBaseClass(IPropertyBag properties,ThemeClassReferenceList value)
			{

				properties.SetPropertyValue(BaseClass,value);
			}


			public static string Class_DisplayName => Class;
			public static ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<ThemeClassReferenceList>(Class));
			}
			public static void SetClass(IPropertyBag properties,ThemeClassReferenceList value)
			{

				properties.SetPropertyValue(Class,value);
			}


			public static string ControlName_DisplayName => ControlName;
			public static string GetControlName(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(ControlName));
			}
			public static void SetControlName(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(ControlName,value);
			}


			public static string DisplayMode_DisplayName => DisplayMode;
			/// <summary>
			/// The value is a raw int from DisplayMode_Values (1 or 2), not a DisplayMode_Enum.
			/// </summary>
			public static int GetDisplayMode(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<int>(DisplayMode));
			}
			public static void SetDisplayMode(IPropertyBag properties, int value)
			{
				// The value is checked against DisplayMode_Values before it is stored, in the same
				// check-then-store order as the other validated setters.
				ValueInConstants(value, typeof(DisplayMode_Values));
				properties.SetPropertyValue(DisplayMode, value);
			}


			public static string Fill_DisplayName => Fill;
			public static bool GetFill(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(Fill));
			}
			public static void SetFill(IPropertyBag properties, bool value)
			{

				properties.SetPropertyValue(Fill, value);
			}



			public static string Font_DisplayName => Font;
			/// <summary>
			/// The name Font means two things here. In type positions (the return type and the
			/// generic argument), C# looks up only types, so it resolves to System.Drawing.Font. In
			/// the argument and in Font_DisplayName it is an expression, so it resolves to this
			/// class's string constant "Font".
			/// </summary>
			public static Font GetFont(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<Font>(Font));
			}
			public static void SetFont(IPropertyBag properties, Font value)
			{

				properties.SetPropertyValue(Font, value);
			}


			public static string ForeColor_DisplayName => ForeColor;
			public static Color GetForeColor(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<Color>(ForeColor));
			}
			public static void SetForeColor(IPropertyBag properties, Color value)
			{

				properties.SetPropertyValue(ForeColor, value);
			}


			public static string HelpKeyword_DisplayName => HelpKeyword;
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<int>(HelpKeyword));
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{

				properties.SetPropertyValue(HelpKeyword, value);
			}


			public static string IsAbstractLayoutControl_DisplayName => IsAbstractLayoutControl;
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(IsAbstractLayoutControl));
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
			{

				properties.SetPropertyValue(IsAbstractLayoutControl, value);
			}


			/// <summary>
			/// Numbering starts at 1 explicitly, so the ordinals equal the EnumerationValue
			/// arguments and DisplayMode_Values. Zero names no member, so default(DisplayMode_Enum)
			/// has no named member.
			/// </summary>
			public enum DisplayMode_Enum : int
			{
				[EnumerationValue(1)] BulletList = 1,
				[EnumerationValue(2)] List = 2

			}
			/// <summary>
			/// SetDisplayMode checks against these two constants, so only 1 and 2 are the listed
			/// choices.
			/// </summary>
			public static class DisplayMode_Values
			{
				public const int BulletList = 1;
				public const int List = 2;
			}
		}
		/// <summary>
		/// Here ControlName is stored under "id" and InternalName under "Internalname", two
		/// separate entries. Height and Width use the lowercase keys "height" and "width", not
		/// HTMLEMBPAGE's "GxHeight" and "GxWidth".
		/// </summary>
		public static class HTMLFIELDSET
		{
			public const string BaseClass="BaseClass";
			/// <summary>
			/// The names are crossed over: InternalCaption uses the key "Caption", while Caption
			/// uses "CaptionExpression".
			/// </summary>
			public const string InternalCaption="Caption";
			public const string Caption="CaptionExpression";
			public const string Class="classref";
			public const string Height="height";
			public const string HelpKeyword="HelpKeyword";
			public const string ControlName="id";
			public const string IsSmartDeviceControl="idIsSDControl";
			public const string InternalName="Internalname";
			public const string IsAbstractLayoutControl="IsAbstractLayoutControl";
			public const string Visible="visible";
			public const string Width="width";


			public static string BaseClass_DisplayName => BaseClass;
			public static ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<ThemeClassReferenceList>(BaseClass));
			}
			public static void SetBaseClass(IPropertyBag properties,ThemeClassReferenceList value)
			{

				properties.SetPropertyValue(BaseClass,value);
			}


			public static string InternalCaption_DisplayName => "InternalCaption";
			public static string GetInternalCaption(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(InternalCaption));
			}
			public static void SetInternalCaption(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(InternalCaption,value);
			}


			/// <summary>
			/// This returns the InternalCaption constant, which is "Caption". The
			/// TextExpressionType entry stored under "CaptionExpression" is therefore shown as
			/// "Caption", while the string entry stored under the key "Caption" is shown as
			/// "InternalCaption".
			/// </summary>
			public static string Caption_DisplayName => InternalCaption;
			public static TextExpressionType GetCaption(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<TextExpressionType>(Caption));
			}
			public static void SetCaption(IPropertyBag properties, TextExpressionType value)
			{

				properties.SetPropertyValue(Caption, value);
			}


			public static string Class_DisplayName => "Class";
			public static ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<ThemeClassReferenceList>(Class));
			}
			public static void SetClass(IPropertyBag properties,ThemeClassReferenceList value)
			{

				properties.SetPropertyValue(Class,value);
			}


			public static string Height_DisplayName => "Height";
			public static string GetHeight(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Height));
			}
			public static void SetHeight(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(Height,value);
			}


			public static string HelpKeyword_DisplayName => HelpKeyword;
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<int>(HelpKeyword));
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{

				properties.SetPropertyValue(HelpKeyword, value);
			}


			/// <summary>
			/// The display name is the literal "ControlName", but the entry is read from and
			/// written to the key "id".
			/// </summary>
			public static string ControlName_DisplayName => "ControlName";
			public static string GetControlName(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(ControlName));
			}
			public static void SetControlName(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(ControlName,value);
			}


			public static string IsSmartDeviceControl_DisplayName => "IsSmartDeviceControl";
			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(IsSmartDeviceControl));
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties,bool value)
			{

				properties.SetPropertyValue(IsSmartDeviceControl,value);
			}


			/// <summary>
			/// InternalName ("Internalname") and ControlName ("id") are distinct keys, so setting
			/// one does not change the other.
			/// </summary>
			public static string InternalName_DisplayName => "InternalName";
			public static string GetInternalName(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(InternalName));
			}
			public static void SetInternalName(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(InternalName,value);
			}


			public static string IsAbstractLayoutControl_DisplayName => IsAbstractLayoutControl;
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(IsAbstractLayoutControl));
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
			{

				properties.SetPropertyValue(IsAbstractLayoutControl, value);
			}


			public static string Visible_DisplayName => Visible;
			public static bool GetVisible(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(Visible));
			}
			public static void SetVisible(IPropertyBag properties, bool value)
			{

				properties.SetPropertyValue(Visible, value);
			}


			public static string Width_DisplayName => "Width";
			public static string GetWidth(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Width));
			}
			public static void SetWidth(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(Width,value);
			}


		}
		public static partial class HTMLIMG
		{
			/// <summary>
			/// Most keys here are short attribute-style names that differ from the members.
			/// AlternateText is stored under "alt", BorderWidth under "border", OnClickEvent under
			/// "eventGX", Image under "imagereference", LowResolutionImage under
			/// "lowimagereference", LowResSource under "lowsrc" and Source under "src".
			/// </summary>
			public const string Align="align";
			public const string AlternateText="alt";
			public const string BaseClass="BaseClass";
			public const string Bitmap="Bitmap";
			public const string BorderWidth="border";
			public const string Class="classref";
			public const string Enabled="enabled";
			public const string OnClickEvent="eventGX";
			public const string Height="height";
			public const string HelpKeyword="HelpKeyword";
			public const string Hspace="hspace";
			public const string ControlName="id";
			public const string IsSmartDeviceControl="idIsSDControl";
			public const string Image="imagereference";
			public const string InternalName="Internalname";
			public const string IsAbstractLayoutControl="IsAbstractLayoutControl";
			public const string Link="Link";
			public const string LinkTarget="LinkTarget";
			public const string LowResolutionImage="lowimagereference";
			public const string LowResSource="lowsrc";
			public const string ReturnOnClick="ReturnOnClick";
			public const string Source="src";
			public const string Srcname="srcname";
			public const string Tooltiptext="title";
			public const string UseMap="useMap";
			public const string Visible="visible";
			public const string Vspace="vspace";
			public const string Width="width";



			public static string Align_DisplayName => "Align";
			public static string GetAlign(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Align));
			}
			/// <summary>
			/// This follows the same check-then-store order as HTMLEMBPAGE.SetAlign:
			/// ValueInConstants with the Align_Values type runs first, then the string is written
			/// under "align".
			/// </summary>
			public static void SetAlign(IPropertyBag properties,string value)
			{
				ValueInConstants(value,typeof(Align_Values));
				properties.SetPropertyValue(Align,value);
			}


			public static string AlternateText_DisplayName => "AlternateText";
			public static string GetAlternateText(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(AlternateText));
			}
			public static void SetAlternateText(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(AlternateText,value);
			}


			public static string BaseClass_DisplayName => BaseClass;
			public static ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<ThemeClassReferenceList>(BaseClass));
			}
			public static void SetBaseClass(IPropertyBag properties,ThemeClassReferenceList value)
			{

				properties.SetPropertyValue(BaseClass,value);
			}


			public static string Bitmap_DisplayName => Bitmap;
			/// <summary>
			/// Bitmap is a plain string under "Bitmap", separate from the LocalizableImageReference
			/// under "imagereference" and from the string under "src". Setting any one of the three
			/// leaves the other two unchanged.
			/// </summary>
			public static string GetBitmap(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Bitmap));
			}
			public static void SetBitmap(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(Bitmap,value);
			}


			public static string BorderWidth_DisplayName => "BorderWidth";
			/// <summary>
			/// BorderWidth is kept as a string under "border", while Hspace is typed as int, so the
			/// two take different value types even though both describe spacing around the image.
			/// </summary>
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(BorderWidth));
			}
			public static void SetBorderWidth(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(BorderWidth,value);
			}


			public static string Class_DisplayName => "Class";
			public static ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<ThemeClassReferenceList>(Class));
			}
			public static void SetClass(IPropertyBag properties,ThemeClassReferenceList value)
			{

				properties.SetPropertyValue(Class,value);
			}


			public static string Enabled_DisplayName => Enabled;
			public static bool GetEnabled(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(Enabled));
			}
			public static void SetEnabled(IPropertyBag properties, bool value)
			{

				properties.SetPropertyValue(Enabled, value);
			}


			public static string OnClickEvent_DisplayName => "OnClickEvent";
			/// <summary>
			/// The click handler is stored as a GxEventReference under the key "eventGX". Only the
			/// reference is read and written here; nothing here invokes it.
			/// </summary>
			public static GxEventReference GetOnClickEvent(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<GxEventReference>(OnClickEvent));
			}
			public static void SetOnClickEvent(IPropertyBag properties, GxEventReference value)
			{

				properties.SetPropertyValue(OnClickEvent, value);
			}


			public static string Height_DisplayName => "Height";
			public static string GetHeight(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Height));
			}
			public static void SetHeight(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(Height,value);
			}


			public static string HelpKeyword_DisplayName => HelpKeyword;
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<int>(HelpKeyword));
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{

				properties.SetPropertyValue(HelpKeyword, value);
			}


			public static string Hspace_DisplayName => "HSpace";
			/// <summary>
			/// The display name differs in case from the member ("HSpace" versus Hspace), and the
			/// entry lives under "hspace".
			/// </summary>
			public static int GetHspace(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<int>(Hspace));
			}
			public static void SetHspace(IPropertyBag properties, int value)
			{

				properties.SetPropertyValue(Hspace, value);
			}


			public static string ControlName_DisplayName => "ControlName";
			public static string GetControlName(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(ControlName));
			}
			public static void SetControlName(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(ControlName,value);
			}


			public static string IsSmartDeviceControl_DisplayName => "IsSmartDeviceControl";
			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(IsSmartDeviceControl));
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties,bool value)
			{

				properties.SetPropertyValue(IsSmartDeviceControl,value);
			}


			public static string Image_DisplayName => "Image";
			/// <summary>
			/// Image holds a LocalizableImageReference object rather than a path string.
			/// </summary>
			public static LocalizableImageReference GetImage(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<LocalizableImageReference>(Image));
			}
			public static void SetImage(IPropertyBag properties,LocalizableImageReference value)
			{

				properties.SetPropertyValue(Image,value);
			}


			public static string InternalName_DisplayName => "InternalName";
			public static string GetInternalName(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(InternalName));
			}
			public static void SetInternalName(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(InternalName,value);
			}


			public static string IsAbstractLayoutControl_DisplayName => IsAbstractLayoutControl;
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<bool>(IsAbstractLayoutControl));
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
			{

				properties.SetPropertyValue(IsAbstractLayoutControl, value);
			}


			public static string Link_DisplayName => Link;
			/// <summary>
			/// Link and LinkTarget are independent plain strings whose display names equal their
			/// keys.
			/// </summary>
			public static string GetLink(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(Link));
			}
			public static void SetLink(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(Link,value);
			}


			public static string LinkTarget_DisplayName => LinkTarget;
			public static string GetLinkTarget(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(LinkTarget));
			}
			public static void SetLinkTarget(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(LinkTarget,value);
			}


			public static string LowResolutionImage_DisplayName => "LowResolutionImage";
			/// <summary>
			/// LowResolutionImage (a LocalizableImageReference under "lowimagereference") and
			/// LowResSource (a string under "lowsrc") are two separate entries, mirroring the
			/// Image/Source split.
			/// </summary>
			public static LocalizableImageReference GetLowResolutionImage(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<LocalizableImageReference>(LowResolutionImage));
			}
			public static void SetLowResolutionImage(IPropertyBag properties,LocalizableImageReference value)
			{

				properties.SetPropertyValue(LowResolutionImage,value);
			}


			public static string LowResSource_DisplayName => "LowResSource";
			public static string GetLowResSource(IPropertyBag properties)
			{
				return(properties.GetPropertyValue<string>(LowResSource));
			}
			public static void SetLowResSource(IPropertyBag properties,string value)
			{

				properties.SetPropertyValue(LowResSource,value);
			}


			/// <summary>
			/// This returns the key constant, so the display name is "ReturnOnClick", the same
			/// string used as the key.
			/// </summary>
			public static string ReturnOnClick_DisplayName => ReturnOnClick;
		}
	}
}
