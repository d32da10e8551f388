/*
 * Turns a SimpleTransfer request bag into typed option objects, one class per server operation,
 * each filled in its constructor by reading named keys. Every read uses null-conditional access,
 * so an absent key falls back to a per-field default instead of failing, and the base
 * OperationData constructor runs first with the same transfer. PartialUpdateData extends
 * UpdateData with the client's file stream, and PublishKBData can also be built without a
 * transfer, giving every field its default.
 */
using System;
using Jalnora.Common.Helpers.Structure;
using EldeRen.Server.Contracts;

namespace EldeRen.Server.Services.Helpers
{
	internal class UpdateData : OperationData
	{
		public DateTime UpdateFrom { get; set; }
        public DateTime IgnoreVersion { get; set; }
        public bool ExportKBProps { get; set; }
        public bool ExportEnvProps { get; set; }
        public bool ExportVerProps { get; set; }
        public bool UpdateStatistics { get; set; }
        public bool UsePermaExportCache { get; set; }
        public bool ExportMetadataActions { get; set; }
        public bool IncludeReferencesDependencies { get; set; }
        public bool ExportAll { get; set; }

        public bool ContinuousIntegration { get; private set; }
        public int? ToRevision { get; set; }

        public UpdateData(SimpleTransfer transfer)
            : base(transfer)
        {
            // Missing dates become DateTime.MaxValue for the server update date and
            // DateTime.MinValue for the client version, so these extremes, not null, mark an
            // absent value.
            UpdateFrom = transfer.GetDateTime("ServerUpdateDate")?.Value ?? DateTime.MaxValue;
            IgnoreVersion = transfer.GetDateTime("ClientLatestVersion")?.Value ?? DateTime.MinValue;
            ExportKBProps = transfer.GetBool("UpdateKBProps")?.Value ?? false;
            ExportVerProps = transfer.GetBool("UpdateVerProps")?.Value ?? false;
            ExportEnvProps = transfer.GetBool("UpdateEnvProps")?.Value ?? false;
            UpdateStatistics = transfer.GetBool("RegisterUpdateEvent")?.Value ?? false;
            UsePermaExportCache = transfer.GetBool("ServerShouldUsePermaExportCache")?.Value ?? false;
            ExportMetadataActions = transfer.GetBool("ExportMetadataActions")?.Value ?? false;
            IncludeReferencesDependencies = transfer.GetBool("ExportObjectReferencesAndDependencies")?.Value ?? false;
            ExportAll = transfer.GetBool("ExportAll")?.Value ?? false;
            // ToRevision stays null when UpdateToRevision is absent, unlike the other fields,
            // which always get a concrete default.
            ToRevision = transfer.GetInt("UpdateToRevision")?.Value;
        }
    }

    internal class PartialUpdateData : UpdateData
    {
        public System.IO.Stream ClientFile { get; set; }

        public PartialUpdateData(SimpleTransfer transfer)
            : base(transfer)
        {
            // Only a FileTransfer carries a file stream; any other transfer type throws
            // ArgumentException, after the UpdateData fields have already been read.
            FileTransfer file = transfer as FileTransfer;
            if (file == null)
                throw new ArgumentException("FileTransfer needed");
            // The stream reference is stored as is; nothing here reads from it.
            ClientFile = file.FileByteStream;
        }
    }

	internal class CommitData : OperationData
	{
		public string Comments { get; set; }
		public bool ReturnCommitObjects { get; set; }
		public bool ReplaceLanguageTranslations { get; set; }
		public bool LockKB { get; set; }
		public string VersionsToRemindCommit { get; set; }
		public bool ForceCommit { get; set; }
		public bool TablesCustomInfoCheckEnabled { get; set; }

		public CommitData(SimpleTransfer transfer)
			: base(transfer)
		{
			Comments = transfer.GetString("ClientComments")?.Value ?? string.Empty;
			ReturnCommitObjects = transfer.GetBool("ServerReturnCommitObjects")?.Value ?? false;
            ReplaceLanguageTranslations = transfer.GetBool("ReplaceLanguageTranslations")?.Value ?? false;
            // LockKB is the only commit flag that defaults to true, and it comes from the
            // CommitIncludeKBProperties key, so a client that omits that key gets LockKB set.
            LockKB = transfer.GetBool("CommitIncludeKBProperties")?.Value ?? true;
            VersionsToRemindCommit = transfer.GetString("VersionsToRemindCommit")?.Value ?? string.Empty;
            ForceCommit = transfer.GetBool("ForceCommit")?.Value ?? false;
            TablesCustomInfoCheckEnabled = transfer.GetBool("TablesCustomInfoCheckEnabled")?.Value ?? false;
		}
	}

