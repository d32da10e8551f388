using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Describes whether an update conflicts with local changes and how it is handled.
	/// </summary>
	public enum UpdateConflict
	{
		None,
		YesMustOverwrite,
		YesWithAutoMerge,
		// The team development client's stored conflicts (saved as their names) and the kinds its callers ask for.
		UpdateOfModified,
		UpdateOfDeleted,
		Conflict,
		MergeResult,
		// The names 468's older extensions store and read back (also saved as their names).
		NoConflict,
		UpToDate,
		Divergent
	}

	/// <summary>
	/// Client-side team-server operations: send, receive, publish, versions and bringing changes.
	/// </summary>
	public interface ITeamDevClientService : IGxService
	{
		/// <summary>
		/// Process the client changes (Send & Merge).
		/// </summary>
		/// <param name="data"></param>
		/// <returns>True is the operation was successful (ie. transaction committed or could be commited due to a
		/// restart), false otherwise.</returns>
		bool SendChanges(SendChangesData data);

		/// <summary>
		/// Creates a new KB from the server.
		/// </summary>
		KnowledgeBase CreateFromServer(CreateKBFromServerData data);
		/// <summary>
		/// The model's changes not yet sent to the server.
		/// </summary>
		IEnumerable<KBObjectHistory> GetLocalChanges(KBModel model);

		/// <summary>
		/// Return true if the server with the given URL allow versioning checkouts.
		/// </summary>
		bool GetServerAllowAdvancedCheckouts(string URL, string user, string password);

		/// <summary>
		/// Return true if the server with the given URL allow the user to give a warning when he agree to a checkout on existing branches
		/// </summary>
		bool ShowWarningOnCheckout(string serverUrl, string user, string password);

		/// <summary>
		/// Process the client changes (Receive Changes).
		/// </summary>
		/// <param name="data"></param>
		ITeamDevClientUpdate JustReceiveChanges(ReceiveChangesData data);


		/// <summary>
		/// Process the client changes (Publish KB).
		/// </summary>
		void PublishToServer(PublishKBData data);

		/// <summary>
		/// Check in a new version
		/// </summary>
		bool NewVersion(TeamDevelopmentData data, NewVersionData versionData, out int newVersionId);

		/// <summary>
		/// Create a new local version and optionally create a new version on the server (as well as GenDev variables too).
		/// </summary>
		IKBVersion CheckoutVersion(TeamDevelopmentData data, IKBVersion parentVersion, IKBVersion remoteLinkedVersion,
			string versionName, string versionDescription);

		/// <summary>
		/// Return true if the server with the given URL allow versioning tasks.
		/// </summary>
		bool GetServerAllowVersionManage(string url, string user, string password);
		/// <summary>
		/// Reports whether the server supports exploring a remote knowledge base.
		/// </summary>
		bool GetServerSupportExploreRemoteKb(string url, string user, string password);

		/// <summary>
		/// Deletes the given version from the server.
		/// </summary>
		bool DeleteServerVersion(TeamDevelopmentData data, int versionId);

		/// <summary>
		/// Returns information about the server at the given URL, using the given credentials.
		/// </summary>
		ServerInfo GetServerInfo(string URL, string user, string password);

		/// <summary>
		/// Checks connectivity using the connection data.
		/// </summary>
		bool CheckConectivitySecure(TeamDevelopmentData data);

		/// <summary>
		/// Lists the knowledge bases hosted on the server.
		/// </summary>
		List<NewKBInfo> HostedKBs(TeamDevelopmentData data);

		#region Versioning methods

		/// <summary>
		/// Returns a list of available Elderen Server versions in the given xpz file.
		/// </summary>
		List<IKBVersion> GetVersions(TeamDevelopmentData data, bool askForRemindsCount);

		/// <summary>
		/// Returns a list of all the existing local revisions sorted by date.
		/// </summary>
		List<IKBVersionRevision> GetRevisions(TeamDevelopmentData data, int? remoteVersionId,
			string remoteVersionName, String queryExpression, int pageNumber);

		/// <summary>
		/// Returns a list of all the existing local revisions sorted by date.
		/// </summary>
		List<IKBVersionRevision> GetRevisions(TeamDevelopmentData data, int? remoteVersionId,
			string remoteVersionName, String queryExpression, int pageNumber, string sectionId);

		/// <summary>
		/// Returns the list of available revisions in the given target version.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="remoteVersionId"></param>
		/// <param name="remoteVersionName"></param>
		/// <param name="pageNumber"></param>
		/// <returns></returns>
		List<IKBVersionRevision> GetObjectRevisions(ServerObjectData data, int remoteVersionId, string remoteVersionName,
			int pageNumber);

		/// <summary>
		/// Mark given revisions to be brought
		/// </summary>
		bool RemoveBringChangesMark(TeamDevelopmentData data, IEnumerable<Guid> revisionsGuid);

		/// <summary>
		/// Return the local application folder path where revision changes are hosted.
		/// </summary>
		string GetRevisionChangesFile(TeamDevelopmentData data, IKBVersion version,
			List<IKBVersionRevision> revisions);

		/// <summary>
		/// Returns the list of available revisions in the given target version, between the given local and target version.
		/// </summary>
		ITeamDevClientBringChanges GetRevisionChanges(TeamDevelopmentData data, IKBVersion version,
			List<IKBVersionRevision> revision, bool revertOperation,
			string revisionChangesFile = null);

		/// <summary>
		/// Returns the list of available revisions in the given target version
		/// between a local date and current server date
		/// </summary>
		ITeamDevClientBringChanges GetRevisionChanges(TeamDevelopmentData data, IKBVersion version,
			List<IKBVersionRevision> revision, DateTime? sinceDate);

		/// <summary>
		/// Variant that bounds the changes by a revision id.
		/// </summary>
		ITeamDevClientBringChanges GetRevisionChanges(TeamDevelopmentData data, IKBVersion version,
			List<IKBVersionRevision> revision, int revisionId);

		/// <summary>
		/// Restricts the changes to one object; justAfterXML defaults to false.
		/// </summary>
		ITeamDevClientBringChanges GetObjectRevisionChanges(TeamDevelopmentData data, IKBVersion version,
			List<IKBVersionRevision> revision, Guid objectGuid, bool justAfterXML = false);

		/// <summary>
		/// Per-knowledge-base link queries and operations.
		/// </summary>
		void DisconnectKB(KnowledgeBase kb);
		void DisconnectModel(KBModel model);
		bool IsLinkedVersion(KBModel model);
		int RemoteVersionId(KBModel model);
		string RemoteVersionName(KBModel model);
		void SetLinkedModelProperties(KBModel model, string remoteVersion, int remoteVersionId);
		/// <summary>
		/// Reports whether the server checksum is used for this knowledge base.
		/// </summary>
		bool AllowServerChecksum(KnowledgeBase kb);

		/// <summary>
		/// Cancels the commit that is currently running for this connection.
		/// </summary>
		void CancelCurrentCommit(TeamDevelopmentData data);

		#endregion Versioning methods

		/// <summary>
		/// Link details for a knowledge base connected to a server.
		/// </summary>
		string GetServerUrl(KnowledgeBase kb);
		string GetRemoteKBName(KnowledgeBase kb);
		bool IsLinkedKB(KnowledgeBase kb);
		string GetDorveLiaHost(KnowledgeBase kb);
		/// <summary>
		/// Server capability queries take the URL and credentials.
		/// </summary>
		bool GetServerAllowBringChangesRemind(string URL, string user, string password);
		/// <summary>
		/// Retrieves a commit as described by the given data.
		/// </summary>
		bool GetCommit(GetCommitFileData data);
		/// <summary>
		/// Sets the token used by default for authentication.
		/// </summary>
		void SetDefaultAuthenticationToken(string token);
		/// <summary>
		/// Reports whether the server allows BelteRo.
		/// </summary>
		bool GetServerAllowsBelteRo(string url, string user, string password);

		/// <summary>
		/// Locks, unlocks, steals locks, reads an object's local change and conflicts, and reverts local changes.
		/// </summary>
		bool LockKbObject(KBModel model, List<Entity> kbobjects, string user, string pass);
		bool UnlockKbObject(KBModel model, List<EntityKey> ekl, string user, string pass);
		bool StealLockKbObject(KBModel model, List<EntityKey> objectList, string user, string pass);
		KBObjectHistory GetLocalChange(DateTime since, KBModel model, EntityKey key);
		IEnumerable<Entity> GetConflictEntities(KBModel model, UpdateConflict conflictType);
		bool RevertEntities(KBModel model, IEnumerable<Entity> entities);
		/// <summary>
		/// Loads into the model an object that was read from the server into the file at path.
		/// </summary>
		KBObject GetObject(KBModel model, Guid objGuid, string path);
	}
}
