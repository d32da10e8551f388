/*
 * Holds the string keys under which form-attribute settings are stored in a
 * Jalnora.Common.Properties.IPropertyBag, along with static typed accessors that read and write
 * those keys. Each Get method calls GetPropertyValue<T> with one key constant and the fixed type
 * for that setting. Each Set method calls SetPropertyValue with the same key, so a getter and its
 * setter always address the same bag entry. The setters for Dimensions, AutoCapitalization and
 * BorderStyle first pass the value to ValueInConstants with the matching _Values class, and store
 * it only after that call returns. The _DisplayName properties supply label text, either a fixed
 * literal or the key itself, and all data lives in the bag the caller passes in.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class FORMATT
		{
			/// <summary>
			/// The C# field name and the stored key can differ: this field is EmptyItem but the bag
			/// key is "AddEmptyItem". Only the string reaches the bag, so renaming a field leaves
			/// the key unchanged, while editing a string makes every accessor for that setting use
			/// a different bag key than before.
			/// </summary>
			public const string EmptyItem = "AddEmptyItem";
			public const string AttEditDisableArrays = "AttEditDisableArrays";
			public const string AttEditDontAssign = "AttEditDontAssign";
			public const string AttEditNameProtected = "AttEditNameProtected";
			public const string AttEditNewVariable = "AttEditNewVariable";
			/// <summary>
			/// Attribute is stored as "AttID" and Dimensions as "AttNumDim", so code that reads the
			/// bag by raw string must use these texts, not the field names.
			/// </summary>
			public const string Attribute = "AttID";
			public const string Dimensions = "AttNumDim";
			public const string Text = "AttText";
			public const string AttType = "AttType";
			public const string AutoCapitalization = "AutoCapitalization";
			public const string AutoCorrection = "AutoCorrection";
			public const string AutoResize = "AutoResize";
			public const string BackColor = "BackColor";
			public const string Backcolortext = "BackColorText";
			public const string BaseAttType = "BaseAttType";
			public const string BorderStyle = "BorderStyle";
			public const string BorderWidth = "BorderWidth";
			public const string CaseSensitive = "CaseSensitive";
			public const string ColCount = "ColCount";
			public const string ColIndex = "ColIndex";
			/// <summary>
			/// The Control* keys sit under shorter or different field names; for example,
			/// InstantiatedAttributes is stored as "ControlRestrictedBy" and Conditions as
			/// "ControlWhere".
			/// </summary>
			public const string CheckedValue = "ControlCheckValue";
			public const string RadioDirection = "ControlDirection";
			public const string ItemDescriptions = "ControlItemDescription";
			public const string ItemValues = "ControlItemValues";
			public const string InstantiatedAttributes = "ControlRestrictedBy";
			public const string SortDescriptions = "ControlSortDescription";
			public const string ControlTitle = "ControlTitle";
			public const string ControlType = "ControlType";
			public const string UncheckedValue = "ControlUnCheckValue";
			public const string Values = "ControlValues";
			public const string Conditions = "ControlWhere";
			/// <summary>
			/// Unlike most keys this one is lower case ("count"), as are Visible ("visible") and
			/// the "isAttribute" and "isVariable" keys; the bag receives the text exactly as
			/// written here.
			/// </summary>
			public const string Count = "count";
			public const string DataProvider = "DataProvider";
			public const string DataProviderEdit = "DataProviderEdit";
			public const string Parameters = "DataProviderParameters";
			public const string ParametersEdit = "DataProviderParametersEdit";
			public const string DataSourceFrom = "DataSourceFrom";
			public const string DataSourceFromEdit = "DataSourceFromEdit";
			public const string ItemDescriptionsDataProvider = "DPItemDescriptionFieldSpecifier";
			public const string ItemDescriptionsDataProviderEdit = "DPItemDescriptionFieldSpecifierEdit";
			public const string ItemValuesDataProvider = "DPItemValuesFieldSpecifier";
			public const string ItemValuesDataProviderEdit = "DPItemValuesFieldSpecifierEdit";
			public const string Suggest = "EditAutocomplete";
			public const string EmptyAsNull = "EmptyAsNull";
			public const string EmptyItemText = "EmptyItemText";
			public const string Enabled = "Enabled";
			public const string FieldSpecifier = "FieldSpecifier";
			public const string Fill = "Fill";
			public const string FilterOperator = "FilterOperator";
			public const string Font = "Font";
			public const string FontBold = "FontBold";
			public const string FontItalic = "FontItalic";
			public const string FontName = "FontName";
			public const string FontSize = "FontSize";
			public const string FontStrikethru = "FontStrikethru";
			public const string FontUnderline = "FontUnderline";
			public const string ForeColor = "ForeColor";
			public const string Forecolortext = "ForeColorText";
			public const string FormType = "FormType";
			public const string FromDefault = "FromDefault";
			public const string FromStyle = "FromStyle";
			public const string GetDescriptionByKeyProcedure = "GetDescriptionByKeyProcedure";
			public const string GetDescriptionByKeyProcedureParameters = "GetDescriptionByKeyProcedureParameters";
			public const string Height = "Height";
			public const string HelpKeyword = "HelpKeyword";
			public const string HorizontalAlignment = "HorizontalAlignment";
			/// <summary>
			/// The stored text of these keys carries an "id" prefix that the field names drop; for
			/// example, IsSmartDeviceControl is stored as "idIsSDControl".
			/// </summary>
			public const string DisplaysKeyboardOnFocus = "idDisplaysKeyboardOnFocus";
			public const string EnterEvent = "idEnterEvent";
			public const string EnterKeyCaption = "idEnterKeyCaption";
			public const string IsAutoDefinedVariable = "idIsAutoDefinedVariable";
			public const string IsSmartDeviceControl = "idIsSDControl";
			public const string InputType = "InputType";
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
			public const string SuggestMaxItems = "MaxItems";
			public const string Name = "Name";
			/// <summary>
			/// These three keys use an upper-case PROP_ form; Caption reads and writes
			/// "PROP_RNT_CAPTION".
			/// </summary>
			public const string PropExtBaseAttCollection = "PROP_EXT_BASE_ATT_COLLECTION";
			public const string Caption = "PROP_RNT_CAPTION";
			public const string SdtItemObject = "PROP_SDT_ITEM_OBJECT";
			public const string ReadOnly = "ReadOnly";
			public const string RowCount = "RowCount";
			public const string RowIndex = "RowIndex";
			public const string Tag = "Tag";
			public const string Tooltiptext = "Tooltip";
			public const string Top = "Top";
			public const string Visible = "visible";
			public const string Width = "Width";

			/// <summary>
			/// The display name is the fixed literal "EmptyItem", not the stored key
			/// "AddEmptyItem", so the label shown and the key stored differ for this setting.
			/// </summary>
			public static string EmptyItem_DisplayName { get { return "EmptyItem"; } }
			/// <summary>
			/// Reads the flag as a bool through the bag's generic getter, passing the
			/// "AddEmptyItem" constant, so GetEmptyItem and SetEmptyItem share one entry.
			/// </summary>
			public static bool GetEmptyItem(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Common.Properties.FORMATT.EmptyItem);
			}
			public static void SetEmptyItem(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.EmptyItem, value);
			}
			/// <summary>
			/// Where no separate label is wanted, the display name returns the key constant itself,
			/// so label and key stay identical if the key text is edited.
			/// </summary>
			public static string AttEditDisableArrays_DisplayName { get { return AttEditDisableArrays; } }
			public static bool GetAttEditDisableArrays(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Common.Properties.FORMATT.AttEditDisableArrays);
			}
			public static void SetAttEditDisableArrays(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.AttEditDisableArrays, value);
			}
			public static string AttEditDontAssign_DisplayName { get { return AttEditDontAssign; } }
			public static bool GetAttEditDontAssign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Common.Properties.FORMATT.AttEditDontAssign);
			}
			public static void SetAttEditDontAssign(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.AttEditDontAssign, value);
			}
			public static string AttEditNameProtected_DisplayName { get { return AttEditNameProtected; } }
			public static bool GetAttEditNameProtected(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Common.Properties.FORMATT.AttEditNameProtected);
			}
			public static void SetAttEditNameProtected(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.AttEditNameProtected, value);
			}
			public static string AttEditNewVariable_DisplayName { get { return AttEditNewVariable; } }
			public static bool GetAttEditNewVariable(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Common.Properties.FORMATT.AttEditNewVariable);
			}
			public static void SetAttEditNewVariable(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.AttEditNewVariable, value);
			}
			#region Attribute

			public static string Attribute_DisplayName { get { return "Attribute"; } }
			/// <summary>
			/// Unlike the bool and string settings, this one holds an AttributeVariableReference,
			/// and both accessors name that same type, so the "AttID" entry is written and read as
			/// one type.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetAttribute(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(Common.Properties.FORMATT.Attribute);
			}
			public static void SetAttribute(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.Attribute, value);
			}
			#endregion

			#region Dimensions

			public static string Dimensions_DisplayName { get { return "Dimensions"; } }
			public static string GetDimensions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Common.Properties.FORMATT.Dimensions);
			}
			public static void SetDimensions(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value and the Dimensions_Values type go to ValueInConstants before the
				// store; because the store is the next statement, nothing is written if that call
				// throws. The check exists only on this setter path, so a value written straight
				// into the bag with SetPropertyValue bypasses it.
				ValueInConstants<string>(value, typeof(Common.Properties.FORMATT.Dimensions_Values));
				properties.SetPropertyValue(Common.Properties.FORMATT.Dimensions, value);
			}
			#endregion
			#region Text

			public static string Text_DisplayName { get { return "Text"; } }
			public static string GetText(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Common.Properties.FORMATT.Text);
			}
			public static void SetText(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.Text, value);
			}
			#endregion
			public static string AttType_DisplayName { get { return AttType; } }
			/// <summary>
			/// AttType is read and written as a plain int with no ValueInConstants step, so any int
			/// is stored as given.
			/// </summary>
			public static int GetAttType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Common.Properties.FORMATT.AttType);
			}
			public static void SetAttType(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.AttType, value);
			}
			#region AutoCapitalization
			public static string AutoCapitalization_DisplayName { get { return "Auto capitalization"; } }
			public static string GetAutoCapitalization(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Common.Properties.FORMATT.AutoCapitalization);
			}
			public static void SetAutoCapitalization(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Follows the same order as SetDimensions: the candidate string is checked against
				// AutoCapitalization_Values first and stored second.
				ValueInConstants<string>(value, typeof(Common.Properties.FORMATT.AutoCapitalization_Values));
				properties.SetPropertyValue(Common.Properties.FORMATT.AutoCapitalization, value);
			}
			#endregion
			#region AutoCorrection

			public static string AutoCorrection_DisplayName { get { return "Auto correction"; } }
			public static bool GetAutoCorrection(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Common.Properties.FORMATT.AutoCorrection);
			}
			public static void SetAutoCorrection(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.AutoCorrection, value);
			}
			#endregion

			public static string AutoResize_DisplayName { get { return AutoResize; } }
			public static bool GetAutoResize(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Common.Properties.FORMATT.AutoResize);
			}
			public static void SetAutoResize(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.AutoResize, value);
			}
			public static string BackColor_DisplayName { get { return BackColor; } }
			/// <summary>
			/// BackColor holds a System.Drawing.Color, while Backcolortext under "BackColorText"
			/// holds a TextColor; they are separate bag entries, so setting one does not change the
			/// other.
			/// </summary>
			public static System.Drawing.Color GetBackColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(Common.Properties.FORMATT.BackColor);
			}
			public static void SetBackColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.BackColor, value);
			}
			#region Backcolortext

			public static string Backcolortext_DisplayName { get { return BackColor; } }
			public static Jalnora.Elderen.Common.CustomTypes.TextColor GetBackcolortext(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextColor>(Common.Properties.FORMATT.Backcolortext);
			}
			public static void SetBackcolortext(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextColor value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.Backcolortext, value);
			}
			#endregion

			public static string BaseAttType_DisplayName { get { return BaseAttType; } }
			public static int GetBaseAttType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Common.Properties.FORMATT.BaseAttType);
			}
			public static void SetBaseAttType(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Common.Properties.FORMATT.BaseAttType, value);
			}
			#region BorderStyle

			public static string BorderStyle_DisplayName { get { return BorderStyle; } }
			/// <summary>
			/// BorderStyle is an int setting, so ValueInConstants&lt;int&gt; receives the int and
			/// BorderStyle_Values. It is the only int setter here with that step; AttType and
			/// BaseAttType store without it.
			/// </summary>
			public static int GetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Common.Properties.FORMATT.BorderStyle);
			}
			public static void SetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				ValueInConstants<int>(value, typeof(Common.Properties.FORMATT.BorderStyle_Values));
				properties.SetPropertyValue(Common.Properties.FORMATT.BorderStyle, value);
			}
			#endregion
		}
	}
}
