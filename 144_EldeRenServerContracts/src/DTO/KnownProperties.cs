/*
 * Gathers name strings as constants so code can refer to each one by identifier instead of
 * repeating the literal. When a value is passed as a name to SimpleTransfer's Add and GetProp
 * methods, the value, not the identifier, is stored and compared, exactly and case-sensitively.
 * Each value is const, so it is compiled into every assembly that uses it, and changing one
 * requires rebuilding those assemblies. All values here are distinct.
 */
namespace EldeRen.Server.Contracts.DTO
{
    public static class KnownProperties
    {
        /// <summary>
        /// Values mostly repeat the identifier in PascalCase. The exact casing of each value is
        /// what a lookup must match.
        /// </summary>
        public const string SERVER_KB_NAME = "ServerKBName";
        public const string SERVER_KB_GUID = "ServerKBGuid";
        public const string SERVER_VERSION_NAME = "ServerVersionName";
        public const string SERVER_VERSION_GUID = "ServerVersionGuid";
        public const string SERVER_VERSION_ID = "ServerVersionId";
        public const string SERVER_UPDATE_DATE = "ServerUpdateDate";
        public const string SERVER_NOW_DATE = "ServerNowDate";
        public const string XML_FILE_NAME = "XmlFileName";
        public const string FILE_LENGTH = "FileLength";
        public const string CLIENT_USER = "ClientUser";
        public const string CLIENT_COMMENTS = "ClientComments";
        public const string SERVER_COMMIT_DATE = "ServerCommitDate";
        /// <summary>
        /// Server and client variants are separate keys, so a value set under one is not found
        /// under the other.
        /// </summary>
        public const string SERVER_ENVIRONMENTS = "ServerEnvironments";
        public const string CLIENT_ENVIRONMENTS = "ClientEnvironments";
        public const string CLIENT_INSTANCE = "ClientInstance";
        public const string CLIENT_MODELID = "ClientModelId";
        public const string DB_COLLATION = "DBCollation";
        public const string SERVER_AVAILABLE = "ServerAvailable";
        public const string SERVER_GXVERSION = "ServerGxVersion";
        public const string CLIENT_GXVERSION = "ClientGxVersion";
        public const string SERVER_SECURE = "ServerSecure";
        public const string SERVER_CUSTOM_BINDING = "ServerCustomBinding";
        public const string REGISTER_UPDATE_EVENT = "RegisterUpdateEvent";
        public const string INSTANCE_FINISHED = "InstanceFinished"; 
        public const string SERVER_LICENCE_DAYS = "ServerLicenceDays";
        public const string SERVER_OPERATION = "ServerOperation";
        public const string CONECTIVITY_SECURE = "ConectivitySecure";
        public const string UPDATE_KB_PROPS = "UpdateKBProps";
        /// <summary>
        /// The value shortens the identifier to "UpdateVerProps", and it is the string, not the
        /// constant name, that travels and is compared.
        /// </summary>
        public const string UPDATE_VERSION_PROPS = "UpdateVerProps";
        public const string UPDATE_ENV_PROPS = "UpdateEnvProps";
        public const string FULL_KNOWLEDGEBASE = "FullKnowledgeBase";
        public const string CLIENT_LATEST_VERSION = "ClientLatestVersion";
        /// <summary>
        /// The value writes "Kb" in mixed case, unlike "KB" in UPDATE_KB_PROPS, and comparison is
        /// case-sensitive.
        /// </summary>
        public const string KB_CONVERSION = "KbConversion";
        public const string SERVER_REVISION_TIMESTAMP = "ServerRevisionTimestamp";
        /// <summary>
        /// Differs from SERVER_REVISION_TIMESTAMP only by "From" in the middle, and the two are
        /// separate keys.
        /// </summary>
        public const string SERVER_REVISION_FROM_TIMESTAMP = "ServerRevisionFromTimestamp";
        public const string SERVER_REVISION_GUID = "ServerRevisionGuid";
        public const string SERVER_WAIT_4_STATUS = "ServerWait4Status";
        public const string SERVER_ALLOW_SOURCE_CHECKSUM = "ServerAllowSourceChecksum";
        public const string SERVER_RETURN_COMMIT_OBJECTS = "ServerReturnCommitObjects";
        public const string SERVER_OPERATION_INPROGRESS = "ServerOperationInProgress";
        public const string REPLACE_LANGUAGE_TRANSLATIONS = "ReplaceLanguageTranslations";
        public const string LOCK_RESOURCE = "LockResource";
        public const string SERVER_ALLOW_PARTIAL_UPDATE = "ServerAllowPartialUpdate";
        public const string SERVER_ALLOW_OBJECT_LOCK = "ServerAllowObjectLock";
        /// <summary>
        /// The value expands the abbreviation to "ClientWorkWithLock", so searching for the
        /// identifier's wording will not find literal uses.
        /// </summary>
        public const string CLIENT_WW_LOCK = "ClientWorkWithLock";
        public const string SERVER_KB_WWLOCKS = "ServerKBWWLocks";
        /// <summary>
        /// Paired with SERVER_INSERTED_VERSIONDATE. The model variants further down are distinct
        /// keys with "Model" in the value.
        /// </summary>
        public const string CLIENT_INSERT_VERSIONDATE = "ClientInsertVersionDate";
        public const string SERVER_INSERTED_VERSIONDATE = "ServerInsertedVersionDate";
        public const string SERVER_REVISIONS_QUERY = "ServerRevisionsQuery";
        public const string SERVER_REVISIONS_PAGE = "ServerRevisionsPage";
        public const string SERVER_ALLOW_ADVANCED_VERSIONS = "ServerAllowAdvancedVersions";
        /// <summary>
        /// The client and server forms of the same phrase differ only in their first word.
        /// </summary>
        public const string CLIENT_EXPECTS_RECEIVE_LAST_UPDATE_DATE = "ClientExpectsReceiveLastUpdateDate";
        public const string SERVER_EXPECTS_RECEIVE_LAST_UPDATE_DATE = "ServerExpectsReceiveLastUpdateDate";
        public const string SERVER_ALLOW_ADVANCED_CHECKOUT = "ServerAllowAdvancedCheckout";
        public const string SERVER_CHECKOUT_VERSIONS = "ServerCheckoutVersions";
        public const string COMMIT_INCLUDE_KBPROPERTIES = "CommitIncludeKBProperties";
        public const string VERSIONS_TO_REMIND_COMMIT = "VersionsToRemindCommit";
        /// <summary>
        /// The value is plural, "RevisionsFromServerVersions", while the identifier is singular.
        /// </summary>
        public const string REVISIONS_FROM_SERVER_VERSION = "RevisionsFromServerVersions";
        /// <summary>
        /// Differs from SERVER_REVISION_GUID by one letter, "Revisions" against "Revision". Using
        /// one for the other reads or writes the wrong entry.
        /// </summary>
        public const string SERVER_REVISIONS_GUID = "ServerRevisionsGuid";
        public const string SERVER_ALLOW_BCH_REMIND = "ServerAllowBCHRemind";
        public const string SERVER_STREAM_LENGTH = "ServerStreamLength";
        public const string SERVER_NEW_VERSION_NAME = "ServerNewVersionName";
        public const string SERVER_NEW_VERSION_DESCRIPTION = "ServerNewVersionDescription";
        public const string SERVER_VERSION_MANAGE_SUPPORT = "ServerVersionManageSupport";
        /// <summary>
        /// This value ends in "ID" while SERVER_TO_REVISION_ID's ends in "Id". Code that types the
        /// literal instead of the constant must copy each casing exactly.
        /// </summary>
        public const string SERVER_FROM_REVISION_ID = "ServerFromRevisionID";
        public const string SERVER_REMINDER_ACTION = "ServerReminderAction";
        public const string SERVER_TO_REVISION_ID = "ServerToRevisionId";
        public const string SERVER_ALLOW_ASYNC_SERVICES = "ServerAllowAsyncServices";
        public const string SERVER_OPERATION_IDENTIFIER = "ServerOperationIdentifier";
        public const string SERVER_ALLOW_ADVANCED_HOSTED_KB = "ServerAllowAdvancedHostedKB";
        public const string SERVER_UPDATE_SINCE_DATE_ON_FAILED_COMMIT = "ServerUpdateSinceDateOnFailedCommit";
		public const string SERVER_KB_DESCRIPTION = "ServerKBDescription";
		public const string SERVER_KB_DESCRITPIVE_URL = "ServerKBDescriptiveURL";
		public const string SERVER_KB_TAGS = "ServerKBTags";
		public const string SERVER_KB_IMAGE = "ServerKBImage";
        public const string OBJECT_REVISION_CHANGES = "ObjectRevisionChanges";
        public const string SERVER_ALLOW_OBJECT_SHOW_DIFFERENCE = "ServerAllowObjectShowDifference";
        public const string EXPORT_JUST_AFTER_XML = "ExportJustAfterXML";
        public const string CLIENT_INSERT_MODEL_VERSIONDATE = "ClientInsertModelVersionDate";
        public const string SERVER_INSERTED_MODEL_VERSIONDATE = "ServerInsertedModelVersionDate";
        /// <summary>
        /// The value adds "Export", which the identifier lacks: "ServerShouldUsePermaExportCache".
        /// </summary>
        public const string SERVER_SHOULD_USE_PERMA_CACHE = "ServerShouldUsePermaExportCache";
        public const string SERVER_SUPPORT_METADATA_ACTIONS = "ServerSupportMetadataActions";
        public const string USES_NEW_PERMISSIONS_NAME = "UsesNewPermissionsName";
        public const string USES_TOLEDO_URL_FORMAT = "UsesToledoUrlFormat";
        public const string EXPORT_METADATA_ACTIONS = "ExportMetadataActions";
        public const string TABLES_CUSTOM_INFO_CHECK_ENABLED = "TablesCustomInfoCheckEnabled";
        /// <summary>
        /// The value reads "ExportObjectReferencesAndDependencies", with an "Object" that the
        /// identifier lacks.
        /// </summary>
        public const string EXPORT_REFERNCES_AND_DEPENDENCIES = "ExportObjectReferencesAndDependencies";
        public const string FORCE_COMMIT = "ForceCommit";
        public const string UPDATE_TO_REVISION = "UpdateToRevision";
        /// <summary>
        /// Starts with UPDATE_TO_REVISION's whole value. SimpleTransfer's lookup uses equality, so
        /// the two do not collide there.
        /// </summary>
        public const string UPDATE_TO_REVISION_SERVER_TIMESTAMP = "UpdateToRevisionServerTimestamp";
        public const string CREATE_PROTECTED_VERSION = "CreateProtectedVersion";
        public const string SUPPORTS_TOKEN_AUTHENTICATION = "SupportsTokenAuthentication";
        public const string VERSION_METADATA_INFO = "VersionMetadataInfo";
        public const string ALLOW_CHECKOUT_VERSION = "AllowCheckoutVersion";
        public const string ALLOWS_BELTERO = "AllowsBelteRo";
        public const string EXPORT_ALL = "ExportAll";
        public const string SUPPORT_EXPLORE_REMOTE_KB = "SupportExploreRemoteKb";
        public const string SUPPORT_CONTINUOUS_INTEGRATION = "SupportContinuousIntegration";
        /// <summary>
        /// A new constant needs a value not used above, because duplicate names in a SimpleTransfer
        /// make GetProperty return only the first.
        /// </summary>
        public const string REST_SERVICES_API_VERSION = "RestServicesAPIVersion";
}
}
