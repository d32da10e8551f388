/*
 * Defines name/value properties exchanged between client and server. Each property is a
 * TransferProp subclass carrying a Name, an optional XmlProperties string and a typed Value. The
 * base class lists its subtypes for both XmlSerializer and DataContractSerializer, so a collection
 * declared as TransferProp can carry any of them, all in the namespace
 * ContractsHelper.GX_NAMESPACE. The string constants on TransferProp are the agreed property
 * names, and PropertyMatch finds a property by one of those names within such a collection.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;


namespace EldeRen.Server.Contracts
{
    /// <summary>
    /// Each subtype is listed twice, once per serializer. XmlInclude lets XmlSerializer write and
    /// read the subtype where TransferProp is declared, and KnownType does the same for
    /// DataContractSerializer. A subtype left out of either list fails to serialize through that
    /// serializer.
    /// </summary>
    [DataContract]
    [XmlInclude(typeof(DateTimeProp))]
    [XmlInclude(typeof(GuidProp))]
    [XmlInclude(typeof(IntProp))]
    [XmlInclude(typeof(StringProp))]
    [XmlInclude(typeof(BoolProp))]
    [XmlInclude(typeof(XmlProp))]
    [XmlInclude(typeof(LongProp))]
    [KnownType(typeof(DateTimeProp))]
    [KnownType(typeof(GuidProp))]
    [KnownType(typeof(IntProp))]
    [KnownType(typeof(StringProp))]
    [KnownType(typeof(BoolProp))]
    [KnownType(typeof(XmlProp))]
    [KnownType(typeof(LongProp))]
    [XmlType(Namespace = ContractsHelper.GX_NAMESPACE)]
    public abstract class TransferProp
    {
        /// <summary>
        /// Order fixes the element sequence, with Name first and then XmlProperties. IsNullable =
        /// true writes a null as an element marked xsi:nil instead of leaving it out.
        /// </summary>
        [DataMember]
        [XmlElement(Order = 0, Namespace = ContractsHelper.GX_NAMESPACE, IsNullable = true)]
        public string Name;

        /// <summary>
        /// Holds extra data as a string next to the typed Value; these classes only store it.
        /// </summary>
        [DataMember]
        [XmlElement(Order = 1, Namespace = ContractsHelper.GX_NAMESPACE, IsNullable = true)]
        public string XmlProperties;

        /// <summary>
        /// Agreed property names used as the Name of a TransferProp. Sender and receiver match on
        /// this exact text, so changing a value here changes the wire name, and the other side no
        /// longer finds the property.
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
        public const string UPDATE_VERSION_PROPS = "UpdateVerProps";
        public const string UPDATE_ENV_PROPS = "UpdateEnvProps";
        public const string FULL_KNOWLEDGEBASE = "FullKnowledgeBase";
        public const string CLIENT_LATEST_VERSION = "ClientLatestVersion";
        public const string KB_CONVERSION = "KbConversion";
        public const string SERVER_REVISION_TIMESTAMP = "ServerRevisionTimestamp";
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
        public const string CLIENT_WW_LOCK = "ClientWorkWithLock";
        public const string SERVER_KB_WWLOCKS = "ServerKBWWLocks";
        public const string CLIENT_INSERT_VERSIONDATE = "ClientInsertVersionDate";
        public const string SERVER_INSERTED_VERSIONDATE = "ServerInsertedVersionDate";
        public const string SERVER_REVISIONS_QUERY = "ServerRevisionsQuery";
        public const string SERVER_REVISIONS_PAGE = "ServerRevisionsPage";
        public const string SERVER_ALLOW_ADVANCED_VERSIONS = "ServerAllowAdvancedVersions";
        public const string CLIENT_EXPECTS_RECEIVE_LAST_UPDATE_DATE = "ClientExpectsReceiveLastUpdateDate";
        public const string SERVER_EXPECTS_RECEIVE_LAST_UPDATE_DATE = "ServerExpectsReceiveLastUpdateDate";
        public const string SERVER_ALLOW_ADVANCED_CHECKOUT = "ServerAllowAdvancedCheckout";
        public const string SERVER_CHECKOUT_VERSIONS = "ServerCheckoutVersions";
        public const string COMMIT_INCLUDE_KBPROPERTIES = "CommitIncludeKBProperties";
        public const string VERSIONS_TO_REMIND_COMMIT = "VersionsToRemindCommit";
        public const string REVISIONS_FROM_SERVER_VERSION = "RevisionsFromServerVersions";
        public const string SERVER_REVISIONS_GUID = "ServerRevisionsGuid";
        public const string SERVER_ALLOW_BCH_REMIND = "ServerAllowBCHRemind";
        public const string SERVER_STREAM_LENGTH = "ServerStreamLength";
        public const string SERVER_NEW_VERSION_NAME = "ServerNewVersionName";
        public const string SERVER_NEW_VERSION_DESCRIPTION = "ServerNewVersionDescription";
        public const string SERVER_VERSION_MANAGE_SUPPORT = "ServerVersionManageSupport";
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
        public const string SERVER_SHOULD_USE_PERMA_CACHE = "ServerShouldUsePermaExportCache";
        public const string SERVER_SUPPORT_METADATA_ACTIONS = "ServerSupportMetadataActions";
        public const string USES_NEW_PERMISSIONS_NAME = "UsesNewPermissionsName";
        public const string USES_TOLEDO_URL_FORMAT = "UsesToledoUrlFormat";
        public const string EXPORT_METADATA_ACTIONS = "ExportMetadataActions";
        public const string TABLES_CUSTOM_INFO_CHECK_ENABLED = "TablesCustomInfoCheckEnabled";
        public const string EXPORT_REFERNCES_AND_DEPENDENCIES = "ExportObjectReferencesAndDependencies";
        public const string FORCE_COMMIT = "ForceCommit";
        public const string UPDATE_TO_REVISION = "UpdateToRevision";
        public const string UPDATE_TO_REVISION_SERVER_TIMESTAMP = "UpdateToRevisionServerTimestamp";
        public const string CREATE_PROTECTED_VERSION = "CreateProtectedVersion";
        public const string SUPPORTS_TOKEN_AUTHENTICATION = "SupportsTokenAuthentication";
        public const string VERSION_METADATA_INFO = "VersionMetadataInfo";
        public const string ALLOW_CHECKOUT_VERSION = "AllowCheckoutVersion";
        public const string ALLOWS_BELTERO = "AllowsBelteRo";
        public const string EXPORT_ALL = "ExportAll";
        public const string SUPPORT_EXPLORE_REMOTE_KB = "SupportExploreRemoteKb";
        public const string SUPPORT_CONTINUOUS_INTEGRATION = "SupportContinuousIntegration";
        public const string REST_SERVICES_API_VERSION = "RestServicesAPIVersion";
    }

    /// <summary>
    /// FindByName fits Predicate&lt;TransferProp&gt;, for example list.Find(new
    /// PropertyMatch(TransferProp.SERVER_KB_NAME).FindByName).
    /// </summary>
    public class PropertyMatch
    {
        string m_name;

        /// <summary>
        /// The name may be null here; it is checked only at match time, and the setter lets one
        /// matcher be reused for another name.
        /// </summary>
        public PropertyMatch(string name)
            : base()
        {
            m_name = name;
        }

        public string Name { get => m_name; set => m_name = value; }

        /// <summary>
        /// Throws ApplicationException when the name is null or empty, so an unset matcher throws
        /// rather than matching unnamed properties. String == is ordinal and case-sensitive, so
        /// "ServerKBName" does not match "serverkbname". A null property throws
        /// NullReferenceException.
        /// </summary>
        public bool FindByName(TransferProp property)
        {
            if (String.IsNullOrEmpty(m_name))
                throw new ApplicationException("No name initialized");
            return (property.Name == m_name);
        }
    }

    /// <summary>
    /// String-valued property; its Value element names the shared namespace explicitly.
    /// </summary>
    [DataContract]
    [XmlType(Namespace = ContractsHelper.GX_NAMESPACE)]
    public class StringProp : TransferProp
    {
        [DataMember]
        [XmlElement(Order = 0, Namespace = ContractsHelper.GX_NAMESPACE)]
        public string Value;

        /// <summary>
        /// Sets the inherited Name and the value; the name should be one of the TransferProp
        /// constants for the other side to recognize it.
        /// </summary>
        public StringProp(String name, String value)
            : base()
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Returns Value unchanged, so ToString returns null when no value was set.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        public StringProp()
        {
        }
    }
    /// <summary>
    /// Integer-valued property; Value always serializes, as 0 when unset, since int cannot be null.
    /// </summary>
    [DataContract]
    [XmlType(Namespace = ContractsHelper.GX_NAMESPACE)]
    public class IntProp : TransferProp
    {
        [DataMember]
        [XmlElement(Order = 0)]
        public int Value;

        public IntProp(String name, int value)
            : base()
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// int.ToString() formats with the current culture; 42 gives "42".
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Parameterless constructor for XmlSerializer, as in StringProp.
        /// </summary>
        public IntProp()
        {
        }
    }
    /// <summary>
    /// Boolean-valued property; an unset Value serializes as false.
    /// </summary>
    [DataContract]
    [XmlType(Namespace = ContractsHelper.GX_NAMESPACE)]
    public class BoolProp : TransferProp
    {
        [DataMember]
        [XmlElement(Order = 0)]
        public bool Value;

        public BoolProp(String name, bool value)
            : base()
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// bool.ToString gives capitalized "True" or "False", unlike the lowercase "true" or
        /// "false" that XML serialization writes.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Parameterless constructor for XmlSerializer, as in the other subtypes.
        /// </summary>
        public BoolProp()
        {
        }
    }
}
