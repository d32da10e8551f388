namespace Jalnora.Elderen.Common
{
	using System;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.Themes;
	using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
	using Jalnora.Elderen.Common.CustomTypes;
	using System.Collections.ObjectModel;
	using Jalnora.Common;

	public static partial class Properties
	{
		public static partial class ApplicationBarsSDClassThemeStyle
		{
			public enum FontWeight_Enum:int
			{
				[ Jalnora.Common.EnumerationValueAttribute("") ]
				Null =0,
				[ Jalnora.Common.EnumerationValueAttribute("black") ]
				V_900Black =1,
				[ Jalnora.Common.EnumerationValueAttribute("bold") ]
				V_700Bold =2,
				[ Jalnora.Common.EnumerationValueAttribute("extraBold") ]
				V_800Extrabold =3,
				[ Jalnora.Common.EnumerationValueAttribute("extraLight") ]
				V_200Extralight =4,
				[ Jalnora.Common.EnumerationValueAttribute("light") ]
				V_300Light =5,
				[ Jalnora.Common.EnumerationValueAttribute("medium") ]
				V_500Medium =6,
				[ Jalnora.Common.EnumerationValueAttribute("normal") ]
				V_400Normal =7,
				[ Jalnora.Common.EnumerationValueAttribute("semiBold") ]
				V_600Semibold =8,
				[ Jalnora.Common.EnumerationValueAttribute("thin") ]
				V_100Thin =9
			}

			public static class FontWeight_Values
			{
				public const string Null = "";
				public const string V_900Black = "black";
				public const string V_700Bold = "bold";
				public const string V_800Extrabold = "extraBold";
				public const string V_200Extralight = "extraLight";
				public const string V_300Light = "light";
				public const string V_500Medium = "medium";
				public const string V_400Normal = "normal";
				public const string V_600Semibold = "semiBold";
				public const string V_100Thin = "thin";
			}

			public enum LargeTitleMode_Enum:int
			{
				[ Jalnora.Common.EnumerationValueAttribute("always") ]
				Always =0,
				[ Jalnora.Common.EnumerationValueAttribute("automatic") ]
				Automatic =1,
				[ Jalnora.Common.EnumerationValueAttribute("inherit") ]
				Inherit =2,
				[ Jalnora.Common.EnumerationValueAttribute("never") ]
				Never =3
			}

			public static class LargeTitleMode_Values
			{
				public const string Always = "always";
				public const string Automatic = "automatic";
				public const string Inherit = "inherit";
				public const string Never = "never";
			}

		}

		public static class ApplicationSDClassThemeStyle
		{
			public const string AccentColor = "accent_color";
			public const string ActionTintColor = "action_tint_color";
			public const string BackgroundColor = "background_color";
			public const string BackgroundImage = "background_image";
			public const string BackgroundImageFillMode = "background_image_mode";
			public const string ControlActivatedColor = "control_activated_color";
			public const string ControlHighlightColor = "control_highlight_color";
			public const string ControlNormalColor = "control_normal_color";
			public const string DatePickerImage = "datepicker_image";
			public const string LaunchScreenAnimationClass = "launch_screen_animation_class";
			public const string PrimaryColor = "primary_color";
			public const string PrimaryColorDark = "primary_color_dark";
			public const string PromptImage = "prompt_image";
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public const string ImageLoadingIndicator = "sd_image_loading_indicator";
			public const string PlaceholderImage = "sd_placeholder_image";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string Name = "ThemeStyleName";
			public static string AccentColor_DisplayName => "Accent Color";
			public static ColorType2 GetAccentColor(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<ColorType2>(AccentColor);
			}
			public static void SetAccentColor(IPropertyBag properties, ColorType2 value) 
			{
				properties.SetPropertyValue(AccentColor, value);
			}
			public static string ActionTintColor_DisplayName => "Action Tint Color";
			public static ColorType2 GetActionTintColor(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<ColorType2>(ActionTintColor);
			}
			public static void SetActionTintColor(IPropertyBag properties, ColorType2 value) 
			{
				properties.SetPropertyValue(ActionTintColor, value);
			}
			public static string BackgroundColor_DisplayName => "Background Color";
			public static ColorType2 GetBackgroundColor(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}
			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value) 
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}
			public static string BackgroundImage_DisplayName => "Background Image";
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}
			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value) 
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
			public static string BackgroundImageFillMode_DisplayName => "BackgroundImageFillMode";
			public static string GetBackgroundImageFillMode(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(BackgroundImageFillMode);
			}
			public enum BackgroundImageFillMode_Enum:int
			{
				[ Jalnora.Common.EnumerationValueAttribute("stretch") ]
				ScaleToFill =0,
				[ Jalnora.Common.EnumerationValueAttribute("tile") ]
				Tile =1
			}

			public static class BackgroundImageFillMode_Values
			{
				public const string ScaleToFill = "stretch";
				public const string Tile = "tile";
			}

			public static void SetBackgroundImageFillMode(IPropertyBag properties, string value) 
			{
				ValueInConstants(value, typeof(BackgroundImageFillMode_Values));
				properties.SetPropertyValue(BackgroundImageFillMode, value);
			}
			public static string ControlActivatedColor_DisplayName => "Control Activated Color";
			public static ColorType2 GetControlActivatedColor(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<ColorType2>(ControlActivatedColor);
			}
			public static void SetControlActivatedColor(IPropertyBag properties, ColorType2 value) 
			{
				properties.SetPropertyValue(ControlActivatedColor, value);
			}
			public static string ControlHighlightColor_DisplayName => "Control Highlight Color";
			public static ColorType2 GetControlHighlightColor(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<ColorType2>(ControlHighlightColor);
			}
			public static void SetControlHighlightColor(IPropertyBag properties, ColorType2 value) 
			{
				properties.SetPropertyValue(ControlHighlightColor, value);
			}
			public static string ControlNormalColor_DisplayName => "Control Normal Color";
			public static ColorType2 GetControlNormalColor(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<ColorType2>(ControlNormalColor);
			}
			public static void SetControlNormalColor(IPropertyBag properties, ColorType2 value) 
			{
				properties.SetPropertyValue(ControlNormalColor, value);
			}
			public static string DatePickerImage_DisplayName => "Date Picker Image";
			public static LocalizableImageReference GetDatePickerImage(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<LocalizableImageReference>(DatePickerImage);
			}
			public static void SetDatePickerImage(IPropertyBag properties, LocalizableImageReference value) 
			{
				properties.SetPropertyValue(DatePickerImage, value);
			}
			public static string LaunchScreenAnimationClass_DisplayName => "Launch Screen Animation Class";
			public static AnimationThemeClassReference GetLaunchScreenAnimationClass(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<AnimationThemeClassReference>(LaunchScreenAnimationClass);
			}
			public static void SetLaunchScreenAnimationClass(IPropertyBag properties, AnimationThemeClassReference value) 
			{
				properties.SetPropertyValue(LaunchScreenAnimationClass, value);
			}
			public static string PrimaryColor_DisplayName => "Primary Color";
			public static ColorType2 GetPrimaryColor(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<ColorType2>(PrimaryColor);
			}
			public static void SetPrimaryColor(IPropertyBag properties, ColorType2 value) 
			{
				properties.SetPropertyValue(PrimaryColor, value);
			}
			public static string PrimaryColorDark_DisplayName => "Primary Color Dark";
			public static ColorType2 GetPrimaryColorDark(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<ColorType2>(PrimaryColorDark);
			}
			public static void SetPrimaryColorDark(IPropertyBag properties, ColorType2 value) 
			{
				properties.SetPropertyValue(PrimaryColorDark, value);
			}
			public static string PromptImage_DisplayName => "Prompt Image";
			public static LocalizableImageReference GetPromptImage(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<LocalizableImageReference>(PromptImage);
			}
			public static void SetPromptImage(IPropertyBag properties, LocalizableImageReference value) 
			{
				properties.SetPropertyValue(PromptImage, value);
			}
			public static string ResponsiveRuleId_DisplayName => ResponsiveRuleId;
			public static string GetResponsiveRuleId(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			public static void SetResponsiveRuleId(IPropertyBag properties, string value) 
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}
			public static string ImageLoadingIndicator_DisplayName => "Image Loading Indicator";
			public static bool GetImageLoadingIndicator(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(ImageLoadingIndicator);
			}
			public static void SetImageLoadingIndicator(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(ImageLoadingIndicator, value);
			}
			public static string PlaceholderImage_DisplayName => "Placeholder Image";
			public static LocalizableImageReference GetPlaceholderImage(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<LocalizableImageReference>(PlaceholderImage);
			}
			public static void SetPlaceholderImage(IPropertyBag properties, LocalizableImageReference value) 
			{
				properties.SetPropertyValue(PlaceholderImage, value);
			}
			public static string CanRename_DisplayName => "CanRename";
			public static bool GetCanRename(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			public static void SetCanRename(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(CanRename, value);
			}
			public static string Description_DisplayName => "Description";
			public static string GetDescription(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value) 
			{
				properties.SetPropertyValue(Description, value);
			}
			public static string Name_DisplayName => "Name";
			public static string GetName(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value) 
			{
				properties.SetPropertyValue(Name, value);
			}
		}

		public static partial class ATT
		{
			public const string EmptyItem = "AddEmptyItem";
			public const string AllowNull = "ALLOWNULL";
			public const string ATTCUSTOMTYPE = "ATTCUSTOMTYPE";
			public const string InitialValue = "ATT_INITIAL_VALUE";
			public const string Picture = "ATT_PICTURE";
			public const string AttTimestamp = "ATT_TIMESTAMP";
			public const string AverageLength = "AttAvgLen";
			public const string AttBaseClass = "AttBaseClass";
			public const string Collection = "AttCollection";
			public const string Columns = "AttCols";
			public const string DataType = "ATTCUSTOMTYPE";
			public const string AttEditDisableArrays = "AttEditDisableArrays";
			public const string AttEditDontAssign = "AttEditDontAssign";
			public const string AttEditNameProtected = "AttEditNameProtected";
			public const string AttEditNewVariable = "AttEditNewVariable";
			public const string EnumeratedDomain = "AttEnumeratedDomain";
			public const string FileNameAttribute = "AttFileNameAtt";
			public const string FileTypeAttribute = "AttFileTypeAtt";
			public const string MaximumLength = "AttMaxLen";
			public const string AttModelId = "AttModelId";
			public const string Dimensions = "AttNumDim";
			public const string RegularExpression = "AttRegEx";
			public const string Rows = "AttRows";
			public const string AttSubtype = "AttSubtype";
			public const string ThemeClass = "ATTThemeClass";
			public const string AttType = "AttType";
			public const string ValidationFailedMessage = "AttValidationFailedMsg";
			public const string ValueRange = "AttValueRange";
			public const string AutomaticWidthScaleFactor = "AttWidthScale";
			public const string AutoCapitalization = "AutoCapitalization";
			public const string InputHistory = "Autocomplete";
			public const string AutoCorrection = "AutoCorrection";
			public const string AutogenerateGuid = "AUTOGENERATE_GUID";
			public const string Autonumber = "AUTONUMBER";
			public const string AutonumberForReplication = "AUTONUMBER_FORREPLICATION";
			public const string AutonumberStart = "AUTONUMBER_START";
			public const string AutonumberStep = "AUTONUMBER_STEP";
			public const string AutoResize = "AutoResize";
			public const string BackColor = "BackColor";
			public const string CaseSensitive = "CaseSensitive";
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
			public const string Description = "Description";
			public const string Casing = "DKL_CASING";
			public const string EnableAuthorization = "DKL_ENABLE_ATT_AUTH";
			public const string Encryption = "DKL_ENCRYPTION";
			public const string IsPassword = "DKL_ISPASSWORD";
			public const string IsRowGuid = "DKL_ISROWGUID";
			public const string MimeType = "DKL_MIME_TYPE";
			public const string RightTrim = "DKL_RIGHT_TRIM";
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
			public const string Title = "HORIZONTAL_DESCRIPTION";
			public const string HorizontalAlignment = "HorizontalAlignment";
			public const string UseExternalStorageProvider = "id_ATT_EXTERNAL_STORAGE";
			public const string FileType = "idATTEXT";
			public const string AttIsFormula = "idATTISFORMULA";
			public const string BasedOn = "idBasedOn";
			public const string Case = "idCHARCASE";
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
			public const string LeftFill = "idNUMNUMBERS";
			public const string Prefix = "idNUMPREFIX";
			public const string ThousandSeparator = "idTHOUSANDSEP";
			public const string ExternalName = "idVarServiceExtName";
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
			public const string Id = "Key";
			public const string Length = "Length";
			public const string MaximumUploadSize = "MaximumUploadSize";
			public const string SuggestMaxItems = "MaxItems";
			public const string MaxZoom = "MaxZoom";
			public const string MaxZoomRelativeTo = "MaxZoomRel";
			public const string Name = "Name";
			public const string NotifyContextChange = "NotifyContextChange";
			public const string InternalDataTypeString = "OBJ_DATATYPE";
			public const string ObjectType = "OBJ_TYPE";
			public const string ObjectMetadata = "OBJECT_METADATA";
			public const string DownloadContentInOfflineApplications = "PROP_ATT_DOWNLOAD_OFFLINE";
			public const string ContentType = "PROP_BLOB_CONTENTTYPE";
			public const string Display = "PROP_BLOB_DISPLAY";
			public const string RowCount = "RowCount";
			public const string Signed = "Signed";
			public const string Supertype = "SuperTypeKey";
			public const string TooltipText = "TooltipText";
			public const string InternalDataType = "Type";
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
			public static string EmptyItem_DisplayName => "EmptyItem";
			public static bool GetEmptyItem(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(EmptyItem);
			}
			public static void SetEmptyItem(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(EmptyItem, value);
			}
			public static string AllowNull_DisplayName => "AllowNull";
			public static bool GetAllowNull(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(AllowNull);
			}
			public static void SetAllowNull(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(AllowNull, value);
			}
			public static string InitialValue_DisplayName => "Initial value";
			public static Formula GetInitialValue(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<Formula>(InitialValue);
			}
			public static void SetInitialValue(IPropertyBag properties, Formula value) 
			{
				properties.SetPropertyValue(InitialValue, value);
			}
			public static string Picture_DisplayName => "Picture";
			public static string GetPicture(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(Picture);
			}
			public static void SetPicture(IPropertyBag properties, string value) 
			{
				properties.SetPropertyValue(Picture, value);
			}
			public static string AttTimestamp_DisplayName => AttTimestamp;
			public static string GetAttTimestamp(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<string>(AttTimestamp);
			}
			public static void SetAttTimestamp(IPropertyBag properties, string value) 
			{
				properties.SetPropertyValue(AttTimestamp, value);
			}
			public static string AverageLength_DisplayName => "Average length";
			public static int GetAverageLength(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<int>(AverageLength);
			}
			public static void SetAverageLength(IPropertyBag properties, int value) 
			{
				properties.SetPropertyValue(AverageLength, value);
			}
			public static string AttBaseClass_DisplayName => AttBaseClass;
			public static ThemeClassReferenceList GetAttBaseClass(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(AttBaseClass);
			}
			public static void SetAttBaseClass(IPropertyBag properties, ThemeClassReferenceList value) 
			{
				properties.SetPropertyValue(AttBaseClass, value);
			}
			public static string Collection_DisplayName => "Collection";
			public static bool GetCollection(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(Collection);
			}
			public static void SetCollection(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(Collection, value);
			}
			public static string Columns_DisplayName => "Columns";
			public static int GetColumns(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<int>(Columns);
			}
			public static void SetColumns(IPropertyBag properties, int value) 
			{
				properties.SetPropertyValue(Columns, value);
			}
			public static string DataType_DisplayName => "Data Type";
			public static AttCustomType GetDataType(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<AttCustomType>(DataType);
			}
			public static void SetDataType(IPropertyBag properties, AttCustomType value) 
			{
				properties.SetPropertyValue(DataType, value);
			}
			public static string AttEditDisableArrays_DisplayName => AttEditDisableArrays;
			public static bool GetAttEditDisableArrays(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(AttEditDisableArrays);
			}
			public static void SetAttEditDisableArrays(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(AttEditDisableArrays, value);
			}
			public static string AttEditDontAssign_DisplayName => AttEditDontAssign;
			public static bool GetAttEditDontAssign(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(AttEditDontAssign);
			}
			public static void SetAttEditDontAssign(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(AttEditDontAssign, value);
			}
			public static string AttEditNameProtected_DisplayName => AttEditNameProtected;
			public static bool GetAttEditNameProtected(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(AttEditNameProtected);
			}
			public static void SetAttEditNameProtected(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(AttEditNameProtected, value);
			}
			public static string AttEditNewVariable_DisplayName => AttEditNewVariable;
			public static bool GetAttEditNewVariable(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(AttEditNewVariable);
			}
			public static void SetAttEditNewVariable(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(AttEditNewVariable, value);
			}
			public static string EnumeratedDomain_DisplayName => "Enumerated domain";
			public static bool GetEnumeratedDomain(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<bool>(EnumeratedDomain);
			}
			public static void SetEnumeratedDomain(IPropertyBag properties, bool value) 
			{
				properties.SetPropertyValue(EnumeratedDomain, value);
			}
			public static string FileNameAttribute_DisplayName => "FileNameAttribute";
			public static AttributeVariableReference GetFileNameAttribute(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<AttributeVariableReference>(FileNameAttribute);
			}
			public static void SetFileNameAttribute(IPropertyBag properties, AttributeVariableReference value) 
			{
				properties.SetPropertyValue(FileNameAttribute, value);
			}
			public static string FileTypeAttribute_DisplayName => "FileTypeAttribute";
			public static AttributeVariableReference GetFileTypeAttribute(IPropertyBag properties) 
			{
				return properties.GetPropertyValue<AttributeVariableReference>(FileTypeAttribute);
			}
		}
	}
}
