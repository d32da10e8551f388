/*
 * Maps form-control settings to the string keys under which an IPropertyBag stores them, and gives
 * each key a typed pair of static accessors. A caller passes in the bag it owns. A getter reads
 * the value with GetPropertyValue<T>, using the key and the C# type fixed by its signature, and a
 * setter writes it back with SetPropertyValue. Where a companion *_Values type lists the allowed
 * values, the setter first passes the value and that type to ValueInConstants and only then stores
 * it. Each *_DisplayName gives the label for a setting, which is either the key itself or a
 * separate literal, and the class keeps no state of its own.
 */
namespace Jalnora.Elderen.Common
{
    using System.Drawing;
    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common.CustomTypes;
    using Jalnora.Architecture.Common.Objects;

    public static partial class Properties
    {
        public static partial class FORMSFC
        {
            /// <summary>
            /// The C# name and the stored key can differ, as here: code uses EmptyItem, but the bag
            /// entry is "AddEmptyItem". These are const, so their text is compiled into every
            /// caller, and a changed key reaches callers only once they are rebuilt. Values already
            /// stored under the old key are no longer found by these accessors.
            /// </summary>
            public const string EmptyItem = "AddEmptyItem";
            public const string AttEditDisableArrays = "AttEditDisableArrays";
            public const string AttEditDontAssign = "AttEditDontAssign";
            public const string AttEditNameProtected = "AttEditNameProtected";
            public const string AttEditNewVariable = "AttEditNewVariable";
            /// <summary>
            /// The name Attribute is stored under "AttID", and its accessors read and write it as
            /// an AttributeVariableReference rather than as a plain name string.
            /// </summary>
            public const string Attribute = "AttID";
            /// <summary>
            /// Dimensions is stored under "AttNumDim", and its setter checks values against
            /// Dimensions_Values.
            /// </summary>
            public const string Dimensions = "AttNumDim";
            public const string Text = "AttText";
            public const string AutoCapitalization = "AutoCapitalization";
            public const string AutoCorrection = "AutoCorrection";
            public const string AutoResize = "AutoResize";
            public const string BackColor = "BackColor";
            public const string BaseAttType = "BaseAttType";
            public const string CaseSensitive = "CaseSensitive";
            public const string ColCount = "ColCount";
            public const string ColIndex = "ColIndex";
            /// <summary>
            /// Two related title keys sit side by side: InternalTitle uses "ColTitle" and holds a
            /// string, while Title uses "ColTitleExpression" and holds a TextExpressionType.
            /// Writing one leaves the other unchanged.
            /// </summary>
            public const string InternalTitle = "ColTitle";
            /// <summary>
            /// TitleBackColor ("ColTitleBackColor") and Titlebackcolortext ("TitleBackColorText")
            /// are separate keys, as are TitleForeColor and TitleColor, so each pair is read and
            /// written independently.
            /// </summary>
            public const string TitleBackColor = "ColTitleBackColor";
            public const string TitleForeColor = "ColTitleColor";
            public const string Title = "ColTitleExpression";
            public const string CheckedValue = "ControlCheckValue";
            public const string RadioDirection = "ControlDirection";
            public const string ItemDescriptions = "ControlItemDescription";
            public const string ItemValues = "ControlItemValues";
            /// <summary>
            /// InstantiatedAttributes is stored under "ControlRestrictedBy", so a search of stored
            /// data for the C# name will not find it.
            /// </summary>
            public const string InstantiatedAttributes = "ControlRestrictedBy";
            public const string SortDescriptions = "ControlSortDescription";
            public const string ControlTitle = "ControlTitle";
            public const string ControlType = "ControlType";
            public const string UncheckedValue = "ControlUnCheckValue";
            public const string Values = "ControlValues";
            /// <summary>
            /// Conditions is stored under "ControlWhere" and is read back as a ConditionType.
            /// </summary>
            public const string Conditions = "ControlWhere";
            /// <summary>
            /// The key is lower-case "count", unlike ColCount and RowCount. Keys are passed to the
            /// bag exactly as written here, so whether "Count" also matches depends on how the bag
            /// compares names.
            /// </summary>
            public const string Count = "count";
            public const string DataProvider = "DataProvider";
            public const string DataProviderEdit = "DataProviderEdit";
            public const string Parameters = "DataProviderParameters";
            public const string ParametersEdit = "DataProviderParametersEdit";
            public const string DataSourceFrom = "DataSourceFrom";
            public const string DataSourceFromEdit = "DataSourceFromEdit";
            /// <summary>
            /// The four DP* keys each have their own entry, with an "Edit" variant kept apart from
            /// the base one. Setting a base key does not set its Edit counterpart.
            /// </summary>
            public const string ItemDescriptionsDataProvider = "DPItemDescriptionFieldSpecifier";
            public const string ItemDescriptionsDataProviderEdit = "DPItemDescriptionFieldSpecifierEdit";
            public const string ItemValuesDataProvider = "DPItemValuesFieldSpecifier";
            public const string ItemValuesDataProviderEdit = "DPItemValuesFieldSpecifierEdit";
            /// <summary>
            /// Suggest is stored under "EditAutocomplete", and its related limit SuggestMaxItems is
            /// stored under the generic-looking key "MaxItems".
            /// </summary>
            public const string Suggest = "EditAutocomplete";
            public const string EmptyAsNull = "EmptyAsNull";
            public const string EmptyItemText = "EmptyItemText";
            public const string Enabled = "Enabled";
            public const string FieldSpecifier = "FieldSpecifier";
            public const string FilterOperator = "FilterOperator";
            public const string FontBold = "FontBold";
            public const string FontItalic = "FontItalic";
            public const string FontName = "FontName";
            public const string FontSize = "FontSize";
            public const string FontStrikethru = "FontStrikethru";
            public const string FontUnderline = "FontUnderline";
            public const string ForeColor = "ForeColor";
            public const string FormType = "FormType";
            public const string GetDescriptionByKeyProcedure = "GetDescriptionByKeyProcedure";
            public const string GetDescriptionByKeyProcedureParameters = "GetDescriptionByKeyProcedureParameters";
            public const string Height = "Height";
            public const string HelpKeyword = "HelpKeyword";
            /// <summary>
            /// These keys begin with a lower-case "id" prefix that the C# names drop, for example
            /// IsSmartDeviceControl is stored as "idIsSDControl".
            /// </summary>
            public const string DisplaysKeyboardOnFocus = "idDisplaysKeyboardOnFocus";
            public const string EnterEvent = "idEnterEvent";
            public const string EnterKeyCaption = "idEnterKeyCaption";
            public const string IsAutoDefinedVariable = "idIsAutoDefinedVariable";
            public const string IsSmartDeviceControl = "idIsSDControl";
            public const string InputType = "InputType";
            /// <summary>
            /// Isattribute and Isvariable keep a lower-case first letter in their keys
            /// ("isAttribute", "isVariable"), unlike IsPassword or IsUserControl.
            /// </summary>
            public const string Isattribute = "isAttribute";
            public const string IsPassword = "IsPassword";
            public const string IsStandardVariable = "IsStandardVariable";
            public const string IsUserControl = "IsUserControl";
            public const string IsUserControlWithCustomValues = "IsUserControlWithCustomValues";
            public const string IsUserControlWithDynamicValue = "IsUserControlWithDynamicValues";
            public const string IsUserControlWithFixedValue = "IsUserControlWithFixedValues";
            public const string Isvariable = "isVariable";
            public const string Kbobjectkey = "KBObjectKey";
            public const string Left = "Left";
            public const string LinesBackColor = "LinesBackColorText";
            public const string LinesColor = "LinesForeColorText";
            public const string SuggestMaxItems = "MaxItems";
            public const string Name = "Name";
            /// <summary>
            /// These two keys use an upper-case, underscore style, unlike the other keys in this
            /// class.
            /// </summary>
            public const string PropExtBaseAttCollection = "PROP_EXT_BASE_ATT_COLLECTION";
            public const string SdtItemObject = "PROP_SDT_ITEM_OBJECT";
            public const string RowCount = "RowCount";
            public const string RowIndex = "RowIndex";
            public const string Tag = "Tag";
            public const string Titlebackcolortext = "TitleBackColorText";
            public const string TitleColor = "TitleForeColorText";
            public const string Tooltiptext = "Tooltip";
            public const string Top = "Top";
            /// <summary>
            /// Visible is stored under lower-case "visible", while Enabled keeps its capital
            /// letter.
            /// </summary>
            public const string Visible = "visible";
            public const string Width = "Width";

