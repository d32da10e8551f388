/*
 * Typed accessors and value lists for the FORMATT property set, whose settings live in an
 * IPropertyBag under string keys. Each property has a DisplayName, a Get method that reads the bag
 * through GetPropertyValue<T> with the property's key, and a Set method that writes through
 * SetPropertyValue with the same key. The bag passed to each call holds all the state, so the
 * helpers keep none of their own. Properties with a fixed set of choices get an enum, whose
 * EnumerationValue attribute holds the value actually stored, and a matching _Values class that
 * repeats those stored values as constants. None of the setters shown here checks its value
 * against a _Values class.
 */
using System;
using Jalnora.Common.Properties;
using System.ComponentModel;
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
		public static partial class FORMATT
		{
			/// <summary>
			/// The label is the Left key constant itself, so renaming the key also changes what is
			/// shown, and the Get and Set below read and write that same key as an Int32.
			/// </summary>
			public static string Left_DisplayName { get { return Left; } }
			public static global::System.Int32 GetLeft(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(Left); }
			public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(Left, value); }
			/// <summary>
			/// Stored as an integer. Each attribute value equals the member's number, so a stored
			/// Int32 of 2 casts straight to V_3d.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue(0)] None = 0,
				[EnumerationValue(1)] Single = 1,
				[EnumerationValue(2)] V_3d = 2,
			}
			/// <summary>
			/// Repeats the three stored integers as constants, so raw Int32 values from the bag can
			/// be compared without a cast. Each constant must stay equal to the matching attribute
			/// above.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const int None = 0;
				public const int Single = 1;
				public const int V_3d = 2;
			}
			/// <summary>
			/// Unlike Left_DisplayName, this returns a fixed literal instead of the key constant,
			/// so the label stays "SuggestMaxItems" whatever string the SuggestMaxItems key holds.
			/// </summary>
			public static string SuggestMaxItems_DisplayName { get { return "SuggestMaxItems"; } }
			public static global::System.Int32 GetSuggestMaxItems(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(SuggestMaxItems); }
			public static void SetSuggestMaxItems(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(SuggestMaxItems, value); }
			public static string Name_DisplayName { get { return Name; } }
			public static global::System.String GetName(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Name); }
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Name, value); }
			/// <summary>
			/// Stored as text, so the enum numbers are only positions. FirstLetterOfEachWord is 0
			/// in the enum but is stored as "EachWord". A value read from the bag is a string and
			/// must be matched against the attributes or the constants below; it cannot be cast to
			/// this enum.
			/// </summary>
			public enum AutoCapitalization_Enum
			{
				[EnumerationValue("EachWord")] FirstLetterOfEachWord = 0,
				[EnumerationValue("FirstWord")] FirstWord = 1,
				[EnumerationValue("None")] None = 2,
			}
			public static class AutoCapitalization_Values
			{
				public const string FirstLetterOfEachWord = "EachWord";
				public const string FirstWord = "FirstWord";
				public const string None = "None";
			}
			public static string PropExtBaseAttCollection_DisplayName { get { return PropExtBaseAttCollection; } }
			public static global::System.Boolean GetPropExtBaseAttCollection(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(PropExtBaseAttCollection); }
			public static void SetPropExtBaseAttCollection(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(PropExtBaseAttCollection, value); }
			/// <summary>
			/// The numbers have gaps: 5 and 8 to 19 have no member, and Image sits at 20. A stored
			/// 5 therefore matches no name here, and the members cannot be treated as a dense
			/// 0-based range.
			/// </summary>
			public enum ControlType_Enum
			{
				[EnumerationValue(0)] ComboBox = 0,
				[EnumerationValue(1)] RadioButton = 1,
				[EnumerationValue(2)] Edit = 2,
				[EnumerationValue(3)] CheckBox = 3,
				[EnumerationValue(4)] DynamicComboBox = 4,
				[EnumerationValue(6)] ListBox = 6,
				[EnumerationValue(7)] DynamicListBox = 7,
				[EnumerationValue(20)] Image = 20,
			}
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
			public enum InputType_Enum
			{
				[EnumerationValue(0)] Values = 0,
				[EnumerationValue(1)] Descriptions = 1,
			}
			public static class InputType_Values
			{
				public const int Values = 0;
				public const int Descriptions = 1;
			}
			public static string SdtItemObject_DisplayName { get { return "SdtItemObject"; } }
			/// <summary>
			/// The stored value is itself an IPropertyBag, so the result can be passed back into
			/// these same Get and Set helpers to reach nested settings. Writing a new bag replaces
			/// the whole nested object under this key.
			/// </summary>
			public static Jalnora.Common.Properties.IPropertyBag GetSdtItemObject(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Common.Properties.IPropertyBag>(SdtItemObject); }
			public static void SetSdtItemObject(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Common.Properties.IPropertyBag value) { properties.SetPropertyValue(SdtItemObject, value); }
			public enum Suggest_Enum
			{
				[EnumerationValue(0)] No = 0,
				[EnumerationValue(1)] OnRequest = 1,
				[EnumerationValue(2)] Incremental = 2,
			}
			public static class Suggest_Values
			{
				public const int No = 0;
				public const int OnRequest = 1;
				public const int Incremental = 2;
			}
			public static string ReadOnly_DisplayName { get { return ReadOnly; } }
			public static global::System.Boolean GetReadOnly(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(ReadOnly); }
			public static void SetReadOnly(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(ReadOnly, value); }
			public static string RowCount_DisplayName { get { return RowCount; } }
			public static global::System.Int32 GetRowCount(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(RowCount); }
			public static void SetRowCount(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(RowCount, value); }
			public static string RowIndex_DisplayName { get { return RowIndex; } }
			/// <summary>
			/// Typed IndexExpression rather than Int32, unlike RowCount above. The bag entry under
			/// RowIndex is read and written as that custom type.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.IndexExpression GetRowIndex(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.IndexExpression>(RowIndex); }
			public static void SetRowIndex(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.IndexExpression value) { properties.SetPropertyValue(RowIndex, value); }
			/// <summary>
			/// Here the caption is read and written as a plain String, while FORMBTN's Caption
			/// property holds a TextExpressionType under its own key.
			/// </summary>
			public static string Caption_DisplayName { get { return "Caption"; } }
			public static global::System.String GetCaption(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Caption); }
			public static void SetCaption(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Caption, value); }
			public enum RadioDirection_Enum
			{
				[EnumerationValue(0)] Horizontal = 0,
				[EnumerationValue(1)] Vertical = 1,
			}
			public static class RadioDirection_Values
			{
				public const int Horizontal = 0;
				public const int Vertical = 1;
			}
			public static string Tag_DisplayName { get { return Tag; } }
			public static global::System.String GetTag(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Tag); }
			public static void SetTag(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Tag, value); }
			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static global::System.String GetTooltiptext(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.String>(Tooltiptext); }
			public static void SetTooltiptext(Jalnora.Common.Properties.IPropertyBag properties, global::System.String value) { properties.SetPropertyValue(Tooltiptext, value); }
			public static string Top_DisplayName { get { return Top; } }
			public static global::System.Int32 GetTop(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(Top); }
			public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(Top, value); }
			public static string Visible_DisplayName { get { return Visible; } }
			public static global::System.Boolean GetVisible(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Boolean>(Visible); }
			public static void SetVisible(Jalnora.Common.Properties.IPropertyBag properties, global::System.Boolean value) { properties.SetPropertyValue(Visible, value); }
			public static string Width_DisplayName { get { return Width; } }
			public static global::System.Int32 GetWidth(Jalnora.Common.Properties.IPropertyBag properties) { return properties.GetPropertyValue<global::System.Int32>(Width); }
			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, global::System.Int32 value) { properties.SetPropertyValue(Width, value); }
			public enum HorizontalAlignment_Enum
			{
				/// <summary>
				/// The stored text is lower case while the member names are capitalised. Enum.Parse
				/// is case-sensitive by default, so "center" does not parse to Center; match stored
				/// text through the attributes or the constants.
				/// </summary>
				[EnumerationValue("center")] Center = 0,
				[EnumerationValue("left")] Left = 1,
				[EnumerationValue("right")] Right = 2,
			}
			public static class HorizontalAlignment_Values
			{
				public const string Center = "center";
				public const string Left = "left";
				public const string Right = "right";
			}
			/// <summary>
			/// Holds the same stored strings as DataSourceFrom_Enum except "Values", so that value
			/// from DataSourceFrom has no member here.
			/// </summary>
			public enum DataSourceFromEdit_Enum
			{
				[EnumerationValue("Attributes")] Attributes = 0,
				[EnumerationValue("DataProvider")] DataProvider = 1,
			}
			public static class DataSourceFromEdit_Values
			{
				public const string Attributes = "Attributes";
				public const string DataProvider = "DataProvider";
			}
			public enum DataSourceFrom_Enum
			{
				[EnumerationValue("Attributes")] Attributes = 0,
				[EnumerationValue("DataProvider")] DataProvider = 1,
				[EnumerationValue("Values")] Values = 2,
			}
			public static class DataSourceFrom_Values
			{
				public const string Attributes = "Attributes";
				public const string DataProvider = "DataProvider";
				public const string Values = "Values";
			}
			/// <summary>
			/// Member names differ from the stored text: EmptyAsNull is stored as "Yes", NoNulls as
			/// "No", BlankAsNull as "Blank" and Compatible as "Compatibility". Compare against the
			/// _Values constants, never the member names.
			/// </summary>
			public enum EmptyAsNull_Enum
			{
				[EnumerationValue("Blank")] BlankAsNull = 0,
				[EnumerationValue("Compatibility")] Compatible = 1,
				[EnumerationValue("No")] NoNulls = 2,
				[EnumerationValue("Yes")] EmptyAsNull = 3,
			}
			public static class EmptyAsNull_Values
			{
				public const string BlankAsNull = "Blank";
				public const string Compatible = "Compatibility";
				public const string NoNulls = "No";
				public const string EmptyAsNull = "Yes";
			}
			public enum EnterKeyCaption_Enum
			{
				[EnumerationValue("Default")] Default = 0,
				[EnumerationValue("Go")] Go = 1,
				[EnumerationValue("Join")] Join = 2,
				[EnumerationValue("Search")] Search = 3,
				[EnumerationValue("Send")] Send = 4,
			}
			public static class EnterKeyCaption_Values
			{
				public const string Default = "Default";
				public const string Go = "Go";
				public const string Join = "Join";
				public const string Search = "Search";
				public const string Send = "Send";
			}
			public enum FilterOperator_Enum
			{
				[EnumerationValue(0)] BeginsWith = 0,
				[EnumerationValue(1)] Contains = 1,
			}
			public static class FilterOperator_Values
			{
				public const int BeginsWith = 0;
				public const int Contains = 1;
			}
			/// <summary>
			/// Stored as digit strings, so Matrix is the text "2", not the Int32 2. The enum number
			/// happens to match the digit, but a value read from the bag still needs parsing or
			/// comparison with these constants.
			/// </summary>
			public enum Dimensions_Enum
			{
				[EnumerationValue("0")] Scalar = 0,
				[EnumerationValue("1")] Vector = 1,
				[EnumerationValue("2")] Matrix = 2,
			}
			public static class Dimensions_Values
			{
				public const string Scalar = "0";
				public const string Vector = "1";
				public const string Matrix = "2";
			}
		}
	}
}
