/*
 * Gives typed, static get and set access to named entries of an IPropertyBag for the SDTITEM
 * property set, so callers read and write values without repeating key names or casts. Most
 * entries have three members: a _DisplayName string, a Get method that asks the bag for the value
 * as one fixed type (string, bool, int or a reference type such as BasedOnReference), and a Set
 * method that stores a value under the same key. Some Set methods first hand the value to
 * ValueInConstants together with the type of a matching _Values class, so that check runs before
 * the bag is touched. The helpers keep no state of their own: all data lives in the bag the caller
 * passes in, and they add no required order between calls.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Language;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Parts.Help;
using Jalnora.Common.Language.Resources;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class SDTITEM
		{
			/// <summary>
			/// Writes the flag straight into the bag with no check, so both true and false are
			/// stored as given.
			/// </summary>
			public static void SetHasDomain(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(HasDomain, value);
			}
			/// <summary>
			/// Returns the key itself rather than a literal, so the label always matches the key
			/// text; renaming the HelpKeyword key changes this label as well.
			/// </summary>
			public static String HelpKeyword_DisplayName { get { return HelpKeyword; } }

			/// <summary>
			/// Reads the entry as int, the same type SetHelpKeyword writes; the two must stay in
			/// step because they share the one HelpKeyword key.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			/// <summary>
			/// No range check: any int, including zero or a negative number, is handed to the bag
			/// unchanged.
			/// </summary>
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
			/// <summary>
			/// Unlike HelpKeyword above, this label is a fixed literal, so it can differ from the
			/// text of the Title key.
			/// </summary>
			public static String Title_DisplayName { get { return "Title"; } }

			/// <summary>
			/// Returns whatever string the bag yields for Title; this helper adds no default,
			/// trimming or validation.
			/// </summary>
			public static string GetTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Title);
			}
			public static void SetTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Title, value);
			}
			public static String HorizontalAlignment_DisplayName { get { return HorizontalAlignment; } }

			public static string GetHorizontalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalAlignment);
			}
			public static void SetHorizontalAlignment(IPropertyBag properties, string value)
			{
				// Validation comes before the write. If ValueInConstants throws for a value
				// outside what it accepts from HorizontalAlignment_Values, the next line never
				// runs and the bag keeps its previous value.
				ValueInConstants(value, typeof(HorizontalAlignment_Values));
				properties.SetPropertyValue(HorizontalAlignment, value);
			}
			/// <summary>
			/// A plain boolean switch; its setter has no validation step.
			/// </summary>
			public static String UseExternalStorageProvider_DisplayName { get { return "Use External Storage Provider"; } }

			public static bool GetUseExternalStorageProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseExternalStorageProvider);
			}
			public static void SetUseExternalStorageProvider(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseExternalStorageProvider, value);
			}
			public static String FileType_DisplayName { get { return "FileType"; } }

			public static string GetFileType(IPropertyBag properties)
			{
				// FileType is stored as free text: there is no _Values check, so any string, empty
				// or not, goes to the bag as given.
				return properties.GetPropertyValue<string>(FileType);
			}
			public static void SetFileType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FileType, value);
			}
			public static String AttIsFormula_DisplayName { get { return "AttIsFormula"; } }

			/// <summary>
			/// Reads the flag as bool, the type SetAttIsFormula writes for this key.
			/// </summary>
			public static bool GetAttIsFormula(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttIsFormula);
			}
			public static void SetAttIsFormula(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttIsFormula, value);
			}
			public static String BasedOn_DisplayName { get { return "Based on"; } }

			/// <summary>
			/// Reads the entry as a BasedOnReference object rather than a string, matching what
			/// SetBasedOn stores.
			/// </summary>
			public static BasedOnReference GetBasedOn(IPropertyBag properties)
			{
				return properties.GetPropertyValue<BasedOnReference>(BasedOn);
			}
			public static void SetBasedOn(IPropertyBag properties, BasedOnReference value)
			{
				// Passes the reference to the bag as given; whether the bag keeps this instance or
				// a copy is decided by the bag, not here.
				properties.SetPropertyValue(BasedOn, value);
			}
			public static String Case_DisplayName { get { return "Case"; } }

			public static string GetCase(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Case);
			}
			public static void SetCase(IPropertyBag properties, string value)
			{
				// The accepted set is whatever ValueInConstants derives from Case_Values; this
				// method holds no list of its own, so allowed values change in that type, not
				// here.
				ValueInConstants(value, typeof(Case_Values));
				properties.SetPropertyValue(Case, value);
			}
			public static String CollectionItemName_DisplayName { get { return "Collection Item Name"; } }

			public static string GetCollectionItemName(IPropertyBag properties)
			{
				// Free-text entry with no validation in its setter.
				return properties.GetPropertyValue<string>(CollectionItemName);
			}
			public static void SetCollectionItemName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CollectionItemName, value);
			}
			public static String DateFormat_DisplayName { get { return "Date format"; } }

			public static string GetDateFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DateFormat);
			}
			public static void SetDateFormat(IPropertyBag properties, string value)
			{
				// Same order as the other enumerated setters: check against DateFormat_Values
				// first, then store.
				ValueInConstants(value, typeof(DateFormat_Values));
				properties.SetPropertyValue(DateFormat, value);
			}
			public static String Precision_DisplayName { get { return "Precision"; } }

			public static string GetPrecision(IPropertyBag properties)
			{
				// Precision is held as a string, not a number, so callers compare or parse it
				// themselves.
				return properties.GetPropertyValue<string>(Precision);
			}
			public static void SetPrecision(IPropertyBag properties, string value)
			{
				// Because Precision is a string, the check against Precision_Values works on text;
				// for example, a numeric value must be passed in its string form.
				ValueInConstants(value, typeof(Precision_Values));
				properties.SetPropertyValue(Precision, value);
			}
			public static String DisplaysKeyboardOnFocus_DisplayName { get { return "DisplaysKeyboardOnFocus"; } }

			public static bool GetDisplaysKeyboardOnFocus(IPropertyBag properties)
			{
				// Reads the flag as bool; the setter below stores it without any check.
				return properties.GetPropertyValue<bool>(DisplaysKeyboardOnFocus);
			}
			public static void SetDisplaysKeyboardOnFocus(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DisplaysKeyboardOnFocus, value);
			}
			public static String EnableShowPassword_DisplayName { get { return "EnableShowPassword"; } }

			public static bool GetEnableShowPassword(IPropertyBag properties)
			{
				// Plain bool entry read and written as is.
				return properties.GetPropertyValue<bool>(EnableShowPassword);
			}
			public static void SetEnableShowPassword(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableShowPassword, value);
			}
			public static String EnterEvent_DisplayName { get { return "EnterEvent"; } }

			public static GxEventReference GetEnterEvent(IPropertyBag properties)
			{
				// Reads the entry as a GxEventReference object, the type SetEnterEvent writes.
				return properties.GetPropertyValue<GxEventReference>(EnterEvent);
			}
			public static void SetEnterEvent(IPropertyBag properties, GxEventReference value)
			{
				properties.SetPropertyValue(EnterEvent, value);
			}
			public static String EnterKeyCaption_DisplayName { get { return "EnterKeyCaption"; } }

			public static string GetEnterKeyCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnterKeyCaption);
			}
			public static void SetEnterKeyCaption(IPropertyBag properties, string value)
			{
				// EnterKeyCaption is an enumerated string: ValueInConstants sees it with
				// EnterKeyCaption_Values before the bag is changed.
				ValueInConstants(value, typeof(EnterKeyCaption_Values));
				properties.SetPropertyValue(EnterKeyCaption, value);
			}
			public static String EnumValues_DisplayName { get { return "EnumValues"; } }

			public static EnumValues GetEnumValues(IPropertyBag properties)
			{
				// The type argument and the key share the name EnumValues; in the type-argument
				// position C# looks up only types, so the first EnumValues is the type, while in
				// the argument position it is the member used as the key.
				return properties.GetPropertyValue<EnumValues>(EnumValues);
			}
			public static void SetEnumValues(IPropertyBag properties, EnumValues value)
			{
				properties.SetPropertyValue(EnumValues, value);
			}
			public static String Help_DisplayName { get { return "Help"; } }

			public static HelpItemsPropertyValue GetHelp(IPropertyBag properties)
			{
				// Reads the help entry as a HelpItemsPropertyValue object rather than text.
				return properties.GetPropertyValue<HelpItemsPropertyValue>(Help);
			}
			public static void SetHelp(IPropertyBag properties, HelpItemsPropertyValue value)
			{
				properties.SetPropertyValue(Help, value);
			}
			public static String HourFormat_DisplayName { get { return "Hour format"; } }

			public static string GetHourFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HourFormat);
			}
			public static void SetHourFormat(IPropertyBag properties, string value)
			{
				// HourFormat follows the check-then-store order used by DateFormat.
				ValueInConstants(value, typeof(HourFormat_Values));
				properties.SetPropertyValue(HourFormat, value);
			}
			public static String IsAutoDefinedVariable_DisplayName { get { return "IsAutoDefinedVariable"; } }

			public static bool GetIsAutoDefinedVariable(IPropertyBag properties)
			{
				// Plain bool entries; their setters store without validation.
				return properties.GetPropertyValue<bool>(IsAutoDefinedVariable);
			}
			public static void SetIsAutoDefinedVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsAutoDefinedVariable, value);
			}
			public static String IsSmartDeviceControl_DisplayName { get { return "IsSmartDeviceControl"; } }

			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsSmartDeviceControl);
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsSmartDeviceControl, value);
			}
			public static String JsonNullSerialization_DisplayName { get { return "Json Null Serialization"; } }

			public static string GetJsonNullSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JsonNullSerialization);
			}
			public static void SetJsonNullSerialization(IPropertyBag properties, string value)
			{
				// JsonNullSerialization is checked against its own JsonNullSerialization_Values
				// type, separate from the XML null setting further down.
				ValueInConstants(value, typeof(JsonNullSerialization_Values));
				properties.SetPropertyValue(JsonNullSerialization, value);
			}
			public static String JsonName_DisplayName { get { return "Json Name"; } }

			public static string GetJsonName(IPropertyBag properties)
			{
				// Free-text name; the setter has no _Values check.
				return properties.GetPropertyValue<string>(JsonName);
			}
			public static void SetJsonName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(JsonName, value);
			}
			public static String LeftFill_DisplayName { get { return "Left fill"; } }

			public static string GetLeftFill(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LeftFill);
			}
			public static void SetLeftFill(IPropertyBag properties, string value)
			{
				// LeftFill is a string checked against LeftFill_Values before it is stored.
				ValueInConstants(value, typeof(LeftFill_Values));
				properties.SetPropertyValue(LeftFill, value);
			}
			public static String Prefix_DisplayName { get { return "Prefix"; } }

			public static string GetPrefix(IPropertyBag properties)
			{
				// Free-text entry; any string is handed to the bag.
				return properties.GetPropertyValue<string>(Prefix);
			}
			public static void SetPrefix(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Prefix, value);
			}
			public static String ThousandSeparator_DisplayName { get { return "Thousand separator"; } }

			public static bool GetThousandSeparator(IPropertyBag properties)
			{
				// ThousandSeparator is a bool, not an enumerated string, so its setter runs no
				// check.
				return properties.GetPropertyValue<bool>(ThousandSeparator);
			}
			public static void SetThousandSeparator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ThousandSeparator, value);
			}
			public static String ExternalName_DisplayName { get { return "External Name"; } }

			public static string GetExternalName(IPropertyBag properties)
			{
				// Free-text entry with no validation.
				return properties.GetPropertyValue<string>(ExternalName);
			}
			public static void SetExternalName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExternalName, value);
			}
			public static String CollectionSerialization_DisplayName { get { return "Collection Serialization"; } }

			public static string GetCollectionSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CollectionSerialization);
			}
			public static void SetCollectionSerialization(IPropertyBag properties, string value)
			{
				// CollectionSerialization and JsonCollectionSerialization, below, each pass their
				// own _Values type, so the two settings are checked independently.
				ValueInConstants(value, typeof(CollectionSerialization_Values));
				properties.SetPropertyValue(CollectionSerialization, value);
			}
			public static String JsonCollectionSerialization_DisplayName { get { return "Json Collection Serialization"; } }

			public static string GetJsonCollectionSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JsonCollectionSerialization);
			}
			public static void SetJsonCollectionSerialization(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(JsonCollectionSerialization_Values));
				properties.SetPropertyValue(JsonCollectionSerialization, value);
			}
			public static String XmlCollectionItemName_DisplayName { get { return "XML Collection Item Name"; } }

			public static string GetXmlCollectionItemName(IPropertyBag properties)
			{
				// Free text, stored as is.
				return properties.GetPropertyValue<string>(XmlCollectionItemName);
			}
			public static void SetXmlCollectionItemName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(XmlCollectionItemName, value);
			}
			public static String XmlDateSerialization_DisplayName { get { return "XML Date Serialization"; } }

			public static string GetXmlDateSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlDateSerialization);
			}
			public static void SetXmlDateSerialization(IPropertyBag properties, string value)
			{
				// XmlDateSerialization is checked against XmlDateSerialization_Values before the
				// write, like the other enumerated strings.
				ValueInConstants(value, typeof(XmlDateSerialization_Values));
				properties.SetPropertyValue(XmlDateSerialization, value);
			}
			public static String XmlNullSerialization_DisplayName { get { return "XML Null Serialization"; } }

			public static string GetXmlNullSerialization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlNullSerialization);
			}
			public static void SetXmlNullSerialization(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(XmlNullSerialization_Values));
				// Separate from JsonNullSerialization: a different key and a different _Values
				// type.
				properties.SetPropertyValue(XmlNullSerialization, value);
			}
			public static String XmlName_DisplayName { get { return "XML Name"; } }

			public static string GetXmlName(IPropertyBag properties)
			{
				// Free-text XML entries in this block are stored without a check.
				return properties.GetPropertyValue<string>(XmlName);
			}
			public static void SetXmlName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(XmlName, value);
			}
			public static String XmlNamespace_DisplayName { get { return "XML Namespace"; } }

			public static string GetXmlNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlNamespace);
			}
			public static void SetXmlNamespace(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(XmlNamespace, value);
			}
			public static String InputType_DisplayName { get { return InputType; } }

			public static int GetInputType(IPropertyBag properties)
			{
				// InputType is stored as int, matching the int passed to SetInputType.
				return properties.GetPropertyValue<int>(InputType);
			}
			public static void SetInputType(IPropertyBag properties, int value)
			{
				// Here the checked value is a number: SetInputType(bag, 3) calls
				// ValueInConstants(3, typeof(InputType_Values)) first and only then stores 3 under
				// InputType.
				ValueInConstants(value, typeof(InputType_Values));
				properties.SetPropertyValue(InputType, value);
			}
			public static String InviteMessage_DisplayName { get { return "InviteMessage"; } }

			public static string GetInviteMessage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InviteMessage);
			}
			public static void SetInviteMessage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InviteMessage, value);
			}
			public static String Design_DisplayName { get { return "Design"; } }

			public static bool GetDesign(IPropertyBag properties)
			{
				// Plain bool entry.
				return properties.GetPropertyValue<bool>(Design);
			}
			public static void SetDesign(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Design, value);
			}
			/// <summary>
			/// Label taken from the key itself, as with HelpKeyword.
			/// </summary>
			public static String IsSubtype_DisplayName { get { return IsSubtype; } }

			public static bool GetIsSubtype(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsSubtype);
			}
			public static void SetIsSubtype(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsSubtype, value);
			}
			public static String BasedOnEnumerated_DisplayName { get { return "BasedOnEnumerated"; } }

			/// <summary>
			/// BasedOnEnumerated is a bool kept under its own key, apart from the BasedOn reference
			/// entry.
			/// </summary>
			public static bool GetBasedOnEnumerated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(BasedOnEnumerated);
			}
			public static void SetBasedOnEnumerated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BasedOnEnumerated, value);
			}
			/// <summary>
			/// The label equals the Ispassword key text, casing included.
			/// </summary>
			public static String Ispassword_DisplayName { get { return Ispassword; } }

			public static bool GetIspassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Ispassword);
			}
			public static void SetIspassword(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Ispassword, value);
			}
			public static String IsStandardVariable_DisplayName { get { return IsStandardVariable; } }

			public static bool GetIsStandardVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsStandardVariable);
			}
			public static void SetIsStandardVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsStandardVariable, value);
			}
			/// <summary>
			/// IsUserControl and the three variants below are four separate bool entries, each read
			/// and written through its own key.
			/// </summary>
			public static String IsUserControl_DisplayName { get { return IsUserControl; } }

			public static bool GetIsUserControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControl);
			}
			public static void SetIsUserControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControl, value);
			}
			public static String IsUserControlWithCustomValues_DisplayName { get { return IsUserControlWithCustomValues; } }

			public static bool GetIsUserControlWithCustomValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithCustomValues);
			}
			public static void SetIsUserControlWithCustomValues(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithCustomValues, value);
			}
			public static String IsUserControlWithDynamicValue_DisplayName { get { return "IsUserControlWithDynamicValue"; } }

			public static bool GetIsUserControlWithDynamicValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithDynamicValue);
			}
			public static void SetIsUserControlWithDynamicValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithDynamicValue, value);
			}
			public static String IsUserControlWithFixedValue_DisplayName { get { return "IsUserControlWithFixedValue"; } }

			public static bool GetIsUserControlWithFixedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithFixedValue);
			}
			public static void SetIsUserControlWithFixedValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithFixedValue, value);
			}
			public static String Id_DisplayName { get { return "Id"; } }

			public static int GetId(IPropertyBag properties)
			{
				// Reads the entry as int; SetId stores any int without a range check.
				return properties.GetPropertyValue<int>(Id);
			}
			public static void SetId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Id, value);
			}
			public static String Length_DisplayName { get { return Length; } }

			public static int GetLength(IPropertyBag properties)
			{
				// Length is an int with no range check in its setter: SetLength(bag, -1) hands -1
				// to the bag unchanged.
				return properties.GetPropertyValue<int>(Length);
			}
			public static void SetLength(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Length, value);
			}
			public static String MaximumUploadSize_DisplayName { get { return MaximumUploadSize; } }

			public static string GetMaximumUploadSize(IPropertyBag properties)
			{
				// MaximumUploadSize is held as a string, not an int, so a size arrives as text.
				return properties.GetPropertyValue<string>(MaximumUploadSize);
			}
			public static void SetMaximumUploadSize(IPropertyBag properties, string value)
			{
				// The text is checked against MaximumUploadSize_Values before storing, so only the
				// forms that check accepts reach the bag.
				ValueInConstants(value, typeof(MaximumUploadSize_Values));
				properties.SetPropertyValue(MaximumUploadSize, value);
			}
			public static String SuggestMaxItems_DisplayName { get { return "SuggestMaxItems"; } }

			public static int GetSuggestMaxItems(IPropertyBag properties)
			{
				// No range check: zero or a negative count is stored as given.
				return properties.GetPropertyValue<int>(SuggestMaxItems);
			}
			public static void SetSuggestMaxItems(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(SuggestMaxItems, value);
			}
			public static String MaxZoom_DisplayName { get { return "Max Zoom"; } }

			public static int GetMaxZoom(IPropertyBag properties)
			{
				// MaxZoom is a free int; the related MaxZoomRelativeTo setting below is a checked
				// string.
				return properties.GetPropertyValue<int>(MaxZoom);
			}
			public static void SetMaxZoom(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaxZoom, value);
			}
			public static String MaxZoomRelativeTo_DisplayName { get { return "MaxZoomRelativeTo"; } }

			public static string GetMaxZoomRelativeTo(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxZoomRelativeTo);
			}
			public static void SetMaxZoomRelativeTo(IPropertyBag properties, string value)
			{
				// Check-then-store, as with the other enumerated strings.
				ValueInConstants(value, typeof(MaxZoomRelativeTo_Values));
				properties.SetPropertyValue(MaxZoomRelativeTo, value);
			}
			/// <summary>
			/// Label taken from the Name key itself.
			/// </summary>
			public static String Name_DisplayName { get { return Name; } }

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			/// <summary>
			/// Label taken from the key; the value is a plain bool.
			/// </summary>
			public static String NotifyContextChange_DisplayName { get { return NotifyContextChange; } }

			public static bool GetNotifyContextChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(NotifyContextChange);
			}
			public static void SetNotifyContextChange(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(NotifyContextChange, value);
			}
			public static String InternalDataTypeString_DisplayName { get { return "Internal Data Type (String)"; } }

			public static string GetInternalDataTypeString(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InternalDataTypeString);
			}
			public static void SetInternalDataTypeString(IPropertyBag properties, string value)
			{
				// InternalDataTypeString is checked against InternalDataTypeString_Values before
				// the write.
				ValueInConstants(value, typeof(InternalDataTypeString_Values));
				properties.SetPropertyValue(InternalDataTypeString, value);
			}
			public static String ObjectType_DisplayName { get { return "Object type"; } }

			public static string GetObjectType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectType);
			}
			public static void SetObjectType(IPropertyBag properties, string value)
			{
				// ObjectType is checked against ObjectType_Values; ObjectMetadata below is free
				// text with no check.
				ValueInConstants(value, typeof(ObjectType_Values));
				properties.SetPropertyValue(ObjectType, value);
			}
			public static String ObjectMetadata_DisplayName { get { return "ObjectMetadata"; } }

			public static string GetObjectMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectMetadata);
			}
			public static void SetObjectMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ObjectMetadata, value);
			}
			public static String DownloadContentInOfflineApplications_DisplayName { get { return "Download content in Offline applications"; } }

			public static bool GetDownloadContentInOfflineApplications(IPropertyBag properties)
			{
				// Plain bool entry stored without validation.
				return properties.GetPropertyValue<bool>(DownloadContentInOfflineApplications);
			}
			public static void SetDownloadContentInOfflineApplications(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DownloadContentInOfflineApplications, value);
			}
			public static String ContentType_DisplayName { get { return "ContentType"; } }

			public static string GetContentType(IPropertyBag properties)
			{
				// Free text, stored as is.
				return properties.GetPropertyValue<string>(ContentType);
			}
			public static void SetContentType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ContentType, value);
			}
			public static String Display_DisplayName { get { return "Display"; } }

			public static int GetDisplay(IPropertyBag properties)
			{
				// Display is stored as int, like InputType.
				return properties.GetPropertyValue<int>(Display);
			}
			public static void SetDisplay(IPropertyBag properties, int value)
			{
				// As with InputType, the int goes through ValueInConstants with Display_Values
				// before the bag changes.
				ValueInConstants(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
			}
			public static String RowCount_DisplayName { get { return RowCount; } }

			public static int GetRowCount(IPropertyBag properties)
			{
				// RowCount is an int with no range check in its setter.
				return properties.GetPropertyValue<int>(RowCount);
			}
			public static void SetRowCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(RowCount, value);
			}
			public static String XmlType_DisplayName { get { return "XmlType"; } }

			public static string GetXmlType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(XmlType);
			}
			public static void SetXmlType(IPropertyBag properties, string value)
			{
				// XmlType is validated against XmlType_Values, while SoapType below is free text
				// with no check.
				ValueInConstants(value, typeof(XmlType_Values));
				properties.SetPropertyValue(XmlType, value);
			}
			public static String Signed_DisplayName { get { return Signed; } }

			public static bool GetSigned(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Signed);
			}
			public static void SetSigned(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Signed, value);
			}
			public static String SoapType_DisplayName { get { return "SoapType"; } }

			public static string GetSoapType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SoapType);
			}
			public static void SetSoapType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SoapType, value);
			}
			public static String Supertype_DisplayName { get { return "Supertype"; } }

			public static string GetSupertype(IPropertyBag properties)
			{
				// Supertype is a free string stored under its own key, apart from the IsSubtype
				// flag.
				return properties.GetPropertyValue<string>(Supertype);
			}
			public static void SetSupertype(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Supertype, value);
			}
			/// <summary>
			/// Label taken from the TooltipText key itself.
			/// </summary>
			public static String TooltipText_DisplayName { get { return TooltipText; } }

			public static string GetTooltipText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TooltipText);
			}
			public static void SetTooltipText(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TooltipText, value);
			}
			/// <summary>
			/// Returns a fixed literal label.
			/// </summary>
			public static String InternalDataType_DisplayName { get { return "Internal Data Type"; } }


			public static String AudioName_DisplayName { get { return "AudioName"; } }

			/// <summary>
			/// The three audio entries are free strings, each stored without a check under its own
			/// key.
			/// </summary>
			public static string GetAudioName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AudioName);
			}
			public static void SetAudioName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AudioName, value);
			}
			public static String AudioType_DisplayName { get { return "AudioType"; } }

			public static string GetAudioType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AudioType);
			}
			public static void SetAudioType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AudioType, value);
			}
			public static String AudioURI_DisplayName { get { return "AudioURI"; } }

			public static string GetAudioURI(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AudioURI);
			}
			public static void SetAudioURI(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AudioURI, value);
			}
			public static String FileName_DisplayName { get { return "FileName"; } }

			/// <summary>
			/// Free-text entry; any string is handed to the bag.
			/// </summary>
			public static string GetFileName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FileName);
			}
			public static void SetFileName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FileName, value);
			}
			/// <summary>
			/// Returns a fixed literal label.
			/// </summary>
			public static String FileSize_DisplayName { get { return "FileSize"; } }
		}
	}
}