            /// <summary>
            /// The label and the key differ here: the label is the literal "EmptyItem", while reads
            /// and writes use the key "AddEmptyItem".
            /// </summary>
            public static string EmptyItem_DisplayName { get { return "EmptyItem"; } }
            /// <summary>
            /// Reads the entry under "AddEmptyItem" as a bool. The bag is used as given, with no
            /// null check in this method.
            /// </summary>
            public static bool GetEmptyItem(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(EmptyItem);
            }
            /// <summary>
            /// Stores the flag without any check, since both bool values are valid for this
            /// setting.
            /// </summary>
            public static void SetEmptyItem(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EmptyItem, value);
            }

            /// <summary>
            /// Returns the constant itself, so the label shown is the raw key
            /// "AttEditDisableArrays". The same pattern holds for every DisplayName that returns
            /// its own constant.
            /// </summary>
            public static string AttEditDisableArrays_DisplayName { get { return AttEditDisableArrays; } }
            public static bool GetAttEditDisableArrays(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(AttEditDisableArrays);
            }
            public static void SetAttEditDisableArrays(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(AttEditDisableArrays, value);
            }

            public static string AttEditDontAssign_DisplayName { get { return AttEditDontAssign; } }
            public static bool GetAttEditDontAssign(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(AttEditDontAssign);
            }
            public static void SetAttEditDontAssign(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(AttEditDontAssign, value);
            }

