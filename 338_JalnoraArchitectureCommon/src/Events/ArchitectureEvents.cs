namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Every member is const, so its value is copied into each calling assembly at compile time. A
	/// changed string only reaches callers once they are rebuilt; until then, publisher and
	/// subscriber can end up using different keys.
	/// </summary>
	public static class ArchitectureEvents
	{
        /// <summary>
        /// Stands apart from the operation groups below and has its own AttachToEvents path
        /// segment.
        /// </summary>
        public const string AttachToKBEvents = "event://KnowledgeBase/AttachToEvents";

        /// <summary>
        /// Knowledge base lifecycle: open, initialize, build, create, property save and close. Each
        /// string must stay unique in the scheme, because two constants sharing a value could not
        /// be told apart by a listener.
        /// </summary>
        public const string AfterOpenKB = "event://KnowledgeBase/KBOpened";
        public const string InitializingKB = "event://KnowledgeBase/KBInitializing";
        public const string BuildingKB = "event://KnowledgeBase/KBBuilding";
        public const string BeforeCreateKB = "event://KnowledgeBase/BeforeCreateKB";
        public const string AfterCreateKB = "event://KnowledgeBase/AfterCreateKB";
        public const string BeforeBuiltInObjectUpdate = "event://KnowledgeBase/BeforeBuildInObjectUpdate";
        public const string MissingEntityTypeInKB = "event://KnowledgeBase/MissingEntityTypeInKB";
        public const string AfterSaveKBProperties = "event://KnowledgeBase/AfterSaveKBProperties";
        public const string BeforeCloseKB = "event://KnowledgeBase/BeforeCloseKB";
        public const string AfterCloseKB = "event://KnowledgeBase/AfterCloseKB";

        /// <summary>
        /// Model-level operations. Save and delete each have three steps (Before, during, After),
        /// while copy, reload and the version events have only one or two. A handler wanting a step
        /// not listed here has no identifier to listen on.
        /// </summary>
        public const string BeforeSaveKBModel = "event://KnowledgeBase/BeforeSaveKBModel";
        public const string SavingKBModel = "event://KnowledgeBase/SavingKBModel";
        public const string AfterSaveKBModel = "event://KnowledgeBase/AfterSaveKBModel";
        public const string CopyingModel = "event://KnowledgeBase/CopyingModel";
        public const string AfterCopyModel = "event://KnowledgeBase/AfterCopyModel";
        public const string BeforeDeleteKBModel = "event://KnowledgeBase/BeforeDeleteKBModel";
        public const string DeletingKBModel = "event://KnowledgeBase/DeletingKBModel";
        public const string AfterDeleteKBModel = "event://KnowledgeBase/AfterDeleteKBModel";
        public const string AfterReloadKBModel = "event://KnowledgeBase/AfterReloadKBModel";
        public const string AfterCreateKBVersion = "event://KnowledgeBase/AfterCreateKBVersion";
        public const string AfterSaveKBVersion = "event://KnowledgeBase/AfterSaveKBVersion";
        public const string CreatingKBDevelopmentVersion = "event://KnowledgeBase/CreatingKBDevelopmentVersion";
        public const string AfterSetActiveVersion = "event://KnowledgeBase/AfterSetActiveVersion";
        public const string AfterRemoveKBVersion = "event://KnowledgeBase/AfterRemoveKBVersion";
        public const string AfterVersionOpened = "event://KnowledgeBase/AfterVersionOpened";

        /// <summary>
        /// Object-level saves and deletes. The plural delete identifiers (BeforeDeleteKBObjects,
        /// AfterDeleteKBObjects) have strings different from the singular ones, so each is a
        /// separate key.
        /// </summary>
        public const string BeforeSaveKBObject = "event://KnowledgeBase/BeforeSaveKBObject";
        public const string SavingKBObject = "event://KnowledgeBase/SavingKBObject";
		public const string AfterSaveKBObject = "event://KnowledgeBase/AfterSaveKBObject";
        public const string AfterSaveKBObjectHeader = "event://KnowledgeBase/AfterSaveKBObjectHeader";
        public const string BeforeDeleteKBObjects = "event://KnowledgeBase/BeforeDeleteKBObjects";
        public const string BeforeDeleteKBObject = "event://KnowledgeBase/BeforeDeleteKBObject";
        public const string DeletingKBObject = "event://KnowledgeBase/DeletingKBObject";
        public const string AfterDeleteKBObject = "event://KnowledgeBase/AfterDeleteKBObject";
        public const string AfterDeleteKBObjects = "event://KnowledgeBase/AfterDeleteKBObjects";

        /// <summary>
        /// Import keys: start, progress and end, plus keys for single imported items and for an
        /// object whose parent is missing during import.
        /// </summary>
        public const string BeforeImport = "event://KnowledgeBase/BeforeImport";
        public const string ProgressImport = "event://KnowledgeBase/ProgressImport";
        public const string AfterImport = "event://KnowledgeBase/AfterImport";
        public const string AfterKBObjectImport = "event://KnowledgeBase/AfterKBObjectImport";
        public const string AfterKBComposableEntityImport = "event://KnowledgeBase/AfterKBComposableEntityImport";
        public const string MissingObjectParentImport = "event://KnowledgeBase/MissingObjectParentImport";

        /// <summary>
        /// Two request keys, one for an object and one for an entity, and a single completion key.
        /// </summary>
        public const string ExportKBObjectRequest = "event://KnowledgeBase/ExportKBObjectRequest";
        public const string ExportEntityRequest = "event://KnowledgeBase/ExportEntityRequest";
        public const string AfterExport = "event://KnowledgeBase/AfterExport";

        /// <summary>
        /// Paired keys placed around a batch operation.
        /// </summary>
        public const string BeforeBatchOperation = "event://KnowledgeBase/BeforeBatchOperation";
        public const string AfterBatchOperation = "event://KnowledgeBase/AfterBatchOperation";

        public const string RemoteModifiedModel = "event://KnowledgeBase/RemoteModifiedModel";

        public const string PreferencesTreeReload = "event://KnowledgeBase/PreferencesTreeReload";
        public const string KBEnvironmentChanged = "event://KnowledgeBase/KBEnvironmentChanged";

        public const string AfterClipboardDataChanged = "event://KnowledgeBase/AfterClipboardDataChanged";
        public const string GetObjectIsReadOnly = "event://KnowledgeBase/GetObjectIsReadOnly";

        /// <summary>
        /// Team development keys covering loaded commit objects, a hook before an action, update
        /// from server and bringing changes.
        /// </summary>
        public const string AfterCommitObjectsLoaded = "event://KnowledgeBase/AfterCommitObjectsLoaded";
        public const string BeforeTeamDevAction = "event://KnowledgeBase/BeforeTeamDevAction";
        public const string AfterUpdateFromServer = "event://KnowledgeBase/AfterUpdateFromServer";
        public const string AfterBringChanges = "event://KnowledgeBase/AfterBringChanges";

        public const string AfterKBConversions = "event://KnowledgeBase/AfterKBConversions";
    }
}
