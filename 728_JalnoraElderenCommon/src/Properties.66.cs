/*
 * Typed access to form-control settings that are held in an untyped IPropertyBag. Each setting has
 * a string key, and each accessor is a static get/set pair that forwards to GetPropertyValue<T> or
 * SetPropertyValue under that key. A DisplayName property supplies the label for the setting.
 * Settings with a fixed set of choices have an enum and a constant class. The EnumerationValue
 * attribute on each enum member holds the value written to the bag, and the constant class repeats
 * those same values for callers that work with raw strings or ints. FORMSFC reads its keys from
 * constants declared in its other partial part, while FORMSFL declares its keys below. No state is
 * kept here; the caller owns the bag and every call goes straight to it.
 */
namespace Jalnora.Elderen.Common
{
	using System.Drawing;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Common;
	using Jalnora.Elderen.Common.CustomTypes;

	public static partial class Properties
	{
		public static partial class FORMSFC
		{
			/// <summary>
			/// The stored text differs from the member name for the first member:
			/// FirstLetterOfEachWord is written as "EachWord", not as its C# name.
			/// </summary>
			public enum AutoCapitalization_Enum
			{
				/// <summary>
				/// The attribute holds the bag value, so code that turns this member into text must
				/// read the attribute rather than call ToString.
				/// </summary>
				[EnumerationValue("EachWord")]
				FirstLetterOfEachWord = 0,

				[EnumerationValue("FirstWord")]
				FirstWord = 1,

				[EnumerationValue("None")]
				None = 2,
			}

			/// <summary>
			/// String constants that repeat the attribute values of AutoCapitalization_Enum one for
			/// one; a change in either place must be copied to the other.
			/// </summary>
			public static class AutoCapitalization_Values
			{
				public const string FirstLetterOfEachWord = "EachWord";
				public const string FirstWord = "FirstWord";
				public const string None = "None";
			}

			/// <summary>
			/// Control kinds stored as integers. The numbering is not contiguous: 5 is unused and
			/// Image is 20. A value cannot be checked by a range test such as 0 to 7, and casting
			/// an arbitrary int to this enum can give an unnamed value.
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

				/// <summary>
				/// ListBox is 6, not 5; the gap after DynamicComboBox is part of the stored
				/// numbering and must not be closed.
				/// </summary>
				[EnumerationValue(6)]
				ListBox = 6,

				[EnumerationValue(7)]
				DynamicListBox = 7,

				/// <summary>
				/// Image jumps to 20, so it sits well outside the run of values above it.
				/// </summary>
				[EnumerationValue(20)]
				Image = 20,
			}

			/// <summary>
			/// Integer twins of ControlType_Enum, kept at the same values including the gap at 5
			/// and the jump to 20.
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
			/// A two-choice version of DataSourceFrom_Enum without Values; the shared members have
			/// the same ordinals and the same stored strings.
			/// </summary>
			public enum DataSourceFromEdit_Enum
			{
				[EnumerationValue("Attributes")]
				Attributes = 0,

				[EnumerationValue("DataProvider")]
				DataProvider = 1,
			}

			/// <summary>
			/// String constants for DataSourceFromEdit_Enum; they match the first two entries of
			/// DataSourceFrom_Values.
			/// </summary>
			public static class DataSourceFromEdit_Values
			{
				public const string Attributes = "Attributes";
				public const string DataProvider = "DataProvider";
			}

			/// <summary>
			/// Three sources for a control's data, stored as text; Values is the one choice that
			/// DataSourceFromEdit_Enum lacks.
			/// </summary>
			public enum DataSourceFrom_Enum
			{
				[EnumerationValue("Attributes")]
				Attributes = 0,

				[EnumerationValue("DataProvider")]
				DataProvider = 1,

				[EnumerationValue("Values")]
				Values = 2,
			}

			public static class DataSourceFrom_Values
			{
				public const string Attributes = "Attributes";
				public const string DataProvider = "DataProvider";
				public const string Values = "Values";
			}

