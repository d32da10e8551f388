/*
 * Defines the stored properties of a transaction object, each kept in an IPropertyBag that the
 * caller passes in. Each property has a string key constant, a display-name property for editors,
 * and a static getter and setter that hand that key to GetPropertyValue or SetPropertyValue, so
 * the key constant is the only link between an accessor pair and the stored value. Setters for
 * properties with a fixed list of string choices first pass the value and the matching _Values
 * class to ValueInConstants, then write. The other setters write the value as given. The class is
 * static and partial and holds no state of its own: all values live in the caller's bag.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TRN
		{
            /// <summary>
            /// Display names are plain labels for editors; the accessors below read and write the
            /// bag through the key constants near the end of the class, not through these labels.
            /// </summary>
            public static string AddButtonBitmap_DisplayName
			{
				get { return "Add button bitmap"; }
			}
			
			/// <summary>
			/// The type argument matches the setter's parameter type, so a value written by
			/// SetAddButtonBitmap is read back under "ADD_BUTTON" as a LocalizableImageReference.
			/// </summary>
			public static LocalizableImageReference GetAddButtonBitmap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(TRN.AddButtonBitmap);
			}
			/// <summary>
			/// No value check here, unlike the choice-list setters further down, so whatever
			/// reference the caller gives is handed to the bag as is.
			/// </summary>
			public static void SetAddButtonBitmap(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(TRN.AddButtonBitmap, value);
			}
            public static string Generator_DisplayName
			{
				get { return "Generator"; }
			}
			
			/// <summary>
			/// Stored under "AppGenerator"; the member name and the key differ, so stored data must
			/// be looked up by the constant's value, not by the member name.
			/// </summary>
			public static GeneratorCategoryReference GetGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<GeneratorCategoryReference>(TRN.Generator);
			}
			public static void SetGenerator(IPropertyBag properties, GeneratorCategoryReference value)
			{
				properties.SetPropertyValue(TRN.Generator, value);
			}
            public static string ApplicationIcon_DisplayName
			{
				get { return "Application icon"; }
			}
			
			/// <summary>
			/// The application icon is kept as a plain string, unlike the button bitmaps, which are
			/// LocalizableImageReference values.
			/// </summary>
			public static string GetApplicationIcon(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.ApplicationIcon);
			}
			public static void SetApplicationIcon(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TRN.ApplicationIcon, value);
			}
            public static string Location_DisplayName
			{
				get { return "Location"; }
			}
			
			/// <summary>
			/// Free text under "AppLocation", with no check on write.
			/// </summary>
			public static string GetLocation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.Location);
			}
			public static void SetLocation(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TRN.Location, value);
			}
            public static string ApplicationTitle_DisplayName
			{
				get { return "Application title"; }
			}
			
			public static string GetApplicationTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.ApplicationTitle);
			}
			public static void SetApplicationTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TRN.ApplicationTitle, value);
			}
			public static string AssignFunctionKeysToStandardEvents_DisplayName
			{
				get { return "Assign Function Keys to Standard Events"; }
			}
			/// <summary>
			/// Returns the raw stored string rather than a flag or enum; callers compare it with
			/// the constants in AssignFunctionKeysToStandardEvents_Values.
			/// </summary>
			public static string GetAssignFunctionKeysToStandardEvents(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.AssignFunctionKeysToStandardEvents);
			}
			/// <summary>
			/// Writes under "ASSIGNED_FNC_KEYS" only after the value has gone through
			/// ValueInConstants together with its constants class.
			/// </summary>
			public static void SetAssignFunctionKeysToStandardEvents(IPropertyBag properties, string value)
			{
				// The check comes before the write, so if ValueInConstants throws, the bag keeps
				// its previous value for this key.
				ValueInConstants(value, typeof(AssignFunctionKeysToStandardEvents_Values));
				properties.SetPropertyValue(TRN.AssignFunctionKeysToStandardEvents, value);
			}
			public static string AutocenterObjectsIn00_DisplayName
			{
				get { return "Autocenter objects in (0,0)"; }
			}
			/// <summary>
			/// Like every choice-list getter here, this returns the stored string as is and does no
			/// check on read.
			/// </summary>
			public static string GetAutocenterObjectsIn00(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.AutocenterObjectsIn00);
			}
			public static void SetAutocenterObjectsIn00(IPropertyBag properties, string value)
			{
				// Each choice setter pairs its own key with its own _Values class. A copied setter
				// whose typeof is left unchanged would check against the wrong list while writing
				// the new key.
				ValueInConstants(value, typeof(AutocenterObjectsIn00_Values));
				properties.SetPropertyValue(TRN.AutocenterObjectsIn00, value);
			}
			public static string AutomaticEnter_DisplayName
			{
				get { return "Automatic enter"; }
			}
			/// <summary>
			/// Reads the string stored under "AUTOENTER".
			/// </summary>
			public static string GetAutomaticEnter(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.AutomaticEnter);
			}
			public static void SetAutomaticEnter(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(AutomaticEnter_Values));
				properties.SetPropertyValue(TRN.AutomaticEnter, value);
			}
			public static string ScrollableForm_DisplayName
			{
				get { return "Scrollable form"; }
			}
			public static string GetScrollableForm(IPropertyBag properties)
			{
				// The member name is ScrollableForm, but the key is "AUTOSCROLL_FORM".
				return properties.GetPropertyValue<string>(TRN.ScrollableForm);
			}
			public static void SetScrollableForm(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ScrollableForm_Values));
				properties.SetPropertyValue(TRN.ScrollableForm, value);
			}
			public static string BeepOnErrors_DisplayName
			{
				get { return "Beep on errors"; }
			}
			public static string GetBeepOnErrors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.BeepOnErrors);
			}
			public static void SetBeepOnErrors(IPropertyBag properties, string value)
			{
				// Errors and messages have separate keys, "BEEPONERROR" and "BEEPONMSG", each
				// checked against its own constants class, so the two settings never share a
				// value.
				ValueInConstants(value, typeof(BeepOnErrors_Values));
				properties.SetPropertyValue(TRN.BeepOnErrors, value);
			}
			public static string BeepOnMessages_DisplayName
			{
				get { return "Beep on messages"; }
			}
			public static string GetBeepOnMessages(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.BeepOnMessages);
			}
			public static void SetBeepOnMessages(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BeepOnMessages_Values));
				properties.SetPropertyValue(TRN.BeepOnMessages, value);
			}
			public static string BorderStyle_DisplayName
			{
				get { return "Border style"; }
			}
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.BorderStyle);
			}
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Stored under the short key "BORSTY" after the check against BorderStyle_Values.
				ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(TRN.BorderStyle, value);
			}
			public static string CallProtocol_DisplayName
			{
				get { return "Call protocol"; }
			}
			public static string GetCallProtocol(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.CallProtocol);
			}
			public static void SetCallProtocol(IPropertyBag properties, string value)
			{
				// Checked against CallProtocol_Values before it is written under "CALL_PROTOCOL".
				ValueInConstants(value, typeof(CallProtocol_Values));
				properties.SetPropertyValue(TRN.CallProtocol, value);
			}
			public static string ConfirmTransactions_DisplayName
			{
				get { return "Confirm Transactions"; }
			}
			/// <summary>
			/// Three confirmation properties live on distinct keys: ConfirmTransactions under
			/// "CFMTRN", CompatibilityConfirmation under "CONFIRM" and Confirmation under
			/// "ConfirmTransaction". Mixing up their accessors reads or writes the wrong setting.
			/// </summary>
			public static string GetConfirmTransactions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.ConfirmTransactions);
			}
			public static void SetConfirmTransactions(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ConfirmTransactions_Values));
				properties.SetPropertyValue(TRN.ConfirmTransactions, value);
			}
            public static string ConfirmButtonBitmap_DisplayName
			{
				get { return "Confirm button bitmap"; }
			}
			
			/// <summary>
			/// Same pattern as the add-button bitmap, but under "CNF_BUTTON".
			/// </summary>
			public static LocalizableImageReference GetConfirmButtonBitmap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(TRN.ConfirmButtonBitmap);
			}
			public static void SetConfirmButtonBitmap(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(TRN.ConfirmButtonBitmap, value);
			}
			public static string CommitOnExit_DisplayName
			{
				get { return "Commit on exit"; }
			}
			public static string GetCommitOnExit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.CommitOnExit);
			}
			public static void SetCommitOnExit(IPropertyBag properties, string value)
			{
				// Checked against CommitOnExit_Values; here the key text "CommitOnExit" equals the
				// member name.
				ValueInConstants(value, typeof(CommitOnExit_Values));
				properties.SetPropertyValue(TRN.CommitOnExit, value);
			}
			public static string CompatibilityConfirmation_DisplayName
			{
				get { return "Compatibility confirmation"; }
			}
			public static string GetCompatibilityConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.CompatibilityConfirmation);
			}
			public static void SetCompatibilityConfirmation(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CompatibilityConfirmation_Values));
				properties.SetPropertyValue(TRN.CompatibilityConfirmation, value);
			}
			public static string Confirmation_DisplayName
			{
				get { return "Confirmation"; }
			}
			public static string GetConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.Confirmation);
			}
			public static void SetConfirmation(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Confirmation_Values));
				properties.SetPropertyValue(TRN.Confirmation, value);
			}
			public static string GenerateForUpdateClause_DisplayName
			{
				get { return "Generate FOR UPDATE clause"; }
			}
			/// <summary>
			/// Reads the string under "CS_ORA_FORUPD"; the getter does not relate it to the values
			/// in GenerateForUpdateClause_Values.
			/// </summary>
			public static string GetGenerateForUpdateClause(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.GenerateForUpdateClause);
			}
			public static void SetGenerateForUpdateClause(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(GenerateForUpdateClause_Values));
				properties.SetPropertyValue(TRN.GenerateForUpdateClause, value);
			}
			public static string ControlBox_DisplayName
			{
				get { return "Control box"; }
			}
			public static string GetControlBox(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.ControlBox);
			}
			/// <summary>
			/// Written under "CTRBOX" after the check against ControlBox_Values.
			/// </summary>
			public static void SetControlBox(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ControlBox_Values));
				properties.SetPropertyValue(TRN.ControlBox, value);
			}
			/// <summary>
			/// VallevanMetadata and DklActions have no value check, and the string is passed to the
			/// bag unchanged.
			/// </summary>
			public static string VallevanMetadata_DisplayName
			{
				// The label "VallevanMetadata" differs from the stored key "VALLEVAN_METADATA".
				get { return "VallevanMetadata"; }
			}
			
			public static string GetVallevanMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.VallevanMetadata);
			}
			public static void SetVallevanMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TRN.VallevanMetadata, value);
			}
            public static string VallevanType_DisplayName
			{
				get { return "VallevanType"; }
			}
			
			/// <summary>
			/// This is the only int-typed accessor pair in the class; the getter and setter both
			/// use int, so the stored value keeps that type.
			/// </summary>
			public static int GetVallevanType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TRN.VallevanType);
			}
			public static void SetVallevanType(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TRN.VallevanType, value);
			}
            public static string Description_DisplayName
			{
				// Returns the key constant itself, so the editor label and the stored key are the
				// same text "Description", and changing the constant changes both.
				get { return Properties.TRN.Description; }
			}
			
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TRN.Description, value);
			}
			public static string DklActions_DisplayName
			{
				// Also returns the raw key "DKL_ACTIONS" as the label, instead of a readable
				// phrase like most labels above.
				get { return Properties.TRN.DklActions; }
			}
			
			public static string GetDklActions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TRN.DklActions);
			}
			public static void SetDklActions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TRN.DklActions, value);
			}
			/// <summary>
			/// Label for the key held in BigImage, "DKL_BIG_IMAGE".
			/// </summary>
			public static string BigImage_DisplayName => "Big Image";

			/// <summary>
			/// Key strings under which the bag stores each property. Changing one makes the
			/// accessors read and write under the new text, so values saved under the old text are
			/// not reached through them.
			/// </summary>
			public const string AddButtonBitmap = "ADD_BUTTON";
			public const string Generator = "AppGenerator";
			public const string ApplicationIcon = "AppIcon";
			public const string Location = "AppLocation";
			public const string ApplicationTitle = "AppTitle";
			/// <summary>
			/// The keys mix upper case with underscores, camel case and an "id" prefix, and nothing
			/// here normalizes them, so each must be passed exactly as written.
			/// </summary>
			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			public const string AutocenterObjectsIn00 = "AUTOCENTER";
			public const string AutomaticEnter = "AUTOENTER";
			public const string ScrollableForm = "AUTOSCROLL_FORM";
			public const string BeepOnErrors = "BEEPONERROR";
			public const string BeepOnMessages = "BEEPONMSG";
			public const string BorderStyle = "BORSTY";
			public const string CallProtocol = "CALL_PROTOCOL";
			public const string ConfirmTransactions = "CFMTRN";
			public const string ConfirmButtonBitmap = "CNF_BUTTON";
			public const string CommitOnExit = "CommitOnExit";
			public const string CompatibilityConfirmation = "CONFIRM";
			public const string Confirmation = "ConfirmTransaction";
			public const string GenerateForUpdateClause = "CS_ORA_FORUPD";
			public const string ControlBox = "CTRBOX";
			public const string VallevanMetadata = "VALLEVAN_METADATA";
			public const string VallevanType = "VALLEVAN_TYPE";
			public const string Description = "Description";
			public const string DklActions = "DKL_ACTIONS";
			public const string BigImage = "DKL_BIG_IMAGE";
			/// <summary>
			/// The "DKL_" keys form one group; their member names often describe the setting rather
			/// than repeat the key, for example ConcurrencyMode for "DKL_OPTIMISTIC_LOCKTYPE".
			/// </summary>
			public const string DklBuiltinProperties = "DKL_BUILTIN_PROPERTIES";
			public const string DataChangeFrequency = "DKL_CACHE_FREQUENCY";
			public const string CachePriority = "DKL_CACHE_PRIORITY";
			public const string CommandTimeout = "DKL_COMMAND_TIMEOUT";
			public const string DklCustomProperties = "DKL_CUSTOM_PROPERTIES";
			public const string DklDependenciesProps = "DKL_DEPENDENCIES_PROPS";
			public const string MediumImage = "DKL_IMAGE";
			public const string VallevanLayout = "DKL_LAYOUT";
			public const string ConcurrencyMode = "DKL_OPTIMISTIC_LOCKTYPE";
			/// <summary>
			/// Used under this name as it stands; the key text is "DKL_PERMISSION_BASE_ID".
			/// </summary>
			public const string ParmissionBaseId = "DKL_PERMISSION_BASE_ID";
			public const string UseReadUncommited = "DKL_READ_UNCOMMITED_BC";
			public const string ReferenceByCandidateKey = "DKL_REF_BY_CANDIDATE";
			public const string Security = "DKL_ROLES";
			public const string SmallImage = "DKL_SMALL_IMAGE";
			public const string DklVersion = "DKL_VERSION";
			public const string DeleteButtonBitmap = "DLT_BUTTON";
			/// <summary>
			/// DwTransactionType ("DWType") and DwTransaction ("IsDW") are separate keys.
			/// </summary>
			public const string DwTransactionType = "DWType";
			public const string UseNativeSoap = "ExposeUsingNativeSoapSupport";
			public const string ExposedName = "ExternalName";
			public const string ExposedNamespace = "ExternalNamespace";
			public const string ClientSideValidation = "FIELD_TO_FIELD";
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public const string Folder = "Folder";
			public const string GenerateIleRpgForIseries = "GENERATE_ILE";
			public const string GenerateOdataInterface = "GENERATE_ODATA_API";
			public const string GenerateOpenAPIInterface = "GENERATE_OPEN_API";
			public const string GenerateObject = "GenerateObject";
			public const string HelpKeyword = "HelpKeyword";
			public const string FastFirstRows = "Hint_firstrows";
			public const string ProtocolSpecification = "HTTP_PROTOCOL";
			public const string FormIcon = "ICON";
			/// <summary>
			/// The keys with the "id" prefix run from here through EnableDatepicker.
			/// </summary>
			public const string ConnectionFactoryJndiName = "idCON_FACTORY_JNDI_Name";
			public const string ConnectivitySupport = "idConnectivitySupport";
			public const string DestinationJndiName = "idDEST_JNDI_Name";
			public const string DestinationType = "idDEST_Type";
			public const string DynTrnDataProvider = "idDynTrnDP";
			public const string UsedTo = "idDynTrnExecTime";
			public const string UpdatePolicy = "idDynTrnUpdatePolicy";
			public const string FormLayout = "idFormLayout";
			public const string ExposeAsEnterpriseJavaBean = "idISBCEJB";
			public const string ExposeAsWebService = "idISBCWEBSERVICE";
			public const string BusinessComponent = "idISBUSINESSCOMPONENT";
			public const string IsDynamicTransaction = "idIsDynTrn";
			public const string JndiName = "idJNDI_Name";
			/// <summary>
			/// Inside TRN, the simple name TransactionAttribute in an expression binds to this
			/// string, not to the sibling class Properties.TransactionAttribute, so code here that
			/// needs the class must qualify it.
			/// </summary>
			public const string TransactionAttribute = "idTRN_Attribute";
			public const string TransactionType = "idTRN_Type";
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";
			public const string SecurityClientEncriptionKey = "IntegratedSecurityObjClientEncriptionKey";
			public const string SecurityClientId = "IntegratedSecurityObjClientID";
			public const string SecurityClientSecret = "IntegratedSecurityObjClientSecret";
			public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";
			public const string DwTransaction = "IsDW";
			public const string MainProgram = "IsMain";
			/// <summary>
			/// ObjId is stored under the key "Key", which is unrelated to the KEY_ function-key
			/// constants that follow.
			/// </summary>
			public const string ObjId = "Key";
			/// <summary>
			/// One key per standard event key, from cancel through update. They are distinct from
			/// the single AssignFunctionKeysToStandardEvents setting.
			/// </summary>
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
			public const string IndexDirectory = "LUCENE_INDEX_DIRECTORY";
			public const string MasterPage = "MasterPage";
			public const string MaximizeButton = "MAXBUT";
			public const string Menubar = "MENUBAR";
			public const string MinimizeButton = "MINBUT";
			public const string ModalDialog = "MODAL";
			public const string OptimizeForMultiTierExecution = "MTIER_OPT";
			/// <summary>
			/// Name and Description use the same key text as Properties.Theme; the bag passed in,
			/// not the class, decides whose value is read.
			/// </summary>
			public const string Name = "Name";
			public const string GenerateNullForNullvalue = "NULLVALUE_AS_NULL";
			public const string ObjIsInterface = "OBJ_IS_INTERFACE";
			public const string WasPrivateObject = "ObjAlreadyPrivate";
			public const string Buyer = "ObjBuyer";
			public const string Copyright = "ObjCopyright";
			public const string ObjectMetadata = "OBJECT_METADATA";
			public const string IsStyle = "ObjIsStyle";
			public const string Purpose = "ObjPurpose";
			public const string GenerateObservabilitySpan = "OBSERVABILITY_GEN_SPAN";
			public const string OnSessionTimeout = "OnSessionTimeout";
			public const string PrivateObject = "PrivateObject";
			public const string PublicMethods = "PublicMethods";
			public const string ShowInTaskbarSdi = "S_TASK";
			public const string SdtTypes = "SdtTypes";
			public const string SearchViewer = "SEARCH_VIEWER";
			public const string Searchable = "SEARCHABLE";
			public const string SessionType = "sessiontype";
			public const string ShowForm = "SHOW_FRM";
			public const string ShowMasterPageWhenPopUp = "SHOWMASTERPAGE_POPUP";
			public const string Signatures = "Signatures";
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
			public const string StandardFunctions = "STD_FUNC_OBJECT";
			/// <summary>
			/// Inside TRN, Theme in an expression means this string "Theme", so the
			/// Properties.Theme class must be written out in full when it is used here.
			/// </summary>
			public const string Theme = "Theme";
			public const string Commitment = "TRNCMT";
			public const string UpdateButtonBitmap = "UPD_BUTTON";
			public const string UrlAccess = "URLAccess";
			public const string EncryptUrlParameters = "USE_ENCRYPTION";
			public const string UserMetadata = "USER_METADATA";
			public const string DisplayAttribute = "WBATTR";
			public const string Characters = "WBCHAR";
			public const string Color = "WBCOLOR";
			/// <summary>
			/// In expressions inside TRN, Type names this string "WEB_COMP".
			/// </summary>
			public const string Type = "WEB_COMP";
			public const string WebSecurityLevel = "WEB_SECURITY_LEVEL";
			public const string WebFormDefaults = "WebFormDefaults";
			public const string WebServiceProtocol = "WEBSERVICE_PROTOCOL";
			public const string WebUserExperience = "WebUX";
			public const string GenerateAsAPopupWindow = "WNDPOP";
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			public const string WorkflowMetadata = "WORKFLOW_METADATA";
			/// <summary>
			/// Web service operation keys; Display maps to "WS_View", not to a "WS_Display" key.
			/// </summary>
			public const string Delete = "WS_Delete";
			public const string Insert = "WS_Insert";
			public const string Update = "WS_Update";
			public const string Display = "WS_View";
		}
	}
}
