/*
 * Gives typed static access to the settings kept in an IPropertyBag, grouped under EXOPARAM and
 * EXOPROP. Each setting pairs a display-name string with a getter that calls GetPropertyValue<T>
 * under a string key and a setter that calls SetPropertyValue under the same key. Setters for
 * settings with a fixed set of allowed values first pass the value and the matching _Values class
 * to ValueInConstants, and store it only after that call returns. AccessType and
 * CollectionSerialization each pair an enum, whose members carry their text through
 * EnumerationValueAttribute, with a class of string constants holding the same texts. No state is
 * kept here: every call goes straight through to the bag it is given.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class EXOPARAM
		{
            /// <summary>
            /// Gives each parameter access mode a C# name, while EnumerationValueAttribute carries
            /// its text form; for example InOut maps to "inout". The three texts must stay
            /// identical to the constants in AccessType_Values. SetAccessType checks and stores the
            /// raw string, not this enum, so a mismatch would leave the enum and the stored value
            /// out of step.
            /// </summary>
            public enum AccessType_Enum
            {
                /// <summary>
                /// "in"
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("in")]
                In,
                /// <summary>
                /// "inout"
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("inout")]
                InOut,
                /// <summary>
                /// "out"
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("out")]
                Out
            }
            /// <summary>
            /// String forms of the access modes, handed to ValueInConstants by SetAccessType as the
            /// allowed set. GetAccessType returns a plain string, so a stored "out" can be compared
            /// directly with AccessType_Values.Out.
            /// </summary>
            public static class AccessType_Values {
                public const string In = "in";
                public const string InOut = "inout";
                public const string Out = "out";
            }
            /// <summary>
            /// Names the two collection layouts; the attribute text, such as
            /// "idXmlCollectionWrapped" for Wrapped, is the string form of each member. Each text
            /// must equal the constant of the same member name in CollectionSerialization_Values,
            /// so that the enum and string forms translate one to one.
            /// </summary>
            public enum CollectionSerialization_Enum
            {
                /// <summary>
                /// "idXmlCollectionSequence"
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("idXmlCollectionSequence")]
                Sequence,
                /// <summary>
                /// "idXmlCollectionWrapped"
                /// </summary>
                [Jalnora.Common.EnumerationValueAttribute("idXmlCollectionWrapped")]
                Wrapped
            }
            /// <summary>
            /// String forms of the collection layouts, kept identical to the attribute texts on
            /// CollectionSerialization_Enum member by member: Sequence to "idXmlCollectionSequence"
            /// and Wrapped to "idXmlCollectionWrapped".
            /// </summary>
            public static class CollectionSerialization_Values {
                public const string Sequence = "idXmlCollectionSequence";
                public const string Wrapped = "idXmlCollectionWrapped";
            }

            /// <summary>
            /// Reads the string stored under EXOPARAM.ExternalNameIOS. What comes back when that
            /// key holds no value is decided by the bag's GetPropertyValue, not here.
            /// </summary>
            public static string GetExternalNameIOS(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPARAM.ExternalNameIOS);
            }

            /// <summary>
            /// Writes the value as given, with no check, so any string including an empty one is
            /// passed to the bag. A later GetExternalNameIOS on the same bag reads the same key.
            /// </summary>
            public static void SetExternalNameIOS(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPARAM.ExternalNameIOS, value);
            }

            /// <summary>
            /// Label shown for the Java external name. It is not the bag key; the accessors below
            /// use EXOPARAM.ExternalNameJAVA, so editing this text changes only what users see.
            /// </summary>
            public static string ExternalNameJAVA_DisplayName { get { return "Java External Name"; } }

            public static string GetExternalNameJAVA(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPARAM.ExternalNameJAVA);
            }

            /// <summary>
            /// Like the other external-name setters, this stores without validation; unlike
            /// SetAccessType there is no allowed set for a free-form name.
            /// </summary>
            public static void SetExternalNameJAVA(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPARAM.ExternalNameJAVA, value);
            }

            public static string ExternalNameJS_DisplayName { get { return "Javascript External Name"; } }

            public static string GetExternalNameJS(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPARAM.ExternalNameJS);
            }

            public static void SetExternalNameJS(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPARAM.ExternalNameJS, value);
            }

            /// <summary>
            /// Label for the .NET Core external name; the getter and setter below read and write
            /// EXOPARAM.ExternalNameNETCORE.
            /// </summary>
            public static string ExternalNameNETCORE_DisplayName { get { return ".Net Core External Name"; } }

            public static string GetExternalNameNETCORE(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPARAM.ExternalNameNETCORE);
            }

            public static void SetExternalNameNETCORE(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPARAM.ExternalNameNETCORE, value);
            }

            public static string ExternalNameRuby_DisplayName { get { return "Ruby External Name"; } }

            public static string GetExternalNameRuby(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPARAM.ExternalNameRuby);
            }

            public static void SetExternalNameRuby(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPARAM.ExternalNameRuby, value);
            }

            /// <summary>
            /// Label for the XML namespace; the value itself is a free string read and written
            /// under EXOPARAM.XmlNamespace.
            /// </summary>
            public static string XmlNamespace_DisplayName { get { return "XML Namespace"; } }

            public static string GetXmlNamespace(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPARAM.XmlNamespace);
            }

            public static void SetXmlNamespace(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPARAM.XmlNamespace, value);
            }

            public static string AccessType_DisplayName { get { return "Access Type"; } }

            /// <summary>
            /// Returns the raw string rather than AccessType_Enum. With a bag holding "inout", the
            /// result is "inout", which equals AccessType_Values.InOut and the attribute text on
            /// AccessType_Enum.InOut.
            /// </summary>
            public static string GetAccessType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPARAM.AccessType);
            }

            /// <summary>
            /// Validation comes before the write: value and AccessType_Values go to
            /// ValueInConstants first. If that call rejects the value by throwing, the bag keeps
            /// its previous access type; reversing the two statements would store the value before
            /// it is checked.
            /// </summary>
            public static void SetAccessType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(AccessType_Values));
            // Stores the string form; to stay readable as AccessType_Enum it should be one of
            // "in", "inout" or "out".
            properties.SetPropertyValue(EXOPARAM.AccessType, value);
            }

            public static string ExternalName_DisplayName { get { return "External Name"; } }

            public static string GetExternalName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPARAM.ExternalName);
            }

            public static void SetExternalName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPARAM.ExternalName, value);
            }

            /// <summary>
            /// Label for the external object type; unlike most labels here it has no spaces, and it
            /// is only display text, not the key.
            /// </summary>
            public static string ExternalObjectType_DisplayName { get { return "ExternalObjectType"; } }

            /// <summary>
            /// Getter and setter both use int for this key. Keep the two types the same, because
            /// the bag is asked for exactly the type given to GetPropertyValue.
            /// </summary>
            public static int GetExternalObjectType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(EXOPARAM.ExternalObjectType);
            }

            public static void SetExternalObjectType(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(EXOPARAM.ExternalObjectType, value);
            }

            /// <summary>
            /// Label for the internal name; its value is read and written under
            /// EXOPARAM.InternalName.
            /// </summary>
            public static string InternalName_DisplayName { get { return "Internal Name"; } }

            public static string GetInternalName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPARAM.InternalName);
            }

            public static void SetInternalName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPARAM.InternalName, value);
            }
		}

		public static partial class EXOPROP
		{
			/// <summary>
			/// Bag keys for EXOPROP. The C# name and the stored string often differ: EmptyItem uses
			/// "AddEmptyItem" and Conditions uses "ControlWhere". Renaming a constant leaves stored
			/// data reachable, but editing its string changes which entry every accessor below
			/// reads and writes.
			/// </summary>
			public const string EmptyItem = "AddEmptyItem";
			public const string AutoCapitalization = "AutoCapitalization";
			public const string AutoCorrection = "AutoCorrection";
			public const string CaseSensitive = "CaseSensitive";
			public const string CheckedValue = "ControlCheckValue";
			public const string RadioDirection = "ControlDirection";
			public const string ItemDescriptions = "ControlItemDescription";
			public const string ItemValues = "ControlItemValues";
			/// <summary>
			/// Named InstantiatedAttributes in code but stored under "ControlRestrictedBy";
			/// GetInstantiatedAttributes and SetInstantiatedAttributes both go through this key.
			/// </summary>
			public const string InstantiatedAttributes = "ControlRestrictedBy";
			public const string SortDescriptions = "ControlSortDescription";
			public const string ControlTitle = "ControlTitle";
			public const string ControlType = "ControlType";
			public const string UncheckedValue = "ControlUnCheckValue";
			public const string Values = "ControlValues";
			public const string Conditions = "ControlWhere";
			/// <summary>
			/// The only key here in lower case; keep the exact spelling "count" when editing, since
			/// GetCount and SetCount use it as written.
			/// </summary>
			public const string Count = "count";
			public const string DataProvider = "DataProvider";
			public const string DataProviderEdit = "DataProviderEdit";
			public const string Parameters = "DataProviderParameters";
			public const string ParametersEdit = "DataProviderParametersEdit";
			public const string DataSourceFrom = "DataSourceFrom";
			public const string DataSourceFromEdit = "DataSourceFromEdit";
			public const string DataTypeString = "DataTypeString";
			public const string ItemDescriptionsDataProvider = "DPItemDescriptionFieldSpecifier";
			public const string ItemDescriptionsDataProviderEdit = "DPItemDescriptionFieldSpecifierEdit";
			public const string ItemValuesDataProvider = "DPItemValuesFieldSpecifier";
			public const string ItemValuesDataProviderEdit = "DPItemValuesFieldSpecifierEdit";
			public const string Suggest = "EditAutocomplete";
			public const string EmptyItemText = "EmptyItemText";
			/// <summary>
			/// ExternalMemberType is stored under "ExoExternalMember", and SetExternalMemberType
			/// checks its values against ExternalMemberType_Values before writing.
			/// </summary>
			public const string ExternalMemberType = "ExoExternalMember";
			public const string ExternalNameJSModule = "ExoExtNameJSModule";
			public const string BasedOn = "ExoItemBasedOn";
			public const string CollectionItemName = "ExoItemCollectionItemName";
			public const string Decimals = "ExoItemDecimals";
			public const string Description = "ExoItemDesc";
			public const string ExternalType = "ExoItemExtType";
			public const string ExternalTypeANDROID = "ExoItemExtTypeANDROID";
			public const string ExternalTypeCSHARP = "ExoItemExtTypeCSHARP";
			public const string ExternalTypeIOS = "ExoItemExtTypeIOS";
			public const string ExternalTypeJAVA = "ExoItemExtTypeJAVA";
			public const string ExternalTypeNETCORE = "ExoItemExtTypeNETCORE";
			public const string ExternalTypeRuby = "ExoItemExtTypeRuby";
			public const string Collection = "ExoItemIsCollection";
			public const string Length = "ExoItemLength";
			public const string Signed = "ExoItemSigned";
			public const string Type = "ExoItemType";
			/// <summary>
			/// Shares its name with EXOPARAM's CollectionSerialization enum and values class, but
			/// is stored under "ExoItemWRAPPEDCOLLECTION".
			/// </summary>
			public const string CollectionSerialization = "ExoItemWRAPPEDCOLLECTION";
			public const string IsFactory = "ExoMethodIsFactory";
			public const string IsStatic = "ExoMethodIsStatic";
			public const string XmlName = "ExoName";
			public const string ExternalNameAndroid = "ExoNameANDROID";
			public const string ExternalNameCSHARP = "ExoNameCSHARP";
			public const string ExternalNameIOS = "ExoNameIOS";
			public const string ExternalNameJAVA = "ExoNameJAVA";
			public const string ExternalNameJS = "ExoNameJS";
			public const string ExternalNameNETCORE = "ExoNameNETCORE";
			public const string ExternalNameRuby = "ExoNameRuby";
			public const string XmlNamespace = "ExoNamespace";
			/// <summary>
			/// Named PropertyType in code but stored under "ExoPropAccessType".
			/// </summary>
			public const string PropertyType = "ExoPropAccessType";
			/// <summary>
			/// Same C# name as the EXOPARAM external object type, stored here under "ExoTypeRef".
			/// </summary>
			public const string ExternalObjectType = "ExoTypeRef";
			public const string AndroidExternalGetMethod = "ExternalGetMethodANDROID";
			public const string JavaExternalGetMethod = "ExternalGetMethodJAVA";
			public const string AndroidExternalSetMethod = "ExternalSetMethodANDROID";
			public const string JavaExternalSetMethod = "ExternalSetMethodJAVA";
			public const string GetDescriptionByKeyProcedure = "GetDescriptionByKeyProcedure";
			public const string GetDescriptionByKeyProcedureParameters = "GetDescriptionByKeyProcedureParameters";
			public const string DisplaysKeyboardOnFocus = "idDisplaysKeyboardOnFocus";
			public const string EnterEvent = "idEnterEvent";
			public const string EnterKeyCaption = "idEnterKeyCaption";
			public const string EnumValues = "IDEnumDefinedValues";
			public const string InputType = "InputType";
			/// <summary>
			/// InternalName in code, "IntName" in the bag.
			/// </summary>
			public const string InternalName = "IntName";
			public const string BasedOnEnumerated = "IsEnumerated";
			public const string IsUserControl = "IsUserControl";
			public const string IsUserControlWithCustomValues = "IsUserControlWithCustomValues";
			public const string IsUserControlWithDynamicValue = "IsUserControlWithDynamicValues";
			public const string IsUserControlWithFixedValue = "IsUserControlWithFixedValues";
			public const string SuggestMaxItems = "MaxItems";
			public const string UserMode = "UserMode";
            /// <summary>
            /// Label for the empty-item flag; the flag itself is stored under "AddEmptyItem", not
            /// under this text.
            /// </summary>
            public static string EmptyItem_DisplayName { get { return "EmptyItem"; } }

            /// <summary>
            /// Reads the flag as bool from the "AddEmptyItem" entry. EmptyItemText, further down,
            /// is a separate string entry under its own key.
            /// </summary>
            public static bool GetEmptyItem(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(EXOPROP.EmptyItem);
            }

            public static void SetEmptyItem(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EXOPROP.EmptyItem, value);
            }

            public static string AutoCapitalization_DisplayName { get { return "Auto capitalization"; } }

            public static string GetAutoCapitalization(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.AutoCapitalization);
            }

            /// <summary>
            /// Checks the value against AutoCapitalization_Values through ValueInConstants before
            /// storing it. If that call throws on a value outside the set, the stored setting is
            /// left unchanged.
            /// </summary>
            public static void SetAutoCapitalization(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(AutoCapitalization_Values));
                properties.SetPropertyValue(EXOPROP.AutoCapitalization, value);
            }

            public static string AutoCorrection_DisplayName { get { return "Auto correction"; } }

            /// <summary>
            /// Auto correction is a plain bool and has no allowed-value check, unlike auto
            /// capitalization, which is a checked string.
            /// </summary>
            public static bool GetAutoCorrection(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(EXOPROP.AutoCorrection);
            }

            public static void SetAutoCorrection(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EXOPROP.AutoCorrection, value);
            }

            /// <summary>
            /// Reuses the key constant as the label, so the display name is "CaseSensitive";
            /// editing the key string would change the label as well.
            /// </summary>
            public static string CaseSensitive_DisplayName { get { return CaseSensitive; } }

            public static bool GetCaseSensitive(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(EXOPROP.CaseSensitive);
            }

            public static void SetCaseSensitive(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EXOPROP.CaseSensitive, value);
            }

            /// <summary>
            /// Checked and unchecked values are two separate string entries, "ControlCheckValue"
            /// and "ControlUnCheckValue", each set without validation.
            /// </summary>
            public static string CheckedValue_DisplayName { get { return "CheckedValue"; } }

            public static string GetCheckedValue(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.CheckedValue);
            }

            public static void SetCheckedValue(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.CheckedValue, value);
            }

            public static string RadioDirection_DisplayName { get { return "RadioDirection"; } }

            /// <summary>
            /// Reads the direction as int from the "ControlDirection" entry.
            /// </summary>
            public static int GetRadioDirection(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(EXOPROP.RadioDirection);
            }

            /// <summary>
            /// An int setter that is still checked: the number and RadioDirection_Values go to
            /// ValueInConstants before the write, so that class's members are compared against an
            /// int here rather than a string.
            /// </summary>
            public static void SetRadioDirection(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                ValueInConstants(value, typeof(RadioDirection_Values));
                properties.SetPropertyValue(EXOPROP.RadioDirection, value);
            }

            public static string ItemDescriptions_DisplayName { get { return "ItemDescriptions"; } }

            /// <summary>
            /// Returns the AttributeVariableReference stored under "ControlItemDescription"; the
            /// value is passed through from the bag as its own object type, not parsed from a
            /// string.
            /// </summary>
            public static AttributeVariableReference GetItemDescriptions(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeVariableReference>(EXOPROP.ItemDescriptions);
            }

            public static void SetItemDescriptions(Jalnora.Common.Properties.IPropertyBag properties, AttributeVariableReference value)
            {
                properties.SetPropertyValue(EXOPROP.ItemDescriptions, value);
            }

            public static string ItemValues_DisplayName { get { return "ItemValues"; } }

            /// <summary>
            /// Same shape as GetItemDescriptions, but under "ControlItemValues"; values and
            /// descriptions live in separate entries.
            /// </summary>
            public static AttributeVariableReference GetItemValues(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeVariableReference>(EXOPROP.ItemValues);
            }

            public static void SetItemValues(Jalnora.Common.Properties.IPropertyBag properties, AttributeVariableReference value)
            {
                properties.SetPropertyValue(EXOPROP.ItemValues, value);
            }

            public static string InstantiatedAttributes_DisplayName { get { return "InstantiatedAttributes"; } }

            /// <summary>
            /// Reads a ParseAttributesList from the "ControlRestrictedBy" entry; the accessor name
            /// and the key disagree, so search by the constant when tracing uses.
            /// </summary>
            public static ParseAttributesList GetInstantiatedAttributes(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ParseAttributesList>(EXOPROP.InstantiatedAttributes);
            }

            public static void SetInstantiatedAttributes(Jalnora.Common.Properties.IPropertyBag properties, ParseAttributesList value)
            {
                properties.SetPropertyValue(EXOPROP.InstantiatedAttributes, value);
            }

            public static string SortDescriptions_DisplayName { get { return "SortDescriptions"; } }

            /// <summary>
            /// Despite the plural name, this is a bool flag under "ControlSortDescription".
            /// </summary>
            public static bool GetSortDescriptions(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(EXOPROP.SortDescriptions);
            }

            public static void SetSortDescriptions(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EXOPROP.SortDescriptions, value);
            }

            /// <summary>
            /// Like CaseSensitive, the label is the key string itself, "ControlTitle".
            /// </summary>
            public static string ControlTitle_DisplayName { get { return ControlTitle; } }

            public static string GetControlTitle(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ControlTitle);
            }

            public static void SetControlTitle(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ControlTitle, value);
            }

            /// <summary>
            /// Fully qualified, but Properties.EXOPROP.ControlType is the same constant as
            /// ControlType inside this class, so the label is "ControlType".
            /// </summary>
            public static string ControlType_DisplayName { get { return Properties.EXOPROP.ControlType; } }

            public static int GetControlType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.EXOPROP.ControlType);
            }

            /// <summary>
            /// Checks the int against ControlType_Values through ValueInConstants, then writes. The
            /// getter does no check, so a value that reached the bag by another path is returned as
            /// stored.
            /// </summary>
            public static void SetControlType(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                ValueInConstants(value, typeof(ControlType_Values));
                properties.SetPropertyValue(Properties.EXOPROP.ControlType, value);
            }

            public static string UncheckedValue_DisplayName { get { return "UncheckedValue"; } }

            public static string GetUncheckedValue(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.UncheckedValue);
            }

            public static void SetUncheckedValue(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.UncheckedValue, value);
            }

            public static string Values_DisplayName { get { return "Values"; } }

            /// <summary>
            /// Reads a CT_GXTXVAL_type object from the "ControlValues" entry.
            /// </summary>
            public static CT_GXTXVAL_type GetValues(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<CT_GXTXVAL_type>(EXOPROP.Values);
            }

            public static void SetValues(Jalnora.Common.Properties.IPropertyBag properties, CT_GXTXVAL_type value)
            {
                properties.SetPropertyValue(EXOPROP.Values, value);
            }

            public static string Conditions_DisplayName { get { return "Conditions"; } }

            /// <summary>
            /// Conditions are stored under "ControlWhere" as a ConditionType object.
            /// </summary>
            public static ConditionType GetConditions(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConditionType>(EXOPROP.Conditions);
            }

            public static void SetConditions(Jalnora.Common.Properties.IPropertyBag properties, ConditionType value)
            {
                properties.SetPropertyValue(EXOPROP.Conditions, value);
            }

            public static string Count_DisplayName { get { return "Count"; } }

            /// <summary>
            /// Reads the int under the lower-case key "count".
            /// </summary>
            public static int GetCount(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(EXOPROP.Count);
            }

            /// <summary>
            /// Stores any int, including 0 or a negative number, with no range check.
            /// </summary>
            public static void SetCount(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(EXOPROP.Count, value);
            }

            public static string DataProvider_DisplayName { get { return "Data Provider"; } }

            /// <summary>
            /// The data provider is held as a KBObjectReference under "DataProvider"; the edit-mode
            /// variant below uses a separate key, so setting one leaves the other unchanged.
            /// </summary>
            public static KBObjectReference GetDataProvider(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(EXOPROP.DataProvider);
            }

            public static void SetDataProvider(Jalnora.Common.Properties.IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(EXOPROP.DataProvider, value);
            }

            public static string DataProviderEdit_DisplayName { get { return "Data Provider Edit"; } }

            /// <summary>
            /// Reads the edit-mode provider from "DataProviderEdit", independent of
            /// GetDataProvider.
            /// </summary>
            public static KBObjectReference GetDataProviderEdit(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(EXOPROP.DataProviderEdit);
            }

            public static void SetDataProviderEdit(Jalnora.Common.Properties.IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(EXOPROP.DataProviderEdit, value);
            }

            public static string Parameters_DisplayName { get { return "Parameters"; } }

            /// <summary>
            /// Parameters are stored under "DataProviderParameters", and the edit-mode copy under
            /// "DataProviderParametersEdit"; both hold ObjectParametersType objects.
            /// </summary>
            public static ObjectParametersType GetParameters(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ObjectParametersType>(EXOPROP.Parameters);
            }

            public static void SetParameters(Jalnora.Common.Properties.IPropertyBag properties, ObjectParametersType value)
            {
                properties.SetPropertyValue(EXOPROP.Parameters, value);
            }

            public static string ParametersEdit_DisplayName { get { return "Parameters Edit"; } }

            public static ObjectParametersType GetParametersEdit(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ObjectParametersType>(EXOPROP.ParametersEdit);
            }

            public static void SetParametersEdit(Jalnora.Common.Properties.IPropertyBag properties, ObjectParametersType value)
            {
                properties.SetPropertyValue(EXOPROP.ParametersEdit, value);
            }

            public static string DataSourceFrom_DisplayName { get { return "Data Source From"; } }

            public static string GetDataSourceFrom(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.DataSourceFrom);
            }

            /// <summary>
            /// Checked against DataSourceFrom_Values before the write.
            /// </summary>
            public static void SetDataSourceFrom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(DataSourceFrom_Values));
                properties.SetPropertyValue(EXOPROP.DataSourceFrom, value);
            }

            public static string DataSourceFromEdit_DisplayName { get { return "Data Source From Edit"; } }

            public static string GetDataSourceFromEdit(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.DataSourceFromEdit);
            }

            /// <summary>
            /// The edit variant is checked against its own DataSourceFromEdit_Values class, not
            /// DataSourceFrom_Values, so the two settings can allow different strings.
            /// </summary>
            public static void SetDataSourceFromEdit(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(DataSourceFromEdit_Values));
                properties.SetPropertyValue(EXOPROP.DataSourceFromEdit, value);
            }

            /// <summary>
            /// Label is the key string itself, "DataTypeString".
            /// </summary>
            public static string DataTypeString_DisplayName { get { return DataTypeString; } }

            public static string GetDataTypeString(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.DataTypeString);
            }

            public static void SetDataTypeString(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.DataTypeString, value);
            }

            public static string ItemDescriptionsDataProvider_DisplayName { get { return "ItemDescriptions Data Provider"; } }

            /// <summary>
            /// Stored under "DPItemDescriptionFieldSpecifier" as a plain string, with no validation
            /// in the setter.
            /// </summary>
            public static string GetItemDescriptionsDataProvider(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ItemDescriptionsDataProvider);
            }

            public static void SetItemDescriptionsDataProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ItemDescriptionsDataProvider, value);
            }

            public static string ItemDescriptionsDataProviderEdit_DisplayName { get { return "ItemDescriptions Data Provider Edit"; } }

            public static string GetItemDescriptionsDataProviderEdit(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ItemDescriptionsDataProviderEdit);
            }

            public static void SetItemDescriptionsDataProviderEdit(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ItemDescriptionsDataProviderEdit, value);
            }

            public static string ItemValuesDataProvider_DisplayName { get { return "ItemValues Data Provider"; } }

            /// <summary>
            /// Item values from a data provider use "DPItemValuesFieldSpecifier"; the edit variant
            /// adds the "Edit" suffix to the key.
            /// </summary>
            public static string GetItemValuesDataProvider(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ItemValuesDataProvider);
            }

            public static void SetItemValuesDataProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ItemValuesDataProvider, value);
            }

            public static string ItemValuesDataProviderEdit_DisplayName { get { return "ItemValues Data Provider Edit"; } }

            public static string GetItemValuesDataProviderEdit(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ItemValuesDataProviderEdit);
            }

            public static void SetItemValuesDataProviderEdit(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ItemValuesDataProviderEdit, value);
            }

            public static string Suggest_DisplayName { get { return "Suggest"; } }

            /// <summary>
            /// Stored as an int under "EditAutocomplete", although the accessor is named Suggest.
            /// </summary>
            public static int GetSuggest(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(EXOPROP.Suggest);
            }

            /// <summary>
            /// Validates the int against Suggest_Values before writing; SuggestMaxItems is a
            /// separate key, "MaxItems".
            /// </summary>
            public static void SetSuggest(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                ValueInConstants(value, typeof(Suggest_Values));
                properties.SetPropertyValue(EXOPROP.Suggest, value);
            }

            /// <summary>
            /// Label is the key string itself, "EmptyItemText".
            /// </summary>
            public static string EmptyItemText_DisplayName { get { return EmptyItemText; } }

            public static string GetEmptyItemText(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.EmptyItemText);
            }

            public static void SetEmptyItemText(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.EmptyItemText, value);
            }

            public static string ExternalMemberType_DisplayName { get { return "External Member Type"; } }

            public static string GetExternalMemberType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ExternalMemberType);
            }

            /// <summary>
            /// Checked against ExternalMemberType_Values, then written under "ExoExternalMember".
            /// </summary>
            public static void SetExternalMemberType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(ExternalMemberType_Values));
                properties.SetPropertyValue(EXOPROP.ExternalMemberType, value);
            }

            /// <summary>
            /// Label text for the JavaScript module name, stored under "ExoExtNameJSModule".
            /// </summary>
            public static string ExternalNameJSModule_DisplayName { get { return "Javascript External Name"; } }

            public static string GetExternalNameJSModule(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ExternalNameJSModule);
            }

            public static void SetExternalNameJSModule(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ExternalNameJSModule, value);
            }

            public static string BasedOn_DisplayName { get { return "Based on"; } }

            /// <summary>
            /// Reads a BasedOnReference from the "ExoItemBasedOn" entry; BasedOnEnumerated is a
            /// separate key, "IsEnumerated".
            /// </summary>
            public static BasedOnReference GetBasedOn(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<BasedOnReference>(EXOPROP.BasedOn);
            }

            public static void SetBasedOn(Jalnora.Common.Properties.IPropertyBag properties, BasedOnReference value)
            {
                properties.SetPropertyValue(EXOPROP.BasedOn, value);
            }

            public static string CollectionItemName_DisplayName { get { return "Collection Item Name"; } }

            public static string GetCollectionItemName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.CollectionItemName);
            }

            public static void SetCollectionItemName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.CollectionItemName, value);
            }

            public static string Decimals_DisplayName { get { return "Decimals"; } }

            /// <summary>
            /// Decimals and Length are plain int entries.
            /// </summary>
            public static int GetDecimals(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(EXOPROP.Decimals);
            }

            /// <summary>
            /// Stored as given, with no range check, so 0 or a negative count reaches the bag
            /// unchanged.
            /// </summary>
            public static void SetDecimals(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(EXOPROP.Decimals, value);
            }

            public static string Description_DisplayName { get { return "Description"; } }

            public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.Description);
            }

            public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.Description, value);
            }

            /// <summary>
            /// The label reads "Soap Type" while the key is "ExoItemExtType"; neither matches the
            /// C# name, so search by the constant.
            /// </summary>
            public static string ExternalType_DisplayName { get { return "Soap Type"; } }

            public static string GetExternalType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ExternalType);
            }

            public static void SetExternalType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ExternalType, value);
            }

            public static string ExternalTypeANDROID_DisplayName { get { return "Android External Type"; } }

            /// <summary>
            /// Each platform's external type is its own string entry, here "ExoItemExtTypeANDROID";
            /// none of these setters validates.
            /// </summary>
            public static string GetExternalTypeANDROID(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ExternalTypeANDROID);
            }

            public static void SetExternalTypeANDROID(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ExternalTypeANDROID, value);
            }

            /// <summary>
            /// Label for the CSHARP external type, stored under "ExoItemExtTypeCSHARP".
            /// </summary>
            public static string ExternalTypeCSHARP_DisplayName { get { return ".Net External Type"; } }

            public static string GetExternalTypeCSHARP(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ExternalTypeCSHARP);
            }

            public static void SetExternalTypeCSHARP(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ExternalTypeCSHARP, value);
            }

            public static string ExternalTypeIOS_DisplayName { get { return "iOS External Type"; } }

            public static string GetExternalTypeIOS(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ExternalTypeIOS);
            }

            public static void SetExternalTypeIOS(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ExternalTypeIOS, value);
            }

            public static string ExternalTypeJAVA_DisplayName { get { return "Java External Type"; } }

            public static string GetExternalTypeJAVA(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ExternalTypeJAVA);
            }

            public static void SetExternalTypeJAVA(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ExternalTypeJAVA, value);
            }

            public static string ExternalTypeNETCORE_DisplayName { get { return ".Net Core External Type"; } }

            public static string GetExternalTypeNETCORE(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ExternalTypeNETCORE);
            }

            public static void SetExternalTypeNETCORE(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ExternalTypeNETCORE, value);
            }

            public static string ExternalTypeRuby_DisplayName { get { return "Ruby External Type"; } }

            public static string GetExternalTypeRuby(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EXOPROP.ExternalTypeRuby);
            }

            public static void SetExternalTypeRuby(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EXOPROP.ExternalTypeRuby, value);
            }

            public static string Collection_DisplayName { get { return "Collection"; } }

            /// <summary>
            /// Reads the collection flag as bool from "ExoItemIsCollection"; the collection layout
            /// is a separate entry under "ExoItemWRAPPEDCOLLECTION".
            /// </summary>
            public static bool GetCollection(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(EXOPROP.Collection);
            }

            public static void SetCollection(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EXOPROP.Collection, value);
            }

            public static string Length_DisplayName { get { return "Length"; } }

            /// <summary>
            /// Reads the length as int from "ExoItemLength".
            /// </summary>
            public static int GetLength(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(EXOPROP.Length);
            }

            public static void SetLength(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(EXOPROP.Length, value);
            }

            public static string Signed_DisplayName { get { return "Signed"; } }

            /// <summary>
            /// Reads the signed flag as bool from "ExoItemSigned".
            /// </summary>
            public static bool GetSigned(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(EXOPROP.Signed);
            }
		}
	}
}