    internal class GetCommitData : OperationData
    {
        public DateTime RevisionTimestamp { get; set; }
        public DateTime FromTimestamp { get; set; }

        public GetCommitData(SimpleTransfer transfer)
            : base(transfer)
        {
            // A missing revision timestamp falls to MinValue and a missing from-timestamp to
            // MaxValue, so the two defaults sit at opposite ends.
            RevisionTimestamp = transfer.GetDateTime("ServerRevisionTimestamp")?.Value ?? DateTime.MinValue;
            FromTimestamp = transfer.GetDateTime("ServerRevisionFromTimestamp")?.Value ?? DateTime.MaxValue;
        }
    }

    internal class GetRevisionChangesData : OperationData
    {
        /// <summary>
        /// Unlike GetCommitData, these fields stay null when absent, so a value that was not sent
        /// can be told apart from any real date, id or guid.
        /// </summary>
        public DateTime? RevisionTimestamp { get; set; }
        public DateTime? FromTimestamp { get; set; }
        public int? SourceRevisionId { get; set; }
        public Guid? ObjectGuid { get; set; }
        public bool ExportJustAfterXML { get; set; }
        public bool IncludeReferencesDependencies { get; set; }

        public GetRevisionChangesData(SimpleTransfer transfer)
            : base(transfer)
        {
            RevisionTimestamp = transfer.GetDateTime("ServerRevisionTimestamp")?.Value;
            FromTimestamp = transfer.GetDateTime("ServerRevisionFromTimestamp")?.Value;
            SourceRevisionId = transfer.GetInt("ServerFromRevisionID")?.Value;
            ObjectGuid = transfer.GetGuid("ObjectRevisionChanges")?.Value;
            ExportJustAfterXML = transfer.GetBool("ExportJustAfterXML")?.Value ?? false;
            IncludeReferencesDependencies = transfer.GetBool("ExportObjectReferencesAndDependencies")?.Value ?? false;
        }
    }

    public class PublishKBData : OperationData
    {
        public string Collation { get; set; }
        public string KBConversion { get; set; }
        public bool WWLocks { get; set; }
        public bool InsertVersionDate { get; set; }
        public bool InsertModelVersionDate { get; set; }
        public string SendedVersions { get; set; }
        public string Description { get; set; }
        public string Tags { get; set; }
        public string Url { get; set; }
        public byte[] KBImage { get; set; }
        /// <summary>
        /// Passing null makes every ?. chain in Initialize short-circuit, so each string field is
        /// empty and each bool is false.
        /// </summary>
        public PublishKBData() : base()
        {
            Initialize(null);
        }
        internal PublishKBData(FileTransfer transfer)
            : base(transfer)
        {
            Initialize(transfer);
        }

        private void Initialize(FileTransfer transfer)
        {
            Collation = transfer?.GetString("DBCollation")?.Value ?? string.Empty;
            KBConversion = transfer?.GetString("KbConversion")?.Value ?? string.Empty;
            WWLocks = transfer?.GetBool("ClientWorkWithLock")?.Value ?? false;
            InsertVersionDate = transfer?.GetBool("ClientInsertVersionDate")?.Value ?? false;
            InsertModelVersionDate = transfer?.GetBool("ClientInsertModelVersionDate")?.Value ?? false;
            SendedVersions = transfer?.GetString("ServerCheckoutVersions")?.Value ?? string.Empty;
            Description = transfer?.GetString("ServerKBDescription")?.Value ?? string.Empty;
            Url = transfer?.GetString("ServerKBDescriptiveURL")?.Value ?? string.Empty;
            Tags = transfer?.GetString("ServerKBTags")?.Value ?? string.Empty;
            string imageBase64 = transfer?.GetString("ServerKBImage")?.Value ?? string.Empty;
            // Convert.FromBase64String throws FormatException when ServerKBImage holds text that
            // is not valid base64, which makes construction fail.
            KBImage = Convert.FromBase64String(imageBase64);
        }
    }

    /// <summary>
    /// Reads the same ServerCheckoutVersions key that PublishKBData stores as SendedVersions,
    /// defaulting to an empty string.
    /// </summary>
    internal class CheckoutData : OperationData
	{
        public bool FullKB { get; set; }
        public bool ExpectsLastUpdateDate { get; set; }
		public string CheckoutVersions { get; set; }

		public CheckoutData(SimpleTransfer transfer)
			: base(transfer)
		{
			FullKB = transfer.GetBool("FullKnowledgeBase")?.Value ?? false;
			ExpectsLastUpdateDate = transfer.GetBool("ClientExpectsReceiveLastUpdateDate")?.Value ?? false;
			CheckoutVersions = transfer.GetString("ServerCheckoutVersions")?.Value ?? string.Empty;
		}
	}
}