            public static string AttEditNameProtected_DisplayName { get { return AttEditNameProtected; } }
            public static bool GetAttEditNameProtected(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(AttEditNameProtected);
            }
            public static void SetAttEditNameProtected(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(AttEditNameProtected, value);
            }

            public static string AttEditNewVariable_DisplayName { get { return AttEditNewVariable; } }
            public static bool GetAttEditNewVariable(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(AttEditNewVariable);
            }
            public static void SetAttEditNewVariable(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(AttEditNewVariable, value);
            }

            public static string Attribute_DisplayName { get { return "Attribute"; } }
            /// <summary>
            /// Reads the reference stored under "AttID". The type argument
            /// AttributeVariableReference must match what SetAttribute stored for the value to come
            /// back as written.
            /// </summary>
            public static AttributeVariableReference GetAttribute(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeVariableReference>(Attribute);
            }
            public static void SetAttribute(IPropertyBag properties, AttributeVariableReference value)
            {
                properties.SetPropertyValue(Attribute, value);
            }

            /// <summary>
            /// The label "Dimensions" differs from the stored key "AttNumDim", so labels and keys
            /// are not interchangeable when looking up bag entries.
            /// </summary>
            public static string Dimensions_DisplayName
            {
                get
                {
                    return "Dimensions";
                }
            }
            public static string GetDimensions(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Dimensions);
            }
            /// <summary>
            /// ValueInConstants is called before the value is written. For example,
            /// SetDimensions(bag, v) first passes v and typeof(Dimensions_Values), then stores v
            /// under "AttNumDim". If that call throws, the write is never reached and the bag keeps
            /// its previous value.
            /// </summary>
            public static void SetDimensions(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(Dimensions_Values));
                properties.SetPropertyValue(Dimensions, value);
            }

            public static string Text_DisplayName
            {
                get
                {
                    return "Text";
                }
            }
            /// <summary>
            /// Text is stored under "AttText" as a plain string, and its setter runs no
            /// ValueInConstants check, unlike Dimensions just above.
            /// </summary>
            public static string GetText(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Text);
            }
            public static void SetText(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Text, value);
            }

            /// <summary>
            /// The label contains a space ("Auto capitalization"), so it cannot be used as the key.
            /// The key is the constant "AutoCapitalization".
            /// </summary>
            public static string AutoCapitalization_DisplayName { get { return "Auto capitalization"; } }
            public static string GetAutoCapitalization(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AutoCapitalization);
            }
            /// <summary>
            /// The value is a string checked against AutoCapitalization_Values before it is stored,
            /// following the same validate-then-write order as SetDimensions.
            /// </summary>
            public static void SetAutoCapitalization(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(AutoCapitalization_Values));
                properties.SetPropertyValue(AutoCapitalization, value);
            }

            public static string AutoCorrection_DisplayName { get { return "Auto correction"; } }
            /// <summary>
            /// AutoCorrection is a bool and is stored without validation, even though its label
            /// sits beside the validated AutoCapitalization.
            /// </summary>
            public static bool GetAutoCorrection(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(AutoCorrection);
            }
            public static void SetAutoCorrection(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(AutoCorrection, value);
            }

            public static string AutoResize_DisplayName { get { return AutoResize; } }
            public static bool GetAutoResize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(AutoResize);
            }
            public static void SetAutoResize(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(AutoResize, value);
            }

            public static string BackColor_DisplayName { get { return BackColor; } }
            /// <summary>
            /// Reads a System.Drawing.Color stored under "BackColor". Getter and setter must agree
            /// on Color as the type argument.
            /// </summary>
            public static Color GetBackColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(BackColor);
            }
            public static void SetBackColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(BackColor, value);
            }

            public static string BaseAttType_DisplayName { get { return BaseAttType; } }
            /// <summary>
            /// BaseAttType is an int stored as given. Unlike ControlType, its setter checks it
            /// against no _Values type, so any int is accepted.
            /// </summary>
            public static int GetBaseAttType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(BaseAttType);
            }
            public static void SetBaseAttType(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(BaseAttType, value);
            }

            public static string CaseSensitive_DisplayName { get { return CaseSensitive; } }
            public static bool GetCaseSensitive(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(CaseSensitive);
            }
            public static void SetCaseSensitive(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(CaseSensitive, value);
            }

            public static string ColCount_DisplayName { get { return ColCount; } }
            /// <summary>
            /// ColCount is a plain int, while ColIndex below is an IndexExpression, so the column
            /// index is read back as an expression object rather than a number.
            /// </summary>
            public static int GetColCount(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(ColCount);
            }
            public static void SetColCount(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(ColCount, value);
            }

            public static string ColIndex_DisplayName { get { return ColIndex; } }
            /// <summary>
            /// Reads the IndexExpression stored under "ColIndex".
            /// </summary>
            public static IndexExpression GetColIndex(IPropertyBag properties)
            {
                return properties.GetPropertyValue<IndexExpression>(ColIndex);
            }
            public static void SetColIndex(IPropertyBag properties, IndexExpression value)
            {
                properties.SetPropertyValue(ColIndex, value);
            }

            public static string InternalTitle_DisplayName { get { return "InternalTitle"; } }
            /// <summary>
            /// Reads the plain-string title kept under "ColTitle". It is separate from the
            /// expression-based Title value.
            /// </summary>
            public static string GetInternalTitle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(InternalTitle);
            }
            public static void SetInternalTitle(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(InternalTitle, value);
            }

            public static string TitleBackColor_DisplayName { get { return "TitleBackColor"; } }
            public static Color GetTitleBackColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(TitleBackColor);
            }
            public static void SetTitleBackColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(TitleBackColor, value);
            }

            public static string TitleForeColor_DisplayName { get { return "TitleForeColor"; } }
            public static Color GetTitleForeColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(TitleForeColor);
            }
            public static void SetTitleForeColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(TitleForeColor, value);
            }

            public static string Title_DisplayName { get { return "Title"; } }
            /// <summary>
            /// Reads the title as a TextExpressionType from "ColTitleExpression". Callers that need
            /// the plain string use GetInternalTitle instead.
            /// </summary>
            public static TextExpressionType GetTitle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<TextExpressionType>(Title);
            }
            public static void SetTitle(IPropertyBag properties, TextExpressionType value)
            {
                properties.SetPropertyValue(Title, value);
            }

            public static string CheckedValue_DisplayName { get { return "CheckedValue"; } }
            /// <summary>
            /// The checked value is kept as a string under "ControlCheckValue", whatever type the
            /// bound attribute has. Its pair, UncheckedValue, uses "ControlUnCheckValue".
            /// </summary>
            public static string GetCheckedValue(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CheckedValue);
            }
            public static void SetCheckedValue(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(CheckedValue, value);
            }

            public static string RadioDirection_DisplayName { get { return "RadioDirection"; } }
            /// <summary>
            /// RadioDirection is stored under "ControlDirection" as an int.
            /// </summary>
            public static int GetRadioDirection(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(RadioDirection);
            }
            /// <summary>
            /// The int is passed with typeof(RadioDirection_Values) to ValueInConstants before
            /// being stored under "ControlDirection", so the check always comes before the write.
            /// </summary>
            public static void SetRadioDirection(IPropertyBag properties, int value)
            {
                ValueInConstants(value, typeof(RadioDirection_Values));
                properties.SetPropertyValue(RadioDirection, value);
            }

            public static string ItemDescriptions_DisplayName { get { return "ItemDescriptions"; } }
            /// <summary>
            /// ItemDescriptions ("ControlItemDescription") and ItemValues ("ControlItemValues")
            /// each hold an AttributeVariableReference. They are separate from the string-typed
            /// DP*FieldSpecifier keys further down.
            /// </summary>
            public static AttributeVariableReference GetItemDescriptions(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeVariableReference>(ItemDescriptions);
            }
            public static void SetItemDescriptions(IPropertyBag properties, AttributeVariableReference value)
            {
                properties.SetPropertyValue(ItemDescriptions, value);
            }

            public static string ItemValues_DisplayName { get { return "ItemValues"; } }
            public static AttributeVariableReference GetItemValues(IPropertyBag properties)
            {
                return properties.GetPropertyValue<AttributeVariableReference>(ItemValues);
            }
            public static void SetItemValues(IPropertyBag properties, AttributeVariableReference value)
            {
                properties.SetPropertyValue(ItemValues, value);
            }

            public static string InstantiatedAttributes_DisplayName { get { return "InstantiatedAttributes"; } }
            /// <summary>
            /// Reads a ParseAttributesList from the "ControlRestrictedBy" key.
            /// </summary>
            public static ParseAttributesList GetInstantiatedAttributes(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ParseAttributesList>(InstantiatedAttributes);
            }
            public static void SetInstantiatedAttributes(IPropertyBag properties, ParseAttributesList value)
            {
                properties.SetPropertyValue(InstantiatedAttributes, value);
            }

            public static string SortDescriptions_DisplayName { get { return "SortDescriptions"; } }
            /// <summary>
            /// Despite its name, SortDescriptions is a bool flag stored under
            /// "ControlSortDescription".
            /// </summary>
            public static bool GetSortDescriptions(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(SortDescriptions);
            }
            public static void SetSortDescriptions(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(SortDescriptions, value);
            }

            public static string ControlTitle_DisplayName { get { return ControlTitle; } }
            public static string GetControlTitle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ControlTitle);
            }
            public static void SetControlTitle(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ControlTitle, value);
            }

            public static string ControlType_DisplayName { get { return ControlType; } }
            /// <summary>
            /// ControlType is stored as an int under "ControlType".
            /// </summary>
            public static int GetControlType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(ControlType);
            }
            /// <summary>
            /// Validation against ControlType_Values comes before the write, so a value that makes
            /// ValueInConstants throw is never stored.
            /// </summary>
            public static void SetControlType(IPropertyBag properties, int value)
            {
                ValueInConstants(value, typeof(ControlType_Values));
                properties.SetPropertyValue(ControlType, value);
            }

            public static string UncheckedValue_DisplayName { get { return "UncheckedValue"; } }
            /// <summary>
            /// The unchecked value is a string under "ControlUnCheckValue", read independently of
            /// CheckedValue.
            /// </summary>
            public static string GetUncheckedValue(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UncheckedValue);
            }
            public static void SetUncheckedValue(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(UncheckedValue, value);
            }

            public static string Values_DisplayName { get { return "Values"; } }
            /// <summary>
            /// Reads the value under "ControlValues" as CT_GXTXVAL_type. Get and Set use the same
            /// type argument.
            /// </summary>
            public static CT_GXTXVAL_type GetValues(IPropertyBag properties)
            {
                return properties.GetPropertyValue<CT_GXTXVAL_type>(Values);
            }
            public static void SetValues(IPropertyBag properties, CT_GXTXVAL_type value)
            {
                properties.SetPropertyValue(Values, value);
            }

            public static string Conditions_DisplayName { get { return "Conditions"; } }
            /// <summary>
            /// Reads the ConditionType stored under "ControlWhere".
            /// </summary>
            public static ConditionType GetConditions(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConditionType>(Conditions);
            }
            public static void SetConditions(IPropertyBag properties, ConditionType value)
            {
                properties.SetPropertyValue(Conditions, value);
            }

            public static string Count_DisplayName { get { return "Count"; } }
            /// <summary>
            /// Reads the int stored under the lower-case key "count".
            /// </summary>
            public static int GetCount(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Count);
            }
            public static void SetCount(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Count, value);
            }

            public static string DataProvider_DisplayName { get { return "Data Provider"; } }
            /// <summary>
            /// DataProvider and DataProviderEdit are two distinct KBObjectReference entries.
            /// Reading one never returns what was written to the other.
            /// </summary>
            public static KBObjectReference GetDataProvider(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(DataProvider);
            }
            public static void SetDataProvider(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(DataProvider, value);
            }

            public static string DataProviderEdit_DisplayName { get { return "Data Provider Edit"; } }
            /// <summary>
            /// Reads the KBObjectReference under "DataProviderEdit", kept apart from the one under
            /// "DataProvider".
            /// </summary>
            public static KBObjectReference GetDataProviderEdit(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(DataProviderEdit);
            }
            public static void SetDataProviderEdit(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(DataProviderEdit, value);
            }

            public static string Parameters_DisplayName { get { return "Parameters"; } }
            /// <summary>
            /// Parameters is stored under "DataProviderParameters" as ObjectParametersType, and
            /// ParametersEdit under "DataProviderParametersEdit" with the same type.
            /// </summary>
            public static ObjectParametersType GetParameters(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ObjectParametersType>(Parameters);
            }
            public static void SetParameters(IPropertyBag properties, ObjectParametersType value)
            {
                properties.SetPropertyValue(Parameters, value);
            }

            public static string ParametersEdit_DisplayName { get { return "Parameters Edit"; } }
            public static ObjectParametersType GetParametersEdit(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ObjectParametersType>(ParametersEdit);
            }
            public static void SetParametersEdit(IPropertyBag properties, ObjectParametersType value)
            {
                properties.SetPropertyValue(ParametersEdit, value);
            }

            public static string DataSourceFrom_DisplayName { get { return "Data Source From"; } }
            public static string GetDataSourceFrom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DataSourceFrom);
            }
            /// <summary>
            /// Checks against DataSourceFrom_Values, then stores the string under "DataSourceFrom".
            /// </summary>
            public static void SetDataSourceFrom(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(DataSourceFrom_Values));
                properties.SetPropertyValue(DataSourceFrom, value);
            }

            public static string DataSourceFromEdit_DisplayName { get { return "Data Source From Edit"; } }
            public static string GetDataSourceFromEdit(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DataSourceFromEdit);
            }
            /// <summary>
            /// Uses its own DataSourceFromEdit_Values type for the check, separate from the one
            /// used for DataSourceFrom, before writing "DataSourceFromEdit".
            /// </summary>
            public static void SetDataSourceFromEdit(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(DataSourceFromEdit_Values));
                properties.SetPropertyValue(DataSourceFromEdit, value);
            }

            public static string ItemDescriptionsDataProvider_DisplayName { get { return "ItemDescriptions Data Provider"; } }
            /// <summary>
            /// These item-description provider settings are plain strings under DP*FieldSpecifier
            /// keys, unlike ItemDescriptions, which holds an AttributeVariableReference.
            /// </summary>
            public static string GetItemDescriptionsDataProvider(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ItemDescriptionsDataProvider);
            }
            public static void SetItemDescriptionsDataProvider(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ItemDescriptionsDataProvider, value);
            }

            public static string ItemDescriptionsDataProviderEdit_DisplayName { get { return "ItemDescriptions Data Provider Edit"; } }
            public static string GetItemDescriptionsDataProviderEdit(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ItemDescriptionsDataProviderEdit);
            }
            public static void SetItemDescriptionsDataProviderEdit(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ItemDescriptionsDataProviderEdit, value);
            }

            public static string ItemValuesDataProvider_DisplayName { get { return "ItemValues Data Provider"; } }
            /// <summary>
            /// Reads the string under "DPItemValuesFieldSpecifier". Its Edit variant below uses a
            /// separate key.
            /// </summary>
            public static string GetItemValuesDataProvider(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ItemValuesDataProvider);
            }
            public static void SetItemValuesDataProvider(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ItemValuesDataProvider, value);
            }

            public static string ItemValuesDataProviderEdit_DisplayName { get { return "ItemValues Data Provider Edit"; } }
            public static string GetItemValuesDataProviderEdit(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ItemValuesDataProviderEdit);
            }
            public static void SetItemValuesDataProviderEdit(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ItemValuesDataProviderEdit, value);
            }

            public static string Suggest_DisplayName { get { return "Suggest"; } }
            /// <summary>
            /// Reads the int kept under "EditAutocomplete".
            /// </summary>
            public static int GetSuggest(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Suggest);
            }
            /// <summary>
            /// Checks the int against Suggest_Values before writing it under "EditAutocomplete".
            /// The bag is touched only after that call returns.
            /// </summary>
            public static void SetSuggest(IPropertyBag properties, int value)
            {
                ValueInConstants(value, typeof(Suggest_Values));
                properties.SetPropertyValue(Suggest, value);
            }

            public static string EmptyAsNull_DisplayName { get { return EmptyAsNull; } }
            /// <summary>
            /// EmptyAsNull is a string, not a bool, so callers read and write it with string
            /// values.
            /// </summary>
            public static string GetEmptyAsNull(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EmptyAsNull);
            }
            /// <summary>
            /// The string is checked against EmptyAsNull_Values and only then stored.
            /// </summary>
            public static void SetEmptyAsNull(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(EmptyAsNull_Values));
                properties.SetPropertyValue(EmptyAsNull, value);
            }

            public static string EmptyItemText_DisplayName { get { return EmptyItemText; } }
            /// <summary>
            /// EmptyItemText is a free string with no check. It is separate from the bool EmptyItem
            /// flag stored under "AddEmptyItem".
            /// </summary>
            public static string GetEmptyItemText(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EmptyItemText);
            }
            public static void SetEmptyItemText(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(EmptyItemText, value);
            }

            public static string Enabled_DisplayName { get { return Enabled; } }
            public static bool GetEnabled(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Enabled);
            }
            public static void SetEnabled(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Enabled, value);
            }

            public static string FieldSpecifier_DisplayName { get { return FieldSpecifier; } }
            /// <summary>
            /// Reads the SDTItemType stored under "FieldSpecifier".
            /// </summary>
            public static SDTItemType GetFieldSpecifier(IPropertyBag properties)
            {
                return properties.GetPropertyValue<SDTItemType>(FieldSpecifier);
            }
            public static void SetFieldSpecifier(IPropertyBag properties, SDTItemType value)
            {
                properties.SetPropertyValue(FieldSpecifier, value);
            }

            public static string FilterOperator_DisplayName { get { return FilterOperator; } }
            public static int GetFilterOperator(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(FilterOperator);
            }
            /// <summary>
            /// Checks the int against FilterOperator_Values before storing it under
            /// "FilterOperator".
            /// </summary>
            public static void SetFilterOperator(IPropertyBag properties, int value)
            {
                ValueInConstants(value, typeof(FilterOperator_Values));
                properties.SetPropertyValue(FilterOperator, value);
            }

            public static string FontBold_DisplayName { get { return FontBold; } }
            /// <summary>
            /// The font style flags (bold, italic, strikethru, underline) are independent bools,
            /// each under its own key. Setting one leaves the others as they were.
            /// </summary>
            public static bool GetFontBold(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontBold);
            }
            public static void SetFontBold(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontBold, value);
            }

            public static string FontItalic_DisplayName { get { return FontItalic; } }
            public static bool GetFontItalic(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontItalic);
            }
            public static void SetFontItalic(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontItalic, value);
            }

            public static string FontName_DisplayName { get { return FontName; } }
            public static string GetFontName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontName);
            }
            public static void SetFontName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FontName, value);
            }

            public static string FontSize_DisplayName { get { return FontSize; } }
            /// <summary>
            /// FontSize is an int stored as given, with no range check, so zero or negative sizes
            /// are written unchanged.
            /// </summary>
            public static int GetFontSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(FontSize);
            }
            public static void SetFontSize(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(FontSize, value);
            }

            public static string FontStrikethru_DisplayName { get { return FontStrikethru; } }
            public static bool GetFontStrikethru(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontStrikethru);
            }
            public static void SetFontStrikethru(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontStrikethru, value);
            }

            public static string FontUnderline_DisplayName { get { return FontUnderline; } }
            public static bool GetFontUnderline(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontUnderline);
            }
            public static void SetFontUnderline(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontUnderline, value);
            }

            public static string ForeColor_DisplayName { get { return ForeColor; } }
            /// <summary>
            /// Reads the foreground Color under "ForeColor", which is separate from the title and
            /// line colour keys.
            /// </summary>
            public static Color GetForeColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Color>(ForeColor);
            }
            public static void SetForeColor(IPropertyBag properties, Color value)
            {
                properties.SetPropertyValue(ForeColor, value);
            }

            public static string FormType_DisplayName { get { return FormType; } }
            /// <summary>
            /// Reads FormType as a string. Unlike the other setting pairs in this class, only a
            /// getter is declared for it here.
            /// </summary>
            public static string GetFormType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FormType);
            }
        }
    }
}
