/*
 * Typed static accessors for properties kept in an IPropertyBag, grouped under SDTITEM and
 * SDTLEVEL. Most properties come as a display-name getter plus a Get/Set pair that reads or writes
 * the bag under a string key, with the value's C# type fixed by the accessor's generic argument.
 * Enumerated properties come as an enum whose members carry their stored value in an
 * EnumerationValue attribute, and a matching _Values class that repeats those stored values as
 * constants for code working with raw strings or ints. The SDTLEVEL setters for enumerated string
 * properties call ValueInConstants with the value and its constants class before writing, while
 * the SDTITEM setters write straight through. No state is held here: the bag passed in is the only
 * thing read or changed.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class SDTITEM
		{
			/// <summary>
			/// Asks the bag for the FileSize entry as an int; the generic argument decides the
			/// requested type, and what comes back for a missing entry is decided by the bag, not
			/// here.
			/// </summary>
			public static int GetFileSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FileSize);
			}
			/// <summary>
			/// Writes with no range check, so zero or a negative size is stored exactly as given.
			/// </summary>
			public static void SetFileSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FileSize, value);
			}
			/// <summary>
			/// Label for the FileURI property; here the label is the same text as the property
			/// name, unlike spaced labels such as "Column title" further down.
			/// </summary>
			public static string FileURI_DisplayName
			{
				get
				{
					return "FileURI";
				}
			}
			/// <summary>
			/// Returns the URI as raw text; nothing here parses or validates it as a URI.
			/// </summary>
			public static string GetFileURI(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FileURI);
			}
			/// <summary>
			/// No format check: any string, including null or empty, is passed to the bag
			/// unchanged.
			/// </summary>
			public static void SetFileURI(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FileURI, value);
			}
			public static string ImageHeight_DisplayName
			{
				get
				{
					return "ImageHeight";
				}
			}
			/// <summary>
			/// Height is kept as a plain int, read the same way as the width further down.
			/// </summary>
			public static int GetImageHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ImageHeight);
			}
			/// <summary>
			/// Height and width are written by separate calls, so keeping them consistent with each
			/// other is up to the caller.
			/// </summary>
			public static void SetImageHeight(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ImageHeight, value);
			}
			public static string ImageName_DisplayName
			{
				get
				{
					return "ImageName";
				}
			}
			/// <summary>
			/// Image name, type and URI are all free text; unlike ControlType or Format, this file
			/// gives no enum or constants class listing allowed image types.
			/// </summary>
			public static string GetImageName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImageName);
			}
			public static void SetImageName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ImageName, value);
			}
			public static string ImageType_DisplayName
			{
				get
				{
					return "ImageType";
				}
			}
			public static string GetImageType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImageType);
			}
			public static void SetImageType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ImageType, value);
			}
			public static string ImageURI_DisplayName
			{
				get
				{
					return "ImageURI";
				}
			}
			public static string GetImageURI(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImageURI);
			}
			public static void SetImageURI(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ImageURI, value);
			}
			public static string ImageWidth_DisplayName
			{
				get
				{
					return "ImageWidth";
				}
			}
			/// <summary>
			/// Same int read as the height accessor, under the ImageWidth key.
			/// </summary>
			public static int GetImageWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ImageWidth);
			}
			public static void SetImageWidth(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ImageWidth, value);
			}
			/// <summary>
			/// The three video properties follow the image pattern for name, type and URI but have
			/// no size accessors.
			/// </summary>
			public static string VideoName_DisplayName
			{
				get
				{
					return "VideoName";
				}
			}
			public static string GetVideoName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VideoName);
			}
			public static void SetVideoName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VideoName, value);
			}
			public static string VideoType_DisplayName
			{
				get
				{
					return "VideoType";
				}
			}
			/// <summary>
			/// Video type is free text, like image type, with no constants class to check it
			/// against.
			/// </summary>
			public static string GetVideoType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VideoType);
			}
			public static void SetVideoType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VideoType, value);
			}
			public static string VideoURI_DisplayName
			{
				get
				{
					return "VideoURI";
				}
			}
			public static string GetVideoURI(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VideoURI);
			}
			public static void SetVideoURI(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VideoURI, value);
			}
			/// <summary>
			/// Label text differs from the property name here ("Based on attribute"), so lookups
			/// must use the key, not this label.
			/// </summary>
			public static string BasedOnAttribute_DisplayName
			{
				get
				{
					return "Based on attribute";
				}
			}
			/// <summary>
			/// Reads an AttributeVariableReference from the project's CustomTypes rather than a
			/// primitive; the bag is asked for exactly that type.
			/// </summary>
			public static AttributeVariableReference GetBasedOnAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeVariableReference>(BasedOnAttribute);
			}
			/// <summary>
			/// No null check here, so whatever reference the caller passes, null included, goes to
			/// the bag.
			/// </summary>
			public static void SetBasedOnAttribute(IPropertyBag properties, AttributeVariableReference value)
			{
				properties.SetPropertyValue(BasedOnAttribute, value);
			}
			/// <summary>
			/// From here the labels are spaced, mixed-case UI text; every accessor in this file
			/// looks up by key constant, never by label.
			/// </summary>
			public static string ColumnTitle_DisplayName
			{
				get
				{
					return "Column title";
				}
			}
			public static string GetColumnTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ColumnTitle);
			}
			public static void SetColumnTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ColumnTitle, value);
			}
			public static string ZoomOutsideControl_DisplayName
			{
				get
				{
					return "Zoom Outside Control";
				}
			}
			/// <summary>
			/// Read as bool, so the bag is asked for a flag rather than a string code.
			/// </summary>
			public static bool GetZoomOutsideControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ZoomOutsideControl);
			}
			public static void SetZoomOutsideControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ZoomOutsideControl, value);
			}
			/// <summary>
			/// Stored text differs from the member name: FirstLetterOfEachWord is saved as
			/// "EachWord", so converting by enum name instead of through the attribute yields
			/// "FirstLetterOfEachWord", which matches none of the stored values listed here.
			/// </summary>
			public enum AutoCapitalization_Enum
			{
				[Jalnora.Common.EnumerationValue("EachWord")]
				FirstLetterOfEachWord,
				[Jalnora.Common.EnumerationValue("FirstWord")]
				FirstWord,
				[Jalnora.Common.EnumerationValue("None")]
				None,
			}
			/// <summary>
			/// Same stored strings as the attribute values above, as constants for code that
			/// compares or writes raw strings; the two lists must be changed together.
			/// </summary>
			public static class AutoCapitalization_Values
			{
				public const string FirstLetterOfEachWord = "EachWord";
				public const string FirstWord = "FirstWord";
				public const string None = "None";
			}
			/// <summary>
			/// Members start with V_ because a C# identifier cannot begin with a digit; the stored
			/// values are the strings "1" and "2", not ints, plus a third string code.
			/// </summary>
			public enum AutomaticWidthScaleFactor_Enum
			{
				[Jalnora.Common.EnumerationValue("1")]
				V_1x,
				[Jalnora.Common.EnumerationValue("2")]
				V_2x,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}
			public static class AutomaticWidthScaleFactor_Values
			{
				public const string V_1x = "1";
				public const string V_2x = "2";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// A two-option string-coded property, separate from the int-coded Casing property
			/// below; their values are not interchangeable.
			/// </summary>
			public enum Case_Enum
			{
				[Jalnora.Common.EnumerationValue("idCHARCASE_NONE")]
				None,
				[Jalnora.Common.EnumerationValue("idCHARCASE_UPPER")]
				Upper,
			}
			public static class Case_Values
			{
				public const string None = "idCHARCASE_NONE";
				public const string Upper = "idCHARCASE_UPPER";
			}
			/// <summary>
			/// Int-coded: the attribute numbers 0 to 4 equal the enum's implicit underlying values,
			/// so for example casting ProperCase to int gives 3, matching Casing_Values.ProperCase.
			/// </summary>
			public enum Casing_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				Default,
				[Jalnora.Common.EnumerationValue(1)]
				LowerCase,
				[Jalnora.Common.EnumerationValue(2)]
				UpperCase,
				[Jalnora.Common.EnumerationValue(3)]
				ProperCase,
				[Jalnora.Common.EnumerationValue(4)]
				SentenceCase,
			}
			public static class Casing_Values
			{
				public const int Default = 0;
				public const int LowerCase = 1;
				public const int UpperCase = 2;
				public const int ProperCase = 3;
				public const int SentenceCase = 4;
			}
			/// <summary>
			/// Stored strings carry an Xml prefix and are reused verbatim by
			/// JsonCollectionSerialization_Enum, so both properties accept the same two codes.
			/// </summary>
			public enum CollectionSerialization_Enum
			{
				[Jalnora.Common.EnumerationValue("idXmlCollectionSequence")]
				Sequence,
				[Jalnora.Common.EnumerationValue("idXmlCollectionWrapped")]
				Wrapped,
			}
			public static class CollectionSerialization_Values
			{
				public const string Sequence = "idXmlCollectionSequence";
				public const string Wrapped = "idXmlCollectionWrapped";
			}
			/// <summary>
			/// The numbering skips 5, and ListBox, DynamicListBox and Image set explicit underlying
			/// values 6, 7 and 20 so a cast still matches the attribute; without them ListBox would
			/// implicitly be 5 and disagree with its stored 6.
			/// </summary>
			public enum ControlType_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				ComboBox,
				[Jalnora.Common.EnumerationValue(1)]
				RadioButton,
				[Jalnora.Common.EnumerationValue(2)]
				Edit,
				[Jalnora.Common.EnumerationValue(3)]
				CheckBox,
				[Jalnora.Common.EnumerationValue(4)]
				DynamicComboBox,
				[Jalnora.Common.EnumerationValue(6)]
				ListBox = 6,
				[Jalnora.Common.EnumerationValue(7)]
				DynamicListBox = 7,
				[Jalnora.Common.EnumerationValue(20)]
				Image = 20,
			}
			/// <summary>
			/// Int constants mirroring the attribute numbers, including the gap at 5 and the jump
			/// to 20 for Image.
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
			/// A two-member subset of DataSourceFrom_Enum with identical stored strings, so every
			/// value valid here is also valid there, while "Values" is valid only there.
			/// </summary>
			public enum DataSourceFromEdit_Enum
			{
				[Jalnora.Common.EnumerationValue("Attributes")]
				Attributes,
				[Jalnora.Common.EnumerationValue("DataProvider")]
				DataProvider,
			}
			public static class DataSourceFromEdit_Values
			{
				public const string Attributes = "Attributes";
				public const string DataProvider = "DataProvider";
			}
			public enum DataSourceFrom_Enum
			{
				[Jalnora.Common.EnumerationValue("Attributes")]
				Attributes,
				[Jalnora.Common.EnumerationValue("DataProvider")]
				DataProvider,
				[Jalnora.Common.EnumerationValue("Values")]
				Values,
			}
			public static class DataSourceFrom_Values
			{
				public const string Attributes = "Attributes";
				public const string DataProvider = "DataProvider";
				public const string Values = "Values";
			}
			/// <summary>
			/// Members are ordered by stored string, so the enum's underlying number (0 for the
			/// "idDATEFORMAT_LONG" member) carries no meaning; convert through the attribute.
			/// </summary>
			public enum DateFormat_Enum
			{
				[Jalnora.Common.EnumerationValue("idDATEFORMAT_LONG")]
				YearWithFourDigits99999999,
				[Jalnora.Common.EnumerationValue("idDATEFORMAT_NONE")]
				None,
				[Jalnora.Common.EnumerationValue("idDATEFORMAT_SHORT")]
				YearWithTwoDigits999999,
			}
			public static class DateFormat_Values
			{
				public const string YearWithFourDigits99999999 = "idDATEFORMAT_LONG";
				public const string None = "idDATEFORMAT_NONE";
				public const string YearWithTwoDigits999999 = "idDATEFORMAT_SHORT";
			}
			/// <summary>
			/// Dimension counts are stored as the strings "0", "1" and "2", not ints, even though
			/// they coincide with the enum's underlying values; comparisons against
			/// Dimensions_Values are string comparisons.
			/// </summary>
			public enum Dimensions_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Scalar,
				[Jalnora.Common.EnumerationValue("1")]
				Vector,
				[Jalnora.Common.EnumerationValue("2")]
				Matrix,
			}
			public static class Dimensions_Values
			{
				public const string Scalar = "0";
				public const string Vector = "1";
				public const string Matrix = "2";
			}
			/// <summary>
			/// Int-coded with two values, 0 for Inline and 1 for Link, matching the underlying enum
			/// numbers.
			/// </summary>
			public enum Display_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				Inline,
				[Jalnora.Common.EnumerationValue(1)]
				Link,
			}
			public static class Display_Values
			{
				public const int Inline = 0;
				public const int Link = 1;
			}
			/// <summary>
			/// Names and stored strings do not line up one to one: EmptyAsNull is stored as "Yes",
			/// NoNulls as "No" and BlankAsNull as "Blank", so literal Yes/No text should go through
			/// these constants.
			/// </summary>
			public enum EmptyAsNull_Enum
			{
				[Jalnora.Common.EnumerationValue("Blank")]
				BlankAsNull,
				[Jalnora.Common.EnumerationValue("Compatibility")]
				Compatible,
				[Jalnora.Common.EnumerationValue("No")]
				NoNulls,
				[Jalnora.Common.EnumerationValue("Yes")]
				EmptyAsNull,
			}
			public static class EmptyAsNull_Values
			{
				public const string BlankAsNull = "Blank";
				public const string Compatible = "Compatibility";
				public const string NoNulls = "No";
				public const string EmptyAsNull = "Yes";
			}
			public enum EnableNationalLanguageSupport_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}
			public static class EnableNationalLanguageSupport_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Int codes 0 to 2 in member order, so a cast of the enum gives the stored number, for
			/// example Encrypted gives 2.
			/// </summary>
			public enum Encryption_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				None,
				[Jalnora.Common.EnumerationValue(1)]
				Hashed,
				[Jalnora.Common.EnumerationValue(2)]
				Encrypted,
			}
			public static class Encryption_Values
			{
				public const int None = 0;
				public const int Hashed = 1;
				public const int Encrypted = 2;
			}
			/// <summary>
			/// Stored strings equal the member names, so here enum name and stored value happen to
			/// agree.
			/// </summary>
			public enum EnterKeyCaption_Enum
			{
				[Jalnora.Common.EnumerationValue("Default")]
				Default,
				[Jalnora.Common.EnumerationValue("Go")]
				Go,
				[Jalnora.Common.EnumerationValue("Join")]
				Join,
				[Jalnora.Common.EnumerationValue("Search")]
				Search,
				[Jalnora.Common.EnumerationValue("Send")]
				Send,
			}
			public static class EnterKeyCaption_Values
			{
				public const string Default = "Default";
				public const string Go = "Go";
				public const string Join = "Join";
				public const string Search = "Search";
				public const string Send = "Send";
			}
			/// <summary>
			/// Int-coded: BeginsWith is 0 and Contains is 1.
			/// </summary>
			public enum FilterOperator_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				BeginsWith,
				[Jalnora.Common.EnumerationValue(1)]
				Contains,
			}
			public static class FilterOperator_Values
			{
				public const int BeginsWith = 0;
				public const int Contains = 1;
			}
			/// <summary>
			/// Four int codes 0 to 3; Html and RawHtml are distinct values 1 and 2, and the order
			/// matches the implicit underlying numbers.
			/// </summary>
			public enum Format_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				Text,
				[Jalnora.Common.EnumerationValue(1)]
				Html,
				[Jalnora.Common.EnumerationValue(2)]
				RawHtml,
				[Jalnora.Common.EnumerationValue(3)]
				TextWithMeaningfulSpaces,
			}
			public static class Format_Values
			{
				public const int Text = 0;
				public const int Html = 1;
				public const int RawHtml = 2;
				public const int TextWithMeaningfulSpaces = 3;
			}
			/// <summary>
			/// Stored in lower case ("center") while members are capitalised, so a case-sensitive
			/// comparison with the enum name does not match.
			/// </summary>
			public enum HorizontalAlignment_Enum
			{
				[Jalnora.Common.EnumerationValue("center")]
				Center,
				[Jalnora.Common.EnumerationValue("left")]
				Left,
				[Jalnora.Common.EnumerationValue("right")]
				Right,
			}
			public static class HorizontalAlignment_Values
			{
				public const string Center = "center";
				public const string Left = "left";
				public const string Right = "right";
			}
			/// <summary>
			/// Four id strings, ordered by stored value like the other string-coded enums here.
			/// </summary>
			public enum HourFormat_Enum
			{
				[Jalnora.Common.EnumerationValue("idHOURFORMAT_HOURMIN")]
				HourAndMinutesHhMm,
				[Jalnora.Common.EnumerationValue("idHOURFORMAT_HOURMINSEC")]
				HourMinutesAndSecondsHhMmSs,
				[Jalnora.Common.EnumerationValue("idHOURFORMAT_HOURMINSECMIL")]
				HourMinutesSecondsAndMillisecondsHhMmSsFff,
				[Jalnora.Common.EnumerationValue("idHOURFORMAT_ONLYHOUR")]
				OnlyHourHh,
			}
			public static class HourFormat_Values
			{
				public const string HourAndMinutesHhMm = "idHOURFORMAT_HOURMIN";
				public const string HourMinutesAndSecondsHhMmSs = "idHOURFORMAT_HOURMINSEC";
				public const string HourMinutesSecondsAndMillisecondsHhMmSsFff = "idHOURFORMAT_HOURMINSECMIL";
				public const string OnlyHourHh = "idHOURFORMAT_ONLYHOUR";
			}
			public enum InputType_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				Values,
				[Jalnora.Common.EnumerationValue(1)]
				Descriptions,
			}
			public static class InputType_Values
			{
				public const int Values = 0;
				public const int Descriptions = 1;
			}
			/// <summary>
			/// Every stored code is DT_ followed by the upper-cased member name, for example
			/// Geopoint becomes "DT_GEOPOINT"; the constants class below repeats all sixteen.
			/// </summary>
			public enum InternalDataTypeString_Enum
			{
				[Jalnora.Common.EnumerationValue("DT_AUDIO")]
				Audio,
				[Jalnora.Common.EnumerationValue("DT_BITMAP")]
				Bitmap,
				[Jalnora.Common.EnumerationValue("DT_BLOB")]
				Blob,
				[Jalnora.Common.EnumerationValue("DT_CHARACTER")]
				Character,
				[Jalnora.Common.EnumerationValue("DT_DATE")]
				Date,
				[Jalnora.Common.EnumerationValue("DT_DATETIME")]
				DateTime,
				[Jalnora.Common.EnumerationValue("DT_GEOGRAPHY")]
				Geography,
				[Jalnora.Common.EnumerationValue("DT_GEOLINE")]
				Geoline,
				[Jalnora.Common.EnumerationValue("DT_GEOPOINT")]
				Geopoint,
				[Jalnora.Common.EnumerationValue("DT_GEOPOLYGON")]
				Geopolygon,
				[Jalnora.Common.EnumerationValue("DT_GUID")]
				Guid,
				[Jalnora.Common.EnumerationValue("DT_LONGVARCHAR")]
				LongVarchar,
				[Jalnora.Common.EnumerationValue("DT_NUMERIC")]
				Numeric,
				[Jalnora.Common.EnumerationValue("DT_OBJECT")]
				Object,
				[Jalnora.Common.EnumerationValue("DT_VARCHAR")]
				VarChar,
				[Jalnora.Common.EnumerationValue("DT_VIDEO")]
				Video,
			}
			public static class InternalDataTypeString_Values
			{
				public const string Audio = "DT_AUDIO";
				public const string Bitmap = "DT_BITMAP";
				public const string Blob = "DT_BLOB";
				public const string Character = "DT_CHARACTER";
				public const string Date = "DT_DATE";
				public const string DateTime = "DT_DATETIME";
				public const string Geography = "DT_GEOGRAPHY";
				public const string Geoline = "DT_GEOLINE";
				public const string Geopoint = "DT_GEOPOINT";
				public const string Geopolygon = "DT_GEOPOLYGON";
				public const string Guid = "DT_GUID";
				public const string LongVarchar = "DT_LONGVARCHAR";
				public const string Numeric = "DT_NUMERIC";
				public const string Object = "DT_OBJECT";
				public const string VarChar = "DT_VARCHAR";
				public const string Video = "DT_VIDEO";
			}
			/// <summary>
			/// Uses the same Xml-prefixed codes as CollectionSerialization_Enum above, even though
			/// this is the JSON variant.
			/// </summary>
			public enum JsonCollectionSerialization_Enum
			{
				[Jalnora.Common.EnumerationValue("idXmlCollectionSequence")]
				Sequence,
				[Jalnora.Common.EnumerationValue("idXmlCollectionWrapped")]
				Wrapped,
			}
			public static class JsonCollectionSerialization_Values
			{
				public const string Sequence = "idXmlCollectionSequence";
				public const string Wrapped = "idXmlCollectionWrapped";
			}
			/// <summary>
			/// Three string codes for how a null is written in JSON.
			/// </summary>
			public enum JsonNullSerialization_Enum
			{
				[Jalnora.Common.EnumerationValue("idJsonEmpty")]
				Empty,
				[Jalnora.Common.EnumerationValue("idJsonJsonNull")]
				JsonNull,
				[Jalnora.Common.EnumerationValue("idJsonNoProperty")]
				NoProperty,
			}
			public static class JsonNullSerialization_Values
			{
				public const string Empty = "idJsonEmpty";
				public const string JsonNull = "idJsonJsonNull";
				public const string NoProperty = "idJsonNoProperty";
			}
			/// <summary>
			/// Three id codes; BlankWhenZero is stored as "idNUMNUMBERS_BZERO".
			/// </summary>
			public enum LeftFill_Enum
			{
				[Jalnora.Common.EnumerationValue("idNUMNUMBERS_BLANK")]
				Blank,
				[Jalnora.Common.EnumerationValue("idNUMNUMBERS_BZERO")]
				BlankWhenZero,
				[Jalnora.Common.EnumerationValue("idNUMNUMBERS_ZERO")]
				Zero,
			}
			public static class LeftFill_Values
			{
				public const string Blank = "idNUMNUMBERS_BLANK";
				public const string BlankWhenZero = "idNUMNUMBERS_BZERO";
				public const string Zero = "idNUMNUMBERS_ZERO";
			}
			/// <summary>
			/// Two codes whose stored strings equal the member names.
			/// </summary>
			public enum MaxZoomRelativeTo_Enum
			{
				[Jalnora.Common.EnumerationValue("Control")]
				Control,
				[Jalnora.Common.EnumerationValue("Image")]
				Image,
			}
			public static class MaxZoomRelativeTo_Values
			{
				public const string Control = "Control";
				public const string Image = "Image";
			}
			/// <summary>
			/// Stored in lower case, and ActualSize is stored as "actual", so the enum name and
			/// stored value differ.
			/// </summary>
			public enum MaximumUploadSize_Enum
			{
				[Jalnora.Common.EnumerationValue("actual")]
				ActualSize,
				[Jalnora.Common.EnumerationValue("large")]
				Large,
				[Jalnora.Common.EnumerationValue("medium")]
				Medium,
				[Jalnora.Common.EnumerationValue("small")]
				Small,
			}
			public static class MaximumUploadSize_Values
			{
				public const string ActualSize = "actual";
				public const string Large = "large";
				public const string Medium = "medium";
				public const string Small = "small";
			}
			/// <summary>
			/// Four object-kind codes, each with the id_OTYPE_ prefix.
			/// </summary>
			public enum ObjectType_Enum
			{
				[Jalnora.Common.EnumerationValue("id_OTYPE_ATT")]
				Attribute,
				[Jalnora.Common.EnumerationValue("id_OTYPE_DOM")]
				Domain,
				[Jalnora.Common.EnumerationValue("id_OTYPE_SDT")]
				Sdtitem,
				[Jalnora.Common.EnumerationValue("id_OTYPE_VAR")]
				Variable,
			}
			public static class ObjectType_Values
			{
				public const string Attribute = "id_OTYPE_ATT";
				public const string Domain = "id_OTYPE_DOM";
				public const string Sdtitem = "id_OTYPE_SDT";
				public const string Variable = "id_OTYPE_VAR";
			}
			/// <summary>
			/// Two precision codes, stored as id strings.
			/// </summary>
			public enum Precision_Enum
			{
				[Jalnora.Common.EnumerationValue("idDATEPRECISION_MILLISECONDS")]
				Milliseconds,
				[Jalnora.Common.EnumerationValue("idDATEPRECISION_SECONDS")]
				Seconds,
			}
			public static class Precision_Values
			{
				public const string Milliseconds = "idDATEPRECISION_MILLISECONDS";
				public const string Seconds = "idDATEPRECISION_SECONDS";
			}
			/// <summary>
			/// Int-coded: Horizontal is 0 and Vertical is 1.
			/// </summary>
			public enum RadioDirection_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				Horizontal,
				[Jalnora.Common.EnumerationValue(1)]
				Vertical,
			}
			public static class RadioDirection_Values
			{
				public const int Horizontal = 0;
				public const int Vertical = 1;
			}
			/// <summary>
			/// Int codes 0 to 2 in member order, so casting Incremental gives 2.
			/// </summary>
			public enum Suggest_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				No,
				[Jalnora.Common.EnumerationValue(1)]
				OnRequest,
				[Jalnora.Common.EnumerationValue(2)]
				Incremental,
			}
			public static class Suggest_Values
			{
				public const int No = 0;
				public const int OnRequest = 1;
				public const int Incremental = 2;
			}
			/// <summary>
			/// Member names and stored strings differ; the default DateTime member is stored as
			/// "idXmlDateDefaultFormat".
			/// </summary>
			public enum XmlDateSerialization_Enum
			{
				[Jalnora.Common.EnumerationValue("idXmlDateDefaultFormat")]
				DateTime,
				[Jalnora.Common.EnumerationValue("idXmlDateIncludeTimeZone")]
				DateTimeWithTimezone,
				[Jalnora.Common.EnumerationValue("idXmlDateIncludeTimeZoneAndMillis")]
				DateTimeWithTimezoneAndMilliseconds,
			}
			public static class XmlDateSerialization_Values
			{
				public const string DateTime = "idXmlDateDefaultFormat";
				public const string DateTimeWithTimezone = "idXmlDateIncludeTimeZone";
				public const string DateTimeWithTimezoneAndMilliseconds = "idXmlDateIncludeTimeZoneAndMillis";
			}
			/// <summary>
			/// Names and codes differ: EmptyTag is stored as "idXmlIncludeAlways" and NoTag as
			/// "idXmlIncludeNotNull", so map through the attribute or constants.
			/// </summary>
			public enum XmlNullSerialization_Enum
			{
				[Jalnora.Common.EnumerationValue("idXmlIncludeAlways")]
				EmptyTag,
				[Jalnora.Common.EnumerationValue("idXmlIncludeAsNil")]
				NilTag,
				[Jalnora.Common.EnumerationValue("idXmlIncludeNotNull")]
				NoTag,
			}
			public static class XmlNullSerialization_Values
			{
				public const string EmptyTag = "idXmlIncludeAlways";
				public const string NilTag = "idXmlIncludeAsNil";
				public const string NoTag = "idXmlIncludeNotNull";
			}
			/// <summary>
			/// Cdata is stored as "CData", so the casing of name and code differ.
			/// </summary>
			public enum XmlType_Enum
			{
				[Jalnora.Common.EnumerationValue("Attribute")]
				Attribute,
				[Jalnora.Common.EnumerationValue("CData")]
				Cdata,
				[Jalnora.Common.EnumerationValue("Element")]
				Element,
				[Jalnora.Common.EnumerationValue("Value")]
				Value,
			}
			public static class XmlType_Values
			{
				public const string Attribute = "Attribute";
				public const string Cdata = "CData";
				public const string Element = "Element";
				public const string Value = "Value";
			}
		}
		public static partial class SDTLEVEL
		{
			/// <summary>
			/// Spaced labels here are UI text; the bag key for this property is "AttCollection",
			/// set below.
			/// </summary>
			public static string Collection_DisplayName
			{
				get {
					return "Collection";
								}
			}
			/// <summary>
			/// Reads the flag under the "AttCollection" key as bool.
			/// </summary>
			public static bool GetCollection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Collection);
			}
			public static void SetCollection(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Collection, value);
			}
			/// <summary>
			/// Returns the key constant itself, so label and key are the same text; changing the
			/// key's value would also change the label.
			/// </summary>
			public static string Description_DisplayName
			{
				get {
					return Description;
				}
			}
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			public static string CollectionItemName_DisplayName
			{
				get {
					return "Collection Item Name";
								}
			}
			public static string GetCollectionItemName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CollectionItemName);
			}
			public static void SetCollectionItemName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CollectionItemName, value);
			}
			public static string JsonNullSerialization_DisplayName
			{
				get {
					return "Json Null Serialization";
								}
			}
			/// <summary>
			/// Returns the raw stored code, not an enum, so callers compare it against constants.
			/// </summary>
			public static string GetJsonNullSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JsonNullSerialization);
			}
			/// <summary>
			/// ValueInConstants runs before the write, so if it throws for a value outside the
			/// constants class, the bag keeps its previous value; any value it returns is
			/// discarded.
			/// </summary>
			public static void SetJsonNullSerialization(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(JsonNullSerialization_Values));
				properties.SetPropertyValue(JsonNullSerialization, value);
			}
			public static string JsonName_DisplayName
			{
				get {
					return "Json Name";
								}
			}
			public static string GetJsonName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JsonName);
			}
			/// <summary>
			/// Free text, written with no check, unlike the code-valued setters around it.
			/// </summary>
			public static void SetJsonName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JsonName, value);
			}
			public static string CollectionSerialization_DisplayName
			{
				get {
					return "Collection Serialization";
								}
			}
			public static string GetCollectionSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CollectionSerialization);
			}
			/// <summary>
			/// Same check-then-write order as the JSON null setter: ValueInConstants gets the value
			/// and the constants class before the bag is touched.
			/// </summary>
			public static void SetCollectionSerialization(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CollectionSerialization_Values));
				properties.SetPropertyValue(CollectionSerialization, value);
			}
			public static string JsonCollectionSerialization_DisplayName
			{
				get {
					return "Json Collection Serialization";
								}
			}
			public static string GetJsonCollectionSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JsonCollectionSerialization);
			}
			/// <summary>
			/// Checked the same way, against the JSON collection constants, before writing.
			/// </summary>
			public static void SetJsonCollectionSerialization(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(JsonCollectionSerialization_Values));
				properties.SetPropertyValue(JsonCollectionSerialization, value);
			}
			/// <summary>
			/// Separate key from the plain CollectionItemName above, so the two names are stored
			/// and read independently.
			/// </summary>
			public static string XmlCollectionItemName_DisplayName
			{
				get {
					return "XML Collection Item Name";
								}
			}
			public static string GetXmlCollectionItemName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlCollectionItemName);
			}
			public static void SetXmlCollectionItemName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(XmlCollectionItemName, value);
			}
			public static string XmlNullSerialization_DisplayName
			{
				get {
					return "XML Null Serialization";
								}
			}
			public static string GetXmlNullSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlNullSerialization);
			}
			/// <summary>
			/// Checked against the XML null constants before the write, in the same order as the
			/// other code-valued setters.
			/// </summary>
			public static void SetXmlNullSerialization(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(XmlNullSerialization_Values));
				properties.SetPropertyValue(XmlNullSerialization, value);
			}
			public static string XmlName_DisplayName
			{
				get {
					return "XML Name";
								}
			}
			public static string GetXmlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlName);
			}
			/// <summary>
			/// Free text, written with no check.
			/// </summary>
			public static void SetXmlName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(XmlName, value);
			}
			public static string XmlNamespace_DisplayName
			{
				get {
					return "XML Namespace";
								}
			}
			public static string GetXmlNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlNamespace);
			}
			public static void SetXmlNamespace(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(XmlNamespace, value);
			}
			/// <summary>
			/// Keys under which the bag stores each SDTLEVEL property; as const fields their text
			/// is compiled into calling code, so changing a value requires rebuilding the code that
			/// uses it.
			/// </summary>
			public const string Collection = "AttCollection";
			public const string Description = "Description";
			public const string CollectionItemName = "idCollectionItemName";
			/// <summary>
			/// Key text and accessor name differ here, as with "idWRAPPEDCOLLECTION" for
			/// CollectionSerialization, so match saved data by key string, not by property name.
			/// </summary>
			public const string JsonNullSerialization = "idJsonInclude";
			public const string JsonName = "idJsonName";
			public const string CollectionSerialization = "idWRAPPEDCOLLECTION";
			public const string JsonCollectionSerialization = "idWRAPPEDJSONCOLLECTION";
			public const string XmlCollectionItemName = "idXmlCollectionItemName";
			public const string XmlNullSerialization = "idXmlInclude";
			public const string XmlName = "idXmlName";
			public const string XmlNamespace = "idXmlNamespace";
			public const string Name = "Name";
			/// <summary>
			/// Like Description, the label is the key text itself.
			/// </summary>
			public static string Name_DisplayName
			{
				get
				{
					return Name;
				}
			}
			/// <summary>
			/// A key constant only, with no label or accessors beside it in this class.
			/// </summary>
			public const string ObjectType = "OBJ_TYPE";
		}
	}
}
