/*
 * Declares the client side of team development: creating a knowledge base from a server, versions,
 * revisions, commit and update with ignore lists, locks, forced edits, conflicts and synchronised
 * object states. Entities are mostly addressed by EntityKey.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface ITeamDevClientService : IGxService
    {
	/// <summary>
	/// Returns an ITask rather than doing the work, so it can be run through ITasksService.Run.
	/// </summary>
	ITask GetCreateKBFromServerTask(KBConnectionInfo info);
	List<NewKBInfo> HostedKBs(string serverURL, string user, string password);
	/// <summary>
	/// Hands the new version id back through the out parameter, next to the bool result.
	/// </summary>
	bool NewServerVersion(IKBVersion fromVersion, string versionName, string versionDescription, out int newVersionId);
	bool GetServerAllowVersionManage();
	bool DeleteServerVersion(int versionId);
	IEnumerable<EntityKey> GetIgnoredForCommit();
	IEnumerable<KBObjectHistory> GetPendingForCommit();
	KBObjectHistory GetHistoryInfo(EntityKey key);
	/// <summary>
	/// This overload adds the useComparerIfNeeded flag; the next one takes only the key.
	/// </summary>
	bool IsPendingForCommit(EntityKey key, bool useComparerIfNeeded);
	bool IsPendingForCommit(EntityKey key);
	bool IsIgnoredForCommit(EntityKey key);
	bool IsInsertedForCommit(EntityKey key);
	/// <summary>
	/// Paired with EnableForCommit; both take a single EntityKey, while
	/// RemoveFromCorrespondingChangelist takes many keys.
	/// </summary>
	void IgnoreForCommit(EntityKey key);
	void EnableForCommit(EntityKey key);
	void RemoveFromCorrespondingChangelist(IEnumerable<EntityKey> keys);
	void SaveCredentials(string userName, string password, string connectionType, bool rememberPassword);
	void LoadCredentials(TeamDevelopmentData data);
	void ShowCommitDialog();
	void ShowUpdateDialog();
	bool SendChanges(SendChangesData data);
    bool ApplyPatternsBeforeTeamDevAction(KBModel m_Model, List<EntityKey> items);
	bool ApplyPatternsBeforeTeamDevAction();
    /// <summary>
    /// Both receive calls take ReceiveChangesData by ref, so the implementation may replace the
    /// caller's variable; the partial one also takes a list of KBObjects.
    /// </summary>
    ITeamDevClientUpdate JustReceiveChanges(ref ReceiveChangesData data);
    ITeamDevClientUpdate JustReceivePartialChanges(ref ReceiveChangesData data, List<KBObject> partialSelection);
	/// <summary>
	/// An item is ignored for update as an IExportItem or as guid, type and display name, and is
	/// enabled again by its Guid alone.
	/// </summary>
	void IgnoreForUpdate(IExportItem item);
	void IgnoreForUpdate(Guid itemGuid, Guid itemType, string displayName);
	void EnableForUpdate(Guid objGuid);
	IEnumerable<TeamDevIgnoreUpdateData> GetIgnoredObjectsForUpdate();
	void CheckForBrokenCommits();
	KBObject GetServerObject(EntityKey key);
	IEnumerable<IKBVersion> GetVersions(bool includeBCHReminds);
	IEnumerable<IKBVersionRevision> GetRevisions(IKBVersion version, string queryExpression, int pageNumber);
	IEnumerable<IKBVersionRevision> GetObjectRevisions(KBObject obj, int pageNumber);
	bool RemoveBringChangesMark(IEnumerable<Guid> revisionId);
	/// <summary>
	/// These overloads all take a version and a revision list and differ in what follows: a revert
	/// flag, an optional since date, a revision id, or an object Guid with an optional justAfterXML
	/// flag.
	/// </summary>
	ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revision, bool revertOperation);
	ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revision, DateTime? sinceDate);
	ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revision, int revisionId);
	ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revisions, Guid objectGuid);
	ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revisions, Guid objectGuid, bool justAfterXML);
	void ShowLog(KBObject obj);
	void BlameObject(KBObject obj);
	void GetCommitFile(GetCommitFileData data);

    bool ServerAllowAdvancedVersions();
    bool ServerAllowBCHRemind();
    /// <summary>
    /// Locking takes a list of Entity, while releasing, stealing and the lock checks work on
    /// EntityKeys.
    /// </summary>
    bool LockObjects(List<Entity> objList);
    bool ReleaseLocks(IEnumerable<EntityKey> keys);
    bool StealLock(IEnumerable<EntityKey> keys);
    bool HasObjectLock(EntityKey key);
    void ResyncLocks();
    bool ShouldLockObject(EntityKey key);
    bool CouldBeCommited(EntityKey key);
    IList<Entity> GetForcedObjectsAfter(DateTime time);
    DateTime WhenWasForced(KBObject obj);

    /// <summary>
    /// Force edit is set, checked and removed per EntityKey; ForceEditLockedObjects takes no
    /// argument.
    /// </summary>
    bool IsForceEdit(EntityKey key);
    bool ForceEdit(EntityKey key);
    void ForceEditLockedObjects();
    bool RemoveForceEdit(EntityKey key);
    /// <summary>
    /// Conflicts are listed and checked per UpdateConflict kind, and MarkAsResolved takes a set of
    /// keys.
    /// </summary>
    IEnumerable<Entity> GetConflictEntities(UpdateConflict conflictType);
    bool ObjectHasConflict(EntityKey key, UpdateConflict conflictType);
    bool MarkAsResolved(IEnumerable<EntityKey> keys);
    /// <summary>
    /// Three accessors return a KBObject for a key, named for the previous sync, the state before
    /// sync and the last sync.
    /// </summary>
    KBObject GetPreviousSynchedObject(EntityKey key);
    KBObject GetObjectBeforeSynchronization(EntityKey key);
    KBObject GetLastSynchedObject(EntityKey key);
    /// <summary>
    /// A credential ("userName:password") kept for the session by server url (388's callers and service).
    /// </summary>
    void RegisterSessionCredential(string serverUrl, string userPassword);
    /// <summary>
    /// Returns a bool and hands the stored credential back through the out parameter, in the same
    /// string form that RegisterSessionCredential takes.
    /// </summary>
    bool GetSessionCredential(string serverUrl, out string userPassword);
    /// <summary>
    /// The environments of a server version of the current knowledge base (388's pipeline editors).
    /// </summary>
    IEnumerable<string> GetKBVersionEnvironments(string versionName);
    /// <summary>
    /// Whether the server lets its knowledge bases be explored remotely (388's server list), asked with the
    /// server's URL and credentials.
    /// </summary>
    bool GetServerSupportExploreRemoteKb(string serverUrl, string serverUserName, string serverPassword);
    }
}
