/*
 * Maps named object settings onto string keys in an IPropertyBag. Each setting gets a display
 * label and a typed get/set pair that reads or writes the bag under that key. The class keeps no
 * state of its own: the bag passed to each call is the only storage, so a value written through a
 * setter is what a later getter sees on the same bag. Getters pass a type argument (string, int,
 * bool or a reference type) that has to agree with what was stored. Some setters first hand the
 * value and a matching *_Values type to Properties.ValueInConstants, and only write once that call
 * returns.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class RPT
        {
            /// <summary>
            /// Each constant's string value is the literal key used in the bag. Persisted objects
            /// carry that value, not the C# name. Renaming a constant affects only callers, but
            /// changing its value means existing bags no longer match the key.
            /// </summary>
            public const string Generator = "AppGenerator";
            public const string ApplicationIcon = "AppIcon";
            public const string Location = "AppLocation";
            public const string ApplicationTitle = "AppTitle";
            /// <summary>
            /// The trailing 00 in the identifier mirrors the (0,0) in its display label. The key
            /// actually stored is AUTOCENTER.
            /// </summary>
            public const string AutocenterObjectsIn00 = "AUTOCENTER";
            public const string BeepOnMessages = "BEEPONMSG";
            public const string CallProtocol = "CALL_PROTOCOL";
            public const string AllowUserToCancelProcessing = "CANCEL";
            public const string AutoCompressHttpTraffic = "COMPRESS_HTML";
            /// <summary>
            /// The two confirmation settings use unrelated keys. CompatibilityConfirmation is
            /// stored under CONFIRM and Confirmation under ConfirmTransaction, so writing one never
            /// changes the other.
            /// </summary>
            public const string CompatibilityConfirmation = "CONFIRM";
            public const string Confirmation = "ConfirmTransaction";
            /// <summary>
            /// Join management is stored under DBMS_JOINS. It is a different key from JoinType's
            /// JOIN_TYPE.
            /// </summary>
            public const string JoinManagement = "DBMS_JOINS";
            public const string VallevanMetadata = "VALLEVAN_METADATA";
            /// <summary>
            /// This key is read and written as an int, while the neighbouring VallevanMetadata key
            /// holds a string.
            /// </summary>
            public const string VallevanType = "VALLEVAN_TYPE";
            public const string Description = "Description";
            public const string DklActions = "DKL_ACTIONS";
            public const string DklBuiltinProperties = "DKL_BUILTIN_PROPERTIES";
            public const string DataChangeFrequency = "DKL_CACHE_FREQUENCY";
            public const string CachePriority = "DKL_CACHE_PRIORITY";
            public const string CommandTimeout = "DKL_COMMAND_TIMEOUT";
            public const string DklCustomProperties = "DKL_CUSTOM_PROPERTIES";
            public const string DklDatasetTouse = "DKL_DATASET_TOUSE";
            public const string DklDependenciesProps = "DKL_DEPENDENCIES_PROPS";
            /// <summary>
            /// The identifier says Vallevan, but the stored key carries the DKL_ prefix. Trace
            /// persisted data by the value, not by the name.
            /// </summary>
            public const string VallevanLayout = "DKL_LAYOUT";
            public const string ParmissionBaseId = "DKL_PERMISSION_BASE_ID";
            public const string ReadUncommitedForDataProvider = "DKL_READ_UNCOMMITED_DP";
            /// <summary>
            /// The Security setting lives under the key DKL_ROLES, so a search for the word
            /// Security in stored data will not find it.
            /// </summary>
            public const string Security = "DKL_ROLES";
            public const string DklVersion = "DKL_VERSION";
            /// <summary>
            /// The stored key ends in UTL while the identifier ends in Luw. The string value is
            /// what the bag matches on.
            /// </summary>
            public const string ExecuteInNewLuw = "EXECUTE_IN_NEW_UTL";
            /// <summary>
            /// UseNativeSoap is stored under the longer key ExposeUsingNativeSoapSupport.
            /// </summary>
            public const string UseNativeSoap = "ExposeUsingNativeSoapSupport";
            public const string Folder = "Folder";
            public const string GenerateIleRpgForIseries = "GENERATE_ILE";
            public const string GenerateObject = "GenerateObject";
            public const string HelpKeyword = "HelpKeyword";
            public const string ProtocolSpecification = "HTTP_PROTOCOL";
            /// <summary>
            /// These keys start with a lowercase id prefix and use mixed case. Their exact spelling
            /// is what the bag receives, so it has to be kept as written.
            /// </summary>
            public const string ConnectionFactoryJndiName = "idCON_FACTORY_JNDI_Name";
            public const string DestinationJndiName = "idDEST_JNDI_Name";
            public const string DestinationType = "idDEST_Type";
            public const string EnableMTOM = "idENABLEMTOM";
            public const string ExposeAsEnterpriseJavaBean = "idISBCEJB";
            public const string ExposeAsWebService = "idISPRCWEBSERVICE";
            public const string JndiName = "idJNDI_Name";
            public const string MtomThreshold = "idMTOMTHRESHOLD";
            public const string TransactionAttribute = "idTRN_Attribute";
            public const string TransactionType = "idTRN_Type";
            public const string ExposeAsClientSideScript = "IS_CS_SCRIPT";
            public const string MainProgram = "IsMain";
            public const string JoinType = "JOIN_TYPE";
            /// <summary>
            /// The object id is stored under the generic key Key, not under a name containing
            /// ObjId.
            /// </summary>
            public const string ObjId = "Key";
            public const string FooterOnLastPage = "LSTPFOOT";
            public const string Name = "Name";
            public const string ObjIsInterface = "OBJ_IS_INTERFACE";
            /// <summary>
            /// WasPrivateObject is stored under ObjAlreadyPrivate. That is a different key from
            /// PrivateObject, so writing one leaves the other untouched.
            /// </summary>
            public const string WasPrivateObject = "ObjAlreadyPrivate";
            public const string Buyer = "ObjBuyer";
            public const string Copyright = "ObjCopyright";
            public const string ObjectMetadata = "OBJECT_METADATA";
            public const string IsStyle = "ObjIsStyle";
            public const string Purpose = "ObjPurpose";
            /// <summary>
            /// ReportOutput and OutputDeviceLocation are separate keys: OUTPUT and OUTPUT_DEV_LOC.
            /// </summary>
            public const string ReportOutput = "OUTPUT";
            public const string OutputDeviceLocation = "OUTPUT_DEV_LOC";
            public const string PrivateObject = "PrivateObject";
            public const string PrintUsingDdss = "PRT_DDS";
            public const string PublicMethods = "PublicMethods";
            public const string RestProtocol = "REST";
            public const string SessionType = "sessiontype";
            public const string Signatures = "Signatures";
            public const string SoapProtocol = "SOAP";
            public const string CancelCallerExecutionOnError = "SOAP_CANCELERROR";
            public const string ExposedNamespace = "SOAP_NAMESPACE";
            public const string SoapAction = "SOAPAction";
            public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
            public const string StandardFunctions = "STD_FUNC_OBJECT";
            public const string Theme = "Theme";
            public const string EncryptUrlParameters = "USE_ENCRYPTION";
            public const string UserMetadata = "USER_METADATA";
            public const string WebSecurityLevel = "WEB_SECURITY_LEVEL";
            public const string WorkflowMetadata = "WORKFLOW_METADATA";
            #region Generator
            /// <summary>
            /// The label and the key differ here: the label is Generator, but the key written to
            /// the bag is AppGenerator. Editing a label therefore never changes what is persisted.
            /// </summary>
            public static string Generator_DisplayName { get { return "Generator"; } }

            /// <summary>
            /// Reads the value as a GeneratorCategoryReference. The type argument has to match what
            /// SetGenerator stored; what comes back for an absent key is decided inside the bag's
            /// GetPropertyValue.
            /// </summary>
            public static GeneratorCategoryReference GetGenerator(IPropertyBag properties)
            {
                return properties.GetPropertyValue<GeneratorCategoryReference>(Generator);
            }

            /// <summary>
            /// The reference is passed straight to the bag with no check, unlike the setters that
            /// call ValueInConstants.
            /// </summary>
            public static void SetGenerator(IPropertyBag properties, GeneratorCategoryReference value)
            {
                properties.SetPropertyValue(Generator, value);
            }

            #endregion
            #region ApplicationIcon
            public static string ApplicationIcon_DisplayName { get { return "Application icon"; } }

            /// <summary>
            /// A plain string read. This accessor pair applies no validation in either direction.
            /// </summary>
            public static string GetApplicationIcon(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ApplicationIcon);
            }

            /// <summary>
            /// Any string, including null or empty, is passed to the bag unchanged.
            /// </summary>
            public static void SetApplicationIcon(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ApplicationIcon, value);
            }
            #endregion
            #region Location
            public static string Location_DisplayName { get { return "Location"; } }

            public static string GetLocation(IPropertyBag properties)
            {
                // RPT.Location names the same constant as a bare Location would, so this reads the
                // AppLocation key.
                return properties.GetPropertyValue<string>(RPT.Location);
            }

            public static void SetLocation(IPropertyBag properties, string value)
            {
                // Writes the AppLocation key with no check on the value.
                properties.SetPropertyValue(RPT.Location, value);
            }
            #endregion
            #region ApplicationTitle
            public static string ApplicationTitle_DisplayName { get { return "Application title"; } }

            public static string GetApplicationTitle(IPropertyBag properties)
            {
                // Reads the AppTitle key as a string.
                return properties.GetPropertyValue<string>(ApplicationTitle);
            }

            public static void SetApplicationTitle(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ApplicationTitle, value);
            }
            #endregion
            #region AutocenterObjectsIn00
            public static string AutocenterObjectsIn00_DisplayName { get { return "Autocenter objects in (0,0)"; } }

            /// <summary>
            /// The value is read back as a string, so callers compare it as text rather than as a
            /// flag.
            /// </summary>
            public static string GetAutocenterObjectsIn00(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AutocenterObjectsIn00);
            }

            public static void SetAutocenterObjectsIn00(IPropertyBag properties, string value)
            {
                // Properties.ValueInConstants gets the value and the AutocenterObjectsIn00_Values
                // type before anything is written, and its result is discarded. It can keep the
                // value out of the bag only by throwing, and because the check comes first, a
                // throw leaves the previous value in place.
                Properties.ValueInConstants<string>(value, typeof(AutocenterObjectsIn00_Values));
                properties.SetPropertyValue(AutocenterObjectsIn00, value);
            }
            #endregion
            #region BeepOnMessages
            public static string BeepOnMessages_DisplayName { get { return "Beep on messages"; } }

            public static string GetBeepOnMessages(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BeepOnMessages);
            }

            public static void SetBeepOnMessages(IPropertyBag properties, string value)
            {
                // Same check-then-store order as SetAutocenterObjectsIn00, here against
                // BeepOnMessages_Values.
                Properties.ValueInConstants<string>(value, typeof(BeepOnMessages_Values));
                properties.SetPropertyValue(BeepOnMessages, value);
            }
            #endregion
            #region CallProtocol
            public static string CallProtocol_DisplayName { get { return "Call protocol"; } }

            public static string GetCallProtocol(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CallProtocol);
            }

            public static void SetCallProtocol(IPropertyBag properties, string value)
            {
                // The call protocol value is passed to ValueInConstants with CallProtocol_Values
                // before it is stored under CALL_PROTOCOL.
                Properties.ValueInConstants<string>(value, typeof(CallProtocol_Values));
                properties.SetPropertyValue(CallProtocol, value);
            }
            #endregion
            #region AllowUserToCancelProcessing
            public static string AllowUserToCancelProcessing_DisplayName { get { return "Allow user to cancel processing"; } }

            public static string GetAllowUserToCancelProcessing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AllowUserToCancelProcessing);
            }

            public static void SetAllowUserToCancelProcessing(IPropertyBag properties, string value)
            {
                // The stored key is CANCEL. Checking against AllowUserToCancelProcessing_Values
                // happens before the write.
                Properties.ValueInConstants<string>(value, typeof(AllowUserToCancelProcessing_Values));
                properties.SetPropertyValue(AllowUserToCancelProcessing, value);
            }
            #endregion
            #region AutoCompressHttpTraffic
            public static string AutoCompressHttpTraffic_DisplayName { get { return "Auto compress http traffic"; } }

            public static string GetAutoCompressHttpTraffic(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AutoCompressHttpTraffic);
            }

            public static void SetAutoCompressHttpTraffic(IPropertyBag properties, string value)
            {
                // Checked against AutoCompressHttpTraffic_Values, then stored under COMPRESS_HTML.
                Properties.ValueInConstants<string>(value, typeof(AutoCompressHttpTraffic_Values));
                properties.SetPropertyValue(AutoCompressHttpTraffic, value);
            }
            #endregion
            #region CompatibilityConfirmation
            public static string CompatibilityConfirmation_DisplayName { get { return "Compatibility confirmation"; } }

            public static string GetCompatibilityConfirmation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CompatibilityConfirmation);
            }

            public static void SetCompatibilityConfirmation(IPropertyBag properties, string value)
            {
                // Checked against CompatibilityConfirmation_Values and written to CONFIRM, not to
                // ConfirmTransaction.
                Properties.ValueInConstants<string>(value, typeof(CompatibilityConfirmation_Values));
                properties.SetPropertyValue(CompatibilityConfirmation, value);
            }
            #endregion
            #region Confirmation
            public static string Confirmation_DisplayName { get { return "Confirmation"; } }

            public static string GetConfirmation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Confirmation);
            }

            public static void SetConfirmation(IPropertyBag properties, string value)
            {
                // Confirmation has its own Confirmation_Values type and its own key,
                // ConfirmTransaction.
                Properties.ValueInConstants<string>(value, typeof(Confirmation_Values));
                properties.SetPropertyValue(Confirmation, value);
            }
            #endregion
            #region JoinManagement
            public static string JoinManagement_DisplayName { get { return "Join management"; } }

            public static string GetJoinManagement(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(JoinManagement);
            }

            public static void SetJoinManagement(IPropertyBag properties, string value)
            {
                // Checked against JoinManagement_Values before the DBMS_JOINS key is written.
                Properties.ValueInConstants<string>(value, typeof(JoinManagement_Values));
                properties.SetPropertyValue(JoinManagement, value);
            }
            #endregion
            #region VallevanMetadata
            public static string VallevanMetadata_DisplayName { get { return "VallevanMetadata"; } }

            public static string GetVallevanMetadata(IPropertyBag properties)
            {
                // Stored as a free string with no validation in the setter.
                return properties.GetPropertyValue<string>(VallevanMetadata);
            }

            public static void SetVallevanMetadata(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(VallevanMetadata, value);
            }
            #endregion
            #region VallevanType
            public static string VallevanType_DisplayName { get { return "VallevanType"; } }

            public static int GetVallevanType(IPropertyBag properties)
            {
                // The generic argument is int, so this getter expects the bag to hold an int under
                // VALLEVAN_TYPE, as SetVallevanType writes it.
                return properties.GetPropertyValue<int>(VallevanType);
            }

            public static void SetVallevanType(IPropertyBag properties, int value)
            {
                // Any int, including zero or a negative number, is stored as given.
                properties.SetPropertyValue(VallevanType, value);
            }
            #endregion
            #region Description
            /// <summary>
            /// This label returns the key constant itself. Changing the key value "Description"
            /// would change the visible label too.
            /// </summary>
            public static string Description_DisplayName { get { return Properties.RPT.Description; } }

            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Description);
            }

            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Description, value);
            }
            #endregion
            #region DklActions
            /// <summary>
            /// The label is the raw key DKL_ACTIONS rather than a readable phrase.
            /// </summary>
            public static string DklActions_DisplayName { get { return Properties.RPT.DklActions; } }

            public static string GetDklActions(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DklActions);
            }

            public static void SetDklActions(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DklActions, value);
            }
            #endregion
            #region DklBuiltinProperties
            /// <summary>
            /// As with DklActions, the label shown is the key string DKL_BUILTIN_PROPERTIES.
            /// </summary>
            public static string DklBuiltinProperties_DisplayName { get { return Properties.RPT.DklBuiltinProperties; } }

            public static string GetDklBuiltinProperties(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DklBuiltinProperties);
            }

            public static void SetDklBuiltinProperties(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DklBuiltinProperties, value);
            }
            #endregion
            #region DataChangeFrequency
            public static string DataChangeFrequency_DisplayName { get { return "Data Change Frequency"; } }

            public static int GetDataChangeFrequency(IPropertyBag properties)
            {
                // Read as an int, to match the integer check in the setter.
                return properties.GetPropertyValue<int>(DataChangeFrequency);
            }

            public static void SetDataChangeFrequency(IPropertyBag properties, int value)
            {
                // This is the integer form of the check: ValueInConstants<int> with
                // DataChangeFrequency_Values. The stored key is DKL_CACHE_FREQUENCY, not a name
                // containing DataChange.
                Properties.ValueInConstants<int>(value, typeof(DataChangeFrequency_Values));
                properties.SetPropertyValue(DataChangeFrequency, value);
            }
            #endregion
            #region CachePriority
            public static string CachePriority_DisplayName { get { return "Cache Priority"; } }

            public static int GetCachePriority(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(CachePriority);
            }

            public static void SetCachePriority(IPropertyBag properties, int value)
            {
                // Same integer check-then-store sequence as SetDataChangeFrequency, using
                // CachePriority_Values.
                Properties.ValueInConstants<int>(value, typeof(CachePriority_Values));
                properties.SetPropertyValue(CachePriority, value);
            }
            #endregion
            #region CommandTimeout
            public static string CommandTimeout_DisplayName { get { return "Command Timeout"; } }

            public static int GetCommandTimeout(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(CommandTimeout);
            }

            /// <summary>
            /// Unlike the two cache settings above, the timeout has no ValueInConstants call, so
            /// zero and negative ints reach the bag unchanged.
            /// </summary>
            public static void SetCommandTimeout(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(CommandTimeout, value);
            }
            #endregion
            #region DklCustomProperties
            /// <summary>
            /// The label equals the key DKL_CUSTOM_PROPERTIES.
            /// </summary>
            public static string DklCustomProperties_DisplayName { get { return Properties.RPT.DklCustomProperties; } }

            public static string GetDklCustomProperties(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DklCustomProperties);
            }

            public static void SetDklCustomProperties(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DklCustomProperties, value);
            }
            #endregion
            #region DklDatasetTouse
            /// <summary>
            /// The label equals the key DKL_DATASET_TOUSE.
            /// </summary>
            public static string DklDatasetTouse_DisplayName { get { return Properties.RPT.DklDatasetTouse; } }

            public static string GetDklDatasetTouse(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DklDatasetTouse);
            }

            public static void SetDklDatasetTouse(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DklDatasetTouse, value);
            }
            #endregion
            #region DklDependenciesProps
            /// <summary>
            /// This label is the literal DklDependenciesProps, not the key DKL_DEPENDENCIES_PROPS,
            /// so it does not follow the neighbouring Dkl* labels that return their key.
            /// </summary>
            public static string DklDependenciesProps_DisplayName { get { return "DklDependenciesProps"; } }

            public static string GetDklDependenciesProps(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DklDependenciesProps);
            }

            public static void SetDklDependenciesProps(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DklDependenciesProps, value);
            }
            #endregion
            #region VallevanLayout
            /// <summary>
            /// The label says VallevanLayout, while the data is stored under DKL_LAYOUT.
            /// </summary>
            public static string VallevanLayout_DisplayName { get { return "VallevanLayout"; } }

            public static string GetVallevanLayout(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(VallevanLayout);
            }

            public static void SetVallevanLayout(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(VallevanLayout, value);
            }
            #endregion
            #region ParmissionBaseId
            public static string ParmissionBaseId_DisplayName { get { return "Parmission Base Id"; } }

            /// <summary>
            /// An int read from DKL_PERMISSION_BASE_ID. No range is enforced on either side.
            /// </summary>
            public static int GetParmissionBaseId(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(ParmissionBaseId);
            }

            public static void SetParmissionBaseId(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(ParmissionBaseId, value);
            }
            #endregion
            #region ReadUncommitedForDataProvider
            public static string ReadUncommitedForDataProvider_DisplayName { get { return "Read Uncommited For DataProvider"; } }

            /// <summary>
            /// Though it reads like a yes/no switch, it is a string value checked against
            /// ReadUncommitedForDataProvider_Values, not a bool.
            /// </summary>
            public static string GetReadUncommitedForDataProvider(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ReadUncommitedForDataProvider);
            }

            public static void SetReadUncommitedForDataProvider(IPropertyBag properties, string value)
            {
                // Checked before the DKL_READ_UNCOMMITED_DP key is written.
                Properties.ValueInConstants<string>(value, typeof(ReadUncommitedForDataProvider_Values));
                properties.SetPropertyValue(ReadUncommitedForDataProvider, value);
            }
            #endregion
            #region Security
            public static string Security_DisplayName { get { return "Security"; } }

            public static string GetSecurity(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Security);
            }

            /// <summary>
            /// A free-form string written to DKL_ROLES with no check.
            /// </summary>
            public static void SetSecurity(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Security, value);
            }
            #endregion
            #region DklVersion
            /// <summary>
            /// The label is the raw key DKL_VERSION.
            /// </summary>
            public static string DklVersion_DisplayName { get { return Properties.RPT.DklVersion; } }

            /// <summary>
            /// Versions are held as int. Any int written by SetDklVersion comes back here.
            /// </summary>
            public static int GetDklVersion(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(DklVersion);
            }

            public static void SetDklVersion(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(DklVersion, value);
            }
            #endregion
            #region ExecuteInNewLuw
            public static string ExecuteInNewLuw_DisplayName { get { return "Execute in new LUW"; } }

            /// <summary>
            /// A bool setting. Bool setters in this class never call ValueInConstants.
            /// </summary>
            public static bool GetExecuteInNewLuw(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ExecuteInNewLuw);
            }

            public static void SetExecuteInNewLuw(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ExecuteInNewLuw, value);
            }
            #endregion
            #region UseNativeSoap
            public static string UseNativeSoap_DisplayName { get { return "Use Native Soap"; } }

            /// <summary>
            /// Unlike the bool exposure flags further down, this is a string restricted through
            /// UseNativeSoap_Values.
            /// </summary>
            public static string GetUseNativeSoap(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UseNativeSoap);
            }

            public static void SetUseNativeSoap(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(UseNativeSoap_Values));
                properties.SetPropertyValue(UseNativeSoap, value);
            }
            #endregion
            #region Folder
            public static string Folder_DisplayName { get { return Properties.RPT.Folder; } }

            /// <summary>
            /// Returns the folder as a KBObjectReference stored under Folder. The label also equals
            /// the key.
            /// </summary>
            public static KBObjectReference GetFolder(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(Folder);
            }

            /// <summary>
            /// The reference is stored as given, with no validation.
            /// </summary>
            public static void SetFolder(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(Folder, value);
            }
            #endregion
            #region GenerateIleRpgForIseries
            public static string GenerateIleRpgForIseries_DisplayName { get { return "Generate ILE RPG for iSeries"; } }

            public static string GetGenerateIleRpgForIseries(IPropertyBag properties)
            {
                // A string setting whose allowed values are checked by the setter against
                // GenerateIleRpgForIseries_Values. It is stored under GENERATE_ILE.
                return properties.GetPropertyValue<string>(GenerateIleRpgForIseries);
            }

            public static void SetGenerateIleRpgForIseries(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(GenerateIleRpgForIseries_Values));
                properties.SetPropertyValue(GenerateIleRpgForIseries, value);
            }
            #endregion
            #region GenerateObject
            public static string GenerateObject_DisplayName { get { return Properties.RPT.GenerateObject; } }

            /// <summary>
            /// A bool read. The label returns the key GenerateObject.
            /// </summary>
            public static bool GetGenerateObject(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(GenerateObject);
            }

            public static void SetGenerateObject(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(GenerateObject, value);
            }
            #endregion
            #region HelpKeyword
            public static string HelpKeyword_DisplayName { get { return Properties.RPT.HelpKeyword; } }

            /// <summary>
            /// Held as int despite the word keyword in the label, so any text form has to be
            /// converted by the caller.
            /// </summary>
            public static int GetHelpKeyword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }
            #endregion
            #region ProtocolSpecification
            public static string ProtocolSpecification_DisplayName { get { return "Protocol specification"; } }

            public static string GetProtocolSpecification(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ProtocolSpecification);
            }

            public static void SetProtocolSpecification(IPropertyBag properties, string value)
            {
                // Checked against ProtocolSpecification_Values before being stored under
                // HTTP_PROTOCOL.
                Properties.ValueInConstants<string>(value, typeof(ProtocolSpecification_Values));
                properties.SetPropertyValue(ProtocolSpecification, value);
            }
            #endregion
            #region ConnectionFactoryJndiName
            public static string ConnectionFactoryJndiName_DisplayName { get { return "Connection Factory JNDI Name"; } }

            public static string GetConnectionFactoryJndiName(IPropertyBag properties)
            {
                // A free-text name stored under idCON_FACTORY_JNDI_Name.
                return properties.GetPropertyValue<string>(ConnectionFactoryJndiName);
            }

            public static void SetConnectionFactoryJndiName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ConnectionFactoryJndiName, value);
            }
            #endregion
            #region DestinationJndiName
            public static string DestinationJndiName_DisplayName { get { return "Destination JNDI Name"; } }

            public static string GetDestinationJndiName(IPropertyBag properties)
            {
                // A free-text name stored under idDEST_JNDI_Name.
                return properties.GetPropertyValue<string>(DestinationJndiName);
            }

            public static void SetDestinationJndiName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DestinationJndiName, value);
            }
            #endregion
            #region DestinationType
            public static string DestinationType_DisplayName { get { return "Destination Type"; } }

            public static string GetDestinationType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DestinationType);
            }

            public static void SetDestinationType(IPropertyBag properties, string value)
            {
                // Destination type is the only one of the three destination settings with a value
                // check.
                Properties.ValueInConstants<string>(value, typeof(DestinationType_Values));
                properties.SetPropertyValue(DestinationType, value);
            }
            #endregion
            #region EnableMTOM
            public static string EnableMTOM_DisplayName { get { return "EnableMTOM"; } }

            public static bool GetEnableMTOM(IPropertyBag properties)
            {
                // A bool flag. It is independent of MtomThreshold: neither accessor pair reads or
                // writes the other's key.
                return properties.GetPropertyValue<bool>(EnableMTOM);
            }

            public static void SetEnableMTOM(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EnableMTOM, value);
            }
            #endregion
            #region ExposeAsEnterpriseJavaBean
            public static string ExposeAsEnterpriseJavaBean_DisplayName { get { return "Expose as Enterprise Java Bean"; } }

            public static bool GetExposeAsEnterpriseJavaBean(IPropertyBag properties)
            {
                // Stored as a bool under idISBCEJB.
                return properties.GetPropertyValue<bool>(ExposeAsEnterpriseJavaBean);
            }

            public static void SetExposeAsEnterpriseJavaBean(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ExposeAsEnterpriseJavaBean, value);
            }
            #endregion
            #region ExposeAsWebService
            public static string ExposeAsWebService_DisplayName { get { return "Expose as Web Service"; } }

            public static bool GetExposeAsWebService(IPropertyBag properties)
            {
                // Stored as a bool under idISPRCWEBSERVICE.
                return properties.GetPropertyValue<bool>(ExposeAsWebService);
            }

            public static void SetExposeAsWebService(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ExposeAsWebService, value);
            }
            #endregion
            #region JndiName
            public static string JndiName_DisplayName { get { return "JNDI Name"; } }

            public static string GetJndiName(IPropertyBag properties)
            {
                // A free-text name stored under idJNDI_Name.
                return properties.GetPropertyValue<string>(JndiName);
            }

            public static void SetJndiName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(JndiName, value);
            }
            #endregion
            #region MtomThreshold
            public static string MtomThreshold_DisplayName { get { return "MTOM Threshold"; } }

            public static int GetMtomThreshold(IPropertyBag properties)
            {
                // The threshold is an int with no range check, so zero or negative values are
                // stored as given.
                return properties.GetPropertyValue<int>(MtomThreshold);
            }

            public static void SetMtomThreshold(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(MtomThreshold, value);
            }
            #endregion
            #region TransactionAttribute
            public static string TransactionAttribute_DisplayName { get { return "Transaction Attribute"; } }

            public static string GetTransactionAttribute(IPropertyBag properties)
            {
                // RPT.TransactionAttribute is the same constant as the bare name, key
                // idTRN_Attribute.
                return properties.GetPropertyValue<string>(RPT.TransactionAttribute);
            }

            public static void SetTransactionAttribute(IPropertyBag properties, string value)
            {
                // Checked against TransactionAttribute_Values before the write.
                Properties.ValueInConstants<string>(value, typeof(TransactionAttribute_Values));
                properties.SetPropertyValue(RPT.TransactionAttribute, value);
            }
            #endregion
            #region TransactionType
            public static string TransactionType_DisplayName { get { return "Transaction Type"; } }

            public static string GetTransactionType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TransactionType);
            }

            public static void SetTransactionType(IPropertyBag properties, string value)
            {
                // TransactionType has its own TransactionType_Values check, separate from
                // TransactionAttribute's.
                Properties.ValueInConstants<string>(value, typeof(TransactionType_Values));
                properties.SetPropertyValue(TransactionType, value);
            }
            #endregion
            #region ExposeAsClientSideScript
            public static string ExposeAsClientSideScript_DisplayName { get { return "Expose as Client Side Script"; } }

            public static string GetExposeAsClientSideScript(IPropertyBag properties)
            {
                // Unlike the other Expose* settings, which are bools, this one is a string.
                return properties.GetPropertyValue<string>(ExposeAsClientSideScript);
            }

            public static void SetExposeAsClientSideScript(IPropertyBag properties, string value)
            {
                // Checked against ExposeAsClientSideScript_Values, then stored under IS_CS_SCRIPT.
                Properties.ValueInConstants<string>(value, typeof(ExposeAsClientSideScript_Values));
                properties.SetPropertyValue(ExposeAsClientSideScript, value);
            }
            #endregion
            #region MainProgram
            public static string MainProgram_DisplayName { get { return "Main program"; } }

            public static bool GetMainProgram(IPropertyBag properties)
            {
                // A bool stored under IsMain.
                return properties.GetPropertyValue<bool>(MainProgram);
            }

            public static void SetMainProgram(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(MainProgram, value);
            }
            #endregion
            #region JoinType
            public static string JoinType_DisplayName { get { return "Join type"; } }

            public static string GetJoinType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(JoinType);
            }

            public static void SetJoinType(IPropertyBag properties, string value)
            {
                // Checked against JoinType_Values, separately from the DBMS_JOINS join management
                // setting.
                Properties.ValueInConstants<string>(value, typeof(JoinType_Values));
                properties.SetPropertyValue(JoinType, value);
            }
            #endregion
            #region ObjId
            public static string ObjId_DisplayName { get { return "ObjId"; } }

            public static int GetObjId(IPropertyBag properties)
            {
                // Read as an int from the key Key.
                return properties.GetPropertyValue<int>(ObjId);
            }

            public static void SetObjId(IPropertyBag properties, int value)
            {
                // Written as given, with no check for zero or duplicates.
                properties.SetPropertyValue(ObjId, value);
            }
            #endregion
            #region FooterOnLastPage
            public static string FooterOnLastPage_DisplayName { get { return "Footer on last page"; } }

            public static string GetFooterOnLastPage(IPropertyBag properties)
            {
                // A string value stored under LSTPFOOT.
                return properties.GetPropertyValue<string>(FooterOnLastPage);
            }

            public static void SetFooterOnLastPage(IPropertyBag properties, string value)
            {
                // Checked against FooterOnLastPage_Values before the write.
                Properties.ValueInConstants<string>(value, typeof(FooterOnLastPage_Values));
                properties.SetPropertyValue(FooterOnLastPage, value);
            }
            #endregion
            #region Name
            /// <summary>
            /// The label is the key Name itself.
            /// </summary>
            public static string Name_DisplayName { get { return Properties.RPT.Name; } }

            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }
            #endregion
            #region ObjIsInterface
            /// <summary>
            /// The label is the raw key OBJ_IS_INTERFACE.
            /// </summary>
            public static string ObjIsInterface_DisplayName { get { return Properties.RPT.ObjIsInterface; } }

            public static bool GetObjIsInterface(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ObjIsInterface);
            }

            public static void SetObjIsInterface(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ObjIsInterface, value);
            }
            #endregion
            #region WasPrivateObject
            public static string WasPrivateObject_DisplayName { get { return "Was private object"; } }

            public static bool GetWasPrivateObject(IPropertyBag properties)
            {
                // Reads ObjAlreadyPrivate as a bool. This key is separate from PrivateObject.
                return properties.GetPropertyValue<bool>(WasPrivateObject);
            }

            public static void SetWasPrivateObject(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(WasPrivateObject, value);
            }
            #endregion
            #region Buyer
            public static string Buyer_DisplayName { get { return "Buyer"; } }

            public static string GetBuyer(IPropertyBag properties)
            {
                // A free string stored under ObjBuyer.
                return properties.GetPropertyValue<string>(Buyer);
            }

            public static void SetBuyer(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Buyer, value);
            }
            #endregion
            #region Copyright
            public static string Copyright_DisplayName { get { return "Copyright"; } }

            public static string GetCopyright(IPropertyBag properties)
            {
                // A free string stored under ObjCopyright.
                return properties.GetPropertyValue<string>(Copyright);
            }

            public static void SetCopyright(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Copyright, value);
            }
            #endregion
            #region ObjectMetadata
            public static string ObjectMetadata_DisplayName { get { return "ObjectMetadata"; } }

            public static string GetObjectMetadata(IPropertyBag properties)
            {
                // A free string stored under OBJECT_METADATA.
                return properties.GetPropertyValue<string>(ObjectMetadata);
            }

            public static void SetObjectMetadata(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ObjectMetadata, value);
            }
            #endregion
            #region IsStyle
            public static string IsStyle_DisplayName { get { return "IsStyle"; } }

            public static bool GetIsStyle(IPropertyBag properties)
            {
                // A bool stored under ObjIsStyle. Like every other setter here, its setter writes
                // the bag directly when no ValueInConstants check is involved.
                return properties.GetPropertyValue<bool>(IsStyle);
            }

            public static void SetIsStyle(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsStyle, value);
            }
            #endregion
        }
    }
}