			/// <summary>
			/// The dimension count is stored as a digit in a string, not as an int. A Vector reads
			/// back as the text "1", so comparing it with the integer 1 does not match.
			/// </summary>
			public enum Dimensions_Enum
			{
				/// <summary>
				/// The attribute argument is the string "0", unlike the integer arguments used by
				/// ControlType_Enum.
				/// </summary>
				[EnumerationValue("0")]
				Scalar = 0,

				[EnumerationValue("1")]
				Vector = 1,

				[EnumerationValue("2")]
				Matrix = 2,
			}

			/// <summary>
			/// Digit strings for Dimensions_Enum; they are text, so "2" and 2 are different values.
			/// </summary>
			public static class Dimensions_Values
			{
				public const string Scalar = "0";
				public const string Vector = "1";
				public const string Matrix = "2";
			}

			/// <summary>
			/// The names of the members and the text they store differ for every entry. For
			/// example, EmptyAsNull is stored as "Yes" and NoNulls as "No", so stored text can only
			/// be mapped back through the attributes or EmptyAsNull_Values.
			/// </summary>
			public enum EmptyAsNull_Enum
			{
				/// <summary>
				/// BlankAsNull is stored as "Blank" and Compatible as "Compatibility"; neither
				/// matches its member name.
				/// </summary>
				[EnumerationValue("Blank")]
				BlankAsNull = 0,

				[EnumerationValue("Compatibility")]
				Compatible = 1,

				[EnumerationValue("No")]
				NoNulls = 2,

				[EnumerationValue("Yes")]
				EmptyAsNull = 3,
			}

			/// <summary>
			/// Stored-text twins of EmptyAsNull_Enum; the constant names follow the enum members,
			/// while the values follow the attributes.
			/// </summary>
			public static class EmptyAsNull_Values
			{
				public const string BlankAsNull = "Blank";
				public const string Compatible = "Compatibility";
				public const string NoNulls = "No";
				public const string EmptyAsNull = "Yes";
			}

			/// <summary>
			/// Caption choices for the enter key, stored as text identical to each member name.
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
				Send = 4,
			}

			/// <summary>
			/// The closed set of captions that SetEnterKeyCaption hands to ValueInConstants.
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
			/// Filter matching modes stored as integers 0 and 1.
			/// </summary>
			public enum FilterOperator_Enum
			{
				[EnumerationValue(0)]
				BeginsWith = 0,

				[EnumerationValue(1)]
				Contains = 1,
			}

			public static class FilterOperator_Values
			{
				public const int BeginsWith = 0;
				public const int Contains = 1;
			}

			/// <summary>
			/// Whether input is taken as values or as descriptions, stored as 0 or 1;
			/// InputType_Values is the set SetInputType hands to ValueInConstants.
			/// </summary>
			public enum InputType_Enum
			{
				[EnumerationValue(0)]
				Values = 0,

				[EnumerationValue(1)]
				Descriptions = 1,
			}

			/// <summary>
			/// Integer twins of InputType_Enum, also used by SetInputType.
			/// </summary>
			public static class InputType_Values
			{
				public const int Values = 0;
				public const int Descriptions = 1;
			}

			/// <summary>
			/// Layout direction for radio buttons, stored as 0 for horizontal and 1 for vertical.
			/// </summary>
			public enum RadioDirection_Enum
			{
				[EnumerationValue(0)]
				Horizontal = 0,

				[EnumerationValue(1)]
				Vertical = 1,
			}

			public static class RadioDirection_Values
			{
				public const int Horizontal = 0;
				public const int Vertical = 1;
			}

			/// <summary>
			/// Suggestion modes stored as integers 0 to 2.
			/// </summary>
			public enum Suggest_Enum
			{
				[EnumerationValue(0)]
				No = 0,

				[EnumerationValue(1)]
				OnRequest = 1,

				[EnumerationValue(2)]
				Incremental = 2,
			}

			public static class Suggest_Values
			{
				public const int No = 0;
				public const int OnRequest = 1;
				public const int Incremental = 2;
			}

			/// <summary>
			/// The label is literal text with a space, so it differs from the key string that the
			/// accessors below use.
			/// </summary>
			public static string GetDescriptionByKeyProcedure_DisplayName
			{
				get
				{
					return "GetDescriptionByKey Procedure";
				}
			}

