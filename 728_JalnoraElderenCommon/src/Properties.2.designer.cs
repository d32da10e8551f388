using System;
using System.ComponentModel;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Localization;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Collections;
namespace Jalnora.Elderen.Common
{
	#region Properties
	public static partial class Properties
	{
		#region EXOPROP
		public static partial class EXOPROP
		{
			#region AutoCapitalization
			public enum AutoCapitalization_Enum
			{
				[EnumerationValueAttribute("EachWord")]
				FirstLetterOfEachWord,
				[EnumerationValueAttribute("FirstWord")]
				FirstWord,
				[EnumerationValueAttribute("None")]
				None
			}

			public static class AutoCapitalization_Values
			{
				public const string FirstLetterOfEachWord = "EachWord";
				public const string FirstWord = "FirstWord";
				public const string None = "None";
			}
			#endregion
			#region CollectionSerialization
			public enum CollectionSerialization_Enum
			{
				[EnumerationValueAttribute("idXmlCollectionSequence")]
				Sequence,
				[EnumerationValueAttribute("idXmlCollectionWrapped")]
				Wrapped
			}

			public static class CollectionSerialization_Values
			{
				public const string Sequence = "idXmlCollectionSequence";
				public const string Wrapped = "idXmlCollectionWrapped";
			}
			public static string CollectionSerialization_DisplayName
			{
				get	{ return ("Collection Serialization"); }
			}

			public static string GetCollectionSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CollectionSerialization);
			}

