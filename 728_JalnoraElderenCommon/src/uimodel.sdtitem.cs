namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class SDTITEM
		{
			/// <summary>
			/// Keys and typed accessors for the member items of a structured data type.
			/// "AddEmptyItem" is a bool switch and is separate from EmptyItemText, which holds the
			/// text.
			/// </summary>
			public const string EmptyItem = "AddEmptyItem";
			public static string EmptyItem_DisplayName { get { return "EmptyItem"; } }

			/// <summary>
			/// Returns the value of the 'AddEmptyItem' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetEmptyItem(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EmptyItem);
			}
			/// <summary>
			/// Sets the value of the 'AddEmptyItem' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetEmptyItem(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EmptyItem, value);
			}

			/// <summary>
			/// AllowNull uses the key "ALLOWNULL" in capitals. EmptyAsNull further down is a
			/// different key, and setting one leaves the other unchanged.
			/// </summary>
			public const string AllowNull = "ALLOWNULL";

			public static string AllowNull_DisplayName { get { return "AllowNull"; } }

			/// <summary>
			/// Returns the value of the 'ALLOWNULL' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetAllowNull(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowNull);
			}
			/// <summary>
			/// Sets the value of the 'ALLOWNULL' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAllowNull(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowNull, value);
			}

			/// <summary>
			/// The initial value is stored as a Formula object rather than a string, so readers
			/// must ask for that type.
			/// </summary>
			public const string InitialValue = "ATT_INITIAL_VALUE";

			public static string InitialValue_DisplayName { get { return "Initial value"; } }

			/// <summary>
			/// Returns the value of the 'ATT_INITIAL_VALUE' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static Jalnora.Elderen.Common.Objects.Formula GetInitialValue(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Formula>(InitialValue);
			}
			/// <summary>
			/// Sets the value of the 'ATT_INITIAL_VALUE' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetInitialValue(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Formula value)
			{
				properties.SetPropertyValue(InitialValue, value);
			}

			/// <summary>
			/// The picture goes under "ATT_PICTURE". Format, with key "GxFormat", is a separate
			/// entry.
			/// </summary>
			public const string Picture = "ATT_PICTURE";
			public static string Picture_DisplayName { get { return "Picture"; } }

			/// <summary>
			/// Returns the value of the 'ATT_PICTURE' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetPicture(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Picture);
			}
			/// <summary>
			/// Sets the value of the 'ATT_PICTURE' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetPicture(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Picture, value);
			}

			public const string AttTimestamp = "ATT_TIMESTAMP";
			/// <summary>
			/// The display name is the key "ATT_TIMESTAMP". The same holds for every Att... member
			/// here whose display name returns its own constant.
			/// </summary>
			public static string AttTimestamp_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttTimestamp; } }

			/// <summary>
			/// Returns the value of the 'ATT_TIMESTAMP' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetAttTimestamp(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttTimestamp);
			}
			/// <summary>
			/// Sets the value of the 'ATT_TIMESTAMP' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAttTimestamp(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttTimestamp, value);
			}

			/// <summary>
			/// Stored as an int. AverageLength and MaximumLength ("AttMaxLen") are separate
			/// entries, and nothing here keeps one below the other.
			/// </summary>
			public const string AverageLength = "AttAvgLen";

			public static string AverageLength_DisplayName { get { return "Average length"; } }

			/// <summary>
			/// Returns the value of the 'AttAvgLen' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static int GetAverageLength(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(AverageLength);
			}
			/// <summary>
			/// Sets the value of the 'AttAvgLen' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAverageLength(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(AverageLength, value);
			}

			/// <summary>
			/// This uses the same value type as ThemeClass but a separate key. "AttBaseClass" and
			/// "ATTThemeClass" hold different lists.
			/// </summary>
			public const string AttBaseClass = "AttBaseClass";
			public static string AttBaseClass_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttBaseClass; } }

			/// <summary>
			/// Returns the value of the 'AttBaseClass' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetAttBaseClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(AttBaseClass);
			}
			/// <summary>
			/// Sets the value of the 'AttBaseClass' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAttBaseClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(AttBaseClass, value);
			}

			public const string Collection = "AttCollection";

			public static string Collection_DisplayName { get { return "Collection"; } }

			/// <summary>
			/// Returns the value of the 'AttCollection' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetCollection(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Collection);
			}
			/// <summary>
			/// Sets the value of the 'AttCollection' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetCollection(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Collection, value);
			}

			/// <summary>
			/// Columns ("AttCols") and Rows ("AttRows") are ints. ColCount and RowCount below are
			/// different keys.
			/// </summary>
			public const string Columns = "AttCols";

			public static string Columns_DisplayName { get { return "Columns"; } }

			/// <summary>
			/// Returns the value of the 'AttCols' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static int GetColumns(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Columns);
			}
			/// <summary>
			/// Sets the value of the 'AttCols' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetColumns(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Columns, value);
			}
			/// <summary>
			/// The C# name is DataType, the stored key is "ATTCUSTOMTYPE" and the value type is
			/// AttCustomType. This is not the same entry as DataTypeString, InternalDataType
			/// ("Type") or InternalDataTypeString ("OBJ_DATATYPE").
			/// </summary>
			public const string DataType = "ATTCUSTOMTYPE";
			public static string DataType_DisplayName { get { return "Data Type"; } }

			/// <summary>
			/// Returns the value of the 'ATTCUSTOMTYPE' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static Jalnora.Elderen.Common.CustomTypes.AttCustomType GetDataType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttCustomType>(DataType);
			}
			/// <summary>
			/// Sets the value of the 'ATTCUSTOMTYPE' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetDataType(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttCustomType value)
			{
				properties.SetPropertyValue(DataType, value);
			}

			/// <summary>
			/// The four AttEdit... entries are bools, and each display name is its own key.
			/// </summary>
			public const string AttEditDisableArrays = "AttEditDisableArrays";
			public static string AttEditDisableArrays_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttEditDisableArrays; } }

			/// <summary>
			/// Returns the value of the 'AttEditDisableArrays' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetAttEditDisableArrays(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditDisableArrays);
			}
			/// <summary>
			/// Sets the value of the 'AttEditDisableArrays' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAttEditDisableArrays(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditDisableArrays, value);
			}

			public const string AttEditDontAssign = "AttEditDontAssign";
			public static string AttEditDontAssign_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttEditDontAssign; } }

			/// <summary>
			/// Returns the value of the 'AttEditDontAssign' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetAttEditDontAssign(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditDontAssign);
			}
			/// <summary>
			/// Sets the value of the 'AttEditDontAssign' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAttEditDontAssign(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditDontAssign, value);
			}

			public const string AttEditNameProtected = "AttEditNameProtected";
			public static string AttEditNameProtected_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttEditNameProtected; } }

			/// <summary>
			/// Returns the value of the 'AttEditNameProtected' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetAttEditNameProtected(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditNameProtected);
			}
			/// <summary>
			/// Sets the value of the 'AttEditNameProtected' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAttEditNameProtected(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditNameProtected, value);
			}

			public const string AttEditNewVariable = "AttEditNewVariable";
			public static string AttEditNewVariable_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttEditNewVariable; } }

			/// <summary>
			/// Returns the value of the 'AttEditNewVariable' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetAttEditNewVariable(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditNewVariable);
			}
			/// <summary>
			/// Sets the value of the 'AttEditNewVariable' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAttEditNewVariable(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditNewVariable, value);
			}

			/// <summary>
			/// "AttEnumeratedDomain" differs from BasedOnEnumerated, whose key is "IsEnumerated".
			/// Writing one does not touch the other.
			/// </summary>
			public const string EnumeratedDomain = "AttEnumeratedDomain";
			public static string EnumeratedDomain_DisplayName { get { return "Enumerated domain"; } }

			/// <summary>
			/// Returns the value of the 'AttEnumeratedDomain' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetEnumeratedDomain(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnumeratedDomain);
			}
			/// <summary>
			/// Sets the value of the 'AttEnumeratedDomain' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetEnumeratedDomain(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnumeratedDomain, value);
			}

			/// <summary>
			/// FileNameAttribute and FileTypeAttribute both hold an AttributeVariableReference
			/// under separate keys. FileType ("idATTEXT") is another entry again.
			/// </summary>
			public const string FileNameAttribute = "AttFileNameAtt";
			public static string FileNameAttribute_DisplayName { get { return "FileNameAttribute"; } }

			/// <summary>
			/// Returns the value of the 'AttFileNameAtt' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetFileNameAttribute(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(FileNameAttribute);
			}
			/// <summary>
			/// Sets the value of the 'AttFileNameAtt' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetFileNameAttribute(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(FileNameAttribute, value);
			}

			public const string FileTypeAttribute = "AttFileTypeAtt";
			public static string FileTypeAttribute_DisplayName { get { return "FileTypeAttribute"; } }

			/// <summary>
			/// Returns the value of the 'AttFileTypeAtt' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetFileTypeAttribute(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(FileTypeAttribute);
			}
			/// <summary>
			/// Sets the value of the 'AttFileTypeAtt' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetFileTypeAttribute(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(FileTypeAttribute, value);
			}

			public const string MaximumLength = "AttMaxLen";

			public static string MaximumLength_DisplayName { get { return "Maximum length"; } }

			/// <summary>
			/// Returns the value of the 'AttMaxLen' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static int GetMaximumLength(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaximumLength);
			}
			/// <summary>
			/// Sets the value of the 'AttMaxLen' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetMaximumLength(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaximumLength, value);
			}

			/// <summary>
			/// AttModelId is stored as an int, and its display name is the key.
			/// </summary>
			public const string AttModelId = "AttModelId";
			public static string AttModelId_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttModelId; } }

			/// <summary>
			/// Returns the value of the 'AttModelId' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static int GetAttModelId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(AttModelId);
			}
			/// <summary>
			/// Sets the value of the 'AttModelId' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAttModelId(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(AttModelId, value);
			}
			/// <summary>
			/// Dimensions is kept as a string, not a number, because the setter checks it against
			/// the string constants in Dimensions_Values.
			/// </summary>
			public const string Dimensions = "AttNumDim";
			public static string Dimensions_DisplayName { get { return "Dimensions"; } }

			/// <summary>
			/// Returns the value of the 'AttNumDim' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetDimensions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Dimensions);
			}
			/// <summary>
			/// Sets the value of the 'AttNumDim' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetDimensions(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write, so the bag is not touched until the value has
				// been compared with the listed constants.
				ValueInConstants(value, typeof(Dimensions_Values));
				properties.SetPropertyValue(Dimensions, value);
			}

			/// <summary>
			/// The pattern is stored as plain text. Nothing here compiles or tests it.
			/// </summary>
			public const string RegularExpression = "AttRegEx";
			public static string RegularExpression_DisplayName { get { return "Regular Expression"; } }

			/// <summary>
			/// Returns the value of the 'AttRegEx' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetRegularExpression(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RegularExpression);
			}
			/// <summary>
			/// Sets the value of the 'AttRegEx' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetRegularExpression(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RegularExpression, value);
			}

			public const string Rows = "AttRows";

			public static string Rows_DisplayName { get { return "Rows"; } }

			/// <summary>
			/// Returns the value of the 'AttRows' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static int GetRows(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Rows);
			}
			/// <summary>
			/// Sets the value of the 'AttRows' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetRows(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Rows, value);
			}

			/// <summary>
			/// AttSubtype and AttType are ints. IsSubtype ("IS_SUBTYPE") is a separate key.
			/// </summary>
			public const string AttSubtype = "AttSubtype";
			public static string AttSubtype_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttSubtype; } }

			/// <summary>
			/// Returns the value of the 'AttSubtype' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static int GetAttSubtype(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(AttSubtype);
			}
			/// <summary>
			/// Sets the value of the 'AttSubtype' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAttSubtype(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(AttSubtype, value);
			}

			/// <summary>
			/// The key is "ATTThemeClass", but the display name comes from AttriClass, so it shows
			/// "Class". Editing the AttriClass constant changes this display name as well.
			/// </summary>
			public const string ThemeClass = "ATTThemeClass";
			public static string ThemeClass_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttriClass; } }

			/// <summary>
			/// Returns the value of the 'ATTThemeClass' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetThemeClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(ThemeClass);
			}
			/// <summary>
			/// Sets the value of the 'ATTThemeClass' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetThemeClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(ThemeClass, value);
			}

			public const string AttType = "AttType";
			public static string AttType_DisplayName { get { return Jalnora.Elderen.Common.Properties.SDTITEM.AttType; } }

			/// <summary>
			/// Returns the value of the 'AttType' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static int GetAttType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(AttType);
			}
			/// <summary>
			/// Sets the value of the 'AttType' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAttType(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(AttType, value);
			}

			public const string ValidationFailedMessage = "AttValidationFailedMsg";
			public static string ValidationFailedMessage_DisplayName { get { return "Validation Failed Message"; } }

			/// <summary>
			/// Returns the value of the 'AttValidationFailedMsg' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetValidationFailedMessage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ValidationFailedMessage);
			}
			/// <summary>
			/// Sets the value of the 'AttValidationFailedMsg' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetValidationFailedMessage(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ValidationFailedMessage, value);
			}

			public const string ValueRange = "AttValueRange";

			public static string ValueRange_DisplayName { get { return "Value range"; } }

			/// <summary>
			/// Returns the value of the 'AttValueRange' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetValueRange(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ValueRange);
			}
			/// <summary>
			/// Sets the value of the 'AttValueRange' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetValueRange(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ValueRange, value);
			}

			/// <summary>
			/// The scale factor is kept as a string. The setter compares it with
			/// AutomaticWidthScaleFactor_Values before the write.
			/// </summary>
			public const string AutomaticWidthScaleFactor = "AttWidthScale";

			public static string AutomaticWidthScaleFactor_DisplayName { get { return "Automatic width scale factor"; } }

			/// <summary>
			/// Returns the value of the 'AttWidthScale' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetAutomaticWidthScaleFactor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutomaticWidthScaleFactor);
			}
			/// <summary>
			/// Sets the value of the 'AttWidthScale' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAutomaticWidthScaleFactor(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(AutomaticWidthScaleFactor_Values));
				properties.SetPropertyValue(AutomaticWidthScaleFactor, value);
			}

			public const string AutoCapitalization = "AutoCapitalization";
			public static string AutoCapitalization_DisplayName { get { return "Auto capitalization"; } }

			/// <summary>
			/// Returns the value of the 'AutoCapitalization' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static string GetAutoCapitalization(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutoCapitalization);
			}
			/// <summary>
			/// Sets the value of the 'AutoCapitalization' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetAutoCapitalization(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// This follows the same check-then-write order as the other setters with listed
				// values.
				ValueInConstants(value, typeof(AutoCapitalization_Values));
				properties.SetPropertyValue(AutoCapitalization, value);
			}

			/// <summary>
			/// The C# name is InputHistory and the key is "Autocomplete". Suggest below uses
			/// "EditAutocomplete", and the two are separate entries.
			/// </summary>
			public const string InputHistory = "Autocomplete";
			public static string InputHistory_DisplayName { get { return "InputHistory"; } }

			/// <summary>
			/// Returns the value of the 'Autocomplete' property stored in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that may contain the property to query.</param>
			/// <returns>The value stored for that property in the provided bag.</returns>
			public static bool GetInputHistory(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(InputHistory);
			}
			/// <summary>
			/// Sets the value of the 'Autocomplete' property in the provided property bag.
			/// </summary>
			/// <param name="properties">The property bag that will contain the property.</param>
			/// <param name="value">The value of the property.</param>
			public static void SetInputHistory(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(InputHistory, value);
			}
			/// <summary>
			/// From here on only keys are declared, plus this one display name, with no typed
			/// accessors. Callers go through the bag's GetPropertyValue and SetPropertyValue and
			/// choose the type themselves. The code that writes a key and the code that reads it
			/// must agree on that type.
			/// </summary>
			public const string AutoCorrection = "AutoCorrection";
			public static string AutoCorrection_DisplayName { get { return "Auto correction"; } }
			public const string AutogenerateGuid = "AUTOGENERATE_GUID";

			public const string Autonumber = "AUTONUMBER";

			public const string AutonumberForReplication = "AUTONUMBER_FORREPLICATION";

			public const string AutonumberStart = "AUTONUMBER_START";

			public const string AutonumberStep = "AUTONUMBER_STEP";

			public const string AutoResize = "AutoResize";

			public const string BackColor = "BackColor";

			public const string CaseSensitive = "CaseSensitive";

			/// <summary>
			/// The key is "Class". It also serves as the display name of ThemeClass.
			/// </summary>
			public const string AttriClass = "Class";

			public const string ColCount = "ColCount";

			public const string ContextualTitle = "ContextualTitle";

			public const string CheckedValue = "ControlCheckValue";

			public const string RadioDirection = "ControlDirection";

			public const string ItemDescriptions = "ControlItemDescription";

			public const string ItemValues = "ControlItemValues";

			public const string InstantiatedAttributes = "ControlRestrictedBy";

			public const string SortDescriptions = "ControlSortDescription";

			public const string ControlTitle = "ControlTitle";

			public const string ControlType = "ControlType";

			public const string Gx90CompatibilityControlType = "ControlTypeCompatibility";

			public const string UncheckedValue = "ControlUnCheckValue";

			public const string Values = "ControlValues";

			public const string Conditions = "ControlWhere";

			/// <summary>
			/// Keys such as "count", "invitemsg" and "soaptype" are lower case. The constant is the
			/// key, so its exact spelling must be kept.
			/// </summary>
			public const string Count = "count";

			public const string DataProvider = "DataProvider";

			public const string DataProviderEdit = "DataProviderEdit";

			public const string Parameters = "DataProviderParameters";

			public const string ParametersEdit = "DataProviderParametersEdit";

			public const string DataSourceFrom = "DataSourceFrom";

			public const string DataSourceFromEdit = "DataSourceFromEdit";

			public const string DataTypeString = "DataTypeString";

			public const string EnableNationalLanguageSupport = "DB_NLS_SUPPORT";

			public const string Decimals = "Decimals";

			public const string VallevanMetadata = "VALLEVAN_METADATA";

			/// <summary>
			/// Description, ExposedName, ExposedNamespace and Name repeat the strings declared in
			/// SDT. Item and type objects therefore use the same key names, and the two classes
			/// have to be kept equal.
			/// </summary>
			public const string Description = "Description";

			public const string Casing = "DKL_CASING";

			public const string EnableAuthorization = "DKL_ENABLE_ATT_AUTH";

			public const string Encryption = "DKL_ENCRYPTION";

			/// <summary>
			/// IsPassword ("DKL_ISPASSWORD") and Ispassword ("IsPassword") are two different keys.
			/// They differ only in the case of one letter in the C# name.
			/// </summary>
			public const string IsPassword = "DKL_ISPASSWORD";

			public const string IsRowGuid = "DKL_ISROWGUID";

			public const string MimeType = "DKL_MIME_TYPE";

			public const string RightTrim = "DKL_RIGHT_TRIM";

			/// <summary>
			/// Domain ("DomainKey") and HasDomain ("HAS_DOMAIN") are separate entries.
			/// </summary>
			public const string Domain = "DomainKey";

			public const string ItemDescriptionsDataProvider = "DPItemDescriptionFieldSpecifier";

			public const string ItemDescriptionsDataProviderEdit = "DPItemDescriptionFieldSpecifierEdit";

			public const string ItemValuesDataProvider = "DPItemValuesFieldSpecifier";

			public const string ItemValuesDataProviderEdit = "DPItemValuesFieldSpecifierEdit";

			public const string Suggest = "EditAutocomplete";

			public const string EmptyAsNull = "EmptyAsNull";

			public const string EmptyItemText = "EmptyItemText";

			public const string EnableCopyToClipboard = "EnableCopy";

			public const string EnableZoom = "EnableZoom";

			public const string Gx90Compatibility = "EnumCompatibility";

			public const string ExposedName = "ExternalName";

			public const string ExposedNamespace = "ExternalNamespace";

			public const string Fill = "Fill";

			public const string FilterOperator = "FilterOperator";

			public const string Font = "Font";

			public const string ForeColor = "ForeColor";

			public const string Formula = "Formula";

			public const string GetDescriptionByKeyProcedure = "GetDescriptionByKeyProcedure";

			public const string GetDescriptionByKeyProcedureParameters = "GetDescriptionByKeyProcedureParameters";

			public const string Format = "GxFormat";

			public const string Height = "GxHeight";

			public const string Width = "GxWidth";

			public const string HasDomain = "HAS_DOMAIN";

			public const string HelpKeyword = "HelpKeyword";

			/// <summary>
			/// Title is stored under "HORIZONTAL_DESCRIPTION" and ColumnTitle under
			/// "VERTICAL_DESCRIPTION".
			/// </summary>
			public const string Title = "HORIZONTAL_DESCRIPTION";

			public const string HorizontalAlignment = "HorizontalAlignment";

			public const string UseExternalStorageProvider = "id_ATT_EXTERNAL_STORAGE";

			public const string FileType = "idATTEXT";

			public const string AttIsFormula = "idATTISFORMULA";

			/// <summary>
			/// BasedOn ("idBasedOn") and BasedOnAttribute ("VarBasedOn") are separate entries.
			/// </summary>
			public const string BasedOn = "idBasedOn";

			public const string Case = "idCHARCASE";

			public const string CollectionItemName = "idCollectionItemName";

			public const string DateFormat = "idDATEFORMAT";

			public const string Precision = "idDATEPRECISION";

			public const string DisplaysKeyboardOnFocus = "idDisplaysKeyboardOnFocus";

			public const string EnableShowPassword = "idEnableShowPasswordHint";

			public const string EnterEvent = "idEnterEvent";

			public const string EnterKeyCaption = "idEnterKeyCaption";

			public const string EnumValues = "IDEnumDefinedValues";

			public const string Help = "idHELPSOURCE";

			public const string HourFormat = "idHOURFORMAT";

			public const string IsAutoDefinedVariable = "idIsAutoDefinedVariable";

			public const string IsSmartDeviceControl = "idIsSDControl";

			/// <summary>
			/// Both null-serialization keys end in "Include": "idJsonInclude" here and
			/// "idXmlInclude" for XML.
			/// </summary>
			public const string JsonNullSerialization = "idJsonInclude";

			public const string JsonName = "idJsonName";

			/// <summary>
			/// The key for LeftFill is "idNUMNUMBERS".
			/// </summary>
			public const string LeftFill = "idNUMNUMBERS";

			public const string Prefix = "idNUMPREFIX";

			public const string ThousandSeparator = "idTHOUSANDSEP";

			/// <summary>
			/// The constant named ExternalName holds "idVarServiceExtName". The key "ExternalName"
			/// itself belongs to ExposedName, so refer to the constants rather than the strings.
			/// </summary>
			public const string ExternalName = "idVarServiceExtName";

			public const string CollectionSerialization = "idWRAPPEDCOLLECTION";

			public const string JsonCollectionSerialization = "idWRAPPEDJSONCOLLECTION";

			public const string XmlCollectionItemName = "idXmlCollectionItemName";

			public const string XmlDateSerialization = "idXmlDateSerialization";

			public const string XmlNullSerialization = "idXmlInclude";

			public const string XmlName = "idXmlName";

			public const string XmlNamespace = "idXmlNamespace";

			public const string InputType = "InputType";

			public const string InviteMessage = "invitemsg";

			public const string Design = "IS_DESIGN";

			public const string IsSubtype = "IS_SUBTYPE";

			public const string BasedOnEnumerated = "IsEnumerated";

			public const string Ispassword = "IsPassword";

			public const string IsStandardVariable = "IsStandardVariable";

			public const string IsUserControl = "IsUserControl";

			public const string IsUserControlWithCustomValues = "IsUserControlWithCustomValues";

			public const string IsUserControlWithDynamicValue = "IsUserControlWithDynamicValues";

			public const string IsUserControlWithFixedValue = "IsUserControlWithFixedValues";

			/// <summary>
			/// Id shares "Key" with SDT.ObjId, which reads it as an int.
			/// </summary>
			public const string Id = "Key";

			public const string Length = "Length";

			public const string MaximumUploadSize = "MaximumUploadSize";

			public const string SuggestMaxItems = "MaxItems";

			public const string MaxZoom = "MaxZoom";

			public const string MaxZoomRelativeTo = "MaxZoomRel";

			public const string Name = "Name";

			public const string NotifyContextChange = "NotifyContextChange";

			/// <summary>
			/// InternalDataTypeString ("OBJ_DATATYPE") and InternalDataType ("Type") are two
			/// separate keys.
			/// </summary>
			public const string InternalDataTypeString = "OBJ_DATATYPE";

			public const string ObjectType = "OBJ_TYPE";

			public const string ObjectMetadata = "OBJECT_METADATA";

			public const string DownloadContentInOfflineApplications = "PROP_ATT_DOWNLOAD_OFFLINE";

			public const string ContentType = "PROP_BLOB_CONTENTTYPE";

			public const string Display = "PROP_BLOB_DISPLAY";

			public const string RowCount = "RowCount";

			public const string XmlType = "SdtItemXmlType";

			public const string Signed = "Signed";

			public const string SoapType = "soaptype";

			public const string Supertype = "SuperTypeKey";

			public const string TooltipText = "TooltipText";

			public const string InternalDataType = "Type";

			/// <summary>
			/// Each audio, file, image and video field has its own key. For example, ImageWidth and
			/// ImageHeight are two entries, not one size value.
			/// </summary>
			public const string AudioName = "TypeAudioName";

			public const string AudioType = "TypeAudioType";

			public const string AudioURI = "TypeAudioURI";

			public const string FileName = "TypeFileName";

			public const string FileSize = "TypeFileSize";

			public const string FileURI = "TypeFileURI";

			public const string ImageHeight = "TypeImageHeight";

			public const string ImageName = "TypeImageName";

			public const string ImageType = "TypeImageType";

			public const string ImageURI = "TypeImageURI";

			public const string ImageWidth = "TypeImageWidth";

			public const string VideoName = "TypeVideoName";

			public const string VideoType = "TypeVideoType";

			public const string VideoURI = "TypeVideoURI";

			public const string BasedOnAttribute = "VarBasedOn";

			public const string ColumnTitle = "VERTICAL_DESCRIPTION";

			public const string ZoomOutsideControl = "ZoomOutsideControl";
		}
	}
}
