/*
 * Holds the string keys for a set of properties that are read from and written to an IPropertyBag,
 * grouped in the nested PRC class of the partial Properties class. Each constant's value is the
 * key text, and the C# identifier often differs from it: ObjId is "Key", Security is "DKL_ROLES"
 * and BufferResponse is "HTTP_STREAMING_SUPPORT". Callers should therefore use the constant rather
 * than retype a string from its name. Generator also gets a display name and a typed getter and
 * setter that pass its key to the bag, ApplicationIcon gets a display name, and the other keys are
 * bare constants. Because these are const fields, their text is compiled into every assembly that
 * references them, so changing a key means rebuilding those callers.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class PRC
		{
			// PROPERTY_DECLARATION = AppGenerator
			public const string Generator = "AppGenerator";
			/// <summary>
			/// Returns the same fixed label on every read. It is the user-facing name, not the
			/// stored key "AppGenerator", so changing this text leaves GetGenerator and
			/// SetGenerator untouched, since both use the Generator constant.
			/// </summary>
			public static string Generator_DisplayName { get { return "Generator"; } }
			/// <summary>
			/// Looks up the entry under the "AppGenerator" key and asks the bag for it typed as
			/// GeneratorCategoryReference. When the entry is missing or holds another type, the
			/// result is whatever the bag's GetPropertyValue yields. It uses the same Generator
			/// constant as SetGenerator, so after SetGenerator(bag, r), GetGenerator(bag) reads
			/// that same "AppGenerator" entry back from the bag.
			/// </summary>
			public static GeneratorCategoryReference GetGenerator(IPropertyBag properties) { return properties.GetPropertyValue<GeneratorCategoryReference>(Properties.PRC.Generator); }
			/// <summary>
			/// Writes value through the bag's SetPropertyValue under the "AppGenerator" key. No
			/// check on value, null included, happens here, so any such rule is left to the bag.
			/// </summary>
			public static void SetGenerator(IPropertyBag properties, GeneratorCategoryReference value) { properties.SetPropertyValue(Properties.PRC.Generator, value); }

			// PROPERTY_DECLARATION = AppIcon
			public const string ApplicationIcon = "AppIcon";
			/// <summary>
			/// Label for the "AppIcon" key. Unlike Generator, no typed getter or setter is declared
			/// beside it.
			/// </summary>
			public static string ApplicationIcon_DisplayName { get { return "Application icon"; } }

			// PROPERTY_DECLARATION = AppLocation
			public const string Location = "AppLocation";

			// PROPERTY_DECLARATION = AppTitle
			public const string ApplicationTitle = "AppTitle";

			// PROPERTY_DECLARATION = AUTOCENTER
			public const string AutocenterObjectsIn00 = "AUTOCENTER";

			// PROPERTY_DECLARATION = BEEPONMSG
			public const string BeepOnMessages = "BEEPONMSG";

			// PROPERTY_DECLARATION = CALL_PROTOCOL
			public const string CallProtocol = "CALL_PROTOCOL";

			// PROPERTY_DECLARATION = CANCEL
			public const string AllowUserToCancelProcessing = "CANCEL";

			// PROPERTY_DECLARATION = CommitOnExit
			public const string CommitOnExit = "CommitOnExit";

			// PROPERTY_DECLARATION = COMPRESS_HTML
			public const string AutoCompressHttpTraffic = "COMPRESS_HTML";

			// PROPERTY_DECLARATION = CONFIRM
			public const string CompatibilityConfirmation = "CONFIRM";

			// PROPERTY_DECLARATION = ConfirmTransaction
			public const string Confirmation = "ConfirmTransaction";

			// PROPERTY_DECLARATION = CS_ORA_FORUPD
			public const string GenerateForUpdateClause = "CS_ORA_FORUPD";

			// PROPERTY_DECLARATION = DBMS_JOINS
			public const string JoinManagement = "DBMS_JOINS";

			// PROPERTY_DECLARATION = VALLEVAN_METADATA
			public const string VallevanMetadata = "VALLEVAN_METADATA";

			// PROPERTY_DECLARATION = VALLEVAN_TYPE
			public const string VallevanType = "VALLEVAN_TYPE";

			// PROPERTY_DECLARATION = Description
			public const string Description = "Description";

			// PROPERTY_DECLARATION = DKL_ACTIONS
			public const string DklActions = "DKL_ACTIONS";

			// PROPERTY_DECLARATION = DKL_BUILTIN_PROPERTIES
			public const string DklBuiltinProperties = "DKL_BUILTIN_PROPERTIES";

			// PROPERTY_DECLARATION = DKL_CUSTOM_PROPERTIES
			public const string DklCustomProperties = "DKL_CUSTOM_PROPERTIES";

			// PROPERTY_DECLARATION = DKL_DATASET_TOUSE
			public const string DklDatasetTouse = "DKL_DATASET_TOUSE";

			// PROPERTY_DECLARATION = DKL_DEPENDENCIES_PROPS
			public const string DklDependenciesProps = "DKL_DEPENDENCIES_PROPS";

			// PROPERTY_DECLARATION = DKL_LAYOUT
			public const string VallevanLayout = "DKL_LAYOUT";

			// PROPERTY_DECLARATION = DKL_PERMISSION_BASE_ID
			public const string ParmissionBaseId = "DKL_PERMISSION_BASE_ID";

			// PROPERTY_DECLARATION = DKL_READ_UNCOMMITED_DP
			public const string ReadUncommitedForDataProvider = "DKL_READ_UNCOMMITED_DP";

			// PROPERTY_DECLARATION = DKL_REF_BY_CANDIDATE
			public const string ReferenceByCandidateKey = "DKL_REF_BY_CANDIDATE";

			// PROPERTY_DECLARATION = DKL_ROLES
			public const string Security = "DKL_ROLES";

			// PROPERTY_DECLARATION = DKL_VERSION
			public const string DklVersion = "DKL_VERSION";

			// PROPERTY_DECLARATION = EXECUTE_IN_NEW_UTL
			public const string ExecuteInNewLuw = "EXECUTE_IN_NEW_UTL";

			// PROPERTY_DECLARATION = ExposeUsingNativeSoapSupport
			public const string UseNativeSoap = "ExposeUsingNativeSoapSupport";

			// PROPERTY_DECLARATION = Folder
			public const string Folder = "Folder";

			// PROPERTY_DECLARATION = GENERATE_ILE
			public const string GenerateIleRpgForIseries = "GENERATE_ILE";

			// PROPERTY_DECLARATION = GENERATE_OPEN_API
            public const string GenerateOpenAPIInterface = "GENERATE_OPEN_API";

			// PROPERTY_DECLARATION = GenerateObject
			public const string GenerateObject = "GenerateObject";

			// PROPERTY_DECLARATION = HelpKeyword
			public const string HelpKeyword = "HelpKeyword";

			// PROPERTY_DECLARATION = HTTP_PROTOCOL
			public const string ProtocolSpecification = "HTTP_PROTOCOL";

			// PROPERTY_DECLARATION = HTTP_STREAMING_SUPPORT
			public const string BufferResponse = "HTTP_STREAMING_SUPPORT";

			// PROPERTY_DECLARATION = idCON_FACTORY_JNDI_Name
			public const string ConnectionFactoryJndiName = "idCON_FACTORY_JNDI_Name";

			// PROPERTY_DECLARATION = idConnectivitySupport
			public const string ConnectivitySupport = "idConnectivitySupport";

			// PROPERTY_DECLARATION = idDEST_JNDI_Name
			public const string DestinationJndiName = "idDEST_JNDI_Name";

			// PROPERTY_DECLARATION = idDEST_Type
			public const string DestinationType = "idDEST_Type";
			// PROPERTY_DECLARATION = idENABLEMTOM
			public const string EnableMTOM = "idENABLEMTOM";

			// PROPERTY_DECLARATION = idISBCEJB
			public const string ExposeAsEnterpriseJavaBean = "idISBCEJB";

			// PROPERTY_DECLARATION = idISPRCWEBSERVICE
			public const string ExposeAsWebService = "idISPRCWEBSERVICE";

			// PROPERTY_DECLARATION = idJNDI_Name
			public const string JndiName = "idJNDI_Name";

			// PROPERTY_DECLARATION = idMTOMTHRESHOLD
			public const string MtomThreshold = "idMTOMTHRESHOLD";
			// PROPERTY_DECLARATION = idTRN_Attribute
			public const string TransactionAttribute = "idTRN_Attribute";

			// PROPERTY_DECLARATION = idTRN_Type
			public const string TransactionType = "idTRN_Type";

			// PROPERTY_DECLARATION = INITIALIZE_NEW
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";

			// PROPERTY_DECLARATION = IntegratedSecurityLevel
			public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";

			// PROPERTY_DECLARATION = IntegratedSecurityObjClientEncriptionKey
			public const string SecurityClientEncriptionKey = "IntegratedSecurityObjClientEncriptionKey";

			// PROPERTY_DECLARATION = IntegratedSecurityObjClientID
			public const string SecurityClientId = "IntegratedSecurityObjClientID";

			// PROPERTY_DECLARATION = IntegratedSecurityObjClientSecret
			public const string SecurityClientSecret = "IntegratedSecurityObjClientSecret";

			// PROPERTY_DECLARATION = IntegratedSecurityPermissionPrefix
			public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";

			// PROPERTY_DECLARATION = IS_CS_SCRIPT
			public const string ExposeAsClientSideScript = "IS_CS_SCRIPT";

			// PROPERTY_DECLARATION = IsMain
			public const string MainProgram = "IsMain";

			// PROPERTY_DECLARATION = JOIN_TYPE
			public const string JoinType = "JOIN_TYPE";

			// PROPERTY_DECLARATION = Key
			public const string ObjId = "Key";

			// PROPERTY_DECLARATION = LSTPFOOT
			public const string FooterOnLastPage = "LSTPFOOT";

			// PROPERTY_DECLARATION = Name
			public const string Name = "Name";

			// PROPERTY_DECLARATION = NULLVALUE_AS_NULL
			public const string GenerateNullForNullvalue = "NULLVALUE_AS_NULL";

			// PROPERTY_DECLARATION = OBJ_IS_INTERFACE
			public const string ObjIsInterface = "OBJ_IS_INTERFACE";

			// PROPERTY_DECLARATION = ObjAlreadyPrivate
			public const string WasPrivateObject = "ObjAlreadyPrivate";

			// PROPERTY_DECLARATION = ObjBuyer
			public const string Buyer = "ObjBuyer";

			// PROPERTY_DECLARATION = ObjCopyright
			public const string Copyright = "ObjCopyright";

			// PROPERTY_DECLARATION = OBJECT_METADATA
			public const string ObjectMetadata = "OBJECT_METADATA";

			// PROPERTY_DECLARATION = ObjIsStyle
			public const string IsStyle = "ObjIsStyle";

			// PROPERTY_DECLARATION = ObjPurpose
			public const string Purpose = "ObjPurpose";

			// PROPERTY_DECLARATION = OBSERVABILITY_GEN_SPAN
			public const string GenerateObservabilitySpan = "OBSERVABILITY_GEN_SPAN";

			// PROPERTY_DECLARATION = Optimize_copy
			public const string CopyTableGroups = "Optimize_copy";

			// PROPERTY_DECLARATION = OUTPUT
			public const string ReportOutput = "OUTPUT";

			// PROPERTY_DECLARATION = OUTPUT_DEV_LOC
			public const string OutputDeviceLocation = "OUTPUT_DEV_LOC";

			// PROPERTY_DECLARATION = PRINT_CUST_LAYOUT
			public const string CustomizableLayout = "PRINT_CUST_LAYOUT";

			// PROPERTY_DECLARATION = PrivateObject
			public const string PrivateObject = "PrivateObject";

			// PROPERTY_DECLARATION = PRT_DDS
			public const string PrintUsingDdss = "PRT_DDS";

			// PROPERTY_DECLARATION = PublicMethods
			public const string PublicMethods = "PublicMethods";

			// PROPERTY_DECLARATION = REST
			public const string RestProtocol = "REST";

			// PROPERTY_DECLARATION = sessiontype
			public const string SessionType = "sessiontype";

			// PROPERTY_DECLARATION = Signatures
			public const string Signatures = "Signatures";

			// PROPERTY_DECLARATION = SOAP
			public const string SoapProtocol = "SOAP";

			// PROPERTY_DECLARATION = SOAP_CANCELERROR
			public const string CancelCallerExecutionOnError = "SOAP_CANCELERROR";

			// PROPERTY_DECLARATION = SOAP_NAMESPACE
			public const string ExposedNamespace = "SOAP_NAMESPACE";

			// PROPERTY_DECLARATION = SOAPAction
			public const string SoapAction = "SOAPAction";

			// PROPERTY_DECLARATION = SPC_WARNINGS_DISABLED
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";

			// PROPERTY_DECLARATION = STD_FUNC_OBJECT
			public const string StandardFunctions = "STD_FUNC_OBJECT";

			// PROPERTY_DECLARATION = Theme
			public const string Theme = "Theme";

			// PROPERTY_DECLARATION = TRNCMT
			public const string Commitment = "TRNCMT";

			// PROPERTY_DECLARATION = USE_ENCRYPTION
			public const string EncryptUrlParameters = "USE_ENCRYPTION";

			// PROPERTY_DECLARATION = USER_METADATA
			public const string UserMetadata = "USER_METADATA";

			// PROPERTY_DECLARATION = WEB_SECURITY_LEVEL
			public const string WebSecurityLevel = "WEB_SECURITY_LEVEL";

			// PROPERTY_DECLARATION = WORKFLOW_METADATA
			public const string WorkflowMetadata = "WORKFLOW_METADATA";
        }
	}
}