			/// <summary>
			/// Reads the procedure reference stored under the GetDescriptionByKeyProcedure key,
			/// cast to KBObjectReference by the bag's generic getter.
			/// </summary>
			public static KBObjectReference GetGetDescriptionByKeyProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(FORMSFC.GetDescriptionByKeyProcedure);
			}

			/// <summary>
			/// Writes the reference as given; nothing here checks it against the parameter list
			/// stored by SetGetDescriptionByKeyProcedureParameters.
			/// </summary>
			public static void SetGetDescriptionByKeyProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(FORMSFC.GetDescriptionByKeyProcedure, value);
			}

			/// <summary>
			/// The label is literal text with spaces, so it is not the key that the two accessors
			/// below use.
			/// </summary>
			public static string GetDescriptionByKeyProcedureParameters_DisplayName
			{
				get
				{
					return "GetDescriptionByKey Procedure Parameters";
				}
			}

			/// <summary>
			/// Parameters for the procedure above, kept under their own key; the two settings are
			/// read and written independently.
			/// </summary>
			public static ObjectParametersType GetGetDescriptionByKeyProcedureParameters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ObjectParametersType>(FORMSFC.GetDescriptionByKeyProcedureParameters);
			}

			public static void SetGetDescriptionByKeyProcedureParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(FORMSFC.GetDescriptionByKeyProcedureParameters, value);
			}

			/// <summary>
			/// This label returns the key constant itself, so the displayed name and the stored key
			/// are the same string.
			/// </summary>
			public static string Height_DisplayName
			{
				get
				{
					return FORMSFC.Height;
				}
			}

			/// <summary>
			/// Position and size values are plain ints passed straight through with no range check,
			/// so zero or negative values are stored as given.
			/// </summary>
			public static int GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FORMSFC.Height);
			}

			public static void SetHeight(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FORMSFC.Height, value);
			}

			public static string HelpKeyword_DisplayName
			{
				get
				{
					return FORMSFC.HelpKeyword;
				}
			}

			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FORMSFC.HelpKeyword);
			}

			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FORMSFC.HelpKeyword, value);
			}

			/// <summary>
			/// The label is literal text and is not tied to the key constant, so renaming the key
			/// does not change what is displayed.
			/// </summary>
			public static string DisplaysKeyboardOnFocus_DisplayName
			{
				get
				{
					return "DisplaysKeyboardOnFocus";
				}
			}

			public static bool GetDisplaysKeyboardOnFocus(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.DisplaysKeyboardOnFocus);
			}

			public static void SetDisplaysKeyboardOnFocus(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.DisplaysKeyboardOnFocus, value);
			}

			public static string EnterEvent_DisplayName
			{
				get
				{
					return "EnterEvent";
				}
			}

			/// <summary>
			/// The enter event is stored as a GxEventReference object under its own key.
			/// </summary>
			public static GxEventReference GetEnterEvent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<GxEventReference>(FORMSFC.EnterEvent);
			}

			public static void SetEnterEvent(IPropertyBag properties, GxEventReference value)
			{
				properties.SetPropertyValue(FORMSFC.EnterEvent, value);
			}

			public static string EnterKeyCaption_DisplayName
			{
				get
				{
					return "EnterKeyCaption";
				}
			}

			/// <summary>
			/// The caption reads back as a raw string and is not converted to EnterKeyCaption_Enum.
			/// </summary>
			public static string GetEnterKeyCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FORMSFC.EnterKeyCaption);
			}

			/// <summary>
			/// The caption is handed to ValueInConstants with the list of allowed captions before
			/// it is stored. For example, "Search" matches EnterKeyCaption_Values.Search.
			/// </summary>
			public static void SetEnterKeyCaption(IPropertyBag properties, string value)
			{
				// The return value of this call is discarded, so any effect on a value outside the
				// set comes only from ValueInConstants itself; the write on the next line follows
				// regardless of the result.
				Properties.ValueInConstants<string>(value, typeof(Properties.FORMSFC.EnterKeyCaption_Values));
				properties.SetPropertyValue(FORMSFC.EnterKeyCaption, value);
			}

			public static string IsAutoDefinedVariable_DisplayName
			{
				get
				{
					return "IsAutoDefinedVariable";
				}
			}

			public static bool GetIsAutoDefinedVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.IsAutoDefinedVariable);
			}

			public static void SetIsAutoDefinedVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.IsAutoDefinedVariable, value);
			}

			public static string IsSmartDeviceControl_DisplayName
			{
				get
				{
					return "IsSmartDeviceControl";
				}
			}

			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.IsSmartDeviceControl);
			}

			public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.IsSmartDeviceControl, value);
			}

			public static string InputType_DisplayName
			{
				get
				{
					return FORMSFC.InputType;
				}
			}

			/// <summary>
			/// The stored int maps to InputType_Enum by value: 0 is Values and 1 is Descriptions.
			/// </summary>
			public static int GetInputType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FORMSFC.InputType);
			}

			/// <summary>
			/// The same pattern as SetEnterKeyCaption, but over int constants.
			/// </summary>
			public static void SetInputType(IPropertyBag properties, int value)
			{
				// For example, passing InputType_Values.Descriptions gives 1 to ValueInConstants,
				// and then 1 is stored under the InputType key.
				Properties.ValueInConstants<int>(value, typeof(Properties.FORMSFC.InputType_Values));
				properties.SetPropertyValue(FORMSFC.InputType, value);
			}

			/// <summary>
			/// The label is the key constant itself, so the display text uses the same spelling as
			/// the key.
			/// </summary>
			public static string Isattribute_DisplayName
			{
				get
				{
					return FORMSFC.Isattribute;
				}
			}

			public static bool GetIsattribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.Isattribute);
			}

			public static void SetIsattribute(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.Isattribute, value);
			}

			public static string IsPassword_DisplayName
			{
				get
				{
					return FORMSFC.IsPassword;
				}
			}

			public static bool GetIsPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.IsPassword);
			}

			public static void SetIsPassword(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.IsPassword, value);
			}

			public static string IsStandardVariable_DisplayName
			{
				get
				{
					return FORMSFC.IsStandardVariable;
				}
			}

			public static bool GetIsStandardVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.IsStandardVariable);
			}

			public static void SetIsStandardVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.IsStandardVariable, value);
			}

			public static string IsUserControl_DisplayName
			{
				get
				{
					return FORMSFC.IsUserControl;
				}
			}

			public static bool GetIsUserControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.IsUserControl);
			}

			public static void SetIsUserControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.IsUserControl, value);
			}

			public static string IsUserControlWithCustomValues_DisplayName
			{
				get
				{
					return FORMSFC.IsUserControlWithCustomValues;
				}
			}

			public static bool GetIsUserControlWithCustomValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.IsUserControlWithCustomValues);
			}

			public static void SetIsUserControlWithCustomValues(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.IsUserControlWithCustomValues, value);
			}

			/// <summary>
			/// Unlike IsUserControl above, this label is literal text rather than the key constant.
			/// </summary>
			public static string IsUserControlWithDynamicValue_DisplayName
			{
				get
				{
					return "IsUserControlWithDynamicValue";
				}
			}

			public static bool GetIsUserControlWithDynamicValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.IsUserControlWithDynamicValue);
			}

			public static void SetIsUserControlWithDynamicValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.IsUserControlWithDynamicValue, value);
			}

			public static string IsUserControlWithFixedValue_DisplayName
			{
				get
				{
					return "IsUserControlWithFixedValue";
				}
			}

			public static bool GetIsUserControlWithFixedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.IsUserControlWithFixedValue);
			}

			public static void SetIsUserControlWithFixedValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.IsUserControlWithFixedValue, value);
			}

			public static string Isvariable_DisplayName
			{
				get
				{
					return FORMSFC.Isvariable;
				}
			}

			public static bool GetIsvariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.Isvariable);
			}

			public static void SetIsvariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.Isvariable, value);
			}

			/// <summary>
			/// The object key is kept as plain text, not as a KBObjectReference like the procedure
			/// setting above.
			/// </summary>
			public static string Kbobjectkey_DisplayName
			{
				get
				{
					return FORMSFC.Kbobjectkey;
				}
			}

			public static string GetKbobjectkey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FORMSFC.Kbobjectkey);
			}

			public static void SetKbobjectkey(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FORMSFC.Kbobjectkey, value);
			}

			public static string Left_DisplayName
			{
				get
				{
					return FORMSFC.Left;
				}
			}

			public static int GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FORMSFC.Left);
			}

			public static void SetLeft(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FORMSFC.Left, value);
			}

			/// <summary>
			/// The line and title colours in this class are stored as TextColor, while
			/// FORMSFL.BackColor uses System.Drawing.Color.
			/// </summary>
			public static string LinesBackColor_DisplayName
			{
				get
				{
					return "LinesBackColor";
				}
			}

			public static TextColor GetLinesBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextColor>(FORMSFC.LinesBackColor);
			}

			public static void SetLinesBackColor(IPropertyBag properties, TextColor value)
			{
				properties.SetPropertyValue(FORMSFC.LinesBackColor, value);
			}

			public static string LinesColor_DisplayName
			{
				get
				{
					return "LinesColor";
				}
			}

			public static TextColor GetLinesColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextColor>(FORMSFC.LinesColor);
			}

			public static void SetLinesColor(IPropertyBag properties, TextColor value)
			{
				properties.SetPropertyValue(FORMSFC.LinesColor, value);
			}

			/// <summary>
			/// The maximum item count is an int with no bounds check, so zero or negative values
			/// are stored as given.
			/// </summary>
			public static string SuggestMaxItems_DisplayName
			{
				get
				{
					return "SuggestMaxItems";
				}
			}

			public static int GetSuggestMaxItems(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FORMSFC.SuggestMaxItems);
			}

			public static void SetSuggestMaxItems(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FORMSFC.SuggestMaxItems, value);
			}

			public static string Name_DisplayName
			{
				get
				{
					return FORMSFC.Name;
				}
			}

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FORMSFC.Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FORMSFC.Name, value);
			}

			public static string PropExtBaseAttCollection_DisplayName
			{
				get
				{
					return FORMSFC.PropExtBaseAttCollection;
				}
			}

			public static bool GetPropExtBaseAttCollection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.PropExtBaseAttCollection);
			}

			public static void SetPropExtBaseAttCollection(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.PropExtBaseAttCollection, value);
			}

			public static string SdtItemObject_DisplayName
			{
				get
				{
					return "SdtItemObject";
				}
			}

			/// <summary>
			/// The value is itself an IPropertyBag, so a nested set of settings is stored under a
			/// single key of the outer bag.
			/// </summary>
			public static IPropertyBag GetSdtItemObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<IPropertyBag>(FORMSFC.SdtItemObject);
			}

			/// <summary>
			/// The bag passes the nested object straight to SetPropertyValue; whether it is shared
			/// or copied depends on the bag.
			/// </summary>
			public static void SetSdtItemObject(IPropertyBag properties, IPropertyBag value)
			{
				properties.SetPropertyValue(FORMSFC.SdtItemObject, value);
			}

			/// <summary>
			/// The row count is an int, while the row index below is an IndexExpression, so the two
			/// are stored in different shapes.
			/// </summary>
			public static string RowCount_DisplayName
			{
				get
				{
					return FORMSFC.RowCount;
				}
			}

			public static int GetRowCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FORMSFC.RowCount);
			}

			public static void SetRowCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FORMSFC.RowCount, value);
			}

			public static string RowIndex_DisplayName
			{
				get
				{
					return FORMSFC.RowIndex;
				}
			}

			public static IndexExpression GetRowIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<IndexExpression>(FORMSFC.RowIndex);
			}

			public static void SetRowIndex(IPropertyBag properties, IndexExpression value)
			{
				properties.SetPropertyValue(FORMSFC.RowIndex, value);
			}

			public static string Tag_DisplayName
			{
				get
				{
					return FORMSFC.Tag;
				}
			}

			public static string GetTag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FORMSFC.Tag);
			}

			public static void SetTag(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FORMSFC.Tag, value);
			}

			/// <summary>
			/// The label says "TitleBackColor", but the accessors use the Titlebackcolortext key,
			/// so the displayed name is not the key that is read or written.
			/// </summary>
			public static string Titlebackcolortext_DisplayName
			{
				get
				{
					return "TitleBackColor";
				}
			}

			/// <summary>
			/// Returns a TextColor, matching TitleColor below rather than a System.Drawing.Color.
			/// </summary>
			public static TextColor GetTitlebackcolortext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextColor>(FORMSFC.Titlebackcolortext);
			}

			public static void SetTitlebackcolortext(IPropertyBag properties, TextColor value)
			{
				properties.SetPropertyValue(FORMSFC.Titlebackcolortext, value);
			}

			public static string TitleColor_DisplayName
			{
				get
				{
					return "TitleColor";
				}
			}

			public static TextColor GetTitleColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextColor>(FORMSFC.TitleColor);
			}

			public static void SetTitleColor(IPropertyBag properties, TextColor value)
			{
				properties.SetPropertyValue(FORMSFC.TitleColor, value);
			}

			/// <summary>
			/// The label is literal text; it is not tied to the Tooltiptext key constant, so
			/// changing one leaves the other as it was.
			/// </summary>
			public static string Tooltiptext_DisplayName
			{
				get
				{
					return "Tooltiptext";
				}
			}

			public static string GetTooltiptext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FORMSFC.Tooltiptext);
			}

			public static void SetTooltiptext(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FORMSFC.Tooltiptext, value);
			}

			public static string Top_DisplayName
			{
				get
				{
					return FORMSFC.Top;
				}
			}

			public static int GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FORMSFC.Top);
			}

			public static void SetTop(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FORMSFC.Top, value);
			}

			public static string Visible_DisplayName
			{
				get
				{
					return FORMSFC.Visible;
				}
			}

			public static bool GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(FORMSFC.Visible);
			}

			public static void SetVisible(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FORMSFC.Visible, value);
			}

			/// <summary>
			/// Width, like Height, Left and Top, is a bare int stored without checks.
			/// </summary>
			public static string Width_DisplayName
			{
				get
				{
					return FORMSFC.Width;
				}
			}

			public static int GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FORMSFC.Width);
			}

			public static void SetWidth(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FORMSFC.Width, value);
			}

			/// <summary>
			/// Only a setter is defined for FormType here; there is no getter or DisplayName for it
			/// in this class.
			/// </summary>
			public static void SetFormType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FORMSFC.FormType, value);
			}
		}

        public static partial class FORMSFL
        {
            /// <summary>
            /// Keys for grid settings. Several of these strings differ from their C# names, so the
            /// bag must always be addressed through these constants and not through the member
            /// names.
            /// </summary>
            public const string AutoResize = "AutoResize";

            public const string BackColor = "BackColor";

            public const string BorderStyle = "BorderStyle";

            public const string BorderWidth = "BorderWidth";

            public const string Columns = "Columns";

            /// <summary>
            /// BaseTrn is stored under "ControlBaseTable", and Unique and Conditions below follow
            /// the same "Control" prefix pattern.
            /// </summary>
            public const string BaseTrn = "ControlBaseTable";

            public const string Unique = "ControlUnique";

            public const string Conditions = "ControlWhere";

            public const string Enabled = "Enabled";

            public const string Fill = "Fill";

            public const string FontBold = "FontBold";

            public const string FontItalic = "FontItalic";

            public const string FontName = "FontName";

            public const string FontSize = "FontSize";

            public const string FontStrikethru = "FontStrikethru";

            public const string FontUnderline = "FontUnderline";

            public const string ForeColor = "ForeColor";

            public const string FormType = "FormType";

            public const string FromDefault = "FromDefault";

            public const string FromStyle = "FromStyle";

            public const string GxObjClass = "GxObjClass";

            public const string Height = "Height";

            public const string HelpKeyword = "HelpKeyword";

            public const string HorizontalScroll = "HorizontalScroll";

            public const string Left = "Left";

            public const string LinesBackColor = "LinesBackColor";

            /// <summary>
            /// This key is separate from LinesBackColor; the two names differ only by the "Text"
            /// suffix and refer to different entries in the bag.
            /// </summary>
            public const string Linesbackcolortext = "LinesBackColorText";

            public const string LinesColor = "LinesColor";

            public const string LineSelector = "LineSelector";

            public const string LinesFont = "LinesFont";

            public const string Linesforecolortext = "LinesForeColorText";

            /// <summary>
            /// Loading options use upper-case short keys: "LOAD" and "LOADALL".
            /// </summary>
            public const string LoadAtStartup = "LOAD";

            public const string LoadRecords = "LOADALL";

            public const string Name = "Name";

            /// <summary>
            /// The order setting is stored under a prefixed key unrelated to its member name.
            /// </summary>
            public const string Order = "PROP_SFL_GRID_ORDER";

            public const string Redraw = "Redraw";

            /// <summary>
            /// The refresh settings share a "REFRESH" prefix. Lapse adds "_TOUT" and Triggers adds
            /// "_TOUT_TRIG", so the three keys are distinct entries.
            /// </summary>
            public const string AutomaticRefresh = "REFRESH";

            public const string Lapse = "REFRESH_TOUT";

            public const string Triggers = "REFRESH_TOUT_TRIG";

            /// <summary>
            /// The collection member is stored under "SdtColMember".
            /// </summary>
            public const string Collection = "SdtColMember";

            /// <summary>
            /// Click-to-sort is stored under "SUBFILE_ORDER", which is a different key from the one
            /// Order uses.
            /// </summary>
            public const string ClickToSortInGrid = "SUBFILE_ORDER";

            public const string Tag = "Tag";

            public const string TitleBackColor = "TitleBackColor";

            /// <summary>
            /// TitleBackColor and Titlebackcolortext are two keys that differ only by the "Text"
            /// suffix.
            /// </summary>
            public const string Titlebackcolortext = "TitleBackColorText";

            public const string TitleColor = "TitleColor";

            public const string TitleFont = "TitleFont";

            public const string Titleforecolortext = "TitleForeColorText";

            public const string Top = "Top";

            /// <summary>
            /// This key is all lower case, unlike its neighbours, so the constant must be used as
            /// written rather than retyped.
            /// </summary>
            public const string Visible = "visible";

            public const string WhenToRefresh = "WHENREFRESH";

            public const string Width = "Width";

            /// <summary>
            /// In this class, a label that matches its key returns the key constant fully qualified
            /// through Properties.FORMSFL.
            /// </summary>
            public static string AutoResize_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.AutoResize;
                }
            }

            public static bool GetAutoResize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.FORMSFL.AutoResize);
            }

            public static void SetAutoResize(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.AutoResize, value);
            }

            public static string BackColor_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.BackColor;
                }
            }

            /// <summary>
            /// Back colour is a System.Drawing.Color here, unlike the TextColor values in FORMSFC.
            /// </summary>
            public static Color GetBackColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(Properties.FORMSFL.BackColor);
            }

            public static void SetBackColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.BackColor, value);
            }

            public static string BorderStyle_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.BorderStyle;
                }
            }

            /// <summary>
            /// The border style reads back as a raw int.
            /// </summary>
            public static int GetBorderStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.FORMSFL.BorderStyle);
            }

            /// <summary>
            /// The border style value is passed with the BorderStyle_Values type to
            /// ValueInConstants before it is stored; that call's result is ignored.
            /// </summary>
            public static void SetBorderStyle(IPropertyBag properties, int value)
            {
                Properties.ValueInConstants<int>(value, typeof(Properties.FORMSFL.BorderStyle_Values));
                properties.SetPropertyValue(Properties.FORMSFL.BorderStyle, value);
            }

            public static string BorderWidth_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.BorderWidth;
                }
            }

            /// <summary>
            /// Border width has no allowed-values check, unlike border style, so any int is stored.
            /// </summary>
            public static int GetBorderWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.FORMSFL.BorderWidth);
            }

            public static void SetBorderWidth(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.BorderWidth, value);
            }

            public static string Columns_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.Columns;
                }
            }

            /// <summary>
            /// Columns are read and written as a ColumnsReference object under the "Columns" key.
            /// </summary>
            public static ColumnsReference GetColumns(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ColumnsReference>(Properties.FORMSFL.Columns);
            }

            public static void SetColumns(IPropertyBag properties, ColumnsReference value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.Columns, value);
            }

            /// <summary>
            /// The label "BaseTrn" is not the stored key "ControlBaseTable"; code that looks up the
            /// bag by this label will not find the value.
            /// </summary>
            public static string BaseTrn_DisplayName
            {
                get
                {
                    return "BaseTrn";
                }
            }

            /// <summary>
            /// Reads the base-table setting under "ControlBaseTable" as a BaseTableType.
            /// </summary>
            public static BaseTableType GetBaseTrn(IPropertyBag properties)
            {
                return properties.GetPropertyValue<BaseTableType>(Properties.FORMSFL.BaseTrn);
            }

            public static void SetBaseTrn(IPropertyBag properties, BaseTableType value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.BaseTrn, value);
            }

            /// <summary>
            /// The label "Unique" differs from the stored key "ControlUnique".
            /// </summary>
            public static string Unique_DisplayName
            {
                get
                {
                    return "Unique";
                }
            }

            public static UniqueType GetUnique(IPropertyBag properties)
            {
                return properties.GetPropertyValue<UniqueType>(Properties.FORMSFL.Unique);
            }

            public static void SetUnique(IPropertyBag properties, UniqueType value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.Unique, value);
            }

            /// <summary>
            /// The label "Conditions" differs from the stored key "ControlWhere".
            /// </summary>
            public static string Conditions_DisplayName
            {
                get
                {
                    return "Conditions";
                }
            }

            /// <summary>
            /// Conditions are held as a ConditionType object rather than as raw text.
            /// </summary>
            public static ConditionType GetConditions(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConditionType>(Properties.FORMSFL.Conditions);
            }

            public static void SetConditions(IPropertyBag properties, ConditionType value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.Conditions, value);
            }

            public static string Enabled_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.Enabled;
                }
            }

            public static bool GetEnabled(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.FORMSFL.Enabled);
            }

            public static void SetEnabled(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.Enabled, value);
            }

            public static string Fill_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.Fill;
                }
            }

            public static bool GetFill(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.FORMSFL.Fill);
            }

            public static void SetFill(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.Fill, value);
            }

            public static string FontBold_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.FontBold;
                }
            }

            public static bool GetFontBold(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.FORMSFL.FontBold);
            }

            public static void SetFontBold(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.FontBold, value);
            }

            public static string FontItalic_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.FontItalic;
                }
            }

            public static bool GetFontItalic(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.FORMSFL.FontItalic);
            }

            public static void SetFontItalic(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.FontItalic, value);
            }

            public static string FontName_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.FontName;
                }
            }

            /// <summary>
            /// The font name is plain text and is not checked against installed fonts here.
            /// </summary>
            public static string GetFontName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.FORMSFL.FontName);
            }

            public static void SetFontName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.FontName, value);
            }

            public static string FontSize_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.FontSize;
                }
            }

            /// <summary>
            /// Font size is an int, so fractional point sizes cannot be stored through this
            /// accessor.
            /// </summary>
            public static int GetFontSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.FORMSFL.FontSize);
            }

            public static void SetFontSize(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.FontSize, value);
            }

            public static string FontStrikethru_DisplayName
            {
                get
                {
                    return Properties.FORMSFL.FontStrikethru;
                }
            }

            /// <summary>
            /// The font style flags (bold, italic, strikethrough and underline) are each a separate
            /// bool key rather than one combined value.
            /// </summary>
            public static bool GetFontStrikethru(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.FORMSFL.FontStrikethru);
            }

            public static void SetFontStrikethru(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.FORMSFL.FontStrikethru, value);
            }
        }
    }
}
