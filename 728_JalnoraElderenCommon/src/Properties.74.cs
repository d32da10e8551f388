/*
 * Gives typed read and write access to control properties held in an IPropertyBag, for the HTMLATT
 * and HTMLBODY groups. For most properties there is a _DisplayName getter for the label, plus a
 * static Get and Set pair that calls GetPropertyValue<T> or SetPropertyValue with the matching
 * property-name constant as the key. The bag passed in is the only state; these helpers keep
 * nothing between calls. Three setters first pass the value to ValueInConstants along with a
 * _Values constants class, so the check runs before anything is stored. Each _Values class lists
 * raw stored values, and its _Enum twin ties every member to the same raw value through an
 * EnumerationValue attribute.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Language;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using static Jalnora.Elderen.Common.Objects.Procedure;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class HTMLATT
		{
			#region Property Holders (DisplayName)
			/// <summary>
			/// Literal label text. The getter and setter below use the DisplaysKeyboardOnFocus
			/// constant as the bag key, not this string, so editing the label leaves stored data
			/// where it is.
			/// </summary>
			public static string DisplaysKeyboardOnFocus_DisplayName 
			{
				get { return "DisplaysKeyboardOnFocus"; }
			} 
			/// <summary>
			/// Asks the bag for a bool under the DisplaysKeyboardOnFocus key. What comes back when
			/// no entry exists is decided by the bag's GetPropertyValue, not here.
			/// </summary>
			public static bool GetDisplaysKeyboardOnFocus(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(DisplaysKeyboardOnFocus); 
			}
			/// <summary>
			/// Writes under the same key the getter reads. No check is made on the value.
			/// </summary>
			public static void SetDisplaysKeyboardOnFocus(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(DisplaysKeyboardOnFocus, value); 
			} 
			/// <summary>
			/// Literal label, in the same pattern as DisplaysKeyboardOnFocus_DisplayName.
			/// </summary>
			public static string EnterEvent_DisplayName 
			{
				get { return "EnterEvent"; }
			} 
			/// <summary>
			/// Reads the event reference with GxEventReference as the type argument handed to the
			/// bag. The result is returned as the bag gives it.
			/// </summary>
			public static GxEventReference GetEnterEvent(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<GxEventReference>(EnterEvent); 
			}
			/// <summary>
			/// Stores the event reference under the EnterEvent key with no check, so null is passed
			/// on to the bag as given.
			/// </summary>
			public static void SetEnterEvent(IPropertyBag properties, GxEventReference value) 
			{ 
				properties.SetPropertyValue(EnterEvent, value); 
			} 
			public static string EnterKeyCaption_DisplayName 
			{
				get { return "EnterKeyCaption"; }
			}
			
			/// <summary>
			/// Reads the caption as a raw string. The accepted spellings are the
			/// EnterKeyCaption_Values constants, and EnterKeyCaption_Enum maps the same strings to
			/// members; for example, "Go" is enum value 1.
			/// </summary>
			public static string GetEnterKeyCaption(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(EnterKeyCaption); 
			} 
			/// <summary>
			/// Validates and then stores. The value goes to ValueInConstants with the
			/// EnterKeyCaption_Values type, which lists Default, Go, Join, Search and Send, and
			/// SetPropertyValue runs only after that call returns.
			/// </summary>
			public static void SetEnterKeyCaption(IPropertyBag properties, string value) 
			{
				// Must stay ahead of the write. If ValueInConstants throws for a value outside the
				// list, the exception leaves the bag unchanged.
				ValueInConstants(value, typeof(EnterKeyCaption_Values));
				properties.SetPropertyValue(EnterKeyCaption, value); 
			} 
			public static string EnumValues_DisplayName 
			{
				get { return "EnumValues"; }
			} 
			/// <summary>
			/// Returns the EnumValues object stored for the control, typed through the generic
			/// argument.
			/// </summary>
			public static EnumValues GetEnumValues(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<EnumValues>(EnumValues); 
			}
			/// <summary>
			/// Stores the EnumValues object under the EnumValues key with no check.
			/// </summary>
			public static void SetEnumValues(IPropertyBag properties, EnumValues value) 
			{ 
				properties.SetPropertyValue(EnumValues, value); 
			} 
			/// <summary>
			/// Literal label. Its getter and setter are plain bool accessors keyed by the
			/// IsAutoDefinedVariable constant.
			/// </summary>
			public static string IsAutoDefinedVariable_DisplayName 
			{
				get { return "IsAutoDefinedVariable"; }
			} 
			public static bool GetIsAutoDefinedVariable(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsAutoDefinedVariable); 
			}
			public static void SetIsAutoDefinedVariable(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsAutoDefinedVariable, value); 
			} 
			/// <summary>
			/// Literal label. Its getter and setter are plain bool accessors keyed by the
			/// IsSmartDeviceControl constant.
			/// </summary>
			public static string IsSmartDeviceControl_DisplayName 
			{
				get { return "IsSmartDeviceControl"; }
			} 
			public static bool GetIsSmartDeviceControl(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsSmartDeviceControl); 
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsSmartDeviceControl, value); 
			} 
			/// <summary>
			/// Unlike the literal labels above, this returns the InputType constant itself. The
			/// shown name and the bag key are therefore the same string, and changing the constant
			/// changes both.
			/// </summary>
			public static string InputType_DisplayName 
			{
				get { return InputType; }
			}
			
			/// <summary>
			/// Reads the input type as an int. The values listed in InputType_Values are Values (0)
			/// and Descriptions (1).
			/// </summary>
			public static int GetInputType(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<int>(InputType); 
			} 
			/// <summary>
			/// Same validate-then-store order as SetEnterKeyCaption, but checked against
			/// InputType_Values. For example, 1 (Descriptions) is one of its constants, while 2
			/// matches none of them.
			/// </summary>
			public static void SetInputType(IPropertyBag properties, int value) 
			{
				ValueInConstants(value, typeof(InputType_Values));
				properties.SetPropertyValue(InputType, value); 
			} 
			/// <summary>
			/// Literal label. The accessors below read and write a plain string under the
			/// InternalName key with no check.
			/// </summary>
			public static string InternalName_DisplayName 
			{
				get { return "InternalName"; }
			} 
			public static string GetInternalName(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(InternalName); 
			}
			public static void SetInternalName(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue(InternalName, value); 
			} 
			/// <summary>
			/// Literal label. The invite message is stored as a free string.
			/// </summary>
			public static string InviteMessage_DisplayName 
			{
				get { return "InviteMessage"; }
			} 
			public static string GetInviteMessage(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(InviteMessage); 
			}
			public static void SetInviteMessage(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue(InviteMessage, value); 
			} 
			/// <summary>
			/// Label and bag key are the same text, the IsAbstractLayoutControl constant, as with
			/// InputType_DisplayName.
			/// </summary>
			public static string IsAbstractLayoutControl_DisplayName 
			{
				get { return IsAbstractLayoutControl; }
			} 
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsAbstractLayoutControl); 
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsAbstractLayoutControl, value); 
			} 
			/// <summary>
			/// Label and bag key are the same text, the Isattribute constant, kept in that exact
			/// spelling.
			/// </summary>
			public static string Isattribute_DisplayName 
			{
				get { return Isattribute; }
			} 
			public static bool GetIsattribute(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(Isattribute); 
			}
			public static void SetIsattribute(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(Isattribute, value); 
			}
            /// <summary>
            /// Literal label. The getter and setter store a plain bool under the BasedOnEnumerated
            /// key.
            /// </summary>
            public static string BasedOnEnumerated_DisplayName
            {
                get { return "BasedOnEnumerated"; }
            }
            public static bool GetBasedOnEnumerated(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(BasedOnEnumerated);
            }
            public static void SetBasedOnEnumerated(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(BasedOnEnumerated, value);
            }
            /// <summary>
            /// Label taken from the IsMultiline constant rather than a literal.
            /// </summary>
            public static string IsMultiline_DisplayName 
			{
				get { return IsMultiline; }
			} 
			public static bool GetIsMultiline(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsMultiline); 
			}
			public static void SetIsMultiline(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsMultiline, value); 
			} 
			/// <summary>
			/// Label taken from the IsPassword constant. The flag itself is a plain bool in the
			/// bag.
			/// </summary>
			public static string IsPassword_DisplayName 
			{
				get { return IsPassword; }
			} 
			public static bool GetIsPassword(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsPassword); 
			}
			public static void SetIsPassword(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsPassword, value); 
			} 
			/// <summary>
			/// Label taken from the IsStandardVariable constant.
			/// </summary>
			public static string IsStandardVariable_DisplayName 
			{
				get { return IsStandardVariable; }
			} 
			public static bool GetIsStandardVariable(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsStandardVariable); 
			}
			public static void SetIsStandardVariable(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsStandardVariable, value); 
			} 
			/// <summary>
			/// Label taken from the IsUserControl constant. The three IsUserControlWith… flags that
			/// follow are separate bag entries with their own keys.
			/// </summary>
			public static string IsUserControl_DisplayName 
			{
				get { return IsUserControl; }
			} 
			public static bool GetIsUserControl(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsUserControl); 
			}
			public static void SetIsUserControl(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsUserControl, value); 
			} 
			/// <summary>
			/// Label taken from the IsUserControlWithCustomValues constant.
			/// </summary>
			public static string IsUserControlWithCustomValues_DisplayName 
			{
				get { return IsUserControlWithCustomValues; }
			} 
			public static bool GetIsUserControlWithCustomValues(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsUserControlWithCustomValues); 
			}
			public static void SetIsUserControlWithCustomValues(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsUserControlWithCustomValues, value); 
			} 
			/// <summary>
			/// Literal label, unlike the two IsUserControl labels above, which return their
			/// constants.
			/// </summary>
			public static string IsUserControlWithDynamicValue_DisplayName 
			{
				get { return "IsUserControlWithDynamicValue"; }
			} 
			public static bool GetIsUserControlWithDynamicValue(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsUserControlWithDynamicValue); 
			}
			public static void SetIsUserControlWithDynamicValue(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsUserControlWithDynamicValue, value); 
			} 
			/// <summary>
			/// Literal label. The flag is stored under the IsUserControlWithFixedValue key,
			/// separate from the dynamic-value flag.
			/// </summary>
			public static string IsUserControlWithFixedValue_DisplayName 
			{
				get { return "IsUserControlWithFixedValue"; }
			} 
			public static bool GetIsUserControlWithFixedValue(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(IsUserControlWithFixedValue); 
			}
			public static void SetIsUserControlWithFixedValue(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(IsUserControlWithFixedValue, value); 
			} 
			/// <summary>
			/// Label and key are the Isvariable constant, in that spelling.
			/// </summary>
			public static string Isvariable_DisplayName 
			{
				get { return Isvariable; }
			} 
			public static bool GetIsvariable(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<bool>(Isvariable); 
			}
			public static void SetIsvariable(IPropertyBag properties, bool value) 
			{ 
				properties.SetPropertyValue(Isvariable, value); 
			} 
			/// <summary>
			/// Label and key are the LayoutClass constant. The value is a free string with no list
			/// check.
			/// </summary>
			public static string LayoutClass_DisplayName 
			{
				get { return LayoutClass; }
			} 
			public static string GetLayoutClass(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(LayoutClass); 
			}
			public static void SetLayoutClass(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue(LayoutClass, value); 
			} 
			/// <summary>
			/// Label and key are the Link constant. The link is stored as an unchecked string.
			/// </summary>
			public static string Link_DisplayName 
			{
				get { return Link; }
			} 
			public static string GetLink(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(Link); 
			}
			public static void SetLink(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue(Link, value); 
			} 
			/// <summary>
			/// Label and key are the LinkTarget constant. This is a string separate from Link.
			/// </summary>
			public static string LinkTarget_DisplayName 
			{
				get { return LinkTarget; }
			} 
			public static string GetLinkTarget(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(LinkTarget); 
			}
			public static void SetLinkTarget(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue(LinkTarget, value); 
			} 
            /// <summary>
            /// Literal label. The int below is stored as given, without a range check, so zero or
            /// negative counts reach the bag unchanged.
            /// </summary>
            public static string SuggestMaxItems_DisplayName
            {
                get { return "SuggestMaxItems"; }
            }
            public static int GetSuggestMaxItems(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(SuggestMaxItems);
            }
            public static void SetSuggestMaxItems(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(SuggestMaxItems, value);
            }
            /// <summary>
            /// Literal label. The line limit is an unchecked int, in the same way as
            /// SuggestMaxItems.
            /// </summary>
            public static string MaximumNumberOfLines_DisplayName
            {
                get { return "MaximumNumberOfLines"; }
            }
            public static int GetMaximumNumberOfLines(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(MaximumNumberOfLines);
            }
            public static void SetMaximumNumberOfLines(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(MaximumNumberOfLines, value);
            }
            /// <summary>
            /// Label and key are the NotifyContextChange constant, which holds a bool.
            /// </summary>
            public static string NotifyContextChange_DisplayName
            {
                get { return NotifyContextChange; }
            }
            public static bool GetNotifyContextChange(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(NotifyContextChange);
            }
            public static void SetNotifyContextChange(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(NotifyContextChange, value);
            }
            /// <summary>
            /// Literal label. The content type is free text, with no _Values list checked on write.
            /// </summary>
            public static string ContentType_DisplayName
            {
                get { return "ContentType"; }
            }
            public static string GetContentType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ContentType);
            }
            public static void SetContentType(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ContentType, value);
            }
            /// <summary>
            /// Literal label for the Display int, whose listed values are in Display_Values.
            /// </summary>
            public static string Display_DisplayName
            {
                get { return "Display"; }
            }
            /// <summary>
            /// Reads the display mode as an int: 0 is Inline and 1 is Link, per Display_Values.
            /// </summary>
            public static int GetDisplay(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Display);
            }
            /// <summary>
            /// Validate-then-store, checked against Display_Values. For example, 1 (Link) is
            /// listed, while 2 matches none of its constants.
            /// </summary>
            public static void SetDisplay(IPropertyBag properties, int value)
            {
                ValueInConstants(value, typeof(Display_Values));
                properties.SetPropertyValue(Display, value);
            }
            /// <summary>
            /// Literal label. FileName and FileType below are two independent unchecked strings.
            /// </summary>
            public static string FileName_DisplayName
            {
                get { return "FileName"; }
            }
            public static string GetFileName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FileName);
            }
            public static void SetFileName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FileName, value);
            }
            public static string FileType_DisplayName
            {
                get { return "FileType"; }
            }
            public static string GetFileType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FileType);
            }
            public static void SetFileType(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FileType, value);
            }
            /// <summary>
            /// Literal label. Picture is kept as a string here rather than as an image-reference
            /// type.
            /// </summary>
            public static string Picture_DisplayName
            {
                get { return "Picture"; }
            }
            public static string GetPicture(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Picture);
            }
            public static void SetPicture(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Picture, value);
            }
            /// <summary>
            /// Label and key are the PropExtBaseAttCollection constant. The value is a bool.
            /// </summary>
            public static string PropExtBaseAttCollection_DisplayName
            {
                get { return PropExtBaseAttCollection; }
            }
            public static bool GetPropExtBaseAttCollection(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(PropExtBaseAttCollection);
            }
            public static void SetPropExtBaseAttCollection(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(PropExtBaseAttCollection, value);
            }
            public static string SdtItemObject_DisplayName
            {
                get { return "SdtItemObject"; }
            }
            /// <summary>
            /// The stored value is itself an IPropertyBag, so the result can be passed back into
            /// these same helpers. For example, GetInternalName(GetSdtItemObject(bag)) reads a
            /// property of the nested item.
            /// </summary>
            public static IPropertyBag GetSdtItemObject(IPropertyBag properties)
            {
                return properties.GetPropertyValue<IPropertyBag>(SdtItemObject);
            }
            /// <summary>
            /// Stores the nested bag under the SdtItemObject key with no check.
            /// </summary>
            public static void SetSdtItemObject(IPropertyBag properties, IPropertyBag value)
            {
                properties.SetPropertyValue(SdtItemObject, value);
            }
            /// <summary>
            /// Label and key are the ReadOnly constant. The value is a plain bool.
            /// </summary>
            public static string ReadOnly_DisplayName
            {
                get { return ReadOnly; }
            }
            public static bool GetReadOnly(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ReadOnly);
            }
            public static void SetReadOnly(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ReadOnly, value);
            }
            /// <summary>
            /// Label and key are the ReturnOnClick constant.
            /// </summary>
            public static string ReturnOnClick_DisplayName
            {
                get { return ReturnOnClick; }
            }
            public static bool GetReturnOnClick(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ReturnOnClick);
            }
            public static void SetReturnOnClick(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ReturnOnClick, value);
            }
             /// <summary>
             /// Label and key are the RowCount constant. The count is an unchecked int.
             /// </summary>
             public static string RowCount_DisplayName
            {
                get { return RowCount; }
            }
            public static int GetRowCount(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(RowCount);
            }
            public static void SetRowCount(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(RowCount, value);
            }
            /// <summary>
            /// Label and key are the RowIndex constant.
            /// </summary>
            public static string RowIndex_DisplayName
            {
                get { return RowIndex; }
            }
            /// <summary>
            /// The row index is an IndexExpression rather than an int, unlike RowCount, so callers
            /// must not treat the two as the same kind of value.
            /// </summary>
            public static IndexExpression GetRowIndex(IPropertyBag properties)
            {
                return properties.GetPropertyValue<IndexExpression>(RowIndex);
            }
            public static void SetRowIndex(IPropertyBag properties, IndexExpression value)
            {
                properties.SetPropertyValue(RowIndex, value);
            }
            /// <summary>
            /// Literal label. This is HTMLATT's own InternalCaption, keyed by its own constant and
            /// separate from HTMLBODY's.
            /// </summary>
            public static string InternalCaption_DisplayName
            {
                get { return "InternalCaption"; }
            }
            public static string GetInternalCaption(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(InternalCaption);
            }
            public static void SetInternalCaption(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(InternalCaption, value);
            }
            /// <summary>
            /// Literal label. The tooltip is an unchecked string.
            /// </summary>
            public static string Tooltiptext_DisplayName
            {
                get { return "Tooltiptext"; }
            }
            public static string GetTooltiptext(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Tooltiptext);
            }
            public static void SetTooltiptext(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Tooltiptext, value);
            }
            /// <summary>
            /// Literal label. DatePicker is a plain bool flag.
            /// </summary>
            public static string DatePicker_DisplayName
            {
                get { return "DatePicker"; }
            }
            public static bool GetDatePicker(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(DatePicker);
            }
            public static void SetDatePicker(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DatePicker, value);
            }
            /// <summary>
            /// Label and key are the Visible constant.
            /// </summary>
            public static string Visible_DisplayName
            {
                get { return Visible; }
            }
            public static bool GetVisible(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Visible);
            }
            public static void SetVisible(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Visible, value);
            }
            /// <summary>
            /// The label text is "VSpace" with a capital S, which differs from the member spelling
            /// Vspace. The bag key is the Vspace constant, not this label.
            /// </summary>
            public static string Vspace_DisplayName
            {
                get { return "VSpace"; }
            }
            /// <summary>
            /// Reads the spacing as an int. SetVspace stores any int without a range check.
            /// </summary>
            public static int GetVspace(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Vspace);
            }
            public static void SetVspace(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Vspace, value);
            }
			#endregion
			
			#region Values (Constants)
			
			/// <summary>
			/// Raw stored strings. FirstLetterOfEachWord is stored as "EachWord", so the stored
			/// text and the constant name do not match.
			/// </summary>
			public static class AutoCapitalization_Values
			{				
			    public const string FirstLetterOfEachWord = "EachWord";
			    public const string FirstWord = "FirstWord";
			    public const string None = "None";
			}			
			/// <summary>
			/// Int codes 0 to 2, with V_3d kept in that spelling.
			/// </summary>
			public static class BorderStyle_Values
			{				
			    public const int None = 0;
			    public const int Single = 1;
			    public const int V_3d = 2;
			}			
			/// <summary>
			/// The codes are not contiguous: no constant has 5, and Image is 20. A range test such
			/// as value &lt;= 7 would therefore miss a listed type.
			/// </summary>
			public static class ControlType_Values
			{				
			    public const int ComboBox = 0;
			    public const int RadioButton = 1;
			    public const int Edit = 2;
			    public const int CheckBox = 3;
			    public const int DynamicComboBox = 4;
			    public const int ListBox = 6;
			    public const int DynamicListBox = 7;
			    public const int Image = 20;
			}			
			/// <summary>
			/// A two-member subset of DataSourceFrom_Values; the Values option is absent here.
			/// </summary>
			public static class DataSourceFromEdit_Values
			{				
			    public const string Attributes = "Attributes";
			    public const string DataProvider = "DataProvider";
			}			
			/// <summary>
			/// The strings equal the constant names, so stored text and names line up one for one.
			/// </summary>
			public static class DataSourceFrom_Values
			{				
			    public const string Attributes = "Attributes";
			    public const string DataProvider = "DataProvider";
			    public const string Values = "Values";
			}			
			/// <summary>
			/// Digits stored as strings, "0" to "2". They compare as text, not as ints, so the int
			/// 1 is not equal to Vector.
			/// </summary>
			public static class Dimensions_Values
			{				
			    public const string Scalar = "0";
			    public const string Vector = "1";
			    public const string Matrix = "2";
			}			
			/// <summary>
			/// The list SetDisplay checks against: 0 is Inline and 1 is Link.
			/// </summary>
			public static class Display_Values
			{				
			    public const int Inline = 0;
			    public const int Link = 1;
			}			
			/// <summary>
			/// Stored strings differ from the names: BlankAsNull is "Blank", Compatible is
			/// "Compatibility", NoNulls is "No" and EmptyAsNull is "Yes".
			/// </summary>
			public static class EmptyAsNull_Values
			{				
			    public const string BlankAsNull = "Blank";
			    public const string Compatible = "Compatibility";
			    public const string NoNulls = "No";
			    public const string EmptyAsNull = "Yes";
			}			
			/// <summary>
			/// The list SetEnterKeyCaption checks against. Each string equals its constant name.
			/// </summary>
			public static class EnterKeyCaption_Values
			{				
			    public const string Default = "Default";
			    public const string Go = "Go";
			    public const string Join = "Join";
			    public const string Search = "Search";
			    public const string Send = "Send";
			}			
			/// <summary>
			/// Int codes: 0 is BeginsWith and 1 is Contains.
			/// </summary>
			public static class FilterOperator_Values
			{				
			    public const int BeginsWith = 0;
			    public const int Contains = 1;
			}			
			/// <summary>
			/// Int codes 0 to 3, running from plain Text to TextWithMeaningfulSpaces.
			/// </summary>
			public static class Format_Values
			{				
			    public const int Text = 0;
			    public const int Html = 1;
			    public const int RawHtml = 2;
			    public const int TextWithMeaningfulSpaces = 3;
			}			
			/// <summary>
			/// The stored strings are lowercase. Under an ordinal comparison, "Center" would not
			/// match the value "center".
			/// </summary>
			public static class HorizontalAlignment_Values
			{				
			    public const string Center = "center";
			    public const string Left = "left";
			    public const string Right = "right";
			}			
			/// <summary>
			/// The list SetInputType checks against: 0 is Values and 1 is Descriptions.
			/// </summary>
			public static class InputType_Values
			{				
			    public const int Values = 0;
			    public const int Descriptions = 1;
			}			
			/// <summary>
			/// Int codes: 0 is Horizontal and 1 is Vertical.
			/// </summary>
			public static class RadioDirection_Values
			{				
			    public const int Horizontal = 0;
			    public const int Vertical = 1;
			}			
			/// <summary>
			/// Int codes 0 to 2, running from No through OnRequest to Incremental.
			/// </summary>
			public static class Suggest_Values
			{				
			    public const int No = 0;
			    public const int OnRequest = 1;
			    public const int Incremental = 2;
			}
			#endregion
			
			#region Enumerations (Constants)
			
			/// <summary>
			/// The enum ordinal and the stored value differ. FirstLetterOfEachWord has ordinal 0
			/// but carries "EachWord", so the attribute, not the ordinal, matches
			/// AutoCapitalization_Values.
			/// </summary>
			public enum AutoCapitalization_Enum
			{
				[EnumerationValue("EachWord")]
			    FirstLetterOfEachWord = 0,
				[EnumerationValue("FirstWord")]
			    FirstWord = 1,
				[EnumerationValue("None")]
			    None = 2
			}
			/// <summary>
			/// Int-backed: each ordinal equals its attribute value, so a cast to int yields the
			/// BorderStyle_Values code.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue(0)]
			    None = 0,
				[EnumerationValue(1)]
			    Single = 1,
				[EnumerationValue(2)]
			    V_3d = 2
			}
			/// <summary>
			/// Ordinals follow the gapped codes (ListBox is 6, Image is 20), so casting a member to
			/// int gives the same number as ControlType_Values.
			/// </summary>
			public enum ControlType_Enum
			{
				[EnumerationValue(0)]
			    ComboBox = 0,
				[EnumerationValue(1)]
			    RadioButton = 1,
				[EnumerationValue(2)]
			    Edit = 2,
				[EnumerationValue(3)]
			    CheckBox = 3,
				[EnumerationValue(4)]
			    DynamicComboBox = 4,
				[EnumerationValue(6)]
			    ListBox = 6,
				[EnumerationValue(7)]
			    DynamicListBox = 7,
				[EnumerationValue(20)]
			    Image = 20
			}
			/// <summary>
			/// String-backed: the attribute holds the text stored in the bag, and the ordinal is
			/// only the enum's own order.
			/// </summary>
			public enum DataSourceFromEdit_Enum
			{
				[EnumerationValue("Attributes")]
			    Attributes = 0,
				[EnumerationValue("DataProvider")]
			    DataProvider = 1
			}
			/// <summary>
			/// String-backed. For example, Values has ordinal 2 and stored text "Values".
			/// </summary>
			public enum DataSourceFrom_Enum
			{
				[EnumerationValue("Attributes")]
			    Attributes = 0,
				[EnumerationValue("DataProvider")]
			    DataProvider = 1,
				[EnumerationValue("Values")]
			    Values = 2
			}
			/// <summary>
			/// The attribute is the string "2" for Matrix, not the int 2, which matches the text
			/// form in Dimensions_Values even though the ordinal is also 2.
			/// </summary>
			public enum Dimensions_Enum
			{
				[EnumerationValue("0")]
			    Scalar = 0,
				[EnumerationValue("1")]
			    Vector = 1,
				[EnumerationValue("2")]
			    Matrix = 2
			}
			/// <summary>
			/// Int-backed, with ordinal equal to code, matching Display_Values.
			/// </summary>
			public enum Display_Enum
			{
				[EnumerationValue(0)]
			    Inline = 0,
				[EnumerationValue(1)]
			    Link = 1
			}
			/// <summary>
			/// Ordinals 0 to 3 map to the stored strings "Blank", "Compatibility", "No" and "Yes".
			/// For example, EmptyAsNull is ordinal 3 but is stored as "Yes".
			/// </summary>
			public enum EmptyAsNull_Enum
			{
				[EnumerationValue("Blank")]
			    BlankAsNull = 0,
				[EnumerationValue("Compatibility")]
			    Compatible = 1,
				[EnumerationValue("No")]
			    NoNulls = 2,
				[EnumerationValue("Yes")]
			    EmptyAsNull = 3
			}
			/// <summary>
			/// Ordinals 0 to 4 carry the same strings that SetEnterKeyCaption accepts.
			/// </summary>
			public enum EnterKeyCaption_Enum
			{
				[EnumerationValue("Default")]
			    Default = 0,
				[EnumerationValue("Go")]
			    Go = 1,
				[EnumerationValue("Join")]
			    Join = 2,
				[EnumerationValue("Search")]
			    Search = 3,
				[EnumerationValue("Send")]
			    Send = 4
			}
			/// <summary>
			/// Int-backed, with ordinal equal to code.
			/// </summary>
			public enum FilterOperator_Enum
			{
				[EnumerationValue(0)]
			    BeginsWith = 0,
				[EnumerationValue(1)]
			    Contains = 1
			}
			/// <summary>
			/// Int-backed, with ordinals 0 to 3 equal to the Format_Values codes.
			/// </summary>
			public enum Format_Enum
			{
				[EnumerationValue(0)]
			    Text = 0,
				[EnumerationValue(1)]
			    Html = 1,
				[EnumerationValue(2)]
			    RawHtml = 2,
				[EnumerationValue(3)]
			    TextWithMeaningfulSpaces = 3
			}
			/// <summary>
			/// Ordinals 0 to 2 follow the order center, left, right, each carrying the lowercase
			/// stored string.
			/// </summary>
			public enum HorizontalAlignment_Enum
			{
				[EnumerationValue("center")]
			    Center = 0,
				[EnumerationValue("left")]
			    Left = 1,
				[EnumerationValue("right")]
			    Right = 2
			}
			/// <summary>
			/// Int-backed, matching the InputType_Values codes checked by SetInputType.
			/// </summary>
			public enum InputType_Enum
			{
				[EnumerationValue(0)]
			    Values = 0,
				[EnumerationValue(1)]
			    Descriptions = 1
			}
			/// <summary>
			/// Int-backed, with ordinal equal to code.
			/// </summary>
			public enum RadioDirection_Enum
			{
				[EnumerationValue(0)]
			    Horizontal = 0,
				[EnumerationValue(1)]
			    Vertical = 1
			}
			/// <summary>
			/// Int-backed, with ordinals 0 to 2 equal to the Suggest_Values codes.
			/// </summary>
			public enum Suggest_Enum
			{
				[EnumerationValue(0)]
			    No = 0,
				[EnumerationValue(1)]
			    OnRequest = 1,
				[EnumerationValue(2)]
			    Incremental = 2
			}
			#endregion
		}
		public static partial class HTMLBODY
		{
			#region Constants (Property Names)
			/// <summary>
			/// Property Name: ActiveLinkColor
			/// </summary>
	        public const string ActiveLinkColor = "aLink";

			/// <summary>
			/// Property Name: Background
			/// </summary>
	        public const string Background = "backgroundGX";

			/// <summary>
			/// Property Name: BaseClass
			/// </summary>
	        public const string BaseClass = "BaseClass";

			/// <summary>
			/// Property Name: Backcolor
			/// </summary>
	        public const string Backcolor = "bgColor";

			/// <summary>
			/// Property Name: BackgroundProperties
			/// </summary>
	        public const string BackgroundProperties = "bgProperties";

			/// <summary>
			/// Property Name: BottomMargin
			/// </summary>
	        public const string BottomMargin = "bottomMargin";

			/// <summary>
			/// Property Name: InternalCaption
			/// </summary>
	        public const string InternalCaption = "Caption";

			/// <summary>
			/// Property Name: Caption
			/// </summary>
	        public const string Caption = "CaptionExpression";
				
			/// <summary>
			/// Property Name: Class
			/// </summary>
	        public const string Class = "classref";
			
			/// <summary>
			/// Property Name: HelpKeyword
			/// </summary>
	        public const string HelpKeyword = "HelpKeyword";

			/// <summary>
			/// Property Name: IsAbstractLayoutControl
			/// </summary>
	        public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";

			/// <summary>
			/// Property Name: LeftMargin
			/// </summary>
	        public const string LeftMargin = "leftMargin";

			/// <summary>
			/// Property Name: NotVisitedLinkColor
			/// </summary>
	        public const string NotVisitedLinkColor = "link";

			/// <summary>
			/// Property Name: WordWrap
			/// </summary>
	        public const string WordWrap = "noWrap";

			/// <summary>
			/// Property Name: RightMargin
			/// </summary>
	        public const string RightMargin = "rightMargin";

			/// <summary>
			/// Property Name: TextColor
			/// </summary>
	        public const string TextColor = "text";

			/// <summary>
			/// Property Name: Tooltiptext
			/// </summary>
	        public const string Tooltiptext = "title";

			/// <summary>
			/// Property Name: TopMargin
			/// </summary>
	        public const string TopMargin = "topMargin";

			/// <summary>
			/// Property Name: VisitedLinkColor
			/// </summary>
	        public const string VisitedLinkColor = "vLink";
			#endregion
			
			#region Property Holders (DisplayName)
			/// <summary>
			/// The label is "ActiveLinkColor", while the bag key is the constant's text "aLink".
			/// </summary>
			public static string ActiveLinkColor_DisplayName 
			{
				get { return "ActiveLinkColor"; }
			} 
			/// <summary>
			/// Reads a Color stored under "aLink".
			/// </summary>
			public static Color GetActiveLinkColor(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<Color>(ActiveLinkColor); 
			}
			public static void SetActiveLinkColor(IPropertyBag properties, Color value) 
			{ 
				properties.SetPropertyValue(ActiveLinkColor, value); 
			} 
			/// <summary>
			/// The label is "Background", while the key is "backgroundGX". The value is an image
			/// reference, not a string.
			/// </summary>
			public static string Background_DisplayName 
			{
				get { return "Background"; }
			} 
			/// <summary>
			/// Returns the LocalizableImageReference stored under "backgroundGX".
			/// </summary>
			public static LocalizableImageReference GetBackground(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<LocalizableImageReference>(Background); 
			}
			public static void SetBackground(IPropertyBag properties, LocalizableImageReference value) 
			{ 
				properties.SetPropertyValue(Background, value); 
			} 
			/// <summary>
			/// Returns the BaseClass constant, whose text is "BaseClass", so the label and the key
			/// are the same string.
			/// </summary>
			public static string BaseClass_DisplayName 
			{
				get { return BaseClass; }
			} 
			/// <summary>
			/// Reads a ThemeClassReferenceList under the key "BaseClass".
			/// </summary>
			public static ThemeClassReferenceList GetBaseClass(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<ThemeClassReferenceList>(BaseClass); 
			}
			public static void SetBaseClass(IPropertyBag properties, ThemeClassReferenceList value) 
			{ 
				properties.SetPropertyValue(BaseClass, value); 
			} 
			/// <summary>
			/// The label is "Backcolor", while the data sits under "bgColor".
			/// </summary>
			public static string Backcolor_DisplayName 
			{
				get { return "Backcolor"; }
			} 
            /// <summary>
            /// Reads a Color stored under "bgColor".
            /// </summary>
            public static Color GetBackcolor(IPropertyBag properties)
			{ 
				return properties.GetPropertyValue<Color>(Backcolor); 
			}
            public static void SetBackcolor(IPropertyBag properties, Color value)
			{ 
				properties.SetPropertyValue(Backcolor, value); 
			} 
			/// <summary>
			/// The label is "BackgroundProperties", while the key is "bgProperties". The value is
			/// an unchecked string.
			/// </summary>
			public static string BackgroundProperties_DisplayName 
			{
				get { return "BackgroundProperties"; }
			} 
			public static string GetBackgroundProperties(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(BackgroundProperties); 
			}
			public static void SetBackgroundProperties(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue(BackgroundProperties, value); 
			} 
			/// <summary>
			/// The margin is kept as a string under "bottomMargin". Nothing here parses it into a
			/// number.
			/// </summary>
			public static string BottomMargin_DisplayName 
			{
				get { return "BottomMargin"; }
			} 
			public static string GetBottomMargin(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<string>(BottomMargin); 
			}
			public static void SetBottomMargin(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue(BottomMargin, value); 
			} 
			/// <summary>
			/// The label is "InternalCaption", but the bag key is the constant's text "Caption".
			/// </summary>
			public static string InternalCaption_DisplayName 
			{
				get { return "InternalCaption"; }
			} 
			public static string GetInternalCaption(IPropertyBag properties) 
			{ 
				// Reads the plain string stored under "Caption".
				return properties.GetPropertyValue<string>(InternalCaption); 
			}
			public static void SetInternalCaption(IPropertyBag properties, string value) 
			{ 
				properties.SetPropertyValue(InternalCaption, value); 
			} 
			/// <summary>
			/// Returns the InternalCaption constant, so this label reads "Caption" while the data
			/// itself is stored under "CaptionExpression". The label text and the key belong to two
			/// different entries.
			/// </summary>
			public static string Caption_DisplayName 
			{
				get { return InternalCaption; }
			} 
			/// <summary>
			/// Reads a TextExpressionType under "CaptionExpression". This is a separate entry from
			/// the plain string InternalCaption stores under "Caption".
			/// </summary>
			public static TextExpressionType GetCaption(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<TextExpressionType>(Caption); 
			}
			/// <summary>
			/// Writes the expression under "CaptionExpression" and leaves the "Caption" entry
			/// untouched.
			/// </summary>
			public static void SetCaption(IPropertyBag properties, TextExpressionType value) 
			{ 
				properties.SetPropertyValue(Caption, value); 
			} 
			/// <summary>
			/// The label is "Class", while the key is "classref".
			/// </summary>
			public static string Class_DisplayName 
			{
				get { return "Class"; }
			} 
			/// <summary>
			/// Reads a ThemeClassReferenceList under "classref". It has the same type as BaseClass
			/// but a different key, so the two lists are stored apart.
			/// </summary>
			public static ThemeClassReferenceList GetClass(IPropertyBag properties) 
			{ 
				return properties.GetPropertyValue<ThemeClassReferenceList>(Class); 
			}
			#endregion
		}
	}
}
