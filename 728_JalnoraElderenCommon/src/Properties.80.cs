/*
 * Typed accessors that read and write the settings of four HTML layout element kinds (span, table,
 * table cell and table column) in an IPropertyBag that the caller passes in. Each table class
 * first declares the string keys under which values sit in the bag, and several of these differ
 * from the property name, such as "bgColor", "classref", "id" and "title". Then, per property, it
 * has a display-name property and a Get/Set pair fixed to one value type: string, int, bool,
 * System.Drawing.Color, LocalizableImageReference or ThemeClassReferenceList. The align, rules and
 * vertical-align setters hand the value and the matching _Values class to ValueInConstants before
 * writing. Each of those properties also has an enum whose members carry the stored text through
 * EnumerationValue attributes. The classes keep no state of their own; every value lives in the
 * bag, so a getter returns what the setter for the same key last wrote there.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class HTMLSPAN
		{
			/// <summary>
			/// Reads the help keyword as an int under HTMLSPAN's HelpKeyword key; the getter and
			/// SetHelpKeyword name the same key and the same int type, so a value written by one is
			/// read back by the other.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.HTMLSPAN.HelpKeyword);
			}
			/// <summary>
			/// Stores the int as given; unlike the align-style setters further down, nothing runs
			/// before SetPropertyValue, so any int, including zero or a negative, goes into the
			/// bag.
			/// </summary>
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.HelpKeyword, value);
			}
			/// <summary>
			/// Display names of this kind are fixed literals: the label stays "ControlName" even
			/// though the table classes below store the same property under the key "id".
			/// </summary>
			public static string ControlName_DisplayName { get { return "ControlName"; } }
			/// <summary>
			/// Returns the control name string stored under HTMLSPAN.ControlName; getter and setter
			/// both refer to that one constant, so changing its value moves both of them to the new
			/// slot.
			/// </summary>
			public static string GetControlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLSPAN.ControlName);
			}
			public static void SetControlName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.ControlName, value);
			}
			public static string IsSmartDeviceControl_DisplayName { get { return "IsSmartDeviceControl"; } }
			/// <summary>
			/// Reads the flag with GetPropertyValue&lt;bool&gt;, matching the bool that
			/// SetIsSmartDeviceControl writes under the same key.
			/// </summary>
			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.HTMLSPAN.IsSmartDeviceControl);
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.IsSmartDeviceControl, value);
			}
			/// <summary>
			/// The label is "InternalName" with a capital N, while HTMLTBL below stores this
			/// property under "Internalname", so display names cannot be used as bag keys.
			/// </summary>
			public static string InternalName_DisplayName { get { return "InternalName"; } }
			public static string GetInternalName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLSPAN.InternalName);
			}
			public static void SetInternalName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.InternalName, value);
			}
			/// <summary>
			/// Unlike the literal labels above, this display name returns the key constant itself,
			/// so the text shown is exactly the key string, and editing the key changes the label
			/// too.
			/// </summary>
			public static string IsAbstractLayoutControl_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLSPAN.IsAbstractLayoutControl; } }
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.HTMLSPAN.IsAbstractLayoutControl);
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.IsAbstractLayoutControl, value);
			}
			/// <summary>
			/// Link's display name is likewise the Link key string rather than a separate literal.
			/// </summary>
			public static string Link_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLSPAN.Link; } }
			public static string GetLink(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLSPAN.Link);
			}
			/// <summary>
			/// Writes the link string unchecked; the link target below uses its own key, so setting
			/// a link and its target takes two separate calls on the bag.
			/// </summary>
			public static void SetLink(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.Link, value);
			}
			public static string LinkTarget_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLSPAN.LinkTarget; } }
			public static string GetLinkTarget(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLSPAN.LinkTarget);
			}
			public static void SetLinkTarget(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.LinkTarget, value);
			}
			/// <summary>
			/// The display name again comes from the key constant, here ReturnOnClick.
			/// </summary>
			public static string ReturnOnClick_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLSPAN.ReturnOnClick; } }
			public static bool GetReturnOnClick(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.HTMLSPAN.ReturnOnClick);
			}
			public static void SetReturnOnClick(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.ReturnOnClick, value);
			}
			/// <summary>
			/// Literal label "Tooltiptext"; in the table classes the matching key is "title".
			/// </summary>
			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static string GetTooltiptext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLSPAN.Tooltiptext);
			}
			public static void SetTooltiptext(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.Tooltiptext, value);
			}
			/// <summary>
			/// Returns the Visible key as the label; in HTMLTBL that key is the lowercase
			/// "visible", so the label there reads "visible", not "Visible".
			/// </summary>
			public static string Visible_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLSPAN.Visible; } }
			public static bool GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.HTMLSPAN.Visible);
			}
			public static void SetVisible(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSPAN.Visible, value);
			}
			
			/// <summary>
			/// Int-backed format choices for a span; each EnumerationValue carries the same int as
			/// the member value, for example RawHtml = 2 carries 2, so the enum's number and its
			/// attribute value coincide, unlike the string-backed enums in the table classes.
			/// </summary>
			public enum Format_Enum : int
			{
				[Jalnora.Common.EnumerationValue(0)]
				Text = 0,
				[Jalnora.Common.EnumerationValue(1)]
				Html = 1,
				[Jalnora.Common.EnumerationValue(2)]
				RawHtml = 2,
				[Jalnora.Common.EnumerationValue(3)]
				TextWithMeaningfulSpaces = 3
			}

			/// <summary>
			/// Int constants that mirror Format_Enum one for one, for code that needs compile-time
			/// ints; a new format must be added to both, for example a fifth entry with 4 in the
			/// enum and in this class.
			/// </summary>
			public static class Format_Values
			{
				public const int Text = 0;
				public const int Html = 1;
				public const int RawHtml = 2;
				public const int TextWithMeaningfulSpaces = 3;
			}
			
			
		}
		/// <summary>
		/// Table properties: key constants first, then one display name and one Get/Set pair per
		/// key, and finally the enums and constant lists for the two properties whose setters check
		/// their values (Align and Rules).
		/// </summary>
		public static class HTMLTBL
		{
			/// <summary>
			/// The key "align" is also used by HTMLTBLCELL and HTMLTBLCOL; each class declares its
			/// own copy of the constant.
			/// </summary>
			public const string Align = "align";
			/// <summary>
			/// Background is stored under "backgroundGX", not under the property name.
			/// </summary>
			public const string Background = "backgroundGX";
			public const string BaseClass = "BaseClass";
			public const string Backcolor = "bgColor";
			/// <summary>
			/// BorderWidth is stored under the shorter key "border".
			/// </summary>
			public const string BorderWidth = "border";
			public const string BorderColor = "borderColor";
			public const string CellPadding = "cellPadding";
			public const string CellSpacing = "cellSpacing";
			/// <summary>
			/// Class is stored under "classref", a different key from BaseClass's "BaseClass",
			/// although both hold a ThemeClassReferenceList.
			/// </summary>
			public const string Class = "classref";
			public const string Header = "header";
			public const string Height = "height";
			public const string HelpKeyword = "HelpKeyword";
			/// <summary>
			/// ControlName is stored under "id"; HTMLTBLCOL's Identifier uses "Id", with a capital
			/// I, which is a different string.
			/// </summary>
			public const string ControlName = "id";
			/// <summary>
			/// The smart-device flag is stored under "idIsSDControl", which does not match its
			/// property name.
			/// </summary>
			public const string IsSmartDeviceControl = "idIsSDControl";
			public const string InternalName = "Internalname";
			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public const string Rules = "rules";
			/// <summary>
			/// Tooltiptext is stored under "title".
			/// </summary>
			public const string Tooltiptext = "title";
			public const string Visible = "visible";
			public const string Width = "width";
			public static string Align_DisplayName { get { return "Align"; } }
			/// <summary>
			/// Returns the raw stored string, not an Align_Enum; compare it with the Align_Values
			/// constants, for example Align_Values.Center, which is "center".
			/// </summary>
			public static string GetAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.Align);
			}
			/// <summary>
			/// The value and typeof(Align_Values) go to ValueInConstants first, so whatever it does
			/// with the value happens before the bag is written; SetPropertyValue then stores the
			/// string unchanged.
			/// </summary>
			public static void SetAlign(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.HTMLTBL.Align_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Align, value);
			}
			public static string Background_DisplayName { get { return "Background"; } }
			/// <summary>
			/// The background is typed as a LocalizableImageReference and read from the
			/// "backgroundGX" slot.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackground(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Jalnora.Elderen.Common.Properties.HTMLTBL.Background);
			}
			public static void SetBackground(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Background, value);
			}
			public static string BaseClass_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLTBL.BaseClass; } }
			/// <summary>
			/// Base class and class each hold a ThemeClassReferenceList but under separate keys, so
			/// setting one leaves the other as it was.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Jalnora.Elderen.Common.Properties.HTMLTBL.BaseClass);
			}
			public static void SetBaseClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.BaseClass, value);
			}
			public static string Backcolor_DisplayName { get { return "Backcolor"; } }
			/// <summary>
			/// The back colour is a System.Drawing.Color stored under "bgColor"; the border colour
			/// below is a second Color in its own "borderColor" slot.
			/// </summary>
			public static System.Drawing.Color GetBackcolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(Jalnora.Elderen.Common.Properties.HTMLTBL.Backcolor);
			}
			public static void SetBackcolor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Backcolor, value);
			}
			public static string BorderWidth_DisplayName { get { return "BorderWidth"; } }
			/// <summary>
			/// The border width is typed as a string, not an int, so the text is stored exactly as
			/// given and any unit or number format is left to the caller.
			/// </summary>
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.BorderWidth, value);
			}
			public static string BorderColor_DisplayName { get { return "BorderColor"; } }
			public static System.Drawing.Color GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(Jalnora.Elderen.Common.Properties.HTMLTBL.BorderColor);
			}
			public static void SetBorderColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.BorderColor, value);
			}
			public static string CellPadding_DisplayName { get { return "CellPadding"; } }
			/// <summary>
			/// Cell padding and cell spacing are strings as well, stored under "cellPadding" and
			/// "cellSpacing".
			/// </summary>
			public static string GetCellPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.CellPadding);
			}
			public static void SetCellPadding(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.CellPadding, value);
			}
			public static string CellSpacing_DisplayName { get { return "CellSpacing"; } }
			public static string GetCellSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.CellSpacing);
			}
			public static void SetCellSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.CellSpacing, value);
			}
			public static string Class_DisplayName { get { return "Class"; } }
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Jalnora.Elderen.Common.Properties.HTMLTBL.Class);
			}
			public static void SetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Class, value);
			}
			public static string Header_DisplayName { get { return "Header"; } }
			/// <summary>
			/// The header text is a plain string stored under "header".
			/// </summary>
			public static string GetHeader(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.Header);
			}
			public static void SetHeader(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Header, value);
			}
			public static string Height_DisplayName { get { return "Height"; } }
			/// <summary>
			/// Height, like Width below, is a string, so values are stored as text rather than
			/// numbers.
			/// </summary>
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.Height);
			}
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Height, value);
			}
			/// <summary>
			/// The display name is the key constant, "HelpKeyword", which here is the same text a
			/// literal would give.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLTBL.HelpKeyword; } }
			/// <summary>
			/// The help keyword is read as an int, matching the int type SetHelpKeyword writes.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.HTMLTBL.HelpKeyword);
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.HelpKeyword, value);
			}
			public static string ControlName_DisplayName { get { return "ControlName"; } }
			/// <summary>
			/// Reads the "id" slot; the label stays "ControlName" because ControlName_DisplayName
			/// is a literal.
			/// </summary>
			public static string GetControlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.ControlName);
			}
			public static void SetControlName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.ControlName, value);
			}
			public static string IsSmartDeviceControl_DisplayName { get { return "IsSmartDeviceControl"; } }
			/// <summary>
			/// Reads the bool stored under "idIsSDControl".
			/// </summary>
			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.HTMLTBL.IsSmartDeviceControl);
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.IsSmartDeviceControl, value);
			}
			public static string InternalName_DisplayName { get { return "InternalName"; } }
			/// <summary>
			/// Reads the "Internalname" slot, spelled with a lowercase n unlike its display name.
			/// </summary>
			public static string GetInternalName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.InternalName);
			}
			public static void SetInternalName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.InternalName, value);
			}
			/// <summary>
			/// The display name and the key are the same string, "IsAbstractLayoutControl".
			/// </summary>
			public static string IsAbstractLayoutControl_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLTBL.IsAbstractLayoutControl; } }
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.HTMLTBL.IsAbstractLayoutControl);
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.IsAbstractLayoutControl, value);
			}
			public static string Rules_DisplayName { get { return "Rules"; } }
			/// <summary>
			/// Returns the stored rules text, for example "cols" when Rules_Values.Columns was set,
			/// and not the enum member name "Columns".
			/// </summary>
			public static string GetRules(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.Rules);
			}
			/// <summary>
			/// Like SetAlign, hands the value and typeof(Rules_Values) to ValueInConstants before
			/// the write, so the value is checked against "all", "cols", "none" and "rows" first.
			/// </summary>
			public static void SetRules(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.HTMLTBL.Rules_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Rules, value);
			}
			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static string GetTooltiptext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.Tooltiptext);
			}
			public static void SetTooltiptext(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Tooltiptext, value);
			}
			/// <summary>
			/// Because the key is "visible", this label is lowercase, unlike the other literal
			/// labels in this class.
			/// </summary>
			public static string Visible_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLTBL.Visible; } }
			public static bool GetVisible(IPropertyBag properties)
			{
				// Reads the visibility flag as a bool under "visible".
				return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.HTMLTBL.Visible);
			}
			public static void SetVisible(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Visible, value);
			}
			public static string Width_DisplayName { get { return "Width"; } }
			/// <summary>
			/// The width is a string stored under "width", like Height.
			/// </summary>
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBL.Width);
			}
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBL.Width, value);
			}
			
			/// <summary>
			/// The ints 0 to 8 follow the alphabetical order of the attribute strings; the int is
			/// not what is stored: Center is 3, but the bag holds "center". Enum.ToString would
			/// give "Center", with a capital C, so conversion has to go through the attribute.
			/// </summary>
			public enum Align_Enum : int
			{
				[Jalnora.Common.EnumerationValue("absBottom")]
				AbsBottom = 0,
				[Jalnora.Common.EnumerationValue("absMiddle")]
				AbsMiddle = 1,
				[Jalnora.Common.EnumerationValue("bottom")]
				Bottom = 2,
				[Jalnora.Common.EnumerationValue("center")]
				Center = 3,
				[Jalnora.Common.EnumerationValue("left")]
				Left = 4,
				[Jalnora.Common.EnumerationValue("middle")]
				Middle = 5,
				[Jalnora.Common.EnumerationValue("right")]
				Right = 6,
				[Jalnora.Common.EnumerationValue("textTop")]
				TextTop = 7,
				[Jalnora.Common.EnumerationValue("top")]
				Top = 8
			}

			/// <summary>
			/// String constants equal to the Align_Enum attribute values; this is the type SetAlign
			/// passes to ValueInConstants, so adding an alignment means adding it here and in the
			/// enum.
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
			/// Stored rule strings; Columns maps to "cols", so the member name and the stored text
			/// differ, and the ints 0 to 3 follow the alphabetical order of the strings.
			/// </summary>
			public enum Rules_Enum : int
			{
				[Jalnora.Common.EnumerationValue("all")]
				All = 0,
				[Jalnora.Common.EnumerationValue("cols")]
				Columns = 1,
				[Jalnora.Common.EnumerationValue("none")]
				None = 2,
				[Jalnora.Common.EnumerationValue("rows")]
				Rows = 3
			}

			/// <summary>
			/// The constant list SetRules passes to ValueInConstants.
			/// </summary>
			public static class Rules_Values
			{
				public const string All = "all";
				public const string Columns = "cols";
				public const string None = "none";
				public const string Rows = "rows";
			}
			
			
		}
		/// <summary>
		/// Table cell properties share most key strings with HTMLTBL ("align", "bgColor",
		/// "classref", "id", "title", "width"), but add ColSpan, RowSpan and VerticalAlign and have
		/// no border width, cell padding, cell spacing or rules.
		/// </summary>
		public static class HTMLTBLCELL
		{
			public const string Align = "align";
			public const string Background = "backgroundGX";
			public const string BaseClass = "BaseClass";
			public const string Backcolor = "bgColor";
			public const string BorderColor = "borderColor";
			public const string Class = "classref";
			/// <summary>
			/// The colspan and rowspan keys hold ints, read back with GetPropertyValue&lt;int&gt;.
			/// </summary>
			public const string ColSpan = "colspan";
			public const string Height = "height";
			public const string HelpKeyword = "HelpKeyword";
			public const string ControlName = "id";
			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public const string RowSpan = "rowspan";
			public const string Tooltiptext = "title";
			/// <summary>
			/// The vertical alignment key is "vAlign", the same string HTMLTBLCOL uses.
			/// </summary>
			public const string VerticalAlign = "vAlign";
			public const string Width = "width";
			public static string Align_DisplayName { get { return "Align"; } }
			/// <summary>
			/// Returns the stored alignment string for a cell, such as "left".
			/// </summary>
			public static string GetAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Align);
			}
			/// <summary>
			/// Checks against HTMLTBLCELL's own Align_Values, not HTMLTBL's; the two lists hold the
			/// same nine strings, but each setter names its own class.
			/// </summary>
			public static void SetAlign(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Align_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Align, value);
			}
			public static string Background_DisplayName { get { return "Background"; } }
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackground(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Background);
			}
			public static void SetBackground(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Background, value);
			}
			public static string BaseClass_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLTBLCELL.BaseClass; } }
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.BaseClass);
			}
			public static void SetBaseClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.BaseClass, value);
			}
			public static string Backcolor_DisplayName { get { return "Backcolor"; } }
			public static System.Drawing.Color GetBackcolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Backcolor);
			}
			public static void SetBackcolor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Backcolor, value);
			}
			public static string BorderColor_DisplayName { get { return "BorderColor"; } }
			public static System.Drawing.Color GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.BorderColor);
			}
			public static void SetBorderColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.BorderColor, value);
			}
			public static string Class_DisplayName { get { return "Class"; } }
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Class);
			}
			public static void SetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Class, value);
			}
			public static string ColSpan_DisplayName { get { return "ColSpan"; } }
			/// <summary>
			/// Reads the column span as an int from the "colspan" slot.
			/// </summary>
			public static int GetColSpan(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.ColSpan);
			}
			/// <summary>
			/// Stores the span without a range check, so zero or a negative count is written as
			/// given.
			/// </summary>
			public static void SetColSpan(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.ColSpan, value);
			}
			public static string Height_DisplayName { get { return "Height"; } }
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Height);
			}
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Height, value);
			}
			public static string HelpKeyword_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLTBLCELL.HelpKeyword; } }
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.HelpKeyword);
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.HelpKeyword, value);
			}
			public static string ControlName_DisplayName { get { return "ControlName"; } }
			public static string GetControlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.ControlName);
			}
			public static void SetControlName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.ControlName, value);
			}
			public static string IsAbstractLayoutControl_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLTBLCELL.IsAbstractLayoutControl; } }
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.IsAbstractLayoutControl);
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.IsAbstractLayoutControl, value);
			}
			public static string RowSpan_DisplayName { get { return "RowSpan"; } }
			/// <summary>
			/// Reads the row span as an int from "rowspan", following the same rules as ColSpan.
			/// </summary>
			public static int GetRowSpan(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.RowSpan);
			}
			/// <summary>
			/// Like SetColSpan, writes the int unchecked.
			/// </summary>
			public static void SetRowSpan(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.RowSpan, value);
			}
			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static string GetTooltiptext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Tooltiptext);
			}
			public static void SetTooltiptext(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Tooltiptext, value);
			}
			public static string VerticalAlign_DisplayName { get { return "VerticalAlign"; } }
			/// <summary>
			/// Returns the stored vertical alignment text, for example "baseline" for
			/// VerticalAlign_Values.BaseLine.
			/// </summary>
			public static string GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.VerticalAlign);
			}
			/// <summary>
			/// Hands the value to ValueInConstants with VerticalAlign_Values, whose four strings
			/// differ from the nine alignment strings, before storing it under "vAlign".
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.VerticalAlign_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.VerticalAlign, value);
			}
			public static string Width_DisplayName { get { return "Width"; } }
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Width);
			}
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCELL.Width, value);
			}
			
			/// <summary>
			/// The same nine alignments, with the same ints and strings as HTMLTBL.Align_Enum,
			/// declared again for cells.
			/// </summary>
			public enum Align_Enum : int
			{
				[Jalnora.Common.EnumerationValue("absBottom")]
				AbsBottom = 0,
				[Jalnora.Common.EnumerationValue("absMiddle")]
				AbsMiddle = 1,
				[Jalnora.Common.EnumerationValue("bottom")]
				Bottom = 2,
				[Jalnora.Common.EnumerationValue("center")]
				Center = 3,
				[Jalnora.Common.EnumerationValue("left")]
				Left = 4,
				[Jalnora.Common.EnumerationValue("middle")]
				Middle = 5,
				[Jalnora.Common.EnumerationValue("right")]
				Right = 6,
				[Jalnora.Common.EnumerationValue("textTop")]
				TextTop = 7,
				[Jalnora.Common.EnumerationValue("top")]
				Top = 8
			}

			/// <summary>
			/// The constant list SetAlign checks cell alignments against.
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
			/// Four vertical alignments in alphabetical order; "bottom", "middle" and "top" also
			/// appear in Align_Enum but with other ints: Bottom is 1 here and 2 there, so the ints
			/// of the two enums cannot be mixed.
			/// </summary>
			public enum VerticalAlign_Enum : int
			{
				[Jalnora.Common.EnumerationValue("baseline")]
				BaseLine = 0,
				[Jalnora.Common.EnumerationValue("bottom")]
				Bottom = 1,
				[Jalnora.Common.EnumerationValue("middle")]
				Middle = 2,
				[Jalnora.Common.EnumerationValue("top")]
				Top = 3
			}

			/// <summary>
			/// The constant list SetVerticalAlign checks cell values against.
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
		/// Table column properties form a smaller set: Identifier replaces ControlName, and there
		/// is no class, base class, border colour, height or span.
		/// </summary>
		public static class HTMLTBLCOL
		{
			public const string Align = "align";
			public const string Background = "backgroundGX";
			public const string Backcolor = "bgColor";
			public const string HelpKeyword = "HelpKeyword";
			/// <summary>
			/// Identifier is stored under "Id", with a capital I, while HTMLTBL and HTMLTBLCELL
			/// store ControlName under "id".
			/// </summary>
			public const string Identifier = "Id";
			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public const string Tooltiptext = "title";
			public const string VerticalAlign = "vAlign";
			public const string Width = "width";
			public static string Align_DisplayName { get { return "Align"; } }
			/// <summary>
			/// Returns the stored alignment text for a column.
			/// </summary>
			public static string GetAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Align);
			}
			/// <summary>
			/// Checks against the column's own Align_Values before storing under "align".
			/// </summary>
			public static void SetAlign(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Align_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Align, value);
			}
			public static string Background_DisplayName { get { return "Background"; } }
			/// <summary>
			/// The column background is a LocalizableImageReference under "backgroundGX", the same
			/// key string the table and cell use.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackground(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Background);
			}
			public static void SetBackground(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Background, value);
			}
			public static string Backcolor_DisplayName { get { return "Backcolor"; } }
			public static System.Drawing.Color GetBackcolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Backcolor);
			}
			public static void SetBackcolor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Backcolor, value);
			}
			public static string HelpKeyword_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLTBLCOL.HelpKeyword; } }
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.HelpKeyword);
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.HelpKeyword, value);
			}
			public static string Identifier_DisplayName { get { return "Identifier"; } }
			/// <summary>
			/// Reads the column identifier string from the "Id" slot.
			/// </summary>
			public static string GetIdentifier(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Identifier);
			}
			/// <summary>
			/// Writes the identifier as given, with no check.
			/// </summary>
			public static void SetIdentifier(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Identifier, value);
			}
			public static string IsAbstractLayoutControl_DisplayName { get { return Jalnora.Elderen.Common.Properties.HTMLTBLCOL.IsAbstractLayoutControl; } }
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.IsAbstractLayoutControl);
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.IsAbstractLayoutControl, value);
			}
			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static string GetTooltiptext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Tooltiptext);
			}
			public static void SetTooltiptext(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Tooltiptext, value);
			}
			public static string VerticalAlign_DisplayName { get { return "VerticalAlign"; } }
			/// <summary>
			/// Returns the column's stored vertical alignment, one of the VerticalAlign_Values
			/// strings when it was set through SetVerticalAlign.
			/// </summary>
			public static string GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.VerticalAlign);
			}
			/// <summary>
			/// Passes the value to ValueInConstants with this class's VerticalAlign_Values before
			/// writing "vAlign".
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.VerticalAlign_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.VerticalAlign, value);
			}
			public static string Width_DisplayName { get { return "Width"; } }
			/// <summary>
			/// The column width is a string under "width".
			/// </summary>
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Width);
			}
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLTBLCOL.Width, value);
			}
			
			/// <summary>
			/// The column copy of the nine alignments; the ints and attribute strings match the
			/// table and cell enums.
			/// </summary>
			public enum Align_Enum : int
			{
				[Jalnora.Common.EnumerationValue("absBottom")]
				AbsBottom = 0,
				[Jalnora.Common.EnumerationValue("absMiddle")]
				AbsMiddle = 1,
				[Jalnora.Common.EnumerationValue("bottom")]
				Bottom = 2,
				[Jalnora.Common.EnumerationValue("center")]
				Center = 3,
				[Jalnora.Common.EnumerationValue("left")]
				Left = 4,
				[Jalnora.Common.EnumerationValue("middle")]
				Middle = 5,
				[Jalnora.Common.EnumerationValue("right")]
				Right = 6,
				[Jalnora.Common.EnumerationValue("textTop")]
				TextTop = 7,
				[Jalnora.Common.EnumerationValue("top")]
				Top = 8
			}

			/// <summary>
			/// The constant list SetAlign checks column alignments against.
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
			/// The column copy of the four vertical alignments, ints 0 to 3 in alphabetical order.
			/// </summary>
			public enum VerticalAlign_Enum : int
			{
				[Jalnora.Common.EnumerationValue("baseline")]
				BaseLine = 0,
				[Jalnora.Common.EnumerationValue("bottom")]
				Bottom = 1,
				[Jalnora.Common.EnumerationValue("middle")]
				Middle = 2,
				[Jalnora.Common.EnumerationValue("top")]
				Top = 3
			}

			/// <summary>
			/// The constant list SetVerticalAlign checks column values against.
			/// </summary>
			public static class VerticalAlign_Values
			{
				public const string BaseLine = "baseline";
				public const string Bottom = "bottom";
				public const string Middle = "middle";
				public const string Top = "top";
			}
			
			
		}
	}
}
