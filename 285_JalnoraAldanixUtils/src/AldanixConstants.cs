/*
 * Holds the string constants for the workflow engine's configuration: key names for the .NET
 * appSettings section and the Java [Client] section, and format patterns for locating packaged
 * files. The datastore and schema key names match the literal keys that ExecHelper writes into the
 * generated .NET and Java config files.
 */
namespace Jalnora.Aldanix.Utils
{
    public class AldanixConstants
    {
        public const string WF_NET_PROCEDURES_ASSEMBLY_NAME = "WFProcedures";
        public const string WF_MAK_OBJECT_NAME = "WFWebObjects";
        public const string WF_CLIENT_FLAG_NAME = "WFClient";
        public const string CFG_GX_DISABLE_GAM_ROLES_SYNC = "DisableGamRolesSync";

        public const string NET_CFG_MAIN_SECTION = "appSettings";
        public const string NET_CFG_WF_DATASTORE = "GXflowDataStore";
        public const string NET_CFG_WF_DB_SCHEMA = "GXflowDBSchema";
        public const string NET_CFG_WF_DECLARE_RI = "GXflowDeclareRI";

        public const string JAVA_CFG_MAIN_SECTION = "[Client]";
        public const string JAVA_CFG_WF_DATASTORE = "GXFLOW_DATASTORE";
        public const string JAVA_CFG_WF_DB_SCHEMA = "GXFLOW_DB_SCHEMA";
        public const string JAVA_CFG_WF_DECLARE_RI = "GXFLOW_DECLARE_RI";

        public const string AWS_BUCKET = "https://shared-bin.example";
        public const string AWS_URI_PATTERN = "{0}/{1}";
        /// <summary>
        /// The {0} and {1} slots are filled with string.Format; AWS_FOLDER_PATTERN with 2 and 5
        /// gives "v2u5", and AWS_URI_PATTERN joins its two values with a single slash.
        /// </summary>
        public const string AWS_BUCKET_FILE_PATTERN = "gxflow/{0}/{1}.zip";
        public const string AWS_FOLDER_PATTERN = "v{0}u{1}";
		public const string AWS_FOLDER_BETA_VERSION = "vbeta";
    }
}
