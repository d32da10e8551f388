using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Server;
using System;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Team server operations: commit, update, locks, collaboration model and knowledge base
	/// creation.
	/// </summary>
	public interface IDorveLiaService: IGxService
	{
		event EventHandler<KBObjectStatusArgs> OnCommittedObject;
		/// <summary>
		/// afterCommitImport runs after the commit; on failure errorMsg carries the reason.
		/// </summary>
		bool Commit(ServerCommitData data, Action afterCommitImport, out string errorMsg);
		/// <summary>
		/// Returns the path of a file with the update content.
		/// </summary>
		string GetUpdateFile(ServerUpdateData data);
		/// <summary>
		/// Like GetUpdateFile, but uses the content already present at incomingPath.
		/// </summary>
		string GetPartialUpdateFile(ServerUpdateData data, string incomingPath);
		void GetCommitFile(ServerGetCommitData data);
		/// <summary>
		/// The lock calls return the resulting lock data, which may differ from what was requested.
		/// </summary>
		ServerLockData Lock(ServerLockData data);
		bool Unlock(ServerLockData data);
		/// <summary>
		/// Removes the locks of the given objects of the model, on behalf of user.
		/// </summary>
		void Unlock(KBModel model, System.Collections.Generic.List<Jalnora.Udm.Framework.EntityKey> key, string user);
		/// <summary>
		/// The locks held on the model's objects.
		/// </summary>
		System.Collections.Generic.IEnumerable<LockInfo> GetLockStatusInformation(KBModel model);
		/// <summary>
		/// Takes over a lock held by someone else.
		/// </summary>
		ServerLockData StealLock(ServerLockData data);
		ServerLockData Resynchronize(ServerLockData data);
		void SetCollaborationModel(KnowledgeBase kb, TeamCollaborationModel collaborationModel);
		TeamCollaborationModel GetCollaborationModel(KnowledgeBase kb);
		/// <summary>
		/// Creates the first revision of the knowledge base for the user, dated initialVersionDate.
		/// </summary>
		void CreateInitialRevision(KnowledgeBase kb, string user, DateTime initialVersionDate);
		/// <summary>
		/// Returns an id for the new knowledge base; message carries the server's text.
		/// </summary>
		int CreateKnowledgeBase(string user, string kbName, string description, string templateId, string imageId, out string message);
		// The revisions, reminders and bring-changes marks of the team-work service (as 670's DorveLiaService does; 511's TeamWorkService2Handler calls them).
		void RegisterCommitVersionReminder(KBModel model, KBVersionRevision revision, KBVersion version);
		System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<IKBVersion, KBVersionRevision>> GetCommitReminders(KBModel model);
		void RemoveBringChangesMark(KBModel model, Guid revisionGuid);
		string GetRevisionChanges(System.Collections.Generic.List<KBVersionRevision> revision, DateTime previousTimestamp, bool includeReferencesDependencies);
		string GetRevisionChanges(System.Collections.Generic.List<KBVersionRevision> revisions, DateTime previousTimestamp, Guid objectGuid, bool justAfterXML, bool includeReferencesDependencies);
		string GetKBObjectRevision(KBVersionRevision revision, Guid objGuid);
	}
}
