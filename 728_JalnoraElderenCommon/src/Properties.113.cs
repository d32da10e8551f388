/*
 * Gives typed read and write access to the settings of an SDT item, each kept in an IPropertyBag
 * under a key taken from Properties.SDTITEM. Every getter calls GetPropertyValue<T> with that key
 * and the type the accessor declares. Every setter calls SetPropertyValue with the same key, so a
 * Get/Set pair always addresses one shared entry. The class holds no state of its own, and the bag
 * passed in is the only store. Some setters first hand the value and a *_Values type to
 * Properties.ValueInConstants and write only after that call returns. The *_DisplayName properties
 * supply each setting's label, either as fixed text or as the key itself.
 */
namespace Jalnora.Elderen.Common
{
	using System;
	using System.Drawing;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Objects;

	public static partial class Properties
	{
		public static partial class SDTITEM
		{
			/// <summary>
			/// Reads the auto-correction flag as a bool. Like every getter here, it applies no
			/// default of its own, so the result for an entry that was never set is whatever
			/// GetPropertyValue yields for that key.
			/// </summary>
			public static bool GetAutoCorrection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.AutoCorrection);
			}

			/// <summary>
			/// Writes under the same key the getter reads, so a later GetAutoCorrection on the same
			/// bag sees this value. No other entry is touched.
			/// </summary>
			public static void SetAutoCorrection(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.AutoCorrection, value);
			}

			/// <summary>
			/// Fixed label text that does not depend on the bag key. Changing
			/// Properties.SDTITEM.AutogenerateGuid leaves this text as it is.
			/// </summary>
			public static string AutogenerateGuid_DisplayName
			{
				get { return "Autogenerate Guid"; }
			}

			/// <summary>
			/// Separate from IsRowGuid. Nothing in these accessors keeps the two flags consistent
			/// with each other.
			/// </summary>
			public static bool GetAutogenerateGuid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.AutogenerateGuid);
			}

			public static void SetAutogenerateGuid(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.AutogenerateGuid, value);
			}

			public static string Autonumber_DisplayName
			{
				get { return "Autonumber"; }
			}

			public static bool GetAutonumber(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.Autonumber);
			}

			public static void SetAutonumber(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.Autonumber, value);
			}

			public static string AutonumberForReplication_DisplayName
			{
				get { return "Autonumber for replication"; }
			}

			public static bool GetAutonumberForReplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.AutonumberForReplication);
			}

			public static void SetAutonumberForReplication(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.AutonumberForReplication, value);
			}

			/// <summary>
			/// Fixed-text label. The stored value itself lives under
			/// Properties.SDTITEM.AutonumberStart.
			/// </summary>
			public static string AutonumberStart_DisplayName
			{
				get { return "Autonumber start"; }
			}

			public static int GetAutonumberStart(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.AutonumberStart);
			}

			/// <summary>
			/// Any int is stored, including zero and negatives. There is no range check here,
			/// unlike the setters that call ValueInConstants.
			/// </summary>
			public static void SetAutonumberStart(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.AutonumberStart, value);
			}

			public static string AutonumberStep_DisplayName
			{
				get { return "Autonumber step"; }
			}

			public static int GetAutonumberStep(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.AutonumberStep);
			}

			/// <summary>
			/// The step is unchecked as well: SetAutonumberStep(bag, 0) stores 0 as given. Start
			/// and step are independent keys, so setting one never changes the other.
			/// </summary>
			public static void SetAutonumberStep(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.AutonumberStep, value);
			}

			/// <summary>
			/// Returns the bag key itself as the label, so label and key are the same string, and
			/// changing the key constant changes the shown text too. Contrast this with fixed-text
			/// labels such as Autonumber_DisplayName.
			/// </summary>
			public static string AutoResize_DisplayName
			{
				get { return Properties.SDTITEM.AutoResize; }
			}

			public static bool GetAutoResize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.AutoResize);
			}

			public static void SetAutoResize(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.AutoResize, value);
			}

			public static string BackColor_DisplayName
			{
				get { return Properties.SDTITEM.BackColor; }
			}

			/// <summary>
			/// Color is a struct, so this getter cannot return null. What it gives for an absent
			/// entry depends on GetPropertyValue.
			/// </summary>
			public static Color GetBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(Properties.SDTITEM.BackColor);
			}

			/// <summary>
			/// The Color is stored by value through SetPropertyValue. No conversion or validation
			/// happens here.
			/// </summary>
			public static void SetBackColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.BackColor, value);
			}

			public static string CaseSensitive_DisplayName
			{
				// The label is the key string, as with AutoResize and BackColor.
				get { return Properties.SDTITEM.CaseSensitive; }
			}

			public static bool GetCaseSensitive(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.CaseSensitive);
			}

			public static void SetCaseSensitive(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.CaseSensitive, value);
			}

			public static string AttriClass_DisplayName
			{
				get { return "AttriClass"; }
			}

			/// <summary>
			/// Plain int with no accompanying *_Values check in its setter, so any integer can be
			/// stored.
			/// </summary>
			public static int GetAttriClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.AttriClass);
			}

			public static void SetAttriClass(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.AttriClass, value);
			}

			public static string ColCount_DisplayName
			{
				get { return Properties.SDTITEM.ColCount; }
			}

			/// <summary>
			/// The column count is read as an int. It is not related to any other setting in this
			/// class.
			/// </summary>
			public static int GetColCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.ColCount);
			}

			/// <summary>
			/// Stores the count unchecked. Zero or negative numbers are written exactly as passed.
			/// </summary>
			public static void SetColCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.ColCount, value);
			}

			public static string ContextualTitle_DisplayName
			{
				get { return Properties.SDTITEM.ContextualTitle; }
			}

			public static string GetContextualTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.ContextualTitle);
			}

			/// <summary>
			/// The string is passed straight through. This method does no null or empty check.
			/// </summary>
			public static void SetContextualTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.ContextualTitle, value);
			}

			public static string CheckedValue_DisplayName
			{
				get { return "CheckedValue"; }
			}

			/// <summary>
			/// Checked and unchecked texts live under two separate keys. Neither setter compares
			/// its value with the other, so both can hold the same text.
			/// </summary>
			public static string GetCheckedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.CheckedValue);
			}

			public static void SetCheckedValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.CheckedValue, value);
			}

			public static string RadioDirection_DisplayName
			{
				get { return "RadioDirection"; }
			}

			public static int GetRadioDirection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.RadioDirection);
			}

			/// <summary>
			/// Validates before storing: the value and the RadioDirection_Values type go to
			/// Properties.ValueInConstants. Its result is not used, so the bag is written unless
			/// that call throws. If it does throw, the earlier entry stays unchanged.
			/// </summary>
			public static void SetRadioDirection(IPropertyBag properties, int value)
			{
				// This check must come before the store. Placed after SetPropertyValue, an
				// unchecked value would already be in the bag when the check ran.
				Properties.ValueInConstants(value, typeof(RadioDirection_Values));

				properties.SetPropertyValue(Properties.SDTITEM.RadioDirection, value);
			}

			public static string ItemDescriptions_DisplayName
			{
				get { return "ItemDescriptions"; }
			}

			public static AttributeVariableReference GetItemDescriptions(IPropertyBag properties)
			{
				// Descriptions and values are read from two different keys, ItemDescriptions and
				// ItemValues. Both are of type AttributeVariableReference.
				return properties.GetPropertyValue<AttributeVariableReference>(Properties.SDTITEM.ItemDescriptions);
			}

			public static void SetItemDescriptions(IPropertyBag properties, AttributeVariableReference value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.ItemDescriptions, value);
			}

			public static string ItemValues_DisplayName
			{
				get { return "ItemValues"; }
			}

			public static AttributeVariableReference GetItemValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeVariableReference>(Properties.SDTITEM.ItemValues);
			}

			public static void SetItemValues(IPropertyBag properties, AttributeVariableReference value)
			{
				// Writes only the values entry. The descriptions entry must be set separately with
				// SetItemDescriptions.
				properties.SetPropertyValue(Properties.SDTITEM.ItemValues, value);
			}

			public static string InstantiatedAttributes_DisplayName
			{
				get { return "InstantiatedAttributes"; }
			}

			public static ParseAttributesList GetInstantiatedAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ParseAttributesList>(Properties.SDTITEM.InstantiatedAttributes);
			}

			public static void SetInstantiatedAttributes(IPropertyBag properties, ParseAttributesList value)
			{
				// Hands the list object to SetPropertyValue as is. This method makes no copy of
				// it.
				properties.SetPropertyValue(Properties.SDTITEM.InstantiatedAttributes, value);
			}

			public static string SortDescriptions_DisplayName
			{
				get { return "SortDescriptions"; }
			}

			public static bool GetSortDescriptions(IPropertyBag properties)
			{
				// Read as a bool flag, independent of the ItemDescriptions entry it is named
				// after.
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.SortDescriptions);
			}

			public static void SetSortDescriptions(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.SortDescriptions, value);
			}

			public static string ControlTitle_DisplayName
			{
				get { return Properties.SDTITEM.ControlTitle; }
			}

			public static string GetControlTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.ControlTitle);
			}

			public static void SetControlTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.ControlTitle, value);
			}

			public static string ControlType_DisplayName
			{
				// The label is the key string itself.
				get { return Properties.SDTITEM.ControlType; }
			}

			public static int GetControlType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.ControlType);
			}

			public static void SetControlType(IPropertyBag properties, int value)
			{
				// ControlType is the only control-related setting here checked against a *_Values
				// type. The value is validated first and then stored.
				Properties.ValueInConstants(value, typeof(ControlType_Values));

				properties.SetPropertyValue(Properties.SDTITEM.ControlType, value);
			}

			public static string Gx90CompatibilityControlType_DisplayName
			{
				get { return "Gx90CompatibilityControlType"; }
			}

			public static bool GetGx90CompatibilityControlType(IPropertyBag properties)
			{
				// Separate key from Gx90Compatibility. Setting either flag leaves the other
				// unchanged.
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.Gx90CompatibilityControlType);
			}

			public static void SetGx90CompatibilityControlType(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.Gx90CompatibilityControlType, value);
			}

			public static string UncheckedValue_DisplayName
			{
				get { return "UncheckedValue"; }
			}

			public static string GetUncheckedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.UncheckedValue);
			}

			public static void SetUncheckedValue(IPropertyBag properties, string value)
			{
				// Stored without checks, under a key distinct from CheckedValue.
				properties.SetPropertyValue(Properties.SDTITEM.UncheckedValue, value);
			}

			public static string Values_DisplayName
			{
				get { return "Values"; }
			}

			public static CT_GXTXVAL_type GetValues(IPropertyBag properties)
			{
				// Returns the values object of type CT_GXTXVAL_type under the key Values. There is
				// no conversion here.
				return properties.GetPropertyValue<CT_GXTXVAL_type>(Properties.SDTITEM.Values);
			}

			public static void SetValues(IPropertyBag properties, CT_GXTXVAL_type value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.Values, value);
			}

			public static string Conditions_DisplayName
			{
				get { return "Conditions"; }
			}

			public static ConditionType GetConditions(IPropertyBag properties)
			{
				// The condition object is read back under the same key SetConditions writes.
				return properties.GetPropertyValue<ConditionType>(Properties.SDTITEM.Conditions);
			}

			public static void SetConditions(IPropertyBag properties, ConditionType value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.Conditions, value);
			}

			public static string Count_DisplayName
			{
				get { return "Count"; }
			}

			public static int GetCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.Count);
			}

			public static void SetCount(IPropertyBag properties, int value)
			{
				// Any int is accepted. No check ties this count to ColCount or any other setting.
				properties.SetPropertyValue(Properties.SDTITEM.Count, value);
			}

			public static string DataProvider_DisplayName
			{
				get { return "Data Provider"; }
			}

			public static KBObjectReference GetDataProvider(IPropertyBag properties)
			{
				// DataProvider and DataProviderEdit are two entries with the same type. Writing
				// one leaves the other as it was.
				return properties.GetPropertyValue<KBObjectReference>(Properties.SDTITEM.DataProvider);
			}

			public static void SetDataProvider(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.DataProvider, value);
			}

			public static string DataProviderEdit_DisplayName
			{
				get { return "Data Provider Edit"; }
			}

			public static KBObjectReference GetDataProviderEdit(IPropertyBag properties)
			{
				// Edit variant of the data provider reference, stored under its own key.
				return properties.GetPropertyValue<KBObjectReference>(Properties.SDTITEM.DataProviderEdit);
			}

			public static void SetDataProviderEdit(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.DataProviderEdit, value);
			}

			public static string Parameters_DisplayName
			{
				get { return "Parameters"; }
			}

			public static ObjectParametersType GetParameters(IPropertyBag properties)
			{
				// Parameters and ParametersEdit are likewise separate entries of type
				// ObjectParametersType.
				return properties.GetPropertyValue<ObjectParametersType>(Properties.SDTITEM.Parameters);
			}

			public static void SetParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.Parameters, value);
			}

			public static string ParametersEdit_DisplayName
			{
				get { return "Parameters Edit"; }
			}

			public static ObjectParametersType GetParametersEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ObjectParametersType>(Properties.SDTITEM.ParametersEdit);
			}

			public static void SetParametersEdit(IPropertyBag properties, ObjectParametersType value)
			{
				// Writes only the edit parameters. The non-edit Parameters entry is untouched.
				properties.SetPropertyValue(Properties.SDTITEM.ParametersEdit, value);
			}

			public static string DataSourceFrom_DisplayName
			{
				get { return "Data Source From"; }
			}

			public static string GetDataSourceFrom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.DataSourceFrom);
			}

			public static void SetDataSourceFrom(IPropertyBag properties, string value)
			{
				// The same ValueInConstants helper used for int settings is called here with a
				// string value and the DataSourceFrom_Values type, before the store.
				Properties.ValueInConstants(value, typeof(DataSourceFrom_Values));

				properties.SetPropertyValue(Properties.SDTITEM.DataSourceFrom, value);
			}

			public static string DataSourceFromEdit_DisplayName
			{
				get { return "Data Source From Edit"; }
			}

			public static string GetDataSourceFromEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.DataSourceFromEdit);
			}

			public static void SetDataSourceFromEdit(IPropertyBag properties, string value)
			{
				// Checked against DataSourceFromEdit_Values, not DataSourceFrom_Values. The edit
				// and non-edit settings can therefore accept different sets of values.
				Properties.ValueInConstants(value, typeof(DataSourceFromEdit_Values));

				properties.SetPropertyValue(Properties.SDTITEM.DataSourceFromEdit, value);
			}

			public static string DataTypeString_DisplayName
			{
				// Label equals the key string.
				get { return Properties.SDTITEM.DataTypeString; }
			}

			public static string GetDataTypeString(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.DataTypeString);
			}

			public static void SetDataTypeString(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.DataTypeString, value);
			}

			public static string EnableNationalLanguageSupport_DisplayName
			{
				get { return "Enable national language support"; }
			}

			public static string GetEnableNationalLanguageSupport(IPropertyBag properties)
			{
				// Typed as a string, not a bool, despite the flag-like name. Callers read and
				// write text here.
				return properties.GetPropertyValue<string>(Properties.SDTITEM.EnableNationalLanguageSupport);
			}

			public static void SetEnableNationalLanguageSupport(IPropertyBag properties, string value)
			{
				// Callers must pass a string acceptable to EnableNationalLanguageSupport_Values,
				// not true or false. The check runs before the write.
				Properties.ValueInConstants(value, typeof(EnableNationalLanguageSupport_Values));

				properties.SetPropertyValue(Properties.SDTITEM.EnableNationalLanguageSupport, value);
			}

			public static string Decimals_DisplayName
			{
				get { return Properties.SDTITEM.Decimals; }
			}

			public static int GetDecimals(IPropertyBag properties)
			{
				// Returned as an int with no bound applied.
				return properties.GetPropertyValue<int>(Properties.SDTITEM.Decimals);
			}

			public static void SetDecimals(IPropertyBag properties, int value)
			{
				// Stored unchecked. Nothing here relates the number of decimals to any length or
				// format setting.
				properties.SetPropertyValue(Properties.SDTITEM.Decimals, value);
			}

			public static string VallevanMetadata_DisplayName
			{
				get { return "VallevanMetadata"; }
			}

			public static string GetVallevanMetadata(IPropertyBag properties)
			{
				// Free-form string read under the VallevanMetadata key.
				return properties.GetPropertyValue<string>(Properties.SDTITEM.VallevanMetadata);
			}

			public static void SetVallevanMetadata(IPropertyBag properties, string value)
			{
				// Stored without validation.
				properties.SetPropertyValue(Properties.SDTITEM.VallevanMetadata, value);
			}

			public static string Description_DisplayName
			{
				get { return Properties.SDTITEM.Description; }
			}

			public static string GetDescription(IPropertyBag properties)
			{
				// Reads the description text. Its label comes from the key, as
				// Description_DisplayName shows.
				return properties.GetPropertyValue<string>(Properties.SDTITEM.Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.Description, value);
			}

			public static string Casing_DisplayName
			{
				get { return "Casing"; }
			}

			public static int GetCasing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.Casing);
			}

			public static void SetCasing(IPropertyBag properties, int value)
			{
				// Casing is validated against Casing_Values before the int is written.
				Properties.ValueInConstants(value, typeof(Casing_Values));

				properties.SetPropertyValue(Properties.SDTITEM.Casing, value);
			}

			public static string EnableAuthorization_DisplayName
			{
				get { return "Enable Authorization"; }
			}

			public static bool GetEnableAuthorization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.EnableAuthorization);
			}

			public static void SetEnableAuthorization(IPropertyBag properties, bool value)
			{
				// Plain bool flag with no dependent settings updated here.
				properties.SetPropertyValue(Properties.SDTITEM.EnableAuthorization, value);
			}

			public static string Encryption_DisplayName
			{
				get { return "Encryption"; }
			}

			public static int GetEncryption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.Encryption);
			}

			public static void SetEncryption(IPropertyBag properties, int value)
			{
				// Encryption follows the same check-then-store order as Casing, using
				// Encryption_Values.
				Properties.ValueInConstants(value, typeof(Encryption_Values));

				properties.SetPropertyValue(Properties.SDTITEM.Encryption, value);
			}

			public static string IsPassword_DisplayName
			{
				get { return "Is Password"; }
			}

			public static bool GetIsPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.IsPassword);
			}

			public static void SetIsPassword(IPropertyBag properties, bool value)
			{
				// Stored as given. No other entry, such as Encryption, is changed alongside it.
				properties.SetPropertyValue(Properties.SDTITEM.IsPassword, value);
			}

			public static string IsRowGuid_DisplayName
			{
				get { return "Is Row Guid"; }
			}

			public static bool GetIsRowGuid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.IsRowGuid);
			}

			public static void SetIsRowGuid(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.IsRowGuid, value);
			}

			public static string MimeType_DisplayName
			{
				get { return "Mime Type"; }
			}

			public static string GetMimeType(IPropertyBag properties)
			{
				// The MIME type is kept as a plain string. Its format is not checked here.
				return properties.GetPropertyValue<string>(Properties.SDTITEM.MimeType);
			}

			public static void SetMimeType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.MimeType, value);
			}

			public static string RightTrim_DisplayName
			{
				get { return "Right Trim"; }
			}

			public static bool GetRightTrim(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.RightTrim);
			}

			public static void SetRightTrim(IPropertyBag properties, bool value)
			{
				// Bool flag, stored directly.
				properties.SetPropertyValue(Properties.SDTITEM.RightTrim, value);
			}

			public static string Domain_DisplayName
			{
				get { return "Domain"; }
			}

			public static Domain GetDomain(IPropertyBag properties)
			{
				// Returns the Domain object under the Domain key. This is separate from the
				// HasDomain flag read at the end of this class.
				return properties.GetPropertyValue<Domain>(Properties.SDTITEM.Domain);
			}

			public static void SetDomain(IPropertyBag properties, Domain value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.Domain, value);
			}

			public static string ItemDescriptionsDataProvider_DisplayName
			{
				get { return "ItemDescriptions Data Provider"; }
			}

			public static string GetItemDescriptionsDataProvider(IPropertyBag properties)
			{
				// Unlike DataProvider, which is a KBObjectReference, the item description and
				// value data providers are plain strings.
				return properties.GetPropertyValue<string>(Properties.SDTITEM.ItemDescriptionsDataProvider);
			}

			public static void SetItemDescriptionsDataProvider(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.ItemDescriptionsDataProvider, value);
			}

			public static string ItemDescriptionsDataProviderEdit_DisplayName
			{
				get { return "ItemDescriptions Data Provider Edit"; }
			}

			public static string GetItemDescriptionsDataProviderEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.ItemDescriptionsDataProviderEdit);
			}

			public static void SetItemDescriptionsDataProviderEdit(IPropertyBag properties, string value)
			{
				// Edit variant stored under its own key, independent of
				// ItemDescriptionsDataProvider.
				properties.SetPropertyValue(Properties.SDTITEM.ItemDescriptionsDataProviderEdit, value);
			}

			public static string ItemValuesDataProvider_DisplayName
			{
				get { return "ItemValues Data Provider"; }
			}

			public static string GetItemValuesDataProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.ItemValuesDataProvider);
			}

			public static void SetItemValuesDataProvider(IPropertyBag properties, string value)
			{
				// Stored as given, with no lookup or validation of the name.
				properties.SetPropertyValue(Properties.SDTITEM.ItemValuesDataProvider, value);
			}

			public static string ItemValuesDataProviderEdit_DisplayName
			{
				get { return "ItemValues Data Provider Edit"; }
			}

			public static string GetItemValuesDataProviderEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.ItemValuesDataProviderEdit);
			}

			public static void SetItemValuesDataProviderEdit(IPropertyBag properties, string value)
			{
				// Separate from ItemValuesDataProvider. Setting one does not set the other.
				properties.SetPropertyValue(Properties.SDTITEM.ItemValuesDataProviderEdit, value);
			}

			public static string Suggest_DisplayName
			{
				get { return "Suggest"; }
			}

			public static int GetSuggest(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.Suggest);
			}

			public static void SetSuggest(IPropertyBag properties, int value)
			{
				// Suggest is validated against Suggest_Values before being written.
				Properties.ValueInConstants(value, typeof(Suggest_Values));

				properties.SetPropertyValue(Properties.SDTITEM.Suggest, value);
			}

			public static string EmptyAsNull_DisplayName
			{
				// The label is the key string.
				get { return Properties.SDTITEM.EmptyAsNull; }
			}

			public static string GetEmptyAsNull(IPropertyBag properties)
			{
				// Typed as a string although it reads like a flag. The accepted strings are those
				// that pass the EmptyAsNull_Values check in the setter.
				return properties.GetPropertyValue<string>(Properties.SDTITEM.EmptyAsNull);
			}

			public static void SetEmptyAsNull(IPropertyBag properties, string value)
			{
				// The check precedes the write, so the bag only receives a value once
				// ValueInConstants has returned.
				Properties.ValueInConstants(value, typeof(EmptyAsNull_Values));

				properties.SetPropertyValue(Properties.SDTITEM.EmptyAsNull, value);
			}

			public static string EmptyItemText_DisplayName
			{
				get { return Properties.SDTITEM.EmptyItemText; }
			}

			public static string GetEmptyItemText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.EmptyItemText);
			}

			public static void SetEmptyItemText(IPropertyBag properties, string value)
			{
				// The text is stored as passed, with no check that it is non-empty.
				properties.SetPropertyValue(Properties.SDTITEM.EmptyItemText, value);
			}

			public static string EnableCopyToClipboard_DisplayName
			{
				get { return "Enable Copy To Clipboard"; }
			}

			public static bool GetEnableCopyToClipboard(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.EnableCopyToClipboard);
			}

			public static void SetEnableCopyToClipboard(IPropertyBag properties, bool value)
			{
				// Bool flag, stored directly.
				properties.SetPropertyValue(Properties.SDTITEM.EnableCopyToClipboard, value);
			}

			public static string EnableZoom_DisplayName
			{
				get { return Properties.SDTITEM.EnableZoom; }
			}

			public static bool GetEnableZoom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.EnableZoom);
			}

			public static void SetEnableZoom(IPropertyBag properties, bool value)
			{
				// The label for this setting is the key string, as EnableZoom_DisplayName returns.
				properties.SetPropertyValue(Properties.SDTITEM.EnableZoom, value);
			}

			public static string Gx90Compatibility_DisplayName
			{
				get { return "Gx90Compatibility"; }
			}

			public static bool GetGx90Compatibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.Gx90Compatibility);
			}

			public static void SetGx90Compatibility(IPropertyBag properties, bool value)
			{
				// Independent of Gx90CompatibilityControlType, despite the shared prefix.
				properties.SetPropertyValue(Properties.SDTITEM.Gx90Compatibility, value);
			}

			public static string ExposedName_DisplayName
			{
				get { return "Exposed name"; }
			}

			public static string GetExposedName(IPropertyBag properties)
			{
				// Name and namespace are two separate string entries. Neither setter checks or
				// combines them.
				return properties.GetPropertyValue<string>(Properties.SDTITEM.ExposedName);
			}

			public static void SetExposedName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.ExposedName, value);
			}

			public static string ExposedNamespace_DisplayName
			{
				get { return "Exposed namespace"; }
			}

			public static string GetExposedNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SDTITEM.ExposedNamespace);
			}

			public static void SetExposedNamespace(IPropertyBag properties, string value)
			{
				// Stored as given.
				properties.SetPropertyValue(Properties.SDTITEM.ExposedNamespace, value);
			}

			public static string Fill_DisplayName
			{
				get { return Properties.SDTITEM.Fill; }
			}

			public static bool GetFill(IPropertyBag properties)
			{
				// Bool flag whose label is the key string.
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.Fill);
			}

			public static void SetFill(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.Fill, value);
			}

			public static string FilterOperator_DisplayName
			{
				get { return Properties.SDTITEM.FilterOperator; }
			}

			public static int GetFilterOperator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.FilterOperator);
			}

			public static void SetFilterOperator(IPropertyBag properties, int value)
			{
				// FilterOperator is validated against FilterOperator_Values before the int is
				// written.
				Properties.ValueInConstants(value, typeof(FilterOperator_Values));

				properties.SetPropertyValue(Properties.SDTITEM.FilterOperator, value);
			}

			public static string Font_DisplayName
			{
				get { return Properties.SDTITEM.Font; }
			}

			public static System.Drawing.Font GetFont(IPropertyBag properties)
			{
				// The Font is read as a System.Drawing.Font reference. It may be shared with
				// whatever else holds the same object from the bag.
				return properties.GetPropertyValue<System.Drawing.Font>(Properties.SDTITEM.Font);
			}

			public static void SetFont(IPropertyBag properties, System.Drawing.Font value)
			{
				// Passes the Font object through without copying it.
				properties.SetPropertyValue(Properties.SDTITEM.Font, value);
			}

			public static string ForeColor_DisplayName
			{
				get { return Properties.SDTITEM.ForeColor; }
			}

			public static Color GetForeColor(IPropertyBag properties)
			{
				// Read as a Color struct, like BackColor, under a separate key.
				return properties.GetPropertyValue<Color>(Properties.SDTITEM.ForeColor);
			}

			public static void SetForeColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.ForeColor, value);
			}

			public static string Formula_DisplayName
			{
				get { return Properties.SDTITEM.Formula; }
			}

			public static Formula GetFormula(IPropertyBag properties)
			{
				// Returns the Formula object under the Formula key. This method does not evaluate
				// it.
				return properties.GetPropertyValue<Formula>(Properties.SDTITEM.Formula);
			}

			public static void SetFormula(IPropertyBag properties, Formula value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.Formula, value);
			}

			public static string GetDescriptionByKeyProcedure_DisplayName
			{
				get { return "GetDescriptionByKey Procedure"; }
			}

			/// <summary>
			/// The doubled "Get" comes from the accessor pattern: each getter is Get plus the
			/// setting name, and this setting is named GetDescriptionByKeyProcedure.
			/// </summary>
			public static KBObjectReference GetGetDescriptionByKeyProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.SDTITEM.GetDescriptionByKeyProcedure);
			}

			public static void SetGetDescriptionByKeyProcedure(IPropertyBag properties, KBObjectReference value)
			{
				// Named by the same rule: Set plus the setting name GetDescriptionByKeyProcedure.
				properties.SetPropertyValue(Properties.SDTITEM.GetDescriptionByKeyProcedure, value);
			}

			public static string GetDescriptionByKeyProcedureParameters_DisplayName
			{
				get { return "GetDescriptionByKey Procedure Parameters"; }
			}

			public static ObjectParametersType GetGetDescriptionByKeyProcedureParameters(IPropertyBag properties)
			{
				// The parameters for that procedure are stored as their own entry. Changing the
				// procedure reference does not reset them.
				return properties.GetPropertyValue<ObjectParametersType>(Properties.SDTITEM.GetDescriptionByKeyProcedureParameters);
			}

			public static void SetGetDescriptionByKeyProcedureParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(Properties.SDTITEM.GetDescriptionByKeyProcedureParameters, value);
			}

			public static string Format_DisplayName
			{
				get { return "Format"; }
			}

			public static int GetFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SDTITEM.Format);
			}

			public static void SetFormat(IPropertyBag properties, int value)
			{
				// Format is validated against Format_Values before storing.
				Properties.ValueInConstants(value, typeof(Format_Values));

				properties.SetPropertyValue(Properties.SDTITEM.Format, value);
			}

			public static string Height_DisplayName
			{
				get { return "Height"; }
			}

			public static string GetHeight(IPropertyBag properties)
			{
				// Height is a string, not a number. No parsing or unit handling happens here.
				return properties.GetPropertyValue<string>(Properties.SDTITEM.Height);
			}

			public static void SetHeight(IPropertyBag properties, string value)
			{
				// Stored exactly as passed, so "100" and "100px" would both be written unchanged.
				properties.SetPropertyValue(Properties.SDTITEM.Height, value);
			}

			public static string Width_DisplayName
			{
				get { return "Width"; }
			}

			public static string GetWidth(IPropertyBag properties)
			{
				// Width is also kept as a string, matching Height.
				return properties.GetPropertyValue<string>(Properties.SDTITEM.Width);
			}

			public static void SetWidth(IPropertyBag properties, string value)
			{
				// Stored as given, with no numeric check.
				properties.SetPropertyValue(Properties.SDTITEM.Width, value);
			}

			public static string HasDomain_DisplayName
			{
				get { return "Has domain"; }
			}

			/// <summary>
			/// Reads the flag only. Nothing here keeps it in step with whether GetDomain returns a
			/// Domain.
			/// </summary>
			public static bool GetHasDomain(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SDTITEM.HasDomain);
			}
		}
	}
}