			public static void SetCollectionSerialization(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CollectionSerialization_Values));
				properties.SetPropertyValue(CollectionSerialization, value);
			}
			#endregion
			#region ControlType
			public enum ControlType_Enum
			{
				[EnumerationValueAttribute(0)]
				ComboBox = 0,
				[EnumerationValueAttribute(1)]
				RadioButton = 1,
				[EnumerationValueAttribute(2)]
				Edit = 2,
				[EnumerationValueAttribute(3)]
				CheckBox = 3,
				[EnumerationValueAttribute(4)]
				DynamicComboBox = 4,
				[EnumerationValueAttribute(6)]
				ListBox = 6,
				[EnumerationValueAttribute(7)]
				DynamicListBox = 7,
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
			#endregion
			#region DataSourceFrom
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
			#endregion
			#region DataSourceFromEdit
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
			#endregion
			#region EnterKeyCaption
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
			public static string EnterKeyCaption_DisplayName
			{
				get	{ return ("EnterKeyCaption"); }
			}

			public static string GetEnterKeyCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnterKeyCaption);
			}

			public static void SetEnterKeyCaption(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(EnterKeyCaption_Values));
				properties.SetPropertyValue(EnterKeyCaption, value);
			}
			#endregion
			#region ExternalMemberType
			public enum ExternalMemberType_Enum
			{
				[EnumerationValueAttribute("idExoExternalMemberDefault")]
				Default,
				[EnumerationValueAttribute("idExoExternalMemberInstance")]
				Instance,
				[EnumerationValueAttribute("idExoExternalMemberStatic")]
				Static
			}

			public static class ExternalMemberType_Values
			{
				public const string Default = "idExoExternalMemberDefault";
				public const string Instance = "idExoExternalMemberInstance";
				public const string Static = "idExoExternalMemberStatic";
			}
			#endregion
			#region InputType
			public static string InputType_DisplayName
			{
				get	{ return (InputType); }
			}
			public enum InputType_Enum
			{
				[EnumerationValueAttribute(0)]
				Values = 0,
				[EnumerationValueAttribute(1)]
				Descriptions = 1
			}

			public static class InputType_Values
			{
				public const int Values = 0;
				public const int Descriptions = 1;
			}


			public static int GetInputType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(InputType);
			}

			public static void SetInputType(IPropertyBag properties, int value)
			{
				ValueInConstants(value, typeof(InputType_Values));
				properties.SetPropertyValue(InputType, value);
			}
			#endregion
			#region PropertyType
			public enum PropertyType_Enum
			{
				[EnumerationValueAttribute("idGet")]
				Read,
				[EnumerationValueAttribute("idGetSet")]
				ReadWrite,
				[EnumerationValueAttribute("idMember")]
				Member,
				[EnumerationValueAttribute("idSet")]
				Write
			}

			public static class PropertyType_Values
			{
				public const string Read = "idGet";
				public const string ReadWrite = "idGetSet";
				public const string Member = "idMember";
				public const string Write = "idSet";
			}
			public static string PropertyType_DisplayName
			{
				get	{ return ("Property Type"); }
			}

			public static string GetPropertyType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PropertyType);
			}

			public static void SetPropertyType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(PropertyType_Values));
				properties.SetPropertyValue(PropertyType, value);
			}
			#endregion
			#region RadioDirection
			public enum RadioDirection_Enum
			{
				[EnumerationValueAttribute(0)]
				Horizontal = 0,
				[EnumerationValueAttribute(1)]
				Vertical = 1
			}

			public static class RadioDirection_Values
			{
				public const int Horizontal = 0;
				public const int Vertical = 1;
			}
			#endregion
			#region Suggest
			public enum Suggest_Enum
			{
				[EnumerationValueAttribute(0)]
				No = 0,
				[EnumerationValueAttribute(1)]
				OnRequest = 1,
				[EnumerationValueAttribute(2)]
				Incremental = 2
			}

			public static class Suggest_Values
			{
				public const int No = 0;
				public const int OnRequest = 1;
				public const int Incremental = 2;
			}
			#endregion
			public static string Type_DisplayName
			{
				get	{ return ("Type"); }
			}

			public static ElderenType GetType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ElderenType>(Type);
			}

			public static void SetType(IPropertyBag properties, ElderenType value)
			{
				properties.SetPropertyValue(Type, value);
			}
			public static string IsFactory_DisplayName
			{
				get	{ return ("Is Factory"); }
			}

			public static bool GetIsFactory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsFactory);
			}

			public static void SetIsFactory(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsFactory, value);
			}
			public static string IsStatic_DisplayName
			{
				get	{ return ("Is Static"); }
			}

			public static bool GetIsStatic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsStatic);
			}

			public static void SetIsStatic(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsStatic, value);
			}
			public static void SetSigned(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Signed, value);
			}
			public static string XmlName_DisplayName
			{
				get	{ return ("XML Name"); }
			}

			public static string GetXmlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlName);
			}

			public static void SetXmlName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(XmlName, value);
			}
			public static string XmlNamespace_DisplayName
			{
				get	{ return ("XML Namespace"); }
			}

			public static string GetXmlNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlNamespace);
			}

			public static void SetXmlNamespace(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(XmlNamespace, value);
			}
			public static string ExternalObjectType_DisplayName
			{
				get	{ return ("ExternalObjectType"); }
			}

			public static int GetExternalObjectType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ExternalObjectType);
			}

			public static void SetExternalObjectType(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ExternalObjectType, value);
			}
			public static string AndroidExternalGetMethod_DisplayName
			{
				get	{ return ("Android External Get Method"); }
			}

			public static string GetAndroidExternalGetMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidExternalGetMethod);
			}

			public static void SetAndroidExternalGetMethod(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidExternalGetMethod, value);
			}
			public static string JavaExternalGetMethod_DisplayName
			{
				get	{ return ("Java External Get Method"); }
			}

			public static string GetJavaExternalGetMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JavaExternalGetMethod);
			}

			public static void SetJavaExternalGetMethod(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JavaExternalGetMethod, value);
			}
			public static string AndroidExternalSetMethod_DisplayName
			{
				get	{ return ("Android External Set Method"); }
			}

			public static string GetAndroidExternalSetMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidExternalSetMethod);
			}

			public static void SetAndroidExternalSetMethod(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidExternalSetMethod, value);
			}
			public static string JavaExternalSetMethod_DisplayName
			{
				get	{ return ("Java External Set Method"); }
			}

			public static string GetJavaExternalSetMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JavaExternalSetMethod);
			}

			public static void SetJavaExternalSetMethod(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JavaExternalSetMethod, value);
			}
			public static string ExternalNameAndroid_DisplayName
			{
				get	{ return ("Android External Name"); }
			}

			public static string GetExternalNameAndroid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameAndroid);
			}

			public static void SetExternalNameAndroid(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameAndroid, value);
			}
			public static string ExternalNameCSHARP_DisplayName
			{
				get	{ return (".Net External Name"); }
			}

			public static string GetExternalNameCSHARP(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameCSHARP);
			}

			public static void SetExternalNameCSHARP(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameCSHARP, value);
			}
			public static string ExternalNameIOS_DisplayName
			{
				get	{ return ("iOS External Name"); }
			}

			public static string GetExternalNameIOS(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameIOS);
			}

			public static void SetExternalNameIOS(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameIOS, value);
			}
			public static string ExternalNameJAVA_DisplayName
			{
				get	{ return ("Java External Name"); }
			}

			public static string GetExternalNameJAVA(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameJAVA);
			}

			public static void SetExternalNameJAVA(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameJAVA, value);
			}
			public static string ExternalNameJS_DisplayName
			{
				get	{ return ("Javascript External Name"); }
			}

			public static string GetExternalNameJS(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameJS);
			}

			public static void SetExternalNameJS(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameJS, value);
			}
			public static string ExternalNameNETCORE_DisplayName
			{
				get	{ return (".Net Core External Name"); }
			}

			public static string GetExternalNameNETCORE(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameNETCORE);
			}

			public static void SetExternalNameNETCORE(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameNETCORE, value);
			}
			public static string ExternalNameRuby_DisplayName
			{
				get	{ return ("Ruby External Name"); }
			}

			public static string GetExternalNameRuby(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalNameRuby);
			}

			public static void SetExternalNameRuby(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalNameRuby, value);
			}
			public static string InternalName_DisplayName
			{
				get	{ return ("Internal Name"); }
			}

			public static string GetInternalName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InternalName);
			}

			public static void SetInternalName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InternalName, value);
			}
			public static string BasedOnEnumerated_DisplayName
			{
				get	{ return ("BasedOnEnumerated"); }
			}

			public static bool GetBasedOnEnumerated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(BasedOnEnumerated);
			}

			public static void SetBasedOnEnumerated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BasedOnEnumerated, value);
			}
			public static string IsUserControl_DisplayName
			{
				get	{ return (IsUserControl); }
			}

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
				get	{ return (IsUserControlWithCustomValues); }
			}

			public static bool GetIsUserControlWithCustomValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithCustomValues);
			}

			public static void SetIsUserControlWithCustomValues(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithCustomValues, value);
			}
			public static string IsUserControlWithDynamicValue_DisplayName
			{
				get	{ return ("IsUserControlWithDynamicValue"); }
			}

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
				get	{ return ("IsUserControlWithFixedValue"); }
			}

			public static bool GetIsUserControlWithFixedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithFixedValue);
			}

			public static void SetIsUserControlWithFixedValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithFixedValue, value);
			}
			public static string SuggestMaxItems_DisplayName
			{
				get	{ return ("SuggestMaxItems"); }
			}

			public static int GetSuggestMaxItems(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(SuggestMaxItems);
			}

			public static void SetSuggestMaxItems(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(SuggestMaxItems, value);
			}
			public static string UserMode_DisplayName
			{
				get	{ return (UserMode); }
			}

			public static int GetUserMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(UserMode);
			}

			public static void SetUserMode(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(UserMode, value);
			}
			public static string DisplaysKeyboardOnFocus_DisplayName
			{
				get	{ return ("DisplaysKeyboardOnFocus"); }
			}

			public static bool GetDisplaysKeyboardOnFocus(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DisplaysKeyboardOnFocus);
			}

			public static void SetDisplaysKeyboardOnFocus(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DisplaysKeyboardOnFocus, value);
			}
			public static string EnterEvent_DisplayName
			{
				get	{ return ("EnterEvent"); }
			}

			public static GxEventReference GetEnterEvent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<GxEventReference>(EnterEvent);
			}

			public static void SetEnterEvent(IPropertyBag properties, GxEventReference value)
			{
				properties.SetPropertyValue(EnterEvent, value);
			}
			public static string EnumValues_DisplayName
			{
				get	{ return ("EnumValues"); }
			}

			public static EnumValues GetEnumValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<EnumValues>(EnumValues);
			}

			public static void SetEnumValues(IPropertyBag properties, EnumValues value)
			{
				properties.SetPropertyValue(EnumValues, value);
			}
			public static string GetDescriptionByKeyProcedure_DisplayName
			{
				get	{ return ("GetDescriptionByKey Procedure"); }
			}

			public static KBObjectReference GetGetDescriptionByKeyProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(GetDescriptionByKeyProcedure);
			}

			public static void SetGetDescriptionByKeyProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(GetDescriptionByKeyProcedure, value);
			}
			public static string GetDescriptionByKeyProcedureParameters_DisplayName
			{
				get	{ return ("GetDescriptionByKey Procedure Parameters"); }
			}

			public static ObjectParametersType GetGetDescriptionByKeyProcedureParameters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ObjectParametersType>(GetDescriptionByKeyProcedureParameters);
			}

			public static void SetGetDescriptionByKeyProcedureParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(GetDescriptionByKeyProcedureParameters, value);
			}
		}
		#endregion
		#region FILE
		public static class FILE
		{
			public const string ExtractForAndroidGenerator = "AndroidExtract";
			public static string ExtractForAndroidGenerator_DisplayName
			{
				get	{ return ("Extract for Android Generator"); }
			}

			public static bool GetExtractForAndroidGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExtractForAndroidGenerator);
			}

			public static void SetExtractForAndroidGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExtractForAndroidGenerator, value);
			}
			public const string AndroidGeneratorExtractionDirectory = "AndroidExtractFolder";
			public static string AndroidGeneratorExtractionDirectory_DisplayName
			{
				get	{ return ("Android Generator Extraction Directory"); }
			}

			public static DirectoryType GetAndroidGeneratorExtractionDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<DirectoryType>(AndroidGeneratorExtractionDirectory);
			}

			public static void SetAndroidGeneratorExtractionDirectory(IPropertyBag properties, DirectoryType value)
			{
				properties.SetPropertyValue(AndroidGeneratorExtractionDirectory, value);
			}
			public const string Description = "Description";
			public static string Description_DisplayName
			{
				get	{ return (Description); }
			}

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			public const string ExtractZip = "ExtractZip";
			public static string ExtractZip_DisplayName
			{
				get	{ return ("Extract Zip"); }
			}

			public static bool GetExtractZip(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExtractZip);
			}

			public static void SetExtractZip(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExtractZip, value);
			}
			public const string ExternalFileName = "FileExternalFileName";
			public static string ExternalFileName_DisplayName
			{
				get	{ return ("External File Name"); }
			}

			public static string GetExternalFileName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExternalFileName);
			}

			public static void SetExternalFileName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalFileName, value);
			}
			public const string ExtractForIosGenerator = "IOSExtract";
			public static string ExtractForIosGenerator_DisplayName
			{
				get	{ return ("Extract for iOS Generator"); }
			}

			public static bool GetExtractForIosGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExtractForIosGenerator);
			}

			public static void SetExtractForIosGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExtractForIosGenerator, value);
			}
			public const string IosGeneratorExtractionDirectory = "iOSExtractFolder";
			public static string IosGeneratorExtractionDirectory_DisplayName
			{
				get	{ return ("iOS Generator Extraction Directory"); }
			}

			public static DirectoryType GetIosGeneratorExtractionDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<DirectoryType>(IosGeneratorExtractionDirectory);
			}

			public static void SetIosGeneratorExtractionDirectory(IPropertyBag properties, DirectoryType value)
			{
				properties.SetPropertyValue(IosGeneratorExtractionDirectory, value);
			}
			public const string ExtractForJavaGenerator = "JavaExtract";
			public static string ExtractForJavaGenerator_DisplayName
			{
				get	{ return ("Extract for Java Generator"); }
			}

			public static bool GetExtractForJavaGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExtractForJavaGenerator);
			}

			public static void SetExtractForJavaGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExtractForJavaGenerator, value);
			}
			public const string JavaGeneratorExtractionDirectory = "JavaExtractFolder";
			public static string JavaGeneratorExtractionDirectory_DisplayName
			{
				get	{ return ("Java Generator Extraction Directory"); }
			}

			public static DirectoryType GetJavaGeneratorExtractionDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<DirectoryType>(JavaGeneratorExtractionDirectory);
			}

			public static void SetJavaGeneratorExtractionDirectory(IPropertyBag properties, DirectoryType value)
			{
				properties.SetPropertyValue(JavaGeneratorExtractionDirectory, value);
			}
			public const string Name = "Name";
			public static string Name_DisplayName
			{
				get	{ return (Name); }
			}

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			public const string ExtractForNetCoreGenerator = "NetCoreExtract";
			public static string ExtractForNetCoreGenerator_DisplayName
			{
				get	{ return ("Extract for .Net Core Generator"); }
			}

			public static bool GetExtractForNetCoreGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExtractForNetCoreGenerator);
			}

			public static void SetExtractForNetCoreGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExtractForNetCoreGenerator, value);
			}
			public const string NetCoreGeneratorExtractionDirectory = "NetCoreExtractFolder";
			public static string NetCoreGeneratorExtractionDirectory_DisplayName
			{
				get	{ return (".Net Core Generator Extraction Directory"); }
			}

			public static DirectoryType GetNetCoreGeneratorExtractionDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<DirectoryType>(NetCoreGeneratorExtractionDirectory);
			}

			public static void SetNetCoreGeneratorExtractionDirectory(IPropertyBag properties, DirectoryType value)
			{
				properties.SetPropertyValue(NetCoreGeneratorExtractionDirectory, value);
			}
			public const string ExtractForNetGenerator = "NetExtract";
			public static string ExtractForNetGenerator_DisplayName
			{
				get	{ return ("Extract for .Net Generator"); }
			}

			public static bool GetExtractForNetGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExtractForNetGenerator);
			}

			public static void SetExtractForNetGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExtractForNetGenerator, value);
			}
			public const string NetGeneratorExtractionDirectory = "NetExtractFolder";
			public static string NetGeneratorExtractionDirectory_DisplayName
			{
				get	{ return (".Net Generator Extraction Directory"); }
			}

			public static DirectoryType GetNetGeneratorExtractionDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<DirectoryType>(NetGeneratorExtractionDirectory);
			}

			public static void SetNetGeneratorExtractionDirectory(IPropertyBag properties, DirectoryType value)
			{
				properties.SetPropertyValue(NetGeneratorExtractionDirectory, value);
			}
		}
		#endregion
	}
	#endregion
}
