/*
 * Provides typed access to property keys on attribute-like objects and on attribute theme styles,
 * together with the fixed value sets some of those properties use. Each Get/Set pair reads or
 * writes one key on an IPropertyBag the caller passes in, so the methods keep no state and the bag
 * holds every value. Each enumerated property comes in two forms: an enum whose members carry
 * their stored value in an EnumerationValue attribute, and a _Values class holding the same values
 * as constants for code that works with raw strings or ints. In AttributeClassThemeStyle, the
 * MozBoxSizing, BackgroundAttachment and BackgroundRepeat setters first pass the value to
 * Properties.ValueInConstants and only then store it.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class ATT
		{
			#region FileName
			/// <summary>
			/// Writes the value under the FileName key as given. The method does no checks itself,
			/// so null or empty strings reach the bag unchanged.
			/// </summary>
			public static void SetFileName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FileName, value);
			}
			#endregion

			#region FileSize
			/// <summary>
			/// This is label text for the FileSize property and is not the key that GetFileSize and
			/// SetFileSize use. Renaming the label leaves stored data untouched.
			/// </summary>
			public static string FileSize_DisplayName	{ get { return "FileSize"; } }

			/// <summary>
			/// Reads FileSize through the bag's generic getter as int. The value should be written
			/// through SetFileSize so that the stored type and the requested type agree.
			/// </summary>
			public static int GetFileSize(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FileSize);
			}
			public static void SetFileSize(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FileSize, value);
			}
			#endregion

			#region FileURI
			/// <summary>
			/// The file, image and video URI properties are all plain strings here, so these
			/// accessors never parse or check a URI.
			/// </summary>
			public static string FileURI_DisplayName	{ get { return "FileURI"; } }

			public static string GetFileURI(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FileURI);
			}
			public static void SetFileURI(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FileURI, value);
			}
			#endregion

			#region ImageHeight
			/// <summary>
			/// ImageHeight and ImageWidth are ints, while ImageName, ImageType and ImageURI are
			/// strings. A getter and its setter must use the same type for the same key.
			/// </summary>
			public static string ImageHeight_DisplayName	{ get { return "ImageHeight"; } }

			public static int GetImageHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ImageHeight);
			}
			public static void SetImageHeight(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ImageHeight, value);
			}
			#endregion

			#region ImageName
			/// <summary>
			/// Same shape as the other image accessors: one key, string typed, passed straight
			/// through in both directions.
			/// </summary>
			public static string ImageName_DisplayName	{ get { return "ImageName"; } }

			public static string GetImageName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImageName);
			}
			public static void SetImageName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ImageName, value);
			}
			#endregion

			#region ImageType
			/// <summary>
			/// ImageType is free text in this class. No enumeration below limits which strings it
			/// may hold.
			/// </summary>
			public static string ImageType_DisplayName	{ get { return "ImageType"; } }

			public static string GetImageType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImageType);
			}
			public static void SetImageType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ImageType, value);
			}
			#endregion

			#region ImageURI
			public static string ImageURI_DisplayName	{ get { return "ImageURI"; } }

			public static string GetImageURI(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImageURI);
			}
			public static void SetImageURI(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ImageURI, value);
			}
			#endregion

			#region ImageWidth
			public static string ImageWidth_DisplayName	{ get { return "ImageWidth"; } }

			public static int GetImageWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ImageWidth);
			}
			public static void SetImageWidth(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ImageWidth, value);
			}
			#endregion

			#region VideoName
			/// <summary>
			/// The video accessors mirror the image ones: one key per value, string typed, and
			/// nothing runs before the value is stored.
			/// </summary>
			public static string VideoName_DisplayName	{ get { return "VideoName"; } }

			public static string GetVideoName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VideoName);
			}
			public static void SetVideoName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VideoName, value);
			}
			#endregion

			#region VideoType
			public static string VideoType_DisplayName	{ get { return "VideoType"; } }

			public static string GetVideoType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VideoType);
			}
			public static void SetVideoType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VideoType, value);
			}
			#endregion

			#region VideoURI
			public static string VideoURI_DisplayName	{ get { return "VideoURI"; } }

			public static string GetVideoURI(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VideoURI);
			}
			public static void SetVideoURI(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VideoURI, value);
			}
			#endregion

			#region BasedOnAttribute
			/// <summary>
			/// Unlike the labels above, this label has spaces, so it is display text only and
			/// cannot be used in place of the BasedOnAttribute key.
			/// </summary>
			public static string BasedOnAttribute_DisplayName	{ get { return "Based on attribute"; } }

			/// <summary>
			/// Returns the stored AttributeVariableReference without conversion. Whatever the bag
			/// yields for this key, including when no value was set, reaches the caller directly.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetBasedOnAttribute(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(BasedOnAttribute);
			}
			public static void SetBasedOnAttribute(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(BasedOnAttribute, value);
			}
			#endregion

			#region ColumnTitle
			public static string ColumnTitle_DisplayName	{ get { return "Column title"; } }

			/// <summary>
			/// Column title is stored as plain text, with no localization or formatting applied in
			/// these accessors.
			/// </summary>
			public static string GetColumnTitle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ColumnTitle);
			}
			public static void SetColumnTitle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ColumnTitle, value);
			}
			#endregion

			#region ZoomOutsideControl
			/// <summary>
			/// The label "Zoom Outside Control" differs from the key identifier ZoomOutsideControl
			/// only by spaces, but only the key addresses the value.
			/// </summary>
			public static string ZoomOutsideControl_DisplayName	{ get { return "Zoom Outside Control"; } }

			/// <summary>
			/// Read as bool. The value must have been stored as a bool, for example through
			/// SetZoomOutsideControl, for the typed read to match what was written.
			/// </summary>
			public static bool GetZoomOutsideControl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ZoomOutsideControl);
			}
			public static void SetZoomOutsideControl(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ZoomOutsideControl, value);
			}
			#endregion

			#region AutoCapitalization
			/// <summary>
			/// The CLR values follow declaration order (FirstLetterOfEachWord is 0, FirstWord 1,
			/// None 2). The stored text comes from the attribute, so FirstLetterOfEachWord is kept
			/// as "EachWord", and casting a member to int never gives the stored value.
			/// </summary>
			public enum AutoCapitalization_Enum
			{
				[Jalnora.Common.EnumerationValue("EachWord")] FirstLetterOfEachWord,
				[Jalnora.Common.EnumerationValue("FirstWord")] FirstWord,
				[Jalnora.Common.EnumerationValue("None")] None,
			}
			public static partial class AutoCapitalization_Values
			{
				public const string FirstLetterOfEachWord		= "EachWord";
				public const string FirstWord		= "FirstWord";
				public const string None		= "None";
			}
			#endregion

			#region AutomaticWidthScaleFactor
			/// <summary>
			/// V_1x and V_2x have CLR values 0 and 1 but stored values "1" and "2", so the ordinal
			/// is one less than the factor. Only the attribute string carries the factor.
			/// </summary>
			public enum AutomaticWidthScaleFactor_Enum
			{
				[Jalnora.Common.EnumerationValue("1")] V_1x,
				[Jalnora.Common.EnumerationValue("2")] V_2x,
				[Jalnora.Common.EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			public static partial class AutomaticWidthScaleFactor_Values
			{
				public const string V_1x		= "1";
				public const string V_2x		= "2";
				public const string UseEnvironmentPropertyValue		= "UMPV";
			}
			#endregion

			#region Case
			/// <summary>
			/// Stored as identifier-style strings such as "idCHARCASE_UPPER". Case_Enum.None has
			/// CLR value 0, so a default-initialized Case_Enum is None.
			/// </summary>
			public enum Case_Enum
			{
				[Jalnora.Common.EnumerationValue("idCHARCASE_NONE")] None,
				[Jalnora.Common.EnumerationValue("idCHARCASE_UPPER")] Upper,
			}
			public static partial class Case_Values
			{
				public const string None	= "idCHARCASE_NONE";
				public const string Upper	= "idCHARCASE_UPPER";
			}
			#endregion

			#region Casing
			/// <summary>
			/// No member has an explicit assignment, so the CLR values run 0 to 4 in declaration
			/// order and each one equals its attribute and its Casing_Values constant. For example,
			/// ProperCase is 3 in all three places.
			/// </summary>
			public enum Casing_Enum
			{
				[Jalnora.Common.EnumerationValue(0)] Default,
				[Jalnora.Common.EnumerationValue(1)] LowerCase,
				[Jalnora.Common.EnumerationValue(2)] UpperCase,
				[Jalnora.Common.EnumerationValue(3)] ProperCase,
				[Jalnora.Common.EnumerationValue(4)] SentenceCase,
			}
			public static partial class Casing_Values
			{
				public const int Default = 0;
				public const int LowerCase = 1;
				public const int UpperCase = 2;
				public const int ProperCase = 3;
				public const int SentenceCase = 4;
			}
			#endregion

			#region ControlType
			/// <summary>
			/// The attribute values skip 5 and 8 to 19, so ListBox, DynamicListBox and Image need
			/// explicit assignments. Without "= 6", ListBox would take 5 from its place after
			/// DynamicComboBox (4) and disagree with its attribute value 6.
			/// </summary>
			public enum ControlType_Enum
			{
				[Jalnora.Common.EnumerationValue(0)] ComboBox,
				[Jalnora.Common.EnumerationValue(1)] RadioButton,
				[Jalnora.Common.EnumerationValue(2)] Edit,
				[Jalnora.Common.EnumerationValue(3)] CheckBox,
				[Jalnora.Common.EnumerationValue(4)] DynamicComboBox,
				[Jalnora.Common.EnumerationValue(6)] ListBox = 6,
				[Jalnora.Common.EnumerationValue(7)] DynamicListBox = 7,
				/// <summary>
				/// "= 20" keeps Image equal to ControlType_Values.Image. A stored int such as 5
				/// still casts to ControlType_Enum, but it names no member.
				/// </summary>
				[Jalnora.Common.EnumerationValue(20)] Image = 20,
			}
			public static partial class ControlType_Values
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
			#endregion

			#region DataSourceFromEdit
			/// <summary>
			/// This set is a subset of DataSourceFrom: both have "Attributes" and "DataProvider",
			/// and only DataSourceFrom adds "Values". A value valid here is therefore also valid
			/// there, but not the reverse.
			/// </summary>
			public enum DataSourceFromEdit_Enum
			{
				[Jalnora.Common.EnumerationValue("Attributes")] Attributes,
				[Jalnora.Common.EnumerationValue("DataProvider")] DataProvider,
			}
			public static partial class DataSourceFromEdit_Values
			{
				public const string Attributes		= "Attributes";
				public const string DataProvider		= "DataProvider";
			}
			#endregion

			#region DataSourceFrom
			public enum DataSourceFrom_Enum
			{
				[Jalnora.Common.EnumerationValue("Attributes")] Attributes,
				[Jalnora.Common.EnumerationValue("DataProvider")] DataProvider,
				[Jalnora.Common.EnumerationValue("Values")] Values,
			}
			public static partial class DataSourceFrom_Values
			{
				public const string Attributes		= "Attributes";
				public const string DataProvider		= "DataProvider";
				public const string Values		= "Values";
			}
			#endregion

			#region DateFormat
			/// <summary>
			/// None sits at CLR value 1, between the two formats, because members follow the
			/// alphabetical order of their stored strings (LONG, NONE, SHORT). Compare by member or
			/// by stored string, never by an assumed ordinal.
			/// </summary>
			public enum DateFormat_Enum
			{
				[Jalnora.Common.EnumerationValue("idDATEFORMAT_LONG")] YearWithFourDigits99999999,
				[Jalnora.Common.EnumerationValue("idDATEFORMAT_NONE")] None,
				[Jalnora.Common.EnumerationValue("idDATEFORMAT_SHORT")] YearWithTwoDigits999999,
			}
			public static partial class DateFormat_Values
			{
				public const string YearWithFourDigits99999999	= "idDATEFORMAT_LONG";
				public const string None	= "idDATEFORMAT_NONE";
				public const string YearWithTwoDigits999999	= "idDATEFORMAT_SHORT";
			}
			#endregion

			#region Dimensions
			/// <summary>
			/// The dimension counts are stored as the strings "0", "1" and "2", not as ints. Code
			/// reading this property must treat it as text, for example comparing with
			/// Dimensions_Values.Vector ("1").
			/// </summary>
			public enum Dimensions_Enum
			{
				[Jalnora.Common.EnumerationValue("0")] Scalar,
				[Jalnora.Common.EnumerationValue("1")] Vector,
				[Jalnora.Common.EnumerationValue("2")] Matrix,
			}
			public static partial class Dimensions_Values
			{
				public const string Scalar		= "0";
				public const string Vector		= "1";
				public const string Matrix		= "2";
			}
			#endregion

			#region Display
			/// <summary>
			/// Integer-valued. Inline is 0, so a default Display_Enum or an unset int 0 means
			/// Inline.
			/// </summary>
			public enum Display_Enum
			{
				[Jalnora.Common.EnumerationValue(0)] Inline,
				[Jalnora.Common.EnumerationValue(1)] Link,
			}
			public static partial class Display_Values
			{
				public const int Inline = 0;
				public const int Link = 1;
			}
			#endregion

			#region EmptyAsNull
			/// <summary>
			/// None of the four members is stored under its own name: BlankAsNull is "Blank",
			/// Compatible is "Compatibility", NoNulls is "No" and EmptyAsNull is "Yes". Map through
			/// the attribute or the constants, never through the member name.
			/// </summary>
			public enum EmptyAsNull_Enum
			{
				[Jalnora.Common.EnumerationValue("Blank")] BlankAsNull,
				[Jalnora.Common.EnumerationValue("Compatibility")] Compatible,
				[Jalnora.Common.EnumerationValue("No")] NoNulls,
				[Jalnora.Common.EnumerationValue("Yes")] EmptyAsNull,
			}
			public static partial class EmptyAsNull_Values
			{
				public const string BlankAsNull		= "Blank";
				public const string Compatible		= "Compatibility";
				public const string NoNulls		= "No";
				public const string EmptyAsNull		= "Yes";
			}
			#endregion

			#region EnableNationalLanguageSupport
			/// <summary>
			/// A yes/no choice kept as the strings "No" and "Yes", not as a bool, so it travels
			/// through the bag as text.
			/// </summary>
			public enum EnableNationalLanguageSupport_Enum
			{
				[Jalnora.Common.EnumerationValue("No")] No,
				[Jalnora.Common.EnumerationValue("Yes")] Yes,
			}
			public static partial class EnableNationalLanguageSupport_Values
			{
				public const string No		= "No";
				public const string Yes		= "Yes";
			}
			#endregion

			#region Encryption
			/// <summary>
			/// Integer-valued. None is 0, Hashed is 1 and Encrypted is 2, matching both the CLR
			/// values and the Encryption_Values constants.
			/// </summary>
			public enum Encryption_Enum
			{
				[Jalnora.Common.EnumerationValue(0)] None,
				[Jalnora.Common.EnumerationValue(1)] Hashed,
				[Jalnora.Common.EnumerationValue(2)] Encrypted,
			}
			public static partial class Encryption_Values
			{
				public const int None = 0;
				public const int Hashed = 1;
				public const int Encrypted = 2;
			}
			#endregion

			#region EnterKeyCaption
			/// <summary>
			/// Here every stored string equals its member name, for example Search is stored as
			/// "Search". For this set only, the member name and the stored value happen to
			/// coincide.
			/// </summary>
			public enum EnterKeyCaption_Enum
			{
				[Jalnora.Common.EnumerationValue("Default")] Default,
				[Jalnora.Common.EnumerationValue("Go")] Go,
				[Jalnora.Common.EnumerationValue("Join")] Join,
				[Jalnora.Common.EnumerationValue("Search")] Search,
				[Jalnora.Common.EnumerationValue("Send")] Send,
			}
			public static partial class EnterKeyCaption_Values
			{
				public const string Default		= "Default";
				public const string Go		= "Go";
				public const string Join		= "Join";
				public const string Search		= "Search";
				public const string Send		= "Send";
			}
			#endregion

			#region FilterOperator
			/// <summary>
			/// BeginsWith is 0, so the default int and the default enum value both select it.
			/// </summary>
			public enum FilterOperator_Enum
			{
				[Jalnora.Common.EnumerationValue(0)] BeginsWith,
				[Jalnora.Common.EnumerationValue(1)] Contains,
			}
			public static partial class FilterOperator_Values
			{
				public const int BeginsWith = 0;
				public const int Contains = 1;
			}
			#endregion

			#region Format
			/// <summary>
			/// The CLR values 0 to 3 follow declaration order and match the attribute and
			/// Format_Values constants, for example RawHtml is 2 everywhere.
			/// </summary>
			public enum Format_Enum
			{
				[Jalnora.Common.EnumerationValue(0)] Text,
				[Jalnora.Common.EnumerationValue(1)] Html,
				[Jalnora.Common.EnumerationValue(2)] RawHtml,
				[Jalnora.Common.EnumerationValue(3)] TextWithMeaningfulSpaces,
			}
			public static partial class Format_Values
			{
				public const int Text = 0;
				public const int Html = 1;
				public const int RawHtml = 2;
				public const int TextWithMeaningfulSpaces = 3;
			}
			#endregion

			#region HorizontalAlignment
			/// <summary>
			/// The stored strings are lower case ("center", "left", "right"), while the members are
			/// Pascal case. Comparisons against stored data must use the attribute or constant
			/// text.
			/// </summary>
			public enum HorizontalAlignment_Enum
			{
				[Jalnora.Common.EnumerationValue("center")] Center,
				[Jalnora.Common.EnumerationValue("left")] Left,
				[Jalnora.Common.EnumerationValue("right")] Right,
			}
			public static partial class HorizontalAlignment_Values
			{
				public const string Center		= "center";
				public const string Left		= "left";
				public const string Right		= "right";
			}
			#endregion

			#region HourFormat
			/// <summary>
			/// The member names spell out the pattern each option shows, such as
			/// HourMinutesAndSecondsHhMmSs, while the stored value is an identifier string such as
			/// "idHOURFORMAT_HOURMINSEC".
			/// </summary>
			public enum HourFormat_Enum
			{
				[Jalnora.Common.EnumerationValue("idHOURFORMAT_HOURMIN")] HourAndMinutesHhMm,
				[Jalnora.Common.EnumerationValue("idHOURFORMAT_HOURMINSEC")] HourMinutesAndSecondsHhMmSs,
				[Jalnora.Common.EnumerationValue("idHOURFORMAT_HOURMINSECMIL")] HourMinutesSecondsAndMillisecondsHhMmSsFff,
				[Jalnora.Common.EnumerationValue("idHOURFORMAT_ONLYHOUR")] OnlyHourHh,
			}
			public static partial class HourFormat_Values
			{
				public const string HourAndMinutesHhMm	= "idHOURFORMAT_HOURMIN";
				public const string HourMinutesAndSecondsHhMmSs	= "idHOURFORMAT_HOURMINSEC";
				public const string HourMinutesSecondsAndMillisecondsHhMmSsFff	= "idHOURFORMAT_HOURMINSECMIL";
				public const string OnlyHourHh	= "idHOURFORMAT_ONLYHOUR";
			}
			#endregion

			#region InputType
			/// <summary>
			/// InputType chooses between values and descriptions as ints 0 and 1. The CLR values
			/// match the constants.
			/// </summary>
			public enum InputType_Enum
			{
				[Jalnora.Common.EnumerationValue(0)] Values,
				[Jalnora.Common.EnumerationValue(1)] Descriptions,
			}
			public static partial class InputType_Values
			{
				public const int Values = 0;
				public const int Descriptions = 1;
			}
			#endregion

			#region InternalDataTypeString
			/// <summary>
			/// Each of the 16 stored strings is "DT_" followed by the member name in upper case,
			/// for example LongVarchar is stored as "DT_LONGVARCHAR" and DateTime as "DT_DATETIME".
			/// The members are declared in alphabetical order.
			/// </summary>
			public enum InternalDataTypeString_Enum
			{
				[Jalnora.Common.EnumerationValue("DT_AUDIO")] Audio,
				[Jalnora.Common.EnumerationValue("DT_BITMAP")] Bitmap,
				[Jalnora.Common.EnumerationValue("DT_BLOB")] Blob,
				[Jalnora.Common.EnumerationValue("DT_CHARACTER")] Character,
				[Jalnora.Common.EnumerationValue("DT_DATE")] Date,
				[Jalnora.Common.EnumerationValue("DT_DATETIME")] DateTime,
				[Jalnora.Common.EnumerationValue("DT_GEOGRAPHY")] Geography,
				[Jalnora.Common.EnumerationValue("DT_GEOLINE")] Geoline,
				[Jalnora.Common.EnumerationValue("DT_GEOPOINT")] Geopoint,
				[Jalnora.Common.EnumerationValue("DT_GEOPOLYGON")] Geopolygon,
				/// <summary>
				/// Inside this enum, the member named Guid hides System.Guid for unqualified use,
				/// so code in that scope must write System.Guid to mean the framework type.
				/// </summary>
				[Jalnora.Common.EnumerationValue("DT_GUID")] Guid,
				[Jalnora.Common.EnumerationValue("DT_LONGVARCHAR")] LongVarchar,
				[Jalnora.Common.EnumerationValue("DT_NUMERIC")] Numeric,
				[Jalnora.Common.EnumerationValue("DT_OBJECT")] Object,
				[Jalnora.Common.EnumerationValue("DT_VARCHAR")] VarChar,
				[Jalnora.Common.EnumerationValue("DT_VIDEO")] Video,
			}
			public static partial class InternalDataTypeString_Values
			{
				public const string Audio		= "DT_AUDIO";
				public const string Bitmap		= "DT_BITMAP";
				public const string Blob		= "DT_BLOB";
				public const string Character		= "DT_CHARACTER";
				public const string Date		= "DT_DATE";
				public const string DateTime		= "DT_DATETIME";
				public const string Geography		= "DT_GEOGRAPHY";
				public const string Geoline		= "DT_GEOLINE";
				public const string Geopoint		= "DT_GEOPOINT";
				public const string Geopolygon		= "DT_GEOPOLYGON";
				/// <summary>
				/// Inside this class the constants Guid, DateTime and Object hide System.Guid and
				/// System.DateTime for unqualified names, so any code placed here must qualify the
				/// framework types.
				/// </summary>
				public const string Guid		= "DT_GUID";
				public const string LongVarchar		= "DT_LONGVARCHAR";
				public const string Numeric		= "DT_NUMERIC";
				public const string Object		= "DT_OBJECT";
				public const string VarChar		= "DT_VARCHAR";
				public const string Video		= "DT_VIDEO";
			}
			#endregion

			#region LeftFill
			/// <summary>
			/// Three fill modes stored as strings: Blank, BlankWhenZero and Zero map to
			/// "idNUMNUMBERS_BLANK", "idNUMNUMBERS_BZERO" and "idNUMNUMBERS_ZERO".
			/// </summary>
			public enum LeftFill_Enum
			{
				[Jalnora.Common.EnumerationValue("idNUMNUMBERS_BLANK")] Blank,
				[Jalnora.Common.EnumerationValue("idNUMNUMBERS_BZERO")] BlankWhenZero,
				[Jalnora.Common.EnumerationValue("idNUMNUMBERS_ZERO")] Zero,
			}
			public static partial class LeftFill_Values
			{
				public const string Blank		= "idNUMNUMBERS_BLANK";
				public const string BlankWhenZero		= "idNUMNUMBERS_BZERO";
				public const string Zero		= "idNUMNUMBERS_ZERO";
			}
			#endregion

			#region MaxZoomRelativeTo
			/// <summary>
			/// Two choices stored as their member names, "Control" and "Image".
			/// </summary>
			public enum MaxZoomRelativeTo_Enum
			{
				[Jalnora.Common.EnumerationValue("Control")] Control,
				[Jalnora.Common.EnumerationValue("Image")] Image,
			}
			public static partial class MaxZoomRelativeTo_Values
			{
				public const string Control		= "Control";
				public const string Image		= "Image";
			}
			#endregion

			#region MaximumUploadSize
			/// <summary>
			/// The stored strings are lower-case words, and ActualSize is stored as "actual" rather
			/// than under its member name.
			/// </summary>
			public enum MaximumUploadSize_Enum
			{
				[Jalnora.Common.EnumerationValue("actual")] ActualSize,
				[Jalnora.Common.EnumerationValue("large")] Large,
				[Jalnora.Common.EnumerationValue("medium")] Medium,
				[Jalnora.Common.EnumerationValue("small")] Small,
			}
			public static partial class MaximumUploadSize_Values
			{
				public const string ActualSize		= "actual";
				public const string Large		= "large";
				public const string Medium		= "medium";
				public const string Small		= "small";
			}
			#endregion

			#region ObjectType
			/// <summary>
			/// Stored as "id_OTYPE_" identifiers. Note the underscore after "id", which differs
			/// from the "idDATEFORMAT_" style used by other sets in this class.
			/// </summary>
			public enum ObjectType_Enum
			{
				[Jalnora.Common.EnumerationValue("id_OTYPE_ATT")] Attribute,
				[Jalnora.Common.EnumerationValue("id_OTYPE_DOM")] Domain,
				[Jalnora.Common.EnumerationValue("id_OTYPE_SDT")] Sdtitem,
				[Jalnora.Common.EnumerationValue("id_OTYPE_VAR")] Variable,
			}
			public static partial class ObjectType_Values
			{
				public const string Attribute		= "id_OTYPE_ATT";
				public const string Domain		= "id_OTYPE_DOM";
				public const string Sdtitem		= "id_OTYPE_SDT";
				public const string Variable		= "id_OTYPE_VAR";
			}
			#endregion

			#region Precision
			/// <summary>
			/// Only two precisions are listed, and Milliseconds comes first, so it is the CLR
			/// default (0).
			/// </summary>
			public enum Precision_Enum
			{
				[Jalnora.Common.EnumerationValue("idDATEPRECISION_MILLISECONDS")] Milliseconds,
				[Jalnora.Common.EnumerationValue("idDATEPRECISION_SECONDS")] Seconds,
			}
			public static partial class Precision_Values
			{
				public const string Milliseconds	= "idDATEPRECISION_MILLISECONDS";
				public const string Seconds	= "idDATEPRECISION_SECONDS";
			}
			#endregion

			#region RadioDirection
			/// <summary>
			/// Horizontal is 0, so an unset int or a default RadioDirection_Enum means horizontal
			/// layout.
			/// </summary>
			public enum RadioDirection_Enum
			{
				[Jalnora.Common.EnumerationValue(0)] Horizontal,
				[Jalnora.Common.EnumerationValue(1)] Vertical,
			}
			public static partial class RadioDirection_Values
			{
				public const int Horizontal = 0;
				public const int Vertical = 1;
			}
			#endregion

			#region Suggest
			/// <summary>
			/// No is 0, so default(Suggest_Enum) and an unset int both mean no suggestions.
			/// OnRequest and Incremental are 1 and 2 in all three forms.
			/// </summary>
			public enum Suggest_Enum
			{
				[Jalnora.Common.EnumerationValue(0)] No,
				[Jalnora.Common.EnumerationValue(1)] OnRequest,
				[Jalnora.Common.EnumerationValue(2)] Incremental,
			}
			public static partial class Suggest_Values
			{
				public const int No = 0;
				public const int OnRequest = 1;
				public const int Incremental = 2;
			}
			#endregion

		}
		public static partial class AttributeClassThemeStyle
		{
			/// <summary>
			/// Keys for theme style properties. Many are CSS property names with hyphens written as
			/// underscores, such as background_color for background-color. Others use different
			/// casings, such as customCssProperties, ResponsiveRuleId and the ThemeStyle keys, so
			/// copy each key exactly rather than deriving it from the member name.
			/// </summary>
			public const string	MozBoxSizing						= "_moz_box_sizing";
			public const string	BackgroundAttachment				= "background_attachment";
			public const string	BackgroundColor						= "background_color";
			public const string	BackgroundImage						= "background_image";
			public const string	BackgroundPosition					= "background_position";
			public const string	BackgroundRepeat					= "background_repeat";
			public const string	Blur								= "blur";
			public const string	BorderBottom						= "border_bottom";
			public const string	BorderBottomColor					= "border_bottom_color";
			/// <summary>
			/// BottomLeftRadius and BottomRightRadius drop the Border prefix from the member name,
			/// but their keys keep it ("border_bottom_left_radius"). TopLeftRadius and
			/// TopRightRadius follow the same pattern.
			/// </summary>
			public const string	BottomLeftRadius					= "border_bottom_left_radius";
			public const string	BottomRightRadius					= "border_bottom_right_radius";
			public const string	BorderColor							= "border_color";
			public const string	BorderLeft							= "border_left";
			public const string	BorderLeftColor						= "border_left_color";
			public const string	BorderRadius						= "border_radius";
			public const string	BorderRight							= "border_right";
			public const string	BorderRightColor					= "border_right_color";
			public const string	BorderStyle							= "border_style";
			public const string	BorderTop							= "border_top";
			public const string	BorderTopColor						= "border_top_color";
			public const string	TopLeftRadius						= "border_top_left_radius";
			public const string	TopRightRadius						= "border_top_right_radius";
			public const string	BorderWidth							= "border_width";
			public const string	Bottom								= "bottom";
			public const string	BoxShadow							= "box_shadow";
			public const string	BoxSizing							= "box_sizing";
			public const string	Boxblur								= "boxblur";
			/// <summary>
			/// Color is the box shadow colour key ("boxshadow_color"), not the text colour. Text
			/// colour is Forecolor ("color"), and ShadowColor ("shadow_color") is a third, separate
			/// key.
			/// </summary>
			public const string	Color								= "boxshadow_color";
			public const string	Inset								= "boxshadow_inset";
			/// <summary>
			/// Spread's key is "boxspread", without the "shadow" part that Color and Inset carry.
			/// </summary>
			public const string	Spread								= "boxspread";
			public const string	Clear								= "clear";
			/// <summary>
			/// The key "color" belongs to the member Forecolor, so a search for a member named
			/// Color finds the box shadow key instead.
			/// </summary>
			public const string	Forecolor							= "color";
			public const string	Cursor								= "cursor";
			public const string	CustomProperties					= "customCssProperties";
			public const string	Display								= "display";
			public const string	Float								= "float";
			public const string	Font								= "font";
			public const string	FontFamily							= "font_family";
			public const string	FontSize							= "font_size";
			public const string	FontStyle							= "font_style";
			public const string	FontVariant							= "font_variant";
			public const string	FontWeight							= "font_weight";
			/// <summary>
			/// Horizontal ("h_boxshadow") and HorizontalShadow ("h_shadow") are different keys, and
			/// Vertical and VerticalShadow below pair the same way. Mixing them reads or writes the
			/// other shadow's offset.
			/// </summary>
			public const string	Horizontal							= "h_boxshadow";
			public const string	HorizontalShadow					= "h_shadow";
			public const string	Height								= "height";
			public const string	ImeMode								= "ime_mode";
			public const string	Left								= "left";
			public const string	LetterSpacing						= "letter_spacing";
			public const string	ListStyleImage						= "list_style_image";
			public const string	ListStylePosition					= "list_style_position";
			public const string	ListStyleType						= "list_style_type";
			public const string	Margin								= "margin";
			public const string	MarginBottom						= "margin_bottom";
			public const string	MarginLeft							= "margin_left";
			public const string	MarginRight							= "margin_right";
			public const string	MarginTop							= "margin_top";
			public const string	MaxHeight							= "max_height";
			public const string	MaxWidth							= "max_width";
			public const string	MinHeight							= "min_height";
			public const string	MinWidth							= "min_width";
			public const string	Opacity								= "opacity";
			public const string	Overflow							= "overflow";
			public const string	Padding								= "padding";
			public const string	PaddingBottom						= "padding_bottom";
			public const string	PaddingLeft							= "padding_left";
			public const string	PaddingRight						= "padding_right";
			public const string	PaddingTop							= "padding_top";
			public const string	Position							= "position";
			/// <summary>
			/// Unlike the underscore-style keys around it, this key is Pascal case and identical to
			/// its member name.
			/// </summary>
			public const string	ResponsiveRuleId					= "ResponsiveRuleId";
			public const string	Right								= "right";
			public const string	ShadowColor							= "shadow_color";
			public const string	TextAlign							= "text_align";
			public const string	TextDecoration						= "text_decoration";
			public const string	TextIndent							= "text_indent";
			public const string	TextOverflow						= "text_overflow";
			public const string	TextShadow							= "text_shadow";
			public const string	TextTransform						= "text_transform";
			/// <summary>
			/// The keys ending in ClassReference point to other classes for states such as focused,
			/// hovered, visited and link. They are kept as string keys like the style values.
			/// </summary>
			public const string	FocusedClass						= "ThemeAttributeFocusedClassReference";
			public const string	HighlightedClass					= "ThemeAttributeHighlightedClassReference";
			public const string	HoveredClass						= "ThemeAttributeHoveredClassReference";
			public const string	LinkClass							= "ThemeAttributeLinkClassReference";
			public const string	SelectorClass						= "ThemeAttributeSelectorClassReference";
			public const string	VisitedClass						= "ThemeAttributeVisitedClassReference";
			public const string	LabelClass							= "ThemeLabelClassReference";
			/// <summary>
			/// The ThemeStyle keys hold metadata about the style itself, such as name, description,
			/// rename permission and external class, rather than display settings.
			/// </summary>
			public const string	CanRename							= "ThemeStyleCanRename";
			public const string	Description							= "ThemeStyleDescription";
			public const string	ExternalClass						= "ThemeStyleExternalClass";
			public const string	Name								= "ThemeStyleName";
			public const string	Top									= "top";
			public const string	Vertical							= "v_boxshadow";
			public const string	VerticalShadow						= "v_shadow";
			public const string	VerticalAlign						= "vertical_align";
			public const string	Visibility							= "visibility";
			public const string	WhiteSpace							= "white_space";
			public const string	Width								= "width";
			public const string	WordSpacing							= "word_spacing";
			public const string	ZIndex								= "z_index";

			#region MozBoxSizing
			/// <summary>
			/// The label "MozBoxSizing" matches the member name, not the stored key
			/// "_moz_box_sizing".
			/// </summary>
			public static string MozBoxSizing_DisplayName	{ get { return "MozBoxSizing"; } }

			public static string GetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}
			
			/// <summary>
			/// Calls Properties.ValueInConstants with the value and the MozBoxSizing_Values type
			/// before storing, and discards any result. If that call throws, the bag is left
			/// unchanged because the store comes after it.
			/// </summary>
			public static void SetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.AttributeClassThemeStyle.MozBoxSizing_Values));
				// Reached only after the constant check returns. The value itself is stored
				// unchanged.
				properties.SetPropertyValue(MozBoxSizing, value);
			}
			
			#endregion
			#region BackgroundAttachment
			/// <summary>
			/// The label has no space ("BackgroundAttachment"), unlike "Background Color" below.
			/// Labels in this class are not formed by one rule.
			/// </summary>
			public static string BackgroundAttachment_DisplayName	{ get { return "BackgroundAttachment"; } }

			public static string GetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}
			
			/// <summary>
			/// Same order as SetMozBoxSizing: BackgroundAttachment_Values is passed to
			/// ValueInConstants first, and the value is written only after that call returns.
			/// </summary>
			public static void SetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.AttributeClassThemeStyle.BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}
			
			#endregion
			#region BackgroundColor
			/// <summary>
			/// Colours here are ColorType2 objects, not strings, so they skip the constant check
			/// that some string setters make.
			/// </summary>
			public static string BackgroundColor_DisplayName	{ get { return "Background Color"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}
			/// <summary>
			/// No ValueInConstants call, so any ColorType2, including null, is passed to the bag as
			/// given.
			/// </summary>
			public static void SetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}
			#endregion
			#region BackgroundImage
			public static string BackgroundImage_DisplayName	{ get { return "Background Image"; } }

			/// <summary>
			/// Returns a LocalizableImageReference as stored. Any per-language choice of image is
			/// left to that type and its callers, not done here.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}
			public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
			#endregion
			#region BackgroundPosition
			public static string BackgroundPosition_DisplayName	{ get { return "Background Position"; } }

			public static string GetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}
			/// <summary>
			/// BackgroundPosition is free text: unlike BackgroundAttachment and BackgroundRepeat,
			/// this setter makes no ValueInConstants call, so any string is stored.
			/// </summary>
			public static void SetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BackgroundPosition, value);
			}
			#endregion
			#region BackgroundRepeat
			public static string BackgroundRepeat_DisplayName	{ get { return "BackgroundRepeat"; } }

			public static string GetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundRepeat);
			}
			
			/// <summary>
			/// BackgroundRepeat_Values is checked first, then the value is stored, in the same
			/// order as the other checked setters.
			/// </summary>
			public static void SetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.AttributeClassThemeStyle.BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}
			
			#endregion
			#region Blur
			public static string Blur_DisplayName	{ get { return "Blur"; } }

			public static string GetBlur(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Blur);
			}
			/// <summary>
			/// Blur is stored as text, so any units or numbers it holds are not parsed or
			/// range-checked here.
			/// </summary>
			public static void SetBlur(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Blur, value);
			}
			#endregion
			#region BorderBottom
			public static string BorderBottom_DisplayName	{ get { return "Border Bottom"; } }

			public static string GetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}
			/// <summary>
			/// BorderBottom takes the whole border as one string with no checks. Its colour also
			/// has a separate typed key, BorderBottomColor.
			/// </summary>
			public static void SetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderBottom, value);
			}
			#endregion
			#region BorderBottomColor
			public static string BorderBottomColor_DisplayName	{ get { return "Border Bottom Color"; } }

			/// <summary>
			/// Reads the bottom border colour as ColorType2, separate from the BorderBottom string.
			/// Both keys can hold values at the same time.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderBottomColor);
			}
			public static void SetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderBottomColor, value);
			}
			#endregion
		}
	}
}
