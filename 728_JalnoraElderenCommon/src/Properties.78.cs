/*
 * Adds typed static accessors for grid column properties to HTMLSFLCOL. Each property gets a
 * display-name string, a getter and a setter built around one key constant. Getters read a
 * caller-supplied IPropertyBag with GetPropertyValue<T>, and setters write the same key with
 * SetPropertyValue, so the key constant is what ties each pair together. Among these setters only
 * SetDisplay validates, passing its value and Display_Values to ValueInConstants before the write.
 * The second part pairs each enum, whose members are tagged with EnumerationValueAttribute, with a
 * static Values class that repeats the same values as constants.
 */
namespace Jalnora.Elderen.Common
{
	using Jalnora.Common;
	using Jalnora.Common.Framework;
	using Jalnora.Common.Properties;
	using System;
	using System.Drawing;
	
	public static partial class Properties
	{
		public static partial class HTMLSFLCOL
		{
    
    		/// <summary>
    		/// Writes the bool under the IsAbstractLayoutControl key with no check on the value.
    		/// </summary>
    		public static void SetIsAbstractLayoutControl(IPropertyBag properties, bool value)
    		{
    			properties.SetPropertyValue(IsAbstractLayoutControl, value);
    		}
    
			/// <summary>
			/// Returns the key constant itself, so the shown text always matches the stored key and
			/// follows it if the key changes.
			/// </summary>
			public static string Isattribute_DisplayName
			{
				get { return Isattribute; }
			}

			// Normal first level property Isattribute.
			public static bool GetIsattribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Isattribute);
			}

