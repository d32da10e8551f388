/*
 * Defines property keys, allowed stored values and typed accessors for the TRN, UrlRewrite,
 * UserControl and VFP property groups, all nested in the partial Properties class and working on
 * an IPropertyBag. Each option set appears twice: as an enum whose members carry their stored text
 * through EnumerationValue, and as a _Values class holding the same text as constants. Getters
 * read the bag with GetPropertyValue of the expected type, keyed by a key constant. Setters for
 * option sets first pass the value and the matching _Values type to Properties.ValueInConstants
 * and only then call SetPropertyValue; free-form text, bool and reference-typed values are written
 * directly. The _DisplayName properties give a label per key, which in some places differs from
 * the stored key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class TRN
        {
            /// <summary>
            /// Stored text for the transaction attribute choices. There is no matching enum for
            /// this set in this group, so callers compare against these strings directly.
            /// </summary>
            public static class TransactionAttribute_Values
            {
                public const string Mandatory = "idTRN_Attribute_MANDATORY";
                public const string Never = "idTRN_Attribute_NEVER";
                public const string NotSupported = "idTRN_Attribute_NOTSUPPORTED";
                public const string Required = "idTRN_Attribute_REQUIRED";
                public const string RequiresNew = "idTRN_Attribute_REQUIRESNEW";
                public const string Supports = "idTRN_Attribute_SUPPORTS";
            }
			
            /// <summary>
            /// Enum view of TransactionType_Values, for code that works with typed members. The
            /// member name and the stored text need not agree: Object is stored as the BEAN
            /// identifier, not as a word containing "Object".
            /// </summary>
            public enum TransactionType_Enum
            {
				/// <summary>
				/// The attribute argument, not the member name, is what must match the stored
				/// property text, so renaming Object leaves stored data readable while changing
				/// this string does not.
				/// </summary>
				[EnumerationValue("idTRN_Type_BEAN")]
				Object,				
				[EnumerationValue("idTRN_Type_CONTAINER")]
				Container,			
			}

            /// <summary>
            /// Same two stored strings as TransactionType_Enum; constant order here differs from
            /// the enum order and has no effect, since only the values are compared.
            /// </summary>
            public static class TransactionType_Values
            {
                public const string Container = "idTRN_Type_CONTAINER";
                public const string Object = "idTRN_Type_BEAN";
            }

            /// <summary>
            /// The stored texts reuse "Yes" and "No", so a stored "No" means WebPage here but means
            /// No for UrlAccess; a value is only meaningful together with the property key it was
            /// read from.
            /// </summary>
            public enum Type_Enum
            {
				[EnumerationValue("Master")]
				MasterPage,				
				[EnumerationValue("No")]
				WebPage,				
				[EnumerationValue("Yes")]
				Component,			
			}

            /// <summary>
            /// Constant values must stay identical to the EnumerationValue texts on Type_Enum, or
            /// the enum and string views of the same property will disagree.
            /// </summary>
            public static class Type_Values
            {
                public const string MasterPage = "Master";
                public const string WebPage = "No";
                public const string Component = "Yes";
            }

            /// <summary>
            /// Members are declared in text order of their stored values, not numeric order, so the
            /// enum's underlying integers do not equal the key numbers. Counting from Disabled = 0:
            /// F1 = 1, F10 = 2 through F19ShiftF7 = 11, then F2 = 12. Casting a member to int to
            /// get a function key number therefore gives wrong results; read the EnumerationValue
            /// text or use UpdateKey_Values instead.
            /// </summary>
            public enum UpdateKey_Enum
            {
				[EnumerationValue("0")]
				Disabled,				
				[EnumerationValue("1")]
				F1,				
				[EnumerationValue("10")]
				F10,				
				[EnumerationValue("11")]
				F11,				
				[EnumerationValue("12")]
				F12,				
				/// <summary>
				/// Numbers 13 to 24 name a key both as F13..F24 and as Shift+F1..F12; both names
				/// point to the same single stored value.
				/// </summary>
				[EnumerationValue("13")]
				F13ShiftF1,				
				[EnumerationValue("14")]
				F14ShiftF2,				
				[EnumerationValue("15")]
				F15ShiftF3,				
				[EnumerationValue("16")]
				F16ShiftF4,				
				[EnumerationValue("17")]
				F17ShiftF5,				
				[EnumerationValue("18")]
				F18ShiftF6,				
				[EnumerationValue("19")]
				F19ShiftF7,				
				[EnumerationValue("2")]
				F2,				
				[EnumerationValue("20")]
				F20ShiftF8,				
				[EnumerationValue("21")]
				F21ShiftF9,				
				[EnumerationValue("22")]
				F22ShiftF10,				
				[EnumerationValue("23")]
				F23ShiftF11,				
				[EnumerationValue("24")]
				F24ShiftF12,				
				[EnumerationValue("3")]
				F3,				
				[EnumerationValue("4")]
				F4,				
				[EnumerationValue("5")]
				F5,				
				[EnumerationValue("6")]
				F6,				
				[EnumerationValue("7")]
				F7,				
				[EnumerationValue("8")]
				F8,				
				[EnumerationValue("9")]
				F9,				
				/// <summary>
				/// None is stored as "N" and is a separate value from Disabled, stored as "0"; code
				/// testing for "no key" must decide whether it accepts one or both.
				/// </summary>
				[EnumerationValue("N")]
				None,				
				/// <summary>
				/// The UseEnvironmentPropertyValue member appears in several enums of this group
				/// with the same stored text "UMPV", so a shared check for that text works across
				/// all of them.
				/// </summary>
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,			
			}

            /// <summary>
            /// String mirror of UpdateKey_Enum. Values are text, so "10" sorts before "2" in any
            /// string ordering of these constants.
            /// </summary>
            public static class UpdateKey_Values
            {
                /// <summary>
                /// Disabled holds the text "0", not the integer zero; comparing against an int will
                /// not match.
                /// </summary>
                public const string Disabled = "0";
                public const string F1 = "1";
                public const string F10 = "10";
                public const string F11 = "11";
                public const string F12 = "12";
                public const string F13ShiftF1 = "13";
                public const string F14ShiftF2 = "14";
                public const string F15ShiftF3 = "15";
                public const string F16ShiftF4 = "16";
                public const string F17ShiftF5 = "17";
                public const string F18ShiftF6 = "18";
                public const string F19ShiftF7 = "19";
                public const string F2 = "2";
                public const string F20ShiftF8 = "20";
                public const string F21ShiftF9 = "21";
                public const string F22ShiftF10 = "22";
                public const string F23ShiftF11 = "23";
                public const string F24ShiftF12 = "24";
                public const string F3 = "3";
                public const string F4 = "4";
                public const string F5 = "5";
                public const string F6 = "6";
                public const string F7 = "7";
                public const string F8 = "8";
                public const string F9 = "9";
                public const string None = "N";
                public const string UseEnvironmentPropertyValue = "UMPV";
            }

            /// <summary>
            /// Both stored texts carry the idDynTrnUpdatePolicy_ prefix, so only the text after it
            /// tells the two members apart.
            /// </summary>
            public enum UpdatePolicy_Enum
            {
				[EnumerationValue("idDynTrnUpdatePolicy_READONLY")]
				ReadOnly,				
				[EnumerationValue("idDynTrnUpdatePolicy_UPDATABLE")]
				Updatable,			
			}

            /// <summary>
            /// Must stay in step with the EnumerationValue texts on UpdatePolicy_Enum.
            /// </summary>
            public static class UpdatePolicy_Values
            {
                public const string ReadOnly = "idDynTrnUpdatePolicy_READONLY";
                public const string Updatable = "idDynTrnUpdatePolicy_UPDATABLE";
            }

            /// <summary>
            /// Plain Yes/No choice without the UMPV member that the neighbouring Yes/No sets below
            /// have.
            /// </summary>
            public enum UrlAccess_Enum
            {
				[EnumerationValue("No")]
				No,				
				[EnumerationValue("Yes")]
				Yes,			
			}

            public static class UrlAccess_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Three-way choice: an explicit Yes or No, or the UseEnvironmentPropertyValue member
            /// stored as "UMPV".
            /// </summary>
            public enum UseNativeSoap_Enum
            {
				[EnumerationValue("No")]
				No,				
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,				
				[EnumerationValue("Yes")]
				Yes,			
			}

            public static class UseNativeSoap_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Same stored texts as UseNativeSoap_Enum; the property key, not the value,
            /// distinguishes the two settings.
            /// </summary>
            public enum UseReadUncommited_Enum
            {
				[EnumerationValue("No")]
				No,				
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,				
				[EnumerationValue("Yes")]
				Yes,			
			}

            public static class UseReadUncommited_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Member names differ from their stored texts: PopulateData is stored with the
            /// CREATION suffix and RetrieveData with the DYNAMIC suffix.
            /// </summary>
            public enum UsedTo_Enum
            {
				[EnumerationValue("idDynTrnExecTime_CREATION")]
				PopulateData,				
				[EnumerationValue("idDynTrnExecTime_DYNAMIC")]
				RetrieveData,			
			}

            public static class UsedTo_Values
            {
                public const string PopulateData = "idDynTrnExecTime_CREATION";
                public const string RetrieveData = "idDynTrnExecTime_DYNAMIC";
            }

            /// <summary>
            /// EnumerationValue takes integers here rather than strings, so this property's stored
            /// form is numeric, unlike the other TRN option sets.
            /// </summary>
            public enum WebFormDefaults_Enum
            {
				/// <summary>
				/// Values 0 and 1 match the enum's default underlying integers, so for this enum
				/// alone a cast to int gives the stored value.
				/// </summary>
				[EnumerationValue(0)]
				ResponsiveWebDesign,				
				[EnumerationValue(1)]
				PreviousVersionsCompatible,			
			}

            /// <summary>
            /// Constants are int, matching the integer EnumerationValue arguments; comparing them
            /// against a string read of the property will not match.
            /// </summary>
            public static class WebFormDefaults_Values
            {
                public const int ResponsiveWebDesign = 0;
                public const int PreviousVersionsCompatible = 1;
            }

            /// <summary>
            /// Member named UseEnvironmentPropertyValue again stores "UMPV"; High and Medium store
            /// their own names.
            /// </summary>
            public enum WebSecurityLevel_Enum
            {
				[EnumerationValue("High")]
				High,				
				[EnumerationValue("Medium")]
				Medium,				
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,			
			}

            public static class WebSecurityLevel_Values
            {
                public const string High = "High";
                public const string Medium = "Medium";
                public const string UseEnvironmentPropertyValue = "UMPV";
            }

            /// <summary>
            /// Stored texts are the protocol names "REST" and "SOAP", while the member names add a
            /// Protocol suffix.
            /// </summary>
            public enum WebServiceProtocol_Enum
            {
				[EnumerationValue("REST")]
				RestProtocol,				
				[EnumerationValue("SOAP")]
				SoapProtocol,			
			}

            public static class WebServiceProtocol_Values
            {
                public const string RestProtocol = "REST";
                public const string SoapProtocol = "SOAP";
            }

            /// <summary>
            /// PreviousVersionsCompatible here is stored as "COMPATIBLE", while the member of the
            /// same name in WebFormDefaults_Enum is stored as the integer 1.
            /// </summary>
            public enum WebUserExperience_Enum
            {
				[EnumerationValue("COMPATIBLE")]
				PreviousVersionsCompatible,				
				[EnumerationValue("SMOOTH")]
				Smooth,			
			}

            public static class WebUserExperience_Values
            {
                public const string PreviousVersionsCompatible = "COMPATIBLE";
                public const string Smooth = "SMOOTH";
            }
        }

        /// <summary>
        /// Accessors for two free-text properties; neither setter calls ValueInConstants, so any
        /// string, including null, goes straight to the bag.
        /// </summary>
        public static class UrlRewrite
        {
            public const string Description = "Description";
            public const string Name = "Name";

            /// <summary>
            /// Display name and stored key are the same word, so the key doubles as the label.
            /// </summary>
            public static string Description_DisplayName { get { return Description; } }

            /// <summary>
            /// Reads the value stored under "Description" as a string; what comes back when the key
            /// is absent depends on the IPropertyBag implementation.
            /// </summary>
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Description);
            }

            /// <summary>
            /// Writes without any check of the value against a list of allowed texts.
            /// </summary>
            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Description, value);
            }

            public static string Name_DisplayName { get { return Name; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }
        }

        /// <summary>
        /// UserControl group: two option sets with checking setters, plus text, bool and
        /// KBObjectReference properties written without checks.
        /// </summary>
        public static class UserControl
        {
            /// <summary>
            /// Every stored text starts with "id"; several shorten the member name, such as
            /// CheckBox stored as "idCheck" and ListBox as "idList".
            /// </summary>
            public enum BaseControlType_Enum
            {
				[EnumerationValue("idButton")]
				Button,				
				[EnumerationValue("idCheck")]
				CheckBox,				
				[EnumerationValue("idCombo")]
				ComboBox,				
				[EnumerationValue("idEdit")]
				Edit,				
				[EnumerationValue("idErrorViewer")]
				ErrorViewer,				
				[EnumerationValue("idGrid")]
				Grid,				
				[EnumerationValue("idGroup")]
				Group,				
				[EnumerationValue("idHorizontalRule")]
				HorizontalRule,				
				[EnumerationValue("idHyperlink")]
				HyperLink,				
				[EnumerationValue("idImage")]
				Image,				
				[EnumerationValue("idList")]
				ListBox,				
				/// <summary>
				/// None is a real stored value ("idNone"), distinct from the property being absent
				/// from the bag.
				/// </summary>
				[EnumerationValue("idNone")]
				None,				
				[EnumerationValue("idRadio")]
				RadioButton,				
				[EnumerationValue("idSection")]
				Section,				
				[EnumerationValue("idTab")]
				Tab,				
				[EnumerationValue("idTable")]
				Table,				
				[EnumerationValue("idTextBlock")]
				TextBlock,			
			}

            /// <summary>
            /// SetBaseControlType passes this type to ValueInConstants, so adding a new control
            /// type requires a new constant here as well as a new enum member.
            /// </summary>
            public static class BaseControlType_Values
            {
                public const string Button = "idButton";
                public const string CheckBox = "idCheck";
                public const string ComboBox = "idCombo";
                public const string Edit = "idEdit";
                public const string ErrorViewer = "idErrorViewer";
                public const string Grid = "idGrid";
                public const string Group = "idGroup";
                public const string HorizontalRule = "idHorizontalRule";
                public const string HyperLink = "idHyperlink";
                public const string Image = "idImage";
                public const string ListBox = "idList";
                public const string None = "idNone";
                public const string RadioButton = "idRadio";
                public const string Section = "idSection";
                public const string Tab = "idTab";
                public const string Table = "idTable";
                public const string TextBlock = "idTextBlock";
            }

            /// <summary>
            /// Single-member set: the only listed value is "Default".
            /// </summary>
            public enum BaseStyle_Enum
            {
				[EnumerationValue("Default")]
				Default,			
			}

            /// <summary>
            /// Passed to ValueInConstants by SetBaseStyle, so "Default" is the only value listed
            /// for that property.
            /// </summary>
            public static class BaseStyle_Values
            {
                public const string Default = "Default";
            }
            /// <summary>
            /// Key constants used by the accessors below; changing a constant's text changes the
            /// key under which the value is read and written.
            /// </summary>
            public const string BaseControlType = "BaseControlType";
            public const string BaseStyle = "BaseStyle";
            public const string DataTypeFilter = "DataTypeFilter";
            public const string Description = "Description";
            /// <summary>
            /// The key text ("FileReferences") differs from the member name; References_DisplayName
            /// returns "References", so label and key are not interchangeable.
            /// </summary>
            public const string References = "FileReferences";
            public const string Folder = "Folder";
            /// <summary>
            /// Stored under "IncludeInControlInformation" while the label is "IsControlType"; look
            /// the value up by this constant, not by the label.
            /// </summary>
            public const string IsControlType = "IncludeInControlInformation";
            public const string Name = "Name";

            /// <summary>
            /// Label equals the key for this property.
            /// </summary>
            public static string BaseControlType_DisplayName { get { return BaseControlType; } }

            /// <summary>
            /// Returns the raw stored text; no check against BaseControlType_Values happens on
            /// read.
            /// </summary>
            public static string GetBaseControlType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BaseControlType);
            }

            public static void SetBaseControlType(IPropertyBag properties, string value)
            {
                // The check runs before the write; if ValueInConstants throws, control never
                // reaches SetPropertyValue and the bag keeps its previous value.
                Properties.ValueInConstants(value, typeof(Properties.UserControl.BaseControlType_Values));

                // Reached only after the ValueInConstants call returns.
                properties.SetPropertyValue(BaseControlType, value);
            }

            public static string BaseStyle_DisplayName { get { return BaseStyle; } }

            public static string GetBaseStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BaseStyle);
            }

            /// <summary>
            /// Same check-then-write order as SetBaseControlType, using BaseStyle_Values.
            /// </summary>
            public static void SetBaseStyle(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.UserControl.BaseStyle_Values));

                properties.SetPropertyValue(BaseStyle, value);
            }

            public static string DataTypeFilter_DisplayName { get { return DataTypeFilter; } }

            public static string GetDataTypeFilter(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DataTypeFilter);
            }

            /// <summary>
            /// No list of allowed texts is passed, so the filter string is stored as given.
            /// </summary>
            public static void SetDataTypeFilter(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DataTypeFilter, value);
            }

            public static string Description_DisplayName { get { return Description; } }

            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Description);
            }

            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Description, value);
            }

            /// <summary>
            /// Returns a literal label rather than the key, because the key constant is
            /// "FileReferences".
            /// </summary>
            public static string References_DisplayName { get { return "References"; } }

            public static string GetReferences(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(References);
            }

            public static void SetReferences(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(References, value);
            }

            public static string Folder_DisplayName { get { return Folder; } }

            /// <summary>
            /// Typed read: the value is fetched as a KBObjectReference rather than as text.
            /// </summary>
            public static KBObjectReference GetFolder(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(Folder);
            }

            public static void SetFolder(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(Folder, value);
            }

            /// <summary>
            /// Literal label, differing from the key "IncludeInControlInformation".
            /// </summary>
            public static string IsControlType_DisplayName { get { return "IsControlType"; } }

            /// <summary>
            /// Read as bool; the result for a missing key is decided by the IPropertyBag
            /// implementation.
            /// </summary>
            public static bool GetIsControlType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsControlType);
            }

            public static void SetIsControlType(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsControlType, value);
            }

            public static string Name_DisplayName { get { return Name; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }
        }

        public static partial class VFP
        {
            /// <summary>
            /// Keys of the VFP group. Member names are descriptive while the stored keys are short
            /// codes, for example EscKeyAction maps to "ESCAPE_FUNCTION"; the code codes, not the
            /// member names, are what the bag holds.
            /// </summary>
            public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
            public const string AutomaticWidthScaleFactor = "AttWidthScale";
            public const string AutocenterObjectsIn00 = "AUTOCENTER";
            public const string GeneratePromptPrograms = "AutomaticPrompts";
            public const string CalculatorOnNumericFields = "CALC";
            public const string CalendarOnDateFields = "CALENDAR";
            public const string CancelButtonAction = "CANCEL_FUNCTION";
            public const string CompatibilityConfirmation = "CONFIRM";
            public const string Confirmation = "ConfirmTransaction";
            public const string DateFormatInCtodFunction = "CTOD_FMT";
            public const string UseDecimalArithmetic = "DECIMAL_MATH";
            public const string EscKeyAction = "ESCAPE_FUNCTION";
            public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
            public const string ColorInReadOnlyFields = "FC_READONLY";
            public const string FieldExit = "FIELD_EXIT";
            public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
            public const string FormClass = "FormClassSelector";
            public const string ComboStyle = "GRID_COMBO";
            public const string ListboxStyle = "GRID_LISTBOX";
            public const string HelpKeyword = "HelpKeyword";
            public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
            public const string CheckIndicesExistence = "INDEX_CHK";
            public const string IsWebGenerator = "IS_WEB_GEN";
            public const string CancelKey = "KEY_CANCEL";
            public const string CheckKey = "KEY_CHECK";
            public const string DeleteKey = "KEY_DELETE";
            public const string DisplayKey = "KEY_DISPLAY";
            public const string EnterKey = "KEY_ENTER";
            public const string ExitKey = "KEY_EXIT";
            public const string FirstRecordKey = "KEY_FIRST";
            public const string HelpKey = "KEY_HELP";
            public const string InsertKey = "KEY_INSERT";
            public const string LastRecordKey = "KEY_LAST";
            public const string MenuKey = "KEY_MENU";
            public const string MoreKeysKey = "KEY_MOREKEYS";
            public const string NextRecordKey = "KEY_NEXT";
            public const string PreviousRecordKey = "KEY_PREVIOUS";
            public const string PromptKey = "KEY_PROMPT";
            public const string RefreshKey = "KEY_REFRESH";
            public const string RetrieveKey = "KEY_RETRIEVE";
            public const string SelectKey = "KEY_SELECT";
            public const string UpdateKey = "KEY_UPDATE";
            public const string ReplicationLogFileName = "LOG_FILE";
            public const string TablesToReplicateAllReplicateAllTables = "LOG_TABLES";
            public const string MainObjectsBuild = "MAIN_CALL_TYPE";
            public const string MainDbms = "MAIN_DBMS";
            public const string MainGenerator = "MAIN_GEN";
            public const string ErrorIfControlValueInvalid = "OUT_RANGE_ERROR";
            public const string PrintMethod = "PRINT_METHOD";
            public const string ShowPrinterDialogOnReports = "PRN_DLG";
            public const string TextGridSize = "PRN_ROW_HEIGHT";
            public const string TransactionSDialogLockingScheme = "PSEUDO_CHECK";
            public const string Maximized = "RV_MAXIMIZE";
            public const string Modal = "RV_MODAL";
            public const string AlwaysOnTop = "RV_ONTOP";
            public const string SetExact = "SET_EXACT";
            public const string ShowForm = "SHOW_FRM";
            public const string ShowMenuBar = "SHOW_M";
            public const string ShowToolbar = "SHOW_T";
            public const string InterfaceSize = "SIZE_CORRECT";
            public const string WarningsTreatedAsErrors = "SPC_WARNINGS_AS_ERRORS";
            public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
            public const string ShowStatusBar = "STATUSBAR";
            public const string StandardFunctions = "STD_FUNC";
            public const string ClickToSortInGrid = "SUBFILE_ORDER";
            public const string EndTabPageAction = "TAB_PAGE_EXIT";
            public const string TempFilesEnvironmentVariable = "TMP_FILES";
            public const string CheckTypeErrors = "TYPE_ERRORS";
            public const string VisualFoxproPath = "VFPPath";
            public const string ShowWeekNumbers = "WNUM_DATEPICKER";
            public const string MaximumWorkfileLines = "WORKFILE_LINES";
            public const string AllowColumnResizing = "WP_RESIZE";
            public const string SkipReadOnlyColumns = "WP_SKIP";
            public const string FirstYearOf20thCentury = "YEAR_LIMIT";

            /// <summary>
            /// Display names in this group are human-readable sentences, not the stored key codes.
            /// </summary>
            public static string AssignFunctionKeysToStandardEvents_DisplayName { get { return "Assign Function Keys to Standard Events"; } }

            /// <summary>
            /// Reads under the key "ASSIGNED_FNC_KEYS"; the text is returned as stored.
            /// </summary>
            public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
            }

            /// <summary>
            /// Each text setter in this group follows the same two steps: a ValueInConstants call
            /// with the property's own _Values type, then the write.
            /// </summary>
            public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
            {
                // The type passed here must be the _Values class of this same property; passing
                // another property's class would check the value against the wrong list.
                Properties.ValueInConstants(value, typeof(Properties.VFP.AssignFunctionKeysToStandardEvents_Values));

                // Runs only after the ValueInConstants call returns normally.
                properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
            }

            public static string AutomaticWidthScaleFactor_DisplayName { get { return "Automatic width scale factor"; } }

            public static string GetAutomaticWidthScaleFactor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AutomaticWidthScaleFactor);
            }

            /// <summary>
            /// The scale factor is handled as a string and checked against
            /// AutomaticWidthScaleFactor_Values, not parsed as a number.
            /// </summary>
            public static void SetAutomaticWidthScaleFactor(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.AutomaticWidthScaleFactor_Values));

                properties.SetPropertyValue(AutomaticWidthScaleFactor, value);
            }

            public static string AutocenterObjectsIn00_DisplayName { get { return "Autocenter objects in (0,0)"; } }

            public static string GetAutocenterObjectsIn00(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AutocenterObjectsIn00);
            }

            public static void SetAutocenterObjectsIn00(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.AutocenterObjectsIn00_Values));

                properties.SetPropertyValue(AutocenterObjectsIn00, value);
            }

            public static string GeneratePromptPrograms_DisplayName { get { return "Generate prompt programs"; } }

            public static string GetGeneratePromptPrograms(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(GeneratePromptPrograms);
            }

            public static void SetGeneratePromptPrograms(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.GeneratePromptPrograms_Values));

                properties.SetPropertyValue(GeneratePromptPrograms, value);
            }

            public static string CalculatorOnNumericFields_DisplayName { get { return "Calculator on numeric fields"; } }

            public static string GetCalculatorOnNumericFields(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CalculatorOnNumericFields);
            }

            public static void SetCalculatorOnNumericFields(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.CalculatorOnNumericFields_Values));

                properties.SetPropertyValue(CalculatorOnNumericFields, value);
            }

            public static string CalendarOnDateFields_DisplayName { get { return "Calendar on date fields"; } }

            public static string GetCalendarOnDateFields(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CalendarOnDateFields);
            }

            public static void SetCalendarOnDateFields(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.CalendarOnDateFields_Values));

                properties.SetPropertyValue(CalendarOnDateFields, value);
            }

            public static string CancelButtonAction_DisplayName { get { return "Cancel button action"; } }

            public static string GetCancelButtonAction(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CancelButtonAction);
            }

            public static void SetCancelButtonAction(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.CancelButtonAction_Values));

                properties.SetPropertyValue(CancelButtonAction, value);
            }

            public static string CompatibilityConfirmation_DisplayName { get { return "Compatibility confirmation"; } }

            public static string GetCompatibilityConfirmation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CompatibilityConfirmation);
            }

            public static void SetCompatibilityConfirmation(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.CompatibilityConfirmation_Values));

                properties.SetPropertyValue(CompatibilityConfirmation, value);
            }

            public static string Confirmation_DisplayName { get { return "Confirmation"; } }

            public static string GetConfirmation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Confirmation);
            }

            public static void SetConfirmation(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.Confirmation_Values));

                properties.SetPropertyValue(Confirmation, value);
            }

            public static string DateFormatInCtodFunction_DisplayName { get { return "Date format in CTOD function"; } }

            public static string GetDateFormatInCtodFunction(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DateFormatInCtodFunction);
            }

            public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.DateFormatInCtodFunction_Values));

                properties.SetPropertyValue(DateFormatInCtodFunction, value);
            }

            public static string UseDecimalArithmetic_DisplayName { get { return "Use decimal arithmetic"; } }

            public static string GetUseDecimalArithmetic(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseDecimalArithmetic);
            }

            public static void SetUseDecimalArithmetic(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.UseDecimalArithmetic_Values));

                properties.SetPropertyValue(UseDecimalArithmetic, value);
            }


            public static string EscKeyAction_DisplayName { get { return "Esc key action"; } }

            public static string GetEscKeyAction(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EscKeyAction);
            }

            public static void SetEscKeyAction(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.EscKeyAction_Values));

                properties.SetPropertyValue(EscKeyAction, value);
            }

            public static string ExpandDynamicCalls_DisplayName { get { return "Expand dynamic calls"; } }

            public static string GetExpandDynamicCalls(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ExpandDynamicCalls);
            }

            public static void SetExpandDynamicCalls(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.ExpandDynamicCalls_Values));

                properties.SetPropertyValue(ExpandDynamicCalls, value);
            }

            public static string ColorInReadOnlyFields_DisplayName { get { return "Color in read-only fields"; } }

            public static string GetColorInReadOnlyFields(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ColorInReadOnlyFields);
            }

            public static void SetColorInReadOnlyFields(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.ColorInReadOnlyFields_Values));

                properties.SetPropertyValue(ColorInReadOnlyFields, value);
            }

            public static string FieldExit_DisplayName { get { return "Field exit"; } }

            public static string GetFieldExit(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FieldExit);
            }

            public static void SetFieldExit(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.FieldExit_Values));

                properties.SetPropertyValue(FieldExit, value);
            }

            public static string FirstDayOfWeek_DisplayName { get { return "First day of week"; } }

            public static string GetFirstDayOfWeek(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FirstDayOfWeek);
            }

            public static void SetFirstDayOfWeek(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.FirstDayOfWeek_Values));

                properties.SetPropertyValue(FirstDayOfWeek, value);
            }

            public static string FormClass_DisplayName { get { return "Form Class"; } }

            /// <summary>
            /// Read as a FormClassSelector object rather than text.
            /// </summary>
            public static FormClassSelector GetFormClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<FormClassSelector>(FormClass);
            }

            /// <summary>
            /// Unlike the text setters in this group, no ValueInConstants call is made; the
            /// selector object is stored as passed.
            /// </summary>
            public static void SetFormClass(IPropertyBag properties, FormClassSelector value)
            {
                properties.SetPropertyValue(FormClass, value);
            }

            public static string ComboStyle_DisplayName { get { return "Combo style"; } }

            public static string GetComboStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ComboStyle);
            }

            public static void SetComboStyle(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.VFP.ComboStyle_Values));

                properties.SetPropertyValue(ComboStyle, value);
            }

            /// <summary>
            /// Label for the "GRID_LISTBOX" key.
            /// </summary>
            public static string ListboxStyle_DisplayName { get { return "Listbox style"; } }

            /// <summary>
            /// Returns the stored text unchanged, with no check on read.
            /// </summary>
            public static string GetListboxStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ListboxStyle);
            }
        }
    }
}
