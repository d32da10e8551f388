/*
 * Gives typed static read and write access to attribute settings kept in an IPropertyBag, with one
 * region per setting inside the nested ATT class. Each getter calls GetPropertyValue<T> with the
 * setting's key and the type it expects. Each setter passes the value to SetPropertyValue under
 * that same key, so a getter and setter only agree when both use the same T. Some setters first
 * pass the value and a matching _Values type to ValueInConstants, and they store the value only
 * after that call returns. The _DisplayName properties give a setting's label, which is either a
 * fixed English string or a key constant. These methods keep no state of their own, and every
 * value lives in the bag the caller passes in.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using System.ComponentModel.Design;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		
		#region Attribute

		public static partial class ATT
		{
			#region FileTypeAttribute
			/// <summary>
			/// Stores the reference under the FileTypeAttribute key without any check. A null
			/// reference is passed straight on to SetPropertyValue.
			/// </summary>
			public static void SetFileTypeAttribute(IPropertyBag properties, AttributeVariableReference value)
			{
				properties.SetPropertyValue(FileTypeAttribute,value);
			}
			#endregion
			
			#region MaximumLength
			/// <summary>
			/// A fixed English label that is not derived from the key, so changing the key's text
			/// leaves this label unchanged.
			/// </summary>
			public static string MaximumLength_DisplayName { get { return "Maximum length"; } }

			/// <summary>
			/// Reads the value as int. This matches the type that SetMaximumLength writes, so a
			/// stored value reads back under the same T.
			/// </summary>
			public static int GetMaximumLength(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaximumLength);
			}

			/// <summary>
			/// Any int is accepted, including zero and negatives, because no range check runs
			/// before the store.
			/// </summary>
			public static void SetMaximumLength(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaximumLength,value);
			}
			#endregion
			
			#region AttModelId
			/// <summary>
			/// Returns the key constant itself as the label, so the shown text follows whatever the
			/// key holds.
			/// </summary>
			public static string AttModelId_DisplayName {get {return AttModelId; } }

			public static int GetAttModelId(IPropertyBag properties)
			{
				// Reads the value as int under the same key that SetAttModelId writes.
				return properties.GetPropertyValue<int>(AttModelId);
			}

			public static void SetAttModelId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(AttModelId,value);
			}
			#endregion
			
			#region Dimensions
			/// <summary>
			/// A fixed label rather than the key, like MaximumLength above.
			/// </summary>
			public static string Dimensions_DisplayName { get { return "Dimensions"; } }

			public static string GetDimensions(IPropertyBag properties)
			{
				// Read back as string, which is the type SetDimensions writes.
				return properties.GetPropertyValue<string>(Dimensions);
			}

			public static void SetDimensions(IPropertyBag properties, string value)
			{
			    // Validation comes before the write. The result of ValueInConstants is discarded,
			    // so it can stop the store only by throwing, and in that case the bag keeps its
			    // earlier Dimensions value. For example, SetDimensions(bag, "x") first hands "x"
			    // and typeof(Dimensions_Values) to ValueInConstants, and it writes "x" only once
			    // that call returns.
			    ValueInConstants(value, typeof(Dimensions_Values));
				properties.SetPropertyValue(Dimensions,value);
			}
			#endregion
			
			#region RegularExpression
			public static string RegularExpression_DisplayName { get { return "Regular Expression"; } }

			public static string GetRegularExpression(IPropertyBag properties)
			{
				// The pattern is kept as plain text and is neither compiled nor parsed by this
				// getter.
				return properties.GetPropertyValue<string>(RegularExpression);
			}

			public static void SetRegularExpression(IPropertyBag properties, string value)
			{
				// No syntax check runs, so a malformed pattern reaches the bag exactly as given.
				properties.SetPropertyValue(RegularExpression,value);
			}
			#endregion
			
			#region Rows
			public static string Rows_DisplayName { get { return "Rows"; } }

			public static int GetRows(IPropertyBag properties)
			{
				// Reads the value as int, matching SetRows.
				return properties.GetPropertyValue<int>(Rows);
			}

			public static void SetRows(IPropertyBag properties, int value)
			{
				// Stores any int unchecked, so zero or a negative row count is written as is.
				properties.SetPropertyValue(Rows,value);
			}
			#endregion
			
			#region AttSubtype
			/// <summary>
			/// The label is the AttSubtype key constant.
			/// </summary>
			public static string AttSubtype_DisplayName { get {return AttSubtype; } }

			public static int GetAttSubtype(IPropertyBag properties)
			{
				// Reads the value as int under the AttSubtype key. This is a separate key from
				// AttType, so the two values are stored independently.
				return properties.GetPropertyValue<int>(AttSubtype);
			}

			public static void SetAttSubtype(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(AttSubtype,value);
			}
			#endregion
			
			#region ThemeClass
			public static string ThemeClass_DisplayName { get {return AttriClass; } }

			public static ThemeClassReferenceList GetThemeClass(IPropertyBag properties)
			{
				// Reads the value as a ThemeClassReferenceList. The stored value must have been
				// written under this same T to be read as one.
				return properties.GetPropertyValue<ThemeClassReferenceList>(ThemeClass);
			}

			public static void SetThemeClass(IPropertyBag properties, ThemeClassReferenceList value)
			{
				// Writes the list under the ThemeClass key with no checks on its contents.
				properties.SetPropertyValue(ThemeClass,value);
			}
			#endregion
			
			#region AttType
			/// <summary>
			/// The label is the AttType key constant.
			/// </summary>
			public static string AttType_DisplayName { get {return AttType; } }

			public static int GetAttType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(AttType);
			}

			public static void SetAttType(IPropertyBag properties, int value)
			{
				// Unlike SetControlType, no constants check runs here, so any int is stored.
				properties.SetPropertyValue(AttType,value);
			}
			#endregion
			
			#region ValidationFailedMessage
			public static string ValidationFailedMessage_DisplayName { get { return "Validation Failed Message"; } }

			public static string GetValidationFailedMessage(IPropertyBag properties)
			{
				// Reads the message text as string. It is a separate value from the
				// RegularExpression pattern.
				return properties.GetPropertyValue<string>(ValidationFailedMessage);
			}

			public static void SetValidationFailedMessage(IPropertyBag properties, string value)
			{
				// Stores the text unchanged, and an empty string or null is not rejected here.
				properties.SetPropertyValue(ValidationFailedMessage,value);
			}
			#endregion
			
			#region ValueRange
			public static string ValueRange_DisplayName { get { return "Value range"; } }

			public static string GetValueRange(IPropertyBag properties)
			{
				// The range is kept as one string, and nothing here parses it into bounds.
				return properties.GetPropertyValue<string>(ValueRange);
			}

			public static void SetValueRange(IPropertyBag properties, string value)
			{
				// Writes the text unchecked, without any validation against constants.
				properties.SetPropertyValue(ValueRange,value);
			}
			#endregion
			
			#region AutomaticWidthScaleFactor
			public static string AutomaticWidthScaleFactor_DisplayName { get { return "Automatic width scale factor"; } }

			/// <summary>
			/// Although the name suggests a number, the factor is stored and read as a string.
			/// </summary>
			public static string GetAutomaticWidthScaleFactor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutomaticWidthScaleFactor);
			}

			public static void SetAutomaticWidthScaleFactor(IPropertyBag properties, string value)
			{
			    // The factor is checked against AutomaticWidthScaleFactor_Values before the store.
			    // A throw from this check leaves the bag unchanged.
			    ValueInConstants(value, typeof(AutomaticWidthScaleFactor_Values));
				properties.SetPropertyValue(AutomaticWidthScaleFactor,value);
			}
			#endregion
			
			#region AutoCapitalization
			public static string AutoCapitalization_DisplayName { get { return "Auto capitalization"; } }

			public static string GetAutoCapitalization(IPropertyBag properties)
			{
				// Read as string, which matches the type SetAutoCapitalization writes.
				return properties.GetPropertyValue<string>(AutoCapitalization);
			}

			public static void SetAutoCapitalization(IPropertyBag properties, string value)
			{
			    // The value must pass the AutoCapitalization_Values check before it is written.
			    ValueInConstants(value, typeof(AutoCapitalization_Values));
				properties.SetPropertyValue(AutoCapitalization,value);
			}
			#endregion
			
			#region InputHistory
			/// <summary>
			/// The label text has no space between its words, unlike most labels in this class.
			/// </summary>
			public static string InputHistory_DisplayName { get { return "InputHistory"; } }

			public static bool GetInputHistory(IPropertyBag properties)
			{
				// Read as bool under the InputHistory key.
				return properties.GetPropertyValue<bool>(InputHistory);
			}

			public static void SetInputHistory(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(InputHistory,value);
			}
			#endregion
			
			#region AutoCorrection
			public static string AutoCorrection_DisplayName { get { return "Auto correction"; } }

			public static bool GetAutoCorrection(IPropertyBag properties)
			{
				// Read as bool under the AutoCorrection key.
				return properties.GetPropertyValue<bool>(AutoCorrection);
			}

			public static void SetAutoCorrection(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AutoCorrection,value);
			}
			#endregion
			
			#region AutogenerateGuid
			public static string AutogenerateGuid_DisplayName { get { return "Autogenerate Guid"; } }

			public static bool GetAutogenerateGuid(IPropertyBag properties)
			{
				// Read as bool under the AutogenerateGuid key. It is independent of IsRowGuid,
				// which is stored under its own key.
				return properties.GetPropertyValue<bool>(AutogenerateGuid);
			}

			public static void SetAutogenerateGuid(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AutogenerateGuid,value);
			}
			#endregion
			
			#region Autonumber
			public static string Autonumber_DisplayName { get { return "Autonumber"; } }

			public static bool GetAutonumber(IPropertyBag properties)
			{
				// Autonumber, AutonumberForReplication, AutonumberStart and AutonumberStep use
				// four separate keys. For example, SetAutonumber(bag, true) leaves the start and
				// step at whatever the bag already holds.
				return properties.GetPropertyValue<bool>(Autonumber);
			}

			public static void SetAutonumber(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Autonumber,value);
			}
			#endregion
			
			#region AutonumberForReplication
			public static string AutonumberForReplication_DisplayName { get { return "Autonumber for replication"; } }

			public static bool GetAutonumberForReplication(IPropertyBag properties)
			{
				// Read as bool, separate from the plain Autonumber flag.
				return properties.GetPropertyValue<bool>(AutonumberForReplication);
			}

			public static void SetAutonumberForReplication(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AutonumberForReplication,value);
			}
			#endregion
			
			#region AutonumberStart
			public static string AutonumberStart_DisplayName { get { return "Autonumber start"; } }

			public static int GetAutonumberStart(IPropertyBag properties)
			{
				// Reads the start value as int.
				return properties.GetPropertyValue<int>(AutonumberStart);
			}

			public static void SetAutonumberStart(IPropertyBag properties, int value)
			{
				// Any int is stored, including negatives.
				properties.SetPropertyValue(AutonumberStart,value);
			}
			#endregion
			
			#region AutonumberStep
			public static string AutonumberStep_DisplayName { get { return "Autonumber step"; } }

			public static int GetAutonumberStep(IPropertyBag properties)
			{
				// Reads the step as int.
				return properties.GetPropertyValue<int>(AutonumberStep);
			}

			public static void SetAutonumberStep(IPropertyBag properties, int value)
			{
				// A zero or negative step is not rejected here; it is written just as passed.
				properties.SetPropertyValue(AutonumberStep,value);
			}
			#endregion
			
			#region AutoResize
			/// <summary>
			/// The label is the AutoResize key constant.
			/// </summary>
			public static string AutoResize_DisplayName { get {return AutoResize; } }

			public static bool GetAutoResize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AutoResize);
			}

			public static void SetAutoResize(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AutoResize,value);
			}
			#endregion
			
			#region BackColor
			public static string BackColor_DisplayName { get {return BackColor; } }

			public static System.Drawing.Color GetBackColor(IPropertyBag properties)
			{
				// The type is spelled System.Drawing.Color in full because System.Drawing is not
				// among this file's imports.
				return properties.GetPropertyValue<System.Drawing.Color>(BackColor);
			}

			public static void SetBackColor(IPropertyBag properties, System.Drawing.Color value)
			{
				// Color is a struct, so later changes to the caller's variable do not affect the
				// value passed here.
				properties.SetPropertyValue(BackColor,value);
			}
			#endregion
			
			#region CaseSensitive
			/// <summary>
			/// The label is the CaseSensitive key constant.
			/// </summary>
			public static string CaseSensitive_DisplayName { get {return CaseSensitive; } }

			public static bool GetCaseSensitive(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CaseSensitive);
			}

			public static void SetCaseSensitive(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CaseSensitive,value);
			}
			#endregion
			
			#region AttriClass
			/// <summary>
			/// A fixed literal label rather than the key constant.
			/// </summary>
			public static string AttriClass_DisplayName { get {return "AttriClass"; } }

			public static int GetAttriClass(IPropertyBag properties)
			{
				// AttriClass is read as a single int, whereas ThemeClass holds a
				// ThemeClassReferenceList under a different key.
				return properties.GetPropertyValue<int>(AttriClass);
			}

			public static void SetAttriClass(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(AttriClass,value);
			}
			#endregion
			
			#region ColCount
			/// <summary>
			/// The label is the ColCount key constant.
			/// </summary>
			public static string ColCount_DisplayName { get {return ColCount; } }

			public static int GetColCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ColCount);
			}

			public static void SetColCount(IPropertyBag properties, int value)
			{
				// Stores the column count as any int, without a range check.
				properties.SetPropertyValue(ColCount,value);
			}
			#endregion
			
			#region ContextualTitle
			/// <summary>
			/// The label is the ContextualTitle key constant.
			/// </summary>
			public static string ContextualTitle_DisplayName { get {return ContextualTitle; } }

			public static string GetContextualTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ContextualTitle);
			}

			public static void SetContextualTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ContextualTitle,value);
			}
			#endregion

#pragma warning disable 618
            #region CheckedValue
            public static string CheckedValue_DisplayName { get {return "CheckedValue"; } }

			public static string GetCheckedValue(IPropertyBag properties)
			{
				// Read as string, and kept apart from UncheckedValue under its own key.
				return properties.GetPropertyValue<string>(CheckedValue);
			}

			public static void SetCheckedValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CheckedValue,value);
			}
			#endregion

            #region RadioDirection
            public static string RadioDirection_DisplayName { get { return "RadioDirection"; } }

			/// <summary>
			/// Reads the direction as int.
			/// </summary>
			public static int GetRadioDirection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(RadioDirection);
			}

			public static void SetRadioDirection(IPropertyBag properties, int value)
			{
			    // The direction must pass the RadioDirection_Values check. Only after that call
			    // returns is the int written.
			    ValueInConstants(value, typeof(RadioDirection_Values));
				properties.SetPropertyValue(RadioDirection,value);
			}
			#endregion
#pragma warning restore 618

            #region ItemDescriptions
            public static string ItemDescriptions_DisplayName { get { return "ItemDescriptions"; } }

			/// <summary>
			/// Uses the same AttributeVariableReference type as FileTypeAttribute, but under its
			/// own key.
			/// </summary>
			public static AttributeVariableReference GetItemDescriptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeVariableReference>(ItemDescriptions);
			}

			public static void SetItemDescriptions(IPropertyBag properties, AttributeVariableReference value)
			{
				// Stores the reference as given, with no check.
				properties.SetPropertyValue(ItemDescriptions,value);
			}
			#endregion
			
			#region ItemValues
			public static string ItemValues_DisplayName { get { return "ItemValues"; } }

			public static AttributeVariableReference GetItemValues(IPropertyBag properties)
			{
				// ItemValues and ItemDescriptions use separate keys, so setting one leaves the
				// other unchanged.
				return properties.GetPropertyValue<AttributeVariableReference>(ItemValues);
			}

			public static void SetItemValues(IPropertyBag properties, AttributeVariableReference value)
			{
				properties.SetPropertyValue(ItemValues,value);
			}
			#endregion
			
			#region InstantiatedAttributes
			public static string InstantiatedAttributes_DisplayName { get { return "InstantiatedAttributes"; } }

			/// <summary>
			/// Reads the value as a ParseAttributesList.
			/// </summary>
			public static ParseAttributesList GetInstantiatedAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ParseAttributesList>(InstantiatedAttributes);
			}

			public static void SetInstantiatedAttributes(IPropertyBag properties, ParseAttributesList value)
			{
				properties.SetPropertyValue(InstantiatedAttributes,value);
			}
			#endregion
			
			#region SortDescriptions
			public static string SortDescriptions_DisplayName { get { return "SortDescriptions"; } }

			public static bool GetSortDescriptions(IPropertyBag properties)
			{
				// Read as bool. This flag is stored apart from the ItemDescriptions reference.
				return properties.GetPropertyValue<bool>(SortDescriptions);
			}

			public static void SetSortDescriptions(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SortDescriptions,value);
			}
			#endregion
			
			#region ControlTitle
			/// <summary>
			/// The label is the ControlTitle key constant.
			/// </summary>
			public static string ControlTitle_DisplayName { get {return ControlTitle; } }

			public static string GetControlTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ControlTitle);
			}

			public static void SetControlTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ControlTitle,value);
			}
			#endregion
			
			#region ControlType
			/// <summary>
			/// Properties.ATT.ControlType names the same member as ControlType inside ATT, so the
			/// label is the key text.
			/// </summary>
			public static string ControlType_DisplayName { get {return Properties.ATT.ControlType; } }

			public static int GetControlType(IPropertyBag properties)
			{
				// Reads the control type as int.
				return properties.GetPropertyValue<int>(Properties.ATT.ControlType);
			}

			public static void SetControlType(IPropertyBag properties, int value)
			{
			    // The int must pass the ControlType_Values check before it is stored. This is
			    // unlike AttType, which stores any int.
			    ValueInConstants(value, typeof(ControlType_Values));
				properties.SetPropertyValue(Properties.ATT.ControlType,value);
			}
			#endregion
			
			#region Gx90CompatibilityControlType
			public static string Gx90CompatibilityControlType_DisplayName { get { return "Gx90CompatibilityControlType"; } }

			public static bool GetGx90CompatibilityControlType(IPropertyBag properties)
			{
				// Read as bool, separate from the Gx90Compatibility flag.
				return properties.GetPropertyValue<bool>(Gx90CompatibilityControlType);
			}

			public static void SetGx90CompatibilityControlType(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Gx90CompatibilityControlType,value);
			}
			#endregion

#pragma warning disable 618
            #region UncheckedValue
            /// <summary>
            /// Like CheckedValue, this region is wrapped in the warning 618 suppression.
            /// </summary>
            public static string UncheckedValue_DisplayName { get { return "UncheckedValue"; } }

			public static string GetUncheckedValue(IPropertyBag properties)
			{
				// Read as string under the UncheckedValue key.
				return properties.GetPropertyValue<string>(UncheckedValue);
			}

			public static void SetUncheckedValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UncheckedValue,value);
			}
			#endregion
#pragma warning restore 618

            #region Values
            public static string Values_DisplayName { get { return "Values"; } }

			public static CT_GXTXVAL_type GetValues(IPropertyBag properties)
			{
				// Reads the value using the CT_GXTXVAL_type type; the T must match what was
				// stored.
				return properties.GetPropertyValue<CT_GXTXVAL_type>(Values);
			}

			public static void SetValues(IPropertyBag properties, CT_GXTXVAL_type value)
			{
				properties.SetPropertyValue(Values,value);
			}
			#endregion
			
			#region Conditions
			public static string Conditions_DisplayName { get { return "Conditions"; } }

			public static ConditionType GetConditions(IPropertyBag properties)
			{
				// Reads the value as a ConditionType.
				return properties.GetPropertyValue<ConditionType>(Conditions);
			}

			public static void SetConditions(IPropertyBag properties, ConditionType value)
			{
				properties.SetPropertyValue(Conditions,value);
			}
			#endregion
			
			#region Count
			public static string Count_DisplayName { get { return "Count"; } }

			public static int GetCount(IPropertyBag properties)
			{
				// Reads the count as int.
				return properties.GetPropertyValue<int>(Count);
			}

			public static void SetCount(IPropertyBag properties, int value)
			{
				// Stores any int without a range check.
				properties.SetPropertyValue(Count,value);
			}
			#endregion
			
			#region DataProvider
			public static string DataProvider_DisplayName { get { return "Data Provider"; } }

			public static KBObjectReference GetDataProvider(IPropertyBag properties)
			{
				// Reads the value as a KBObjectReference.
				return properties.GetPropertyValue<KBObjectReference>(DataProvider);
			}

			public static void SetDataProvider(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DataProvider,value);
			}
			#endregion
			
			#region DataProviderEdit
			public static string DataProviderEdit_DisplayName { get { return "Data Provider Edit"; } }

			public static KBObjectReference GetDataProviderEdit(IPropertyBag properties)
			{
				// DataProviderEdit has its own key. Setting it leaves DataProvider untouched, and
				// the reverse is also true.
				return properties.GetPropertyValue<KBObjectReference>(DataProviderEdit);
			}

			public static void SetDataProviderEdit(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DataProviderEdit,value);
			}
			#endregion
			
			#region Parameters
			public static string Parameters_DisplayName { get { return "Parameters"; } }

			public static ObjectParametersType GetParameters(IPropertyBag properties)
			{
				// Parameters and ParametersEdit share the ObjectParametersType type but use
				// distinct keys.
				return properties.GetPropertyValue<ObjectParametersType>(Parameters);
			}

			public static void SetParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(Parameters,value);
			}
			#endregion
			
			#region ParametersEdit
			public static string ParametersEdit_DisplayName { get { return "Parameters Edit"; } }

			public static ObjectParametersType GetParametersEdit(IPropertyBag properties)
			{
				// Reads the edit variant of the parameters, stored apart from Parameters.
				return properties.GetPropertyValue<ObjectParametersType>(ParametersEdit);
			}

			public static void SetParametersEdit(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(ParametersEdit,value);
			}
			#endregion
			
			#region DataSourceFrom
			public static string DataSourceFrom_DisplayName { get { return "Data Source From"; } }

			public static string GetDataSourceFrom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataSourceFrom);
			}

			public static void SetDataSourceFrom(IPropertyBag properties, string value)
			{
			    // This is checked against DataSourceFrom_Values, while the edit variant below uses
			    // its own DataSourceFromEdit_Values set.
			    ValueInConstants(value, typeof(DataSourceFrom_Values));
				properties.SetPropertyValue(DataSourceFrom,value);
			}
			#endregion
			
			#region DataSourceFromEdit
			public static string DataSourceFromEdit_DisplayName { get { return "Data Source From Edit"; } }

			public static string GetDataSourceFromEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataSourceFromEdit);
			}

			public static void SetDataSourceFromEdit(IPropertyBag properties, string value)
			{
			    // The edit variant is validated against DataSourceFromEdit_Values, not
			    // DataSourceFrom_Values.
			    ValueInConstants(value, typeof(DataSourceFromEdit_Values));
				properties.SetPropertyValue(DataSourceFromEdit,value);
			}
			#endregion
			
			#region DataTypeString
			/// <summary>
			/// The label is the DataTypeString key constant.
			/// </summary>
			public static string DataTypeString_DisplayName { get { return DataTypeString; } }

			public static string GetDataTypeString(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataTypeString);
			}

			public static void SetDataTypeString(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DataTypeString,value);
			}
			#endregion
			
			#region EnableNationalLanguageSupport
			public static string EnableNationalLanguageSupport_DisplayName { get { return "Enable national language support"; } }

			/// <summary>
			/// Although it reads like a flag, this setting is stored and read as a string rather
			/// than a bool.
			/// </summary>
			public static string GetEnableNationalLanguageSupport(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnableNationalLanguageSupport);
			}

			public static void SetEnableNationalLanguageSupport(IPropertyBag properties, string value)
			{
			    // The string must pass the EnableNationalLanguageSupport_Values check before the
			    // store.
			    ValueInConstants(value, typeof(EnableNationalLanguageSupport_Values));
				properties.SetPropertyValue(EnableNationalLanguageSupport,value);
			}
			#endregion
			
			#region Decimals
			/// <summary>
			/// The label is the Decimals key constant.
			/// </summary>
			public static string Decimals_DisplayName { get { return Decimals; } }

			public static int GetDecimals(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Decimals);
			}

			public static void SetDecimals(IPropertyBag properties, int value)
			{
				// Stores any int, including negatives, without a range check.
				properties.SetPropertyValue(Decimals,value);
			}
			#endregion
			
			#region VallevanMetadata
			public static string VallevanMetadata_DisplayName { get { return "VallevanMetadata"; } }

			/// <summary>
			/// Reads the metadata as one string.
			/// </summary>
			public static string GetVallevanMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VallevanMetadata);
			}

			public static void SetVallevanMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VallevanMetadata,value);
			}
			#endregion
			
			#region Description
			/// <summary>
			/// The label is the Description key constant.
			/// </summary>
			public static string Description_DisplayName { get { return Description; } }

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description,value);
			}
			#endregion
			
			#region Casing
			public static string Casing_DisplayName { get { return "Casing"; } }

			public static int GetCasing(IPropertyBag properties)
			{
				// Reads the casing as int.
				return properties.GetPropertyValue<int>(Casing);
			}

			public static void SetCasing(IPropertyBag properties, int value)
			{
			    // The int must pass the Casing_Values check, and only then is it written.
			    ValueInConstants(value, typeof(Casing_Values));
				properties.SetPropertyValue(Casing,value);
			}
			#endregion
			
			#region EnableAuthorization
			public static string EnableAuthorization_DisplayName { get { return "Enable Authorization"; } }

			public static bool GetEnableAuthorization(IPropertyBag properties)
			{
				// Read as bool under the EnableAuthorization key.
				return properties.GetPropertyValue<bool>(EnableAuthorization);
			}

			public static void SetEnableAuthorization(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableAuthorization,value);
			}
			#endregion
			
			#region Encryption
			public static string Encryption_DisplayName { get { return "Encryption"; } }

			public static int GetEncryption(IPropertyBag properties)
			{
				// The key is written as Properties.ATT.Encryption, which is this class's own
				// Encryption member.
				return properties.GetPropertyValue<int>(Properties.ATT.Encryption);
			}

			public static void SetEncryption(IPropertyBag properties, int value)
			{
			    // The int must pass the Encryption_Values check before it is stored.
			    ValueInConstants(value, typeof(Encryption_Values));
				properties.SetPropertyValue(Properties.ATT.Encryption,value);
			}
			#endregion
			
			#region IsPassword
			public static string IsPassword_DisplayName { get { return "Is Password"; } }

			public static bool GetIsPassword(IPropertyBag properties)
			{
				// Read as bool. It is independent of the Encryption setting, which uses a separate
				// key.
				return properties.GetPropertyValue<bool>(IsPassword);
			}

			public static void SetIsPassword(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsPassword,value);
			}
			#endregion
			
			#region IsRowGuid
			public static string IsRowGuid_DisplayName { get { return "Is Row Guid"; } }

			public static bool GetIsRowGuid(IPropertyBag properties)
			{
				// Read as bool, separate from AutogenerateGuid.
				return properties.GetPropertyValue<bool>(IsRowGuid);
			}

			public static void SetIsRowGuid(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsRowGuid,value);
			}
			#endregion
			
			#region MimeType
			public static string MimeType_DisplayName { get { return "Mime Type"; } }

			public static string GetMimeType(IPropertyBag properties)
			{
				// The MIME type is kept as plain text, and its format is not checked here.
				return properties.GetPropertyValue<string>(MimeType);
			}

			public static void SetMimeType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MimeType,value);
			}
			#endregion
			
			#region RightTrim
			public static string RightTrim_DisplayName { get { return "Right Trim"; } }

			public static bool GetRightTrim(IPropertyBag properties)
			{
				// Read as bool under the RightTrim key.
				return properties.GetPropertyValue<bool>(RightTrim);
			}

			public static void SetRightTrim(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(RightTrim,value);
			}
			#endregion
			
			#region Domain
			public static string Domain_DisplayName { get { return "Domain"; } }

			/// <summary>
			/// The type is fully qualified because, inside ATT, the simple name Domain resolves to
			/// the key member rather than to the Domain type.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Domain GetDomain(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Domain>(Domain);
			}

			public static void SetDomain(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Domain value)
			{
				// Here the unqualified Domain is the key member, while value carries the Domain
				// object.
				properties.SetPropertyValue(Domain,value);
			}
			#endregion
			
			#region ItemDescriptionsDataProvider
			public static string ItemDescriptionsDataProvider_DisplayName { get { return "ItemDescriptions Data Provider"; } }

			public static string GetItemDescriptionsDataProvider(IPropertyBag properties)
			{
				// These four provider settings are strings, whereas DataProvider and
				// DataProviderEdit hold a KBObjectReference.
				return properties.GetPropertyValue<string>(ItemDescriptionsDataProvider);
			}

			public static void SetItemDescriptionsDataProvider(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemDescriptionsDataProvider,value);
			}
			#endregion
			
			#region ItemDescriptionsDataProviderEdit
			public static string ItemDescriptionsDataProviderEdit_DisplayName { get { return "ItemDescriptions Data Provider Edit"; } }

			public static string GetItemDescriptionsDataProviderEdit(IPropertyBag properties)
			{
				// This is the edit variant, stored under its own key apart from
				// ItemDescriptionsDataProvider.
				return properties.GetPropertyValue<string>(ItemDescriptionsDataProviderEdit);
			}

			public static void SetItemDescriptionsDataProviderEdit(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemDescriptionsDataProviderEdit,value);
			}
			#endregion
			
			#region ItemValuesDataProvider
			public static string ItemValuesDataProvider_DisplayName { get { return "ItemValues Data Provider"; } }

			public static string GetItemValuesDataProvider(IPropertyBag properties)
			{
				// Read as string under the ItemValuesDataProvider key.
				return properties.GetPropertyValue<string>(ItemValuesDataProvider);
			}

			public static void SetItemValuesDataProvider(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemValuesDataProvider,value);
			}
			#endregion
			
			#region ItemValuesDataProviderEdit
			public static string ItemValuesDataProviderEdit_DisplayName { get { return "ItemValues Data Provider Edit"; } }

			public static string GetItemValuesDataProviderEdit(IPropertyBag properties)
			{
				// This is the edit variant, stored apart from ItemValuesDataProvider.
				return properties.GetPropertyValue<string>(ItemValuesDataProviderEdit);
			}

			public static void SetItemValuesDataProviderEdit(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemValuesDataProviderEdit,value);
			}
			#endregion
			
			#region Suggest
			public static string Suggest_DisplayName { get { return "Suggest"; } }

			public static int GetSuggest(IPropertyBag properties)
			{
				// Reads the suggest mode as int.
				return properties.GetPropertyValue<int>(Suggest);
			}

			public static void SetSuggest(IPropertyBag properties, int value)
			{
			    // The int must pass the Suggest_Values check before the store.
			    ValueInConstants(value, typeof(Suggest_Values));
				properties.SetPropertyValue(Suggest,value);
			}
			#endregion
			
			#region EmptyAsNull
			/// <summary>
			/// The label is the EmptyAsNull key constant.
			/// </summary>
			public static string EmptyAsNull_DisplayName { get { return EmptyAsNull; } }

			/// <summary>
			/// Read as string rather than bool.
			/// </summary>
			public static string GetEmptyAsNull(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EmptyAsNull);
			}

			public static void SetEmptyAsNull(IPropertyBag properties, string value)
			{
			    // The string must pass the EmptyAsNull_Values check before it is written.
			    ValueInConstants(value, typeof(EmptyAsNull_Values));
				properties.SetPropertyValue(EmptyAsNull,value);
			}
			#endregion
			
			#region EmptyItemText
			/// <summary>
			/// The label is the EmptyItemText key constant.
			/// </summary>
			public static string EmptyItemText_DisplayName { get { return EmptyItemText; } }

			public static string GetEmptyItemText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EmptyItemText);
			}

			public static void SetEmptyItemText(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EmptyItemText,value);
			}
			#endregion
			
			#region EnableCopyToClipboard
			public static string EnableCopyToClipboard_DisplayName { get { return "Enable Copy To Clipboard"; } }

			public static bool GetEnableCopyToClipboard(IPropertyBag properties)
			{
				// Read as bool under the EnableCopyToClipboard key.
				return properties.GetPropertyValue<bool>(EnableCopyToClipboard);
			}

			public static void SetEnableCopyToClipboard(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableCopyToClipboard,value);
			}
			#endregion
			
			#region EnableZoom
			/// <summary>
			/// The label is the EnableZoom key constant.
			/// </summary>
			public static string EnableZoom_DisplayName { get { return EnableZoom; } }

			public static bool GetEnableZoom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableZoom);
			}

			public static void SetEnableZoom(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableZoom,value);
			}
			#endregion
			
			#region Gx90Compatibility
			public static string Gx90Compatibility_DisplayName { get { return "Gx90Compatibility"; } }

			/// <summary>
			/// Reads the flag as bool under the Gx90Compatibility key.
			/// </summary>
			public static bool GetGx90Compatibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Gx90Compatibility);
			}

			#endregion
		}
		#endregion
	}
}