			public static void SetIsattribute(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Isattribute, value);
			}

			public static string BasedOnEnumerated_DisplayName
			{
				// A literal rather than the key constant, so changing the BasedOnEnumerated key
				// leaves this text as it is.
				get { return "BasedOnEnumerated"; }
			}

			// Normal first level property BasedOnEnumerated.
			public static bool GetBasedOnEnumerated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(BasedOnEnumerated);
			}

			/// <summary>
			/// The flag is written as given. Nothing here links it to any enum data.
			/// </summary>
			public static void SetBasedOnEnumerated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BasedOnEnumerated, value);
			}

			/// <summary>
			/// Like Isattribute_DisplayName, the display text is the key itself.
			/// </summary>
			public static string IsPassword_DisplayName
			{
				get { return IsPassword; }
			}

			// Normal first level property IsPassword.
			public static bool GetIsPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsPassword);
			}

			public static void SetIsPassword(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsPassword, value);
			}

			public static string IsStandardVariable_DisplayName
			{
				get { return IsStandardVariable; }
			}

			// Normal first level property IsStandardVariable.
			public static bool GetIsStandardVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsStandardVariable);
			}

			public static void SetIsStandardVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsStandardVariable, value);
			}

			/// <summary>
			/// IsUserControl and its three variants below are four separate bool keys. Nothing in
			/// these setters keeps them consistent, so setting one never clears the others.
			/// </summary>
			public static string IsUserControl_DisplayName
			{
				get { return IsUserControl; }
			}

			// Normal first level property IsUserControl.
			public static bool GetIsUserControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControl);
			}

			public static void SetIsUserControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControl, value);
			}

			public static string IsUserControlWithCustomValues_DisplayName
			{
				get { return IsUserControlWithCustomValues; }
			}

			// Normal first level property IsUserControlWithCustomValues.
			public static bool GetIsUserControlWithCustomValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithCustomValues);
			}

			/// <summary>
			/// Writes only IsUserControlWithCustomValues. The base IsUserControl flag is left
			/// untouched.
			/// </summary>
			public static void SetIsUserControlWithCustomValues(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithCustomValues, value);
			}

			public static string IsUserControlWithDynamicValue_DisplayName
			{
				// A literal display name, unlike IsUserControlWithCustomValues_DisplayName, which
				// returns its key.
				get { return "IsUserControlWithDynamicValue"; }
			}

			// Normal first level property IsUserControlWithDynamicValue.
			public static bool GetIsUserControlWithDynamicValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithDynamicValue);
			}

			public static void SetIsUserControlWithDynamicValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithDynamicValue, value);
			}

			public static string IsUserControlWithFixedValue_DisplayName
			{
				// Same literal pattern as the dynamic-value variant above.
				get { return "IsUserControlWithFixedValue"; }
			}

			// Normal first level property IsUserControlWithFixedValue.
			public static bool GetIsUserControlWithFixedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithFixedValue);
			}

			public static void SetIsUserControlWithFixedValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithFixedValue, value);
			}

			public static string Isvariable_DisplayName
			{
				get { return Isvariable; }
			}

			// Normal first level property Isvariable.
			public static bool GetIsvariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Isvariable);
			}

			public static void SetIsvariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Isvariable, value);
			}

			public static string Link_DisplayName
			{
				get { return Link; }
			}

			// Normal first level property Link.
			public static string GetLink(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Link);
			}

			/// <summary>
			/// The link is stored as a plain string, with no check on its format or emptiness.
			/// </summary>
			public static void SetLink(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Link, value);
			}

			public static string LinkTarget_DisplayName
			{
				get { return LinkTarget; }
			}

			// Normal first level property LinkTarget.
			public static string GetLinkTarget(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LinkTarget);
			}

			/// <summary>
			/// The target is stored as a plain string, independent of Link.
			/// </summary>
			public static void SetLinkTarget(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LinkTarget, value);
			}

			public static string SuggestMaxItems_DisplayName
			{
				get { return "SuggestMaxItems"; }
			}

			// Normal first level property SuggestMaxItems.
			public static int GetSuggestMaxItems(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(SuggestMaxItems);
			}

			/// <summary>
			/// No range check, so zero or negative counts are stored exactly as given.
			/// </summary>
			public static void SetSuggestMaxItems(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(SuggestMaxItems, value);
			}

			public static string NotifyContextChange_DisplayName
			{
				get { return NotifyContextChange; }
			}

			// Normal first level property NotifyContextChange.
			public static bool GetNotifyContextChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(NotifyContextChange);
			}

			public static void SetNotifyContextChange(IPropertyBag properties, bool value)
			{
				// Shares its key constant name with the same property in HTMLSFLFS, but each class
				// resolves NotifyContextChange within its own scope.
				properties.SetPropertyValue(NotifyContextChange, value);
			}

			public static string ContentType_DisplayName
			{
				// A literal rather than the key constant.
				get { return "ContentType"; }
			}

			// Normal first level property ContentType.
			public static string GetContentType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ContentType);
			}

			public static void SetContentType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ContentType, value);
			}

			public static string Display_DisplayName
			{
				get { return "Display"; }
			}

			// Normal first level property Display.
			public static int GetDisplay(IPropertyBag properties)
			{
				// Returns the raw int. Compare it with Display_Values.Inline (0) or
				// Display_Values.Link (1) rather than with bare numbers.
				return properties.GetPropertyValue<int>(Display);
			}

			public static void SetDisplay(IPropertyBag properties, int value)
			{
				// The only validating setter here. For example, value 1 matches
				// Display_Values.Link, and the check runs before the write, so if ValueInConstants
				// throws, nothing is stored.
				ValueInConstants(value, typeof(Properties.HTMLSFLCOL.Display_Values));

				properties.SetPropertyValue(Display, value);
			}

			public static string Picture_DisplayName
			{
				get { return "Picture"; }
			}

			// Normal first level property Picture.
			public static string GetPicture(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Picture);
			}

			public static void SetPicture(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Picture, value);
			}

			public static string PropExtBaseAttCollection_DisplayName
			{
				get { return PropExtBaseAttCollection; }
			}

			// Normal first level property PropExtBaseAttCollection.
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

			// Normal first level property SdtItemObject.
			public static IPropertyBag GetSdtItemObject(IPropertyBag properties)
			{
				// The value under this key is itself a property bag, so a nested set of properties
				// can be read with the same accessors.
				return properties.GetPropertyValue<IPropertyBag>(SdtItemObject);
			}

			public static void SetSdtItemObject(IPropertyBag properties, IPropertyBag value)
			{
				// Stores the given bag as the value of SdtItemObject in the outer bag.
				properties.SetPropertyValue(SdtItemObject, value);
			}

			public static string ColumnHeaderClass_DisplayName
			{
				get { return "ColumnHeaderClass"; }
			}

			// Normal first level property ColumnHeaderClass.
			public static CustomTypes.GridColumnClassThemeStyle GetColumnHeaderClass(IPropertyBag properties)
			{
				// The header class is typed as GridColumnClassThemeStyle, not as a plain string.
				return properties.GetPropertyValue<CustomTypes.GridColumnClassThemeStyle>(ColumnHeaderClass);
			}

			public static void SetColumnHeaderClass(IPropertyBag properties, CustomTypes.GridColumnClassThemeStyle value)
			{
				properties.SetPropertyValue(ColumnHeaderClass, value);
			}

			public static string ReturnOnClick_DisplayName
			{
				get { return ReturnOnClick; }
			}

			// Normal first level property ReturnOnClick.
			public static bool GetReturnOnClick(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ReturnOnClick);
			}

			public static void SetReturnOnClick(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ReturnOnClick, value);
			}

			public static string RowCount_DisplayName
			{
				// The display text is the key itself.
				get { return RowCount; }
			}

			// Normal first level property RowCount.
			public static int GetRowCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(RowCount);
			}

			public static void SetRowCount(IPropertyBag properties, int value)
			{
				// No range check, so any int, including zero or negative, is stored.
				properties.SetPropertyValue(RowCount, value);
			}

			public static string RowIndex_DisplayName
			{
				get { return RowIndex; }
			}

			// Normal first level property RowIndex.
			public static CustomTypes.IndexExpression GetRowIndex(IPropertyBag properties)
			{
				// The row index is read as an IndexExpression, so it can hold an expression rather
				// than only a fixed int.
				return properties.GetPropertyValue<CustomTypes.IndexExpression>(RowIndex);
			}

			public static void SetRowIndex(IPropertyBag properties, CustomTypes.IndexExpression value)
			{
				properties.SetPropertyValue(RowIndex, value);
			}

			public static string InternalCaption_DisplayName
			{
				get { return "InternalCaption"; }
			}

			// Normal first level property InternalCaption.
			public static string GetInternalCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InternalCaption);
			}

			public static void SetInternalCaption(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InternalCaption, value);
			}

			public static string Tooltiptext_DisplayName
			{
				// A literal display name, unlike the key-returning ones around it.
				get { return "Tooltiptext"; }
			}

			// Normal first level property Tooltiptext.
			public static string GetTooltiptext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Tooltiptext);
			}

			public static void SetTooltiptext(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Tooltiptext, value);
			}

			public static string TitleBackColor_DisplayName
			{
				get { return TitleBackColor; }
			}

			// Normal first level property TitleBackColor.
			public static Color GetTitleBackColor(IPropertyBag properties)
			{
				// The title color is a System.Drawing.Color, while the TitleBackStyle getter below
				// reads a bool.
				return properties.GetPropertyValue<Color>(TitleBackColor);
			}

			public static void SetTitleBackColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(TitleBackColor, value);
			}

			public static string TitleBackStyle_DisplayName
			{
				get { return TitleBackStyle; }
			}

			// Normal first level property TitleBackStyle.
			public static bool GetTitleBackStyle(IPropertyBag properties)
			{
				// Typed as bool, unlike the int font flags that follow.
				return properties.GetPropertyValue<bool>(TitleBackStyle);
			}

			public static void SetTitleBackStyle(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(TitleBackStyle, value);
			}

			public static string TitleFontBold_DisplayName
			{
				get { return TitleFontBold; }
			}

			// Normal first level property TitleFontBold.
			public static int GetTitleFontBold(IPropertyBag properties)
			{
				// Bold, italic, strikethrough and underline are each read as int, not bool. Their
				// setters accept any int.
				return properties.GetPropertyValue<int>(TitleFontBold);
			}

			public static void SetTitleFontBold(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TitleFontBold, value);
			}

			public static string TitleFontItalic_DisplayName
			{
				get { return TitleFontItalic; }
			}

			// Normal first level property TitleFontItalic.
			public static int GetTitleFontItalic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TitleFontItalic);
			}

			public static void SetTitleFontItalic(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TitleFontItalic, value);
			}

			public static string TitleFontName_DisplayName
			{
				get { return TitleFontName; }
			}

			// Normal first level property TitleFontName.
			public static string GetTitleFontName(IPropertyBag properties)
			{
				// The font name is free text, with no check against installed fonts.
				return properties.GetPropertyValue<string>(TitleFontName);
			}

			public static void SetTitleFontName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TitleFontName, value);
			}

			public static string TitleFontSize_DisplayName
			{
				get { return TitleFontSize; }
			}

			// Normal first level property TitleFontSize.
			public static int GetTitleFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TitleFontSize);
			}

			public static void SetTitleFontSize(IPropertyBag properties, int value)
			{
				// No range check, so any int size is stored as given.
				properties.SetPropertyValue(TitleFontSize, value);
			}

			public static string TitleFontStrikethru_DisplayName
			{
				get { return TitleFontStrikethru; }
			}

			// Normal first level property TitleFontStrikethru.
			public static int GetTitleFontStrikethru(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TitleFontStrikethru);
			}

			public static void SetTitleFontStrikethru(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TitleFontStrikethru, value);
			}

			public static string TitleFontUnderline_DisplayName
			{
				get { return TitleFontUnderline; }
			}

			// Normal first level property TitleFontUnderline.
			public static int GetTitleFontUnderline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TitleFontUnderline);
			}

			public static void SetTitleFontUnderline(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TitleFontUnderline, value);
			}

			public static string TitleFormat_DisplayName
			{
				get { return TitleFormat; }
			}

			// Normal first level property TitleFormat.
			public static int GetTitleFormat(IPropertyBag properties)
			{
				// Read as a plain int. Its setter calls no ValueInConstants, so any int is
				// accepted.
				return properties.GetPropertyValue<int>(TitleFormat);
			}

			public static void SetTitleFormat(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TitleFormat, value);
			}

			public static string DatePicker_DisplayName
			{
				get { return "DatePicker"; }
			}

			// Normal first level property DatePicker.
			public static bool GetDatePicker(IPropertyBag properties)
			{
				// A bool flag under the DatePicker key, with no link to other properties here.
				return properties.GetPropertyValue<bool>(DatePicker);
			}

			public static void SetDatePicker(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DatePicker, value);
			}

			public static string Vspace_DisplayName
			{
				// The display text "VSpace" differs in case from the property name Vspace.
				get { return "VSpace"; }
			}

			// Normal first level property Vspace.
			public static int GetVspace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Vspace);
			}

			public static void SetVspace(IPropertyBag properties, int value)
			{
				// Any int is stored. Nothing here limits the spacing.
				properties.SetPropertyValue(Vspace, value);
			}

			/// <summary>
			/// Each enum here is paired with a Values class holding the same values.
			/// FirstLetterOfEachWord, for example, is tagged "EachWord", so the member name and its
			/// stored string differ.
			/// </summary>
			public enum AutoCapitalization_Enum
			{
				[EnumerationValueAttribute("EachWord")]
				FirstLetterOfEachWord,
				[EnumerationValueAttribute("FirstWord")]
				FirstWord,
				[EnumerationValueAttribute("None")]
				None
			}

			/// <summary>
			/// These strings must stay identical to the enum's attribute values. Add or change a
			/// member in both places.
			/// </summary>
			public static class AutoCapitalization_Values
			{
				public const string FirstLetterOfEachWord = "EachWord";
				public const string FirstWord = "FirstWord";
				public const string None = "None";
			}

			/// <summary>
			/// An int-valued enum. Each member's attribute value matches its implicit enum number,
			/// 0 through 2.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValueAttribute(0)]
				None,
				[EnumerationValueAttribute(1)]
				Single,
				[EnumerationValueAttribute(2)]
				V_3d
			}

			public static class BorderStyle_Values
			{
				public const int None = 0;
				public const int Single = 1;
				public const int V_3d = 2;
			}

			/// <summary>
			/// The values skip 5 and jump to 20, so the enum numbers, attributes and
			/// ControlType_Values must all match by hand.
			/// </summary>
			public enum ControlType_Enum
			{
				[EnumerationValueAttribute(0)]
				ComboBox,
				[EnumerationValueAttribute(1)]
				RadioButton,
				[EnumerationValueAttribute(2)]
				Edit,
				[EnumerationValueAttribute(3)]
				CheckBox,
				[EnumerationValueAttribute(4)]
				DynamicComboBox,
				/// <summary>
				/// Without "= 6", ListBox would be numbered 5 (DynamicComboBox 4 plus 1),
				/// disagreeing with its attribute and with ControlType_Values.ListBox.
				/// </summary>
				[EnumerationValueAttribute(6)]
				ListBox = 6,
				[EnumerationValueAttribute(7)]
				DynamicListBox = 7,
				/// <summary>
				/// Without "= 20", Image would get 8, following DynamicListBox = 7.
				/// </summary>
				[EnumerationValueAttribute(20)]
				Image = 20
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

			/// <summary>
			/// Offers two of the three DataSourceFrom choices. "Values" is absent from this
			/// edit-specific enum.
			/// </summary>
			public enum DataSourceFromEdit_Enum
			{
				[EnumerationValueAttribute("Attributes")]
				Attributes,
				[EnumerationValueAttribute("DataProvider")]
				DataProvider
			}

			public static class DataSourceFromEdit_Values
			{
				public const string Attributes = "Attributes";
				public const string DataProvider = "DataProvider";
			}

			public enum DataSourceFrom_Enum
			{
				[EnumerationValueAttribute("Attributes")]
				Attributes,
				[EnumerationValueAttribute("DataProvider")]
				DataProvider,
				[EnumerationValueAttribute("Values")]
				Values
			}

			public static class DataSourceFrom_Values
			{
				public const string Attributes = "Attributes";
				public const string DataProvider = "DataProvider";
				public const string Values = "Values";
			}

			/// <summary>
			/// The values are the strings "0", "1" and "2", not ints. Compare stored values as
			/// strings against Dimensions_Values.
			/// </summary>
			public enum Dimensions_Enum
			{
				[EnumerationValueAttribute("0")]
				Scalar,
				[EnumerationValueAttribute("1")]
				Vector,
				[EnumerationValueAttribute("2")]
				Matrix
			}

			/// <summary>
			/// String constants, so Dimensions_Values.Vector equals "1" and not the number 1.
			/// </summary>
			public static class Dimensions_Values
			{
				public const string Scalar = "0";
				public const string Vector = "1";
				public const string Matrix = "2";
			}

			/// <summary>
			/// Display_Values below is the class SetDisplay checks against.
			/// </summary>
			public enum Display_Enum
			{
				[EnumerationValueAttribute(0)]
				Inline,
				[EnumerationValueAttribute(1)]
				Link
			}

			public static class Display_Values
			{
				public const int Inline = 0;
				public const int Link = 1;
			}

			/// <summary>
			/// Member names differ from stored strings: NoNulls is "No", EmptyAsNull is "Yes",
			/// Compatible is "Compatibility" and BlankAsNull is "Blank".
			/// </summary>
			public enum EmptyAsNull_Enum
			{
				[EnumerationValueAttribute("Blank")]
				BlankAsNull,
				[EnumerationValueAttribute("Compatibility")]
				Compatible,
				[EnumerationValueAttribute("No")]
				NoNulls,
				[EnumerationValueAttribute("Yes")]
				EmptyAsNull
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
				[EnumerationValueAttribute("Default")]
				Default,
				[EnumerationValueAttribute("Go")]
				Go,
				[EnumerationValueAttribute("Join")]
				Join,
				[EnumerationValueAttribute("Search")]
				Search,
				[EnumerationValueAttribute("Send")]
				Send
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
				[EnumerationValueAttribute(0)]
				BeginsWith,
				[EnumerationValueAttribute(1)]
				Contains
			}

			public static class FilterOperator_Values
			{
				public const int BeginsWith = 0;
				public const int Contains = 1;
			}

			/// <summary>
			/// Four int values from 0 (Text) to 3 (TextWithMeaningfulSpaces), following enum order
			/// with no gaps.
			/// </summary>
			public enum Format_Enum
			{
				[EnumerationValueAttribute(0)]
				Text,
				[EnumerationValueAttribute(1)]
				Html,
				[EnumerationValueAttribute(2)]
				RawHtml,
				[EnumerationValueAttribute(3)]
				TextWithMeaningfulSpaces
			}

			public static class Format_Values
			{
				public const int Text = 0;
				public const int Html = 1;
				public const int RawHtml = 2;
				public const int TextWithMeaningfulSpaces = 3;
			}

			/// <summary>
			/// The stored strings are lower case, for example "center", while the member names are
			/// capitalized.
			/// </summary>
			public enum HorizontalAlignment_Enum
			{
				[EnumerationValueAttribute("center")]
				Center,
				[EnumerationValueAttribute("left")]
				Left,
				[EnumerationValueAttribute("right")]
				Right
			}

			public static class HorizontalAlignment_Values
			{
				public const string Center = "center";
				public const string Left = "left";
				public const string Right = "right";
			}

			public enum InputType_Enum
			{
				[EnumerationValueAttribute(0)]
				Values,
				[EnumerationValueAttribute(1)]
				Descriptions
			}

			public static class InputType_Values
			{
				public const int Values = 0;
				public const int Descriptions = 1;
			}

			public enum RadioDirection_Enum
			{
				[EnumerationValueAttribute(0)]
				Horizontal,
				[EnumerationValueAttribute(1)]
				Vertical
			}

			public static class RadioDirection_Values
			{
				public const int Horizontal = 0;
				public const int Vertical = 1;
			}

			/// <summary>
			/// Numbered 0 to 2 in order, from No through OnRequest to Incremental.
			/// </summary>
			public enum Suggest_Enum
			{
				[EnumerationValueAttribute(0)]
				No,
				[EnumerationValueAttribute(1)]
				OnRequest,
				[EnumerationValueAttribute(2)]
				Incremental
			}

			public static class Suggest_Values
			{
				public const int No = 0;
				public const int OnRequest = 1;
				public const int Incremental = 2;
			}
		}
	}
}
