using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Extensions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.TeamDevClient.UI.Data;
using Jalnora.Packages.TeamDevClient.UI.Dialogs;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Common;
using EldeRen.TeamDevClient.Architecture.BL;
using EldeRen.TeamDevClient.Architecture.BL.Data;
using EldeRen.TeamDevClient.Architecture.BL.Extensions;
using EldeRen.TeamDevClient.Architecture.BL.Helper;
using EldeRen.TeamDevClient.Architecture.BL.Services;
using EldeRen.TeamDevClient.Architecture.UI.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Threading.Tasks;
using StandardMessageBox = Jalnora.Common.Controls.Basic.StandardMessageBox;
using BLServices = Jalnora.Architecture.BL.Framework.Services.BLServices;
using ContinuousIntegrationBLServices = EldeRen.TeamDevClient.Architecture.BL.Services.BLServices;

namespace Jalnora.Packages.TeamDevClient.UI.Services
{
	/// <summary>
	/// Client-side team-development service for the current knowledge base. It caches one user and
	/// password per server for the session, resolves them lazily in EnsureUserAndPassword, and
	/// keeps per-object caches of pending commits and conflicts that the subscribed KB events
	/// invalidate.
	/// </summary>
	[Guid("fb6ea509-7f7c-4329-99a0-2857f7a036c9")]
	public class TeamDevClientService : AbstractService, ITeamDevClientService, IContinuousIntegrationService
    {
		private const int LocalTDChangesOutputType = 505;

		string m_CurrentUser;
		string m_CurrentPassword;

		string m_CurrentServer;

		private readonly Dictionary<EntityKey, Guid> m_HistoryWindows;

		Dictionary<EntityKey, UpdateConflict> m_InConflictObjects;
		Dictionary<EntityKey, KeyValuePair<bool, KBObjectHistory>> m_PendingToCommit;
		private readonly object m_Lock;
		private readonly Dictionary<string, string> m_InMemoryCredentials = new Dictionary<string, string>();

        /// <summary>
        /// Creates a new instance of the <see cref="TeamDevClientService"/> class.
        /// </summary>
		public TeamDevClientService()
		{
			m_HistoryWindows = new Dictionary<EntityKey, Guid>();
			m_CurrentUser = string.Empty;
			m_CurrentPassword = string.Empty;
			m_Lock = new object();
		}

		/// <summary>
		/// Throws InvalidOperationException when no KB model is open. Members that read
		/// UIServices.KB.CurrentModel directly return false or null instead.
		/// </summary>
		private KBModel CurrentModel => UIServices.KB.CurrentModel ?? throw new InvalidOperationException();

        private TeamDevelopmentData GetConnectionData(KBModel model)
        {
            return new TeamDevelopmentData(model)
            {
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
        }

        /// <summary>
        /// Registers a credential for the current session with a serverURL as a key.
        /// </summary>
        /// <param name="serverUrl">The gx server url</param>
        /// <param name="userPassword">userName:password string with the credential </param>
        public void RegisterSessionCredential(string serverUrl, string userPassword)
        {
            // An empty or null credential is ignored, so an entry already held for serverUrl is
            // not cleared. The last non-empty value registered for a URL wins.
            if (string.IsNullOrEmpty(userPassword))
                return;

            m_InMemoryCredentials[serverUrl] = userPassword;
        }

        /// <summary>
        /// Retrieves the credential for a server url string in userName:password format.
        /// </summary>
        /// <param name="serverUrl">The gx server url</param>
        /// <param name="userPassword">userName:password string with the credential </param>
        /// <returns>A bool indicating if an entry for the given server url was found</returns>
        public bool GetSessionCredential(string serverUrl, out string userPassword)
        {
            // Keys are matched as given, with no URL normalisation. A null serverUrl makes
            // TryGetValue throw ArgumentNullException.
            return m_InMemoryCredentials.TryGetValue(serverUrl, out userPassword);
        }

        #region For designer package

        /// <summary>
        /// This method is used primarily to create a knowledge base on the current machine
        /// from a version coming from a repository. It gets an <code>ITask</code> of a 
        /// task <code>CreateKnowledgeBaseFromServerTask</code>, initialized with the 
        /// <paramref name="info"/>
        /// </summary>
        /// <param name="info">A KBConnectionInfo</param>
        /// <returns>The CreateKnowledgeBaseFromServerTask initialized using the parameter info</returns>
        public virtual ITask GetCreateKBFromServerTask(KBConnectionInfo info)
        {
            return new CreateKnowledgeBaseFromServerTask(info);
        }

        /// <summary>
        /// Calls the <see cref="ApplyPatternsBeforeTeamDevAction(KBModel, List{EntityKey})"/> method with
        /// the current model and empty collection of items.
        /// </summary>
        /// <returns></returns>
		public bool ApplyPatternsBeforeTeamDevAction()
		{
			return ApplyPatternsBeforeTeamDevAction(CurrentModel, new List<EntityKey>());
		}

        /// <summary>
        /// TeamDevelopment needs to see all the objects. This is an entry point to apply patterns
        /// before some TD/Patterns compatibility is not reached
        /// </summary>
        public bool ApplyPatternsBeforeTeamDevAction(KBModel model, List<EntityKey> items)
        {
            return Jalnora.Architecture.BL.Framework.Services.BLServices.TeamDevClient.ApplyPatternsBeforeTeamDevAction(model, items);
        }

        /// <summary>
        /// Creates a new version on the server.
        /// </summary>
        /// <param name="fromVersion">The origin version to copy from.</param>
        /// <param name="versionName">Name for the new version.</param>
        /// <param name="versionDescription">Description text for the new version.</param>
        /// <param name="newVersionId">If the method succeeds, returns the Id of the
        /// new version created.</param>
        /// <param name="createProtectedVersion">Indicates if the created version should be Protected.</param>
        /// <returns>Returns true if the operation was successfully completed and false otherwise.</returns>
		public bool NewServerVersion(IKBVersion fromVersion,
			string versionName,
			string versionDescription,
			out int newVersionId,
            bool createProtectedVersion = false)
        {
            NewVersionData data = new NewVersionData()
            {
                FromVersion = fromVersion,
                Name = versionName,
                Description = versionDescription,
                CreateProtectedVersion = createProtectedVersion
            };
            return NewServerVersion(data, out newVersionId);
        }

        /// <summary>
        /// Creates a new version on the server.
        /// </summary>
        /// <param name="data">The <see cref="NewVersionData"/> to be used for the creation of the new version.</param>
        /// <param name="newVersionId">If the method succeeds, returns the Id of the
        /// new version created.</param>
        /// <returns>Returns true if the operation was successfully completed and false otherwise.</returns>
        public bool NewServerVersion(NewVersionData data, out int newVersionId)
        {
            var model = CurrentModel;
            EnsureUserAndPassword();
            var valid = BLServices.TeamDevClient.NewVersion(GetConnectionData(model), data, out newVersionId);

            // VersionsChanged is raised only when a local linked version was also created. A
            // server-only version leaves the local version list unchanged.
            if (valid && data.CreateLocalLinkedVersion)
            {
                VersionsChanged?.Invoke(this, new KBEventArgs(UIServices.KB.CurrentKB));
            }
            return valid;
        }

        [EventPublication("event://UI/VersionsChanged")]
        private event EventHandler<KBEventArgs> VersionsChanged;

        /// <summary>
        /// Checkouts a new version from the server.
        /// </summary>
        /// <param name="versionData">Data to create the new version.</param>
        /// <returns>Returns true if the operation was successfully completed and false otherwise.</returns>
        public bool CheckoutVersion(CheckoutVersionData versionData)
        {
            EnsureUserAndPassword();
			// Takes the model from the parent version rather than CurrentModel, so this works for
			// a version of the given KB.
			TeamDevelopmentData connectionData = GetConnectionData(versionData.ParentVersion.Model);
            IKBVersion version = BLServices.TeamDevClient.CheckoutVersion(connectionData, versionData.ParentVersion, versionData.FromVersion, versionData.Name, versionData.Description);
            // A null result means the checkout failed. No event is raised then.
            if (version == null)
                return false;
            if (versionData.SetAsActive)
            {
                // Setting the active version must run on the UI thread, and that command takes the
                // place of VersionsChanged in this branch.
                UIServices.Environment.InvokeIfRequired(() =>
                {
                    UIServices.CommandDispatcher.Dispatch(CommandKeys.IxroRen.SetActive, new CommandData(version));
                });
            }
            else
            {
                VersionsChanged?.Invoke(this, new KBEventArgs(UIServices.KB.CurrentKB));
            }
            return true;
        }

        /// <summary>
        /// Deletes a version from Server.
        /// </summary>
        /// <param name="versionId">The id of the version to delete.</param>
        /// <returns>Returns true if the operation was successfully completed and false otherwise.</returns>
        public bool DeleteServerVersion(int versionId)
        {
            var model = CurrentModel;
            EnsureUserAndPassword();
            return BLServices.TeamDevClient.DeleteServerVersion(GetConnectionData(model), versionId);
        }

        /// <summary>
        /// Get all the pending for commit KBObjects.
        /// </summary>
        /// <returns>Returns an Enumerator of KBDocumentHistory objects.</returns>
        public IEnumerable<KBObjectHistory> GetPendingForCommit()
        {
            return BLServices.TeamDevClient.GetLocalChanges(CurrentModel);
        }

        public KBObjectHistory GetHistoryInfo(EntityKey key)
        {
            return GetObjectCommitMode(key, true);
        }

        /// <summary>
        /// Gets all the pending for commit objects that have been ignored.
        /// </summary>
        /// <returns>Returns an IEnumerable of EntityKey objects.</returns>
        public IEnumerable<EntityKey> GetIgnoredForCommit()
        {
            // Objects ignored for commit are marked by an independent entity output of
            // LocalTDChangesOutputType. IsIgnoredForCommit checks the same marker.
            return Entity.LoadEntitiesOutput(CurrentModel, LocalTDChangesOutputType).Select(output => output.Key);
        }

        /// <summary>
        /// Validates if the object is pending for commit.
        /// </summary>
        public bool IsPendingForCommit(EntityKey key, bool useComparerIfNeeded)
        {
            return GetObjectCommitMode(key, useComparerIfNeeded) != null;
        }

        /// <summary>
        /// Validates if the object is pending for commit.
        /// </summary>
        public bool IsPendingForCommit(EntityKey key)
        {
            return IsPendingForCommit(key, true);
        }

        public bool IsInsertedForCommit(EntityKey key)
        {
            KBObjectHistory kboh = GetObjectCommitMode(key, false);
            return kboh != null && kboh.Operation == Mode.Add;
        }

        public bool IsModifiedForCommit(EntityKey key)
        {
            KBObjectHistory kboh = GetObjectCommitMode(key, false);
            return kboh != null && kboh.Operation == Mode.Update;
        }

        /// <summary>
        /// Validates if the object is ignored for commit.
        /// </summary>
        public bool IsIgnoredForCommit(EntityKey key)
        {
            DateTime date;
            byte[] info;
            return Entity.LoadEntityIndependentOutput(CurrentModel, key, LocalTDChangesOutputType, 0, out date, out info);
        }
        
        /// <summary>
        /// Ignores an object for commit.
        /// </summary>
        public void IgnoreForCommit(EntityKey key)
        {
            BLServices.TeamDevClient.IgnoreForCommit(CurrentModel, key);
            OnIconChanged(key);
        }

        public void EnableForUpdate(Guid objGuid)
        {
            BLServices.TeamDevClient.EnableForUpdate(CurrentModel, objGuid);
        }

        public void IgnoreForUpdate(IExportItem item)
        {
            BLServices.TeamDevClient.IgnoreForUpdate(CurrentModel, item);
        }

        public void IgnoreForUpdate(Guid itemGuid, Guid itemType, string displayName)
        {
            var model = CurrentModel;
            BLServices.TeamDevClient.IgnoreForUpdate(model, itemGuid, itemType, displayName, model.LastUpdateDate);
        }

        public IEnumerable<TeamDevIgnoreUpdateData> GetIgnoredObjectsForUpdate()
        {
            return BLServices.TeamDevClient.GetIgnoredObjectsForUpdate(CurrentModel);
        }

        /// <summary>
        /// Re-validates an object which was ignored for commit.
        /// </summary>
        public void EnableForCommit(EntityKey key)
        {
            BLServices.TeamDevClient.EnableForCommit(CurrentModel, key);
            OnIconChanged(key);
        }

        public void RemoveFromCorrespondingChangelist(IEnumerable<EntityKey> keys)
        {
            BLServices.TeamDevClient.RemoveFromCorrespondingChangelist(CurrentModel, keys);
        }

        /// <summary>
        /// Yields, lazily, only the changelists that hold at least one object that is still
        /// pending, checked with the comparer. Each check can hit the commit-mode cache.
        /// </summary>
        public IEnumerable<KeyValuePair<string, HashSet<EntityKey>>> GetActiveChangelists()
        {
            foreach (KeyValuePair<string, HashSet<EntityKey>> change in BLServices.TeamDevClient.GetChangelists(CurrentModel))
            {
                if (change.Value.Any(IsPendingForCommit))
                {
                    yield return change;
                }
            }
        }

        [EventPublication("event://KnowledgeBase/AfterCredentialsChanged")]
        private event EventHandler<KBModelEventArgs> AfterCredentialsChanged;

        /// <summary>
        /// Set the new credentials into the model
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="rememberPassword"></param>
        /// <param name="connectionType"></param>
        public void SaveCredentials(string userName, string password, string connectionType, bool rememberPassword)
        {
            var config = new TeamDevConfig
            {
                UserName = userName,
                RememberPassword = rememberPassword,
                Password = rememberPassword ? password : string.Empty,
                ConnectionType = connectionType
            };

            string previousUser = m_CurrentUser;
            string previousPass = m_CurrentPassword;

            config.ServerUrl = UIServices.KB.CurrentKB.GetDorveLiaUrl();
            CredentialsHelper.SaveToConfig(config);
            m_CurrentUser = connectionType + "\\" + userName;
            m_CurrentPassword = password;
            // The previous values are captured before being overwritten, so the event fires only
            // on a real change of user descriptor or password.
            OnAfterCredentialsChanged(userName, password, connectionType, previousPass, previousUser);
        }

        private void OnAfterCredentialsChanged(string userName, string password, string connectionType, string previousPass, string previousUser)
        {
            // The same "type\\name" form is rebuilt here so it can be compared with the stored
            // m_CurrentUser.
            if (connectionType + "\\" + userName != previousUser || password != previousPass)
            {
                AfterCredentialsChanged?.Invoke(this, new KBModelEventArgs(CurrentModel));
            }
        }

        /// <summary>
        /// Loads the credentials from the model
        /// </summary>
        /// <param name="data"></param>
        public void LoadCredentials(TeamDevelopmentData data)
        {
            EnsureUserAndPassword();
            data.User = m_CurrentUser;
            data.Password = m_CurrentPassword;
        }

        /// <summary>
        /// Not supported by this service.
        /// </summary>
        public void ShowCommitDialog()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported by this service.
        /// </summary>
        public void ShowUpdateDialog()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Send local changes to the repository
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool SendChanges(SendChangesData data)
        {
            data.Model = CurrentModel;
            EnsureUserAndPassword();
            data.User = m_CurrentUser;
            data.Password = m_CurrentPassword;
            // Sends keep retrying on timeout instead of failing at the first timeout.
            data.KeepTryingOnTimeout = true;
            return BLServices.TeamDevClient.SendChanges(data);
        }

        [EventSubscription("event://KnowledgeBase/AfterUpdateFromServer")]
        [EventSubscription("event://KnowledgeBase/AfterBringChanges")]
        private void AfterUpdate(object sender, EventArgs args)
        {
            ClearCaches();
            KBModel model = UIServices.KB.CurrentModel;
            if (model != null)
            {
                OnIconsChanged();
                OnConflictStatusChanged(model);
            }
        }
        
        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        [EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
        [EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
        [EventSubscription("event://KnowledgeBase/AfterCommitToServer")]
        [EventSubscription("event://KnowledgeBase/AfterCloseKB")]
        [EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
        private void AfterInvalidCache(object sender, EventArgs args)
        {
            ClearCaches();
        }

        [EventSubscription("event://KnowledgeBase/AfterReverObject")]
        private void ConflictObjectsCollectionRefresh(object sender, EventArgs args)
        {
            ClearCaches();
            OnConflictStatusChanged(CurrentModel);
        }

        /// <summary>
        /// Drops both lazy caches under m_Lock. The next GetObjectCommitMode or ObjectHasConflict
        /// rebuilds them from the current model.
        /// </summary>
        private void ClearCaches()
        {
            lock (m_Lock)
            {
                m_InConflictObjects = null;
                m_PendingToCommit = null;
            }
        }

        /// <summary>
        /// DEPRECATED: Use <see cref="GetRevisionChanges(IKBVersion, List{IKBVersionRevision}, bool)" />
        /// Changes the current version with the server version
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public ITeamDevClientUpdate JustReceiveChanges(ref ReceiveChangesData data)
        {
			var model = CurrentModel;
            EnsureUserAndPassword();
            // The caller's data is replaced through ref. Only KBProps and ToSpecificRevision carry
            // over, and the caller gets back the object actually sent.
            data = new ReceiveChangesData
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword,
                KBProps = data.KBProps,
                IncludeReferencesDependencies = true,
                ToSpecificRevision = data.ToSpecificRevision
            };
            // Failures are shown to the user and turned into a null return, so callers have to
            // check for null.
            try
            {
                return BLServices.TeamDevClient.JustReceiveChanges(data);
            }
            catch (Exception ex)
            {
                StandardMessageBox.Error(ex);
                return null;
            }
        }

        public ITeamDevClientUpdate JustReceivePartialChanges(ref ReceiveChangesData data, List<KBObject> partialSelection)
        {
			var model = CurrentModel;
            EnsureUserAndPassword();
            // Unlike the full receive, only KBProps is kept here, and references and dependencies
            // are not requested.
            data = new ReceiveChangesData
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword,
                KBProps = data.KBProps
            };
            try
            {
                return BLServices.TeamDevClient.JustReceivePartialChanges(data, partialSelection);
            }
            catch (Exception ex)
            {
                StandardMessageBox.Error(ex);
                return null;
            }
        }

        public void CheckForBrokenCommits()
        {
            // The warning is shown before the repair, and credentials are asked for only when
            // broken commits exist.
            if (BLServices.TeamDevClient.HasBrokenCommits(CurrentModel))
            {
                EnsureUserAndPassword();
                StandardMessageBox.Warning(Messages.FailedCommits);
                BLServices.TeamDevClient.FixBrokenCommits(CurrentModel, m_CurrentUser, m_CurrentPassword);
            }
        }

        /// <summary>
        /// Returns the data for an historic object
        /// Could be differente to "IObjectService.GetReadOnlyObject"
        /// because the version could be different
        /// </summary>
        /// <param name="key">The object to retrive from the server</param>
        /// <returns></returns>
        public KBObject GetServerObject(EntityKey key)
        {
            KBModel model = CurrentModel;
            EnsureUserAndPassword();
            return BLServices.TeamDevClient.GetServerObject(new ServerObjectData(model, model.Objects.Get(key))
            {
                User = m_CurrentUser,
                Password = m_CurrentPassword,
            });
        }

        /// <summary>
        /// Get partial list of revisions
        /// </summary>
        /// <param name="version">The Version (Local or Server)</param>
        /// <param name="queryExpression">The filter expression</param>
        /// <param name="pageNumber">The page number</param>
        /// <returns></returns>
        public IEnumerable<IKBVersionRevision> GetRevisions(IKBVersion version, string queryExpression, int pageNumber)
        {
    		var model = CurrentModel;
            EnsureUserAndPassword();
            return BLServices.TeamDevClient.GetRevisions(GetConnectionData(model), version.Id, version.Name, queryExpression, pageNumber);
        }

		public bool RemoveBringChangesMark(IEnumerable<Guid> revisionsGuid)
		{
			var model = CurrentModel;
			EnsureUserAndPassword();
			return BLServices.TeamDevClient.RemoveBringChangesMark(GetConnectionData(model), revisionsGuid);
		}
		
		/// <summary>
        /// Get partial set of the revisions of an object
        /// </summary>
        /// <param name="kbObj">The Object to query</param>
        /// <param name="pageNumber">The page number</param>
        /// <returns></returns>
        public IEnumerable<IKBVersionRevision> GetObjectRevisions(KBObject kbObj, int pageNumber)
        {
			var model = CurrentModel;
            EnsureUserAndPassword();
            
            var data = new ServerObjectData(model, kbObj)
            {
                User = m_CurrentUser,
                Password = m_CurrentPassword,
            };

            return BLServices.TeamDevClient.GetObjectRevisions(data, model.GetRemoteVersionId(), model.GetRemoteVersionName(), pageNumber);
        }

        /// <summary>
        /// Blame an object
        /// </summary>
        /// <param name="obj">The Object to blame</param>
        public void BlameObject(KBObject obj)
        {
            // Credentials are resolved on the calling thread before the worker starts, because
            // EnsureUserAndPassword may show a modal dialog.
            var model = CurrentModel;
            EnsureUserAndPassword();
            var workerThread = new BackgroundWorker();
            workerThread.DoWork += BlameObjectDoWork;
            workerThread.RunWorkerCompleted += BlameObjectWorkerComplete;
            workerThread.RunWorkerAsync(obj);
        }

        /// <summary>
        /// Runs on a worker thread. Args.Result always ends up as either a BlameData or a
        /// GxException, and the completion handler tells them apart by type.
        /// </summary>
        private void BlameObjectDoWork(object sender, DoWorkEventArgs args)
        {
            KBObject obj = args.Argument as KBObject;
            BlameData data = new BlameData();
            try
            {
                if (obj != null)
                {
                    // Only the first page of revisions is read, newest first. The newest becomes
                    // the blamed revision, and the rest are kept as older candidates.
                    var masterRevisions = GetObjectRevisions(obj, 1).OrderByDescending(rev => rev.RevisionId).ToList();

                    if (masterRevisions != null && masterRevisions.Count > 0)
                    {
                        List<IKBVersionRevision> targetRev = new List<IKBVersionRevision>() { masterRevisions[0] };
                        masterRevisions.RemoveAt(0);
						IKBVersion remoteVersion = new KBVersion.Helper()
							{
								Id = UIServices.KB.CurrentModel.GetRemoteVersionId(),
								Name = UIServices.KB.CurrentModel.GetRemoteVersionName()
							};
                        data.Task = UIServices.TeamDevClient.GetRevisionChanges(remoteVersion, targetRev, obj.Guid, true);
                        data.revisionAuthor = targetRev[0].UserName;
                        data.revisionComment = targetRev[0].Comment;
                        data.Date = targetRev[0].CommitDate;
                        data.ObjectGuid = obj.Guid;
                        data.revisionId = targetRev[0].RevisionId;
                        data.olderRevisions = masterRevisions;
                        data.RemoteVersion = remoteVersion;

                        args.Result = data;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null argument also ends here, but with no revisions it falls to the check
                // below, where obj.GetFullName() is called on the same object.
                args.Result = new GxException(Messages.FormatBlameObjectError(obj.GetFullName()), ex);
            }
            // No revisions gives no result. That case is reported as an error rather than leaving
            // Result null.
            if (args.Result == null)
            {
                args.Result = new GxException(Messages.FormatBlameObjectError(obj.GetFullName()));
            }
        }

        private void BlameObjectWorkerComplete(object sender, RunWorkerCompletedEventArgs args)
        {
            GxException exception = args.Result as GxException;
            if (exception != null)
            {
                StandardMessageBox.Error(exception);
            }
            else try
            {
                var data = (BlameData)args.Result;
                var clonedItem = data.Task.GetClonedItem(data.ObjectGuid);
                KBObject obj = clonedItem.Object;
                BlameInfo objInfo = new BlameInfo(obj, obj.Name, data.revisionComment, data.revisionAuthor, data.revisionId, data.Date);
                UIServices.Comparer.BlameObject(objInfo, GetOlderRevisionsForBlame(data));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lazy. Each older revision that touched the object and is older than the blamed one costs
        /// one server round trip, fetched only as the comparer enumerates.
        /// </summary>
        private IEnumerable<BlameInfo> GetOlderRevisionsForBlame(BlameData data)
        {
            foreach (var oldRev in data.olderRevisions)
            {
                if ((oldRev.Actions.Any(elem => elem.Guid == data.ObjectGuid) && oldRev.RevisionId < data.revisionId))
                {
                    //Havy operation
                    var cloned = UIServices.TeamDevClient.GetRevisionChanges(data.RemoteVersion, Enumerable.Repeat(oldRev, 1).ToList(), data.ObjectGuid, true).GetClonedItem(data.ObjectGuid);
                    KBObject previousObj = cloned.Object;
                    yield return new BlameInfo(previousObj, previousObj.Name, oldRev.Comment, oldRev.UserName, oldRev.RevisionId, oldRev.CommitDate);
                }
            }
        }

        /// <summary>
        /// DEPRECATED: Use <see cref="GetCommit"/>
        /// Gets a specific server version
        /// </summary>
        /// <param name="data"></param>
        public void GetCommitFile(GetCommitFileData data)
        {
            GetCommit(data);
        }

        public bool GetCommit(GetCommitFileData data)
        {
            var model = CurrentModel;
            EnsureUserAndPassword();
            data.Model = model;
            data.KnowledgeBase = model.KB.GetRemoteKBName();
            data.User = m_CurrentUser;
            data.Password = m_CurrentPassword;
            return BLServices.TeamDevClient.GetCommit(data);
        }

        /// <summary>
        /// Retrieves the history of changes for the given revision
        /// </summary>
        /// <param name="version">reference version where the revision comes from</param>
        /// <param name="revisions">List of revisions</param>
        /// <param name="revertOperation">User want the opposite operation</param>
        /// <returns>The info of the history of Objetcs</returns>
        public ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revisions, bool revertOperation)
        {
            var model = CurrentModel;
            EnsureUserAndPassword();
            return BLServices.TeamDevClient.GetRevisionChanges(GetConnectionData(model), version, revisions, revertOperation, null);
        }
        /// <summary>
        ///  Get the revision with changes on a speicif Object
        /// </summary>
        /// <param name="version">reference version where the revision comes from</param>
        /// <param name="revisions">List of revisions</param>
        /// <param name="objectGuid">The guidGuid of the current</param>
        /// <returns>The info of the history of Objetcs</returns>
        public ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revisions, Guid objectGuid)
        {
            var model = CurrentModel;
            EnsureUserAndPassword();
            return BLServices.TeamDevClient.GetObjectRevisionChanges(GetConnectionData(model), version, revisions, objectGuid, false);
        }

        public ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revisions, System.Guid objectGuid, bool justAfterXML)
        {
            var model = CurrentModel;
            EnsureUserAndPassword();
            return BLServices.TeamDevClient.GetObjectRevisionChanges(GetConnectionData(model), version, revisions, objectGuid, justAfterXML);
        }
        /// <summary>
        /// Retrieves the history of changes for the given revision
        /// </summary>
        /// <param name="version">reference version where the revision comes from</param>
        /// <param name="revisions">List of revisions</param>
        /// <param name="sinceDate">Bring changes since this date. If null, bring all changes.</param>
        /// <returns>The info of the history of Objetcs</returns>
        public ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revisions, DateTime? sinceDate)
        {
            var model = CurrentModel;
            EnsureUserAndPassword();
            return BLServices.TeamDevClient.GetRevisionChanges(GetConnectionData(model), version, revisions, sinceDate);
        }

        /// <summary>
        /// Retrieves the history of changes for the given revision
        /// </summary>
        /// <param name="version">reference version where the revision comes from</param>
        /// <param name="revisions">List of revisions</param>
        /// <param name="revisionId">Get the changes until this revision</param>
        /// <returns>The info of the history of Objetcs</returns>
        public ITeamDevClientBringChanges GetRevisionChanges(IKBVersion version, List<IKBVersionRevision> revisions, int revisionId)
        {
			var model = CurrentModel;
			EnsureUserAndPassword();
			return BLServices.TeamDevClient.GetRevisionChanges(GetConnectionData(model), version, revisions, revisionId);
		}

		/// <summary>
		/// Gets all the versions available in the currently open repository.
		/// </summary>
		/// <returns>All the versions on the current repository.</returns>
		public IEnumerable<IKBVersion> GetVersions(bool includeBCHReminds)
		{
			var model = CurrentModel;
			EnsureUserAndPassword();
			return BLServices.TeamDevClient.GetVersions(GetConnectionData(model), includeBCHReminds);
		}

        /// <summary>
        /// Lock the objects on versions that uses lock (disconnected).
        /// </summary>
        /// <returns></returns>
		public bool LockObjects(List<Entity> objList)
		{
            var model = CurrentModel;
			EnsureUserAndPassword();
			// After the server grants the locks, each object leaves force-edit mode and becomes
			// writable, and open editors are reloaded to reflect it.
			if (BLServices.TeamDevClient.LockKbObject(model, objList, m_CurrentUser, m_CurrentPassword))
			{
				foreach (KBObject obj in objList.OfType<KBObject>())
				{
                    UIServices.TeamDevClient.RemoveForceEdit(obj.Key);
                    obj.IsReadOnly = false;

					IDocumentManagerService documentManagerService = UIServices.DocumentManager;
					if (documentManagerService.IsOpenDocument(obj))
					{
						documentManagerService.ReloadOpenObject(obj);
					}
				}
				return true;
			}

			return false;
		}

        /// <summary>
        /// Unlock the requested objects in the server.
        /// </summary>
        /// <returns></returns>
        public bool ReleaseLocks(IEnumerable<EntityKey> keys)
        {
            var model = CurrentModel;
            EnsureUserAndPassword();
            return BLServices.TeamDevClient.UnlockKbObject(model, keys.ToList(), m_CurrentUser, m_CurrentPassword);
        }
		public bool StealLock(IEnumerable<EntityKey> keys)
		{
			var model = CurrentModel;
			EnsureUserAndPassword();
			return BLServices.TeamDevClient.StealLockKbObject(model, keys.ToList(),m_CurrentUser, m_CurrentPassword);
		}

        /// <summary>
        /// Verifies if an object is locked
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool HasObjectLock(EntityKey key)
        {
            var model = CurrentModel;
            return BLServices.TeamDevClient.IsUnlockKbObject(model, key);
        }

		public void ResyncLocks()
		{
			KBModel model = CurrentModel;
			EnsureUserAndPassword();

			BLServices.TeamDevClient.ResynchronizeLocks(model, m_CurrentUser, m_CurrentPassword);
		}

        /// <summary>
        /// Verifies if an object should be locked
        /// </summary>
        public bool ShouldLockObject(EntityKey key)
        {
            return BLServices.TeamDevClient.ShouldLockObject(CurrentModel, key);
        }

        /// <summary>
        /// Verifies if an object could be commited (ignore readonly)
        /// This method is only valid for disconnected server
        /// </summary>
        public bool CouldBeCommited(EntityKey key)
        {
			KBModel model = UIServices.KB.CurrentModel;
			// A null model returns false before NeedsLock runs, so NeedsLock can assume a model.
			return model != null && !NeedsLock(key, model) && !ObjectHasConflict(key, UpdateConflict.VersionChanges);
        }

		/// <summary>
		/// In lock mode, an object needs a lock before commit unless the server already holds a
		/// lock for it, it has no pending change, it was added, or it is a table whose change is
		/// Update or Structure.
		/// </summary>
		private bool NeedsLock(EntityKey key, KBModel model)
		{
			if (!model.GetServerLockModel())
				return false;

			if (HasObjectLock(key))
				return false;

			KBObjectHistory kboh = GetObjectCommitMode(key, true);

			if (kboh == null)
				return false;

			//Added objects and modified tables don't need lock
			return kboh.Operation != Mode.Add && !((kboh.Operation == Mode.Update || kboh.Operation == Mode.Structure) && key.Type == ObjClass.Table);
		}

        /// <summary>
        /// Verifies if the specified object is in forceEdit mode locally.
        /// </summary>
        /// <param name="key">The key of the object to verify.</param>
        /// <returns></returns>
        public bool IsForceEdit(EntityKey key)
        {
            KBModel model = UIServices.KB.CurrentModel;
            // Force edit only applies in server-lock mode, and only to objects whose server lock
            // HasObjectLock does not already report.
            if (model == null || !model.GetServerLockModel() || HasObjectLock(key))
                return false;

            Entity entity = MiscellaneousHelper.GetModelOrKBObjectFromKey(model, key);
            return BLServices.TeamDevClient.IsForceEdit(model, entity);
        }

        /// <summary>
        /// Enters force mode on an object.
        /// </summary>
        public bool ForceEdit(EntityKey key)
        {
            KBModel model = UIServices.KB.CurrentModel;
            if (model == null || !model.GetServerLockModel() || HasObjectLock(key))
                return false;

            Entity entity = MiscellaneousHelper.GetModelOrKBObjectFromKey(model, key);

            BLServices.TeamDevClient.ForceEdit(model, entity);
            return true;
        }

        public void ForceEditLockedObjects()
        {
            KBModel model = UIServices.KB.CurrentModel;
            if (model == null || !model.GetServerLockModel())
                return;

            BLServices.TeamDevClient.ForceEditLockedObjects(model);
        }

        /// <summary>
        /// Removes the force edit mode from an object.
        /// </summary>
        public bool RemoveForceEdit(EntityKey key)
        {
            KBModel model = UIServices.KB.CurrentModel;
            if (model == null || !model.GetServerLockModel())
                return false;

            BLServices.TeamDevClient.UnForceEdit(model, key);
            return true;
        }

        /// <summary>
        /// Returns when the specified object entered force edit width lock mode, 
        /// or DateTime.MinValue if it never did it or entered and exited the mode.
        /// </summary>
        public DateTime WhenWasForced(KBObject obj)
        {
			return BLServices.TeamDevClient.WhenWasForced(CurrentModel, obj);
        }

        public IList<Entity> GetForcedObjectsAfter(DateTime time)
        {
			return BLServices.TeamDevClient.GetForcedObjectsAfter(CurrentModel, time); 
        }

        /// <summary>
        /// Get all the environments that have the selected version.
        /// </summary>
        /// <param name="versionName">The version name</param>
        public IEnumerable<string> GetKBVersionEnvironments(string versionName)
        {
            KBModel model = CurrentModel;
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData() 
			{ 
				Model = model,
				User = m_CurrentUser,
				Password = m_CurrentPassword
			};
			return BLServices.TeamDevClient.GetKBVersionEnvironments(data, model, versionName);
        }

        [EventPublication("event://UI/KBObjectIconChanged")]
        private event EventHandler<KBObjectEventArgs> KBObjectIconChanged;

        /// <summary>
        /// No icon event is raised for keys that no longer exist in the current model, e.g. objects
        /// that were deleted.
        /// </summary>
        private void OnIconChanged(EntityKey key)
        {
            if (!CurrentModel.Objects.Exists(key.Type, key.Id))
                return;
            if (KBObjectIconChanged != null)
                KBObjectIconChanged(this, new KBObjectEventArgs(UIServices.KB.CurrentModel, key));
        }

        private void OnIconChanged(KBObject obj)
        {
            if (!CurrentModel.Objects.Exists(obj.Type, obj.Id))
                return;
            if (KBObjectIconChanged != null)
                KBObjectIconChanged(this, new KBObjectEventArgs(obj));
        }

        private void OnConflictStatusChanged(KBModel model)
        {
            if (ConflictObjectStatusChanged != null)
                ConflictObjectStatusChanged(this, new KBModelEventArgs(model));
        }

        internal void OnIconsChanged()
        {
			if (IconsChanged != null)
				IconsChanged(this, new KBModelEventArgs(CurrentModel));
        }

        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        private void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
        {
            // Only saves in the current, linked model change icons. Other models and versions that
            // are not linked are ignored.
            if (UIServices.IsKBAvailable && args.Model.Id == UIServices.KB.CurrentModel?.Id)
            {
                if (args.Model.GetIsLinkedVersion())
                {
                    OnIconChanged(args.KBObject);
                }
            }
        }

        [EventPublication("event://UI/IconsChanged")]
        private event EventHandler<KBModelEventArgs> IconsChanged;

        [EventPublication("event://KnowledgeBase/ConflictObjectStatusChanged")]
        private event EventHandler<KBModelEventArgs> ConflictObjectStatusChanged;

        [EventPublication("event://KnowledgeBase/AfterResynchronize")]
        private event EventHandler<LocksEventArgs> AfterResynchronize;

        /// <summary>
        /// After a successful commit of the current model in lock mode, committed objects leave
        /// force edit and lose their local lock marks. AfterResynchronize is published with an
        /// empty key list either way, as long as the commit succeeded.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/AfterCommitToServer")]
        private void OnAfterCommitToServer(object sender, CommitEventArgs args)
        {
            // This compares model references, so an event for another instance of the same model
            // is ignored.
            if (!args.CommitSucceded || args.Model != UIServices.KB.CurrentModel)
                return;

            if (args.Model.GetServerLockModel())
            {
                // Para la lista de objetos que quedaron commiteados:
                // - desmarcar explicitamente si estan en el cache de forcedObjects.
                // - borrar los marcas de lock en la base local. De esta manera
                //   seguro no pasa nada raro con forced objects.
                // Lo ultimo es raro en commit pero es mas o menos como esta hecho en unlock.
                foreach (KBObjectHistory kboh in args.HistoryList)
                {
                    KBObject obj = args.Model.Objects.Get(kboh.Key);
                    // Objects deleted by the commit no longer exist locally and are skipped.
                    if (obj != null)
                    {
                        BLServices.TeamDevClient.UnForceEdit(args.Model, obj.Key);
                        BLServices.TeamDevClient.RemoveLockKbObject(args.Model, obj.Key);
                    }
                }
            }    

			if (AfterResynchronize != null)
				AfterResynchronize(sender, new LocksEventArgs(args.Model, new List<EntityKey>()));
		}

		/// <summary>
		/// Check if the current server allows advance version
		/// </summary>
		/// <returns></returns>
		public bool ServerAllowAdvancedVersions()
		{
			KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
			EnsureUserAndPassword();
			return BLServices.TeamDevClient.GetServerAllowAdvanceVersions(model, m_CurrentUser, m_CurrentPassword);
		}

		/// <summary>
		/// Check if the current server allows bring changes of
		/// TeamWork Bring Changes Messages
		/// </summary>
		/// <returns></returns>
		public bool ServerAllowBCHRemind()
		{
			if (UIServices.KB.CurrentModel == null)
				return false;

			// Unlike its siblings, this does not call EnsureUserAndPassword, so it sends whatever
			// credentials are currently held, which may be empty.
			return BLServices.TeamDevClient.GetServerAllowBringChangesRemind(UIServices.KB.CurrentKB.GetDorveLiaUrl(), m_CurrentUser, m_CurrentPassword);
		}

        public bool GetServerAllowVersionManage()
        {
			if (UIServices.KB.CurrentModel == null)
				throw new InvalidOperationException();
			EnsureUserAndPassword();
            return BLServices.TeamDevClient.GetServerAllowVersionManage(UIServices.KB.CurrentKB.GetDorveLiaUrl(), m_CurrentUser, m_CurrentPassword);
        }

        public ServerInfo GetServerInfo()
        {
            if (UIServices.KB.CurrentModel == null)
                throw new InvalidOperationException();

            EnsureUserAndPassword();
            try
            {
                // Errors are shown and turned into a null return.
                return BLServices.TeamDevClient.GetServerInfo(UIServices.KB.CurrentKB.GetDorveLiaUrl(), m_CurrentUser, m_CurrentPassword);
            }
            catch (Exception exc)
            {
                Jalnora.Common.Controls.Basic.StandardMessageBox.Error(exc);
                return null;
            }
        }

		public bool GetServerAllowsBelteRo()
		{
			if (UIServices.KB.CurrentModel == null)
				throw new InvalidOperationException();
			EnsureUserAndPassword();
			return BLServices.TeamDevClient.GetServerAllowsBelteRo(UIServices.KB.CurrentKB.GetDorveLiaUrl(), m_CurrentUser, m_CurrentPassword);
		}

		/// <summary>
		/// Check if the current server allows explore remote kb version
		/// </summary>
		/// <returns></returns>
		public bool GetServerSupportExploreRemoteKb(string serverUrl, string serverUserName, string serverPassword)
		{
		    return BLServices.TeamDevClient.GetServerSupportExploreRemoteKb(serverUrl, serverUserName, serverPassword);
		}

        /// <summary>
        /// Makes sure m_CurrentUser and m_CurrentPassword belong to the server of the current KB,
        /// reloading from config or prompting if needed. Nearly every server call runs this first,
        /// so the connection data built right after it carries current credentials.
        /// </summary>
        private void EnsureUserAndPassword()
        {
            lock (this)
            {
                // Fast path: only taken when user, password and remembered server are all set and
                // the server matches the current KB URL case-insensitively. Switching to a KB on
                // another server always falls through and reloads.
                if (!string.IsNullOrEmpty(m_CurrentUser) && !string.IsNullOrEmpty(m_CurrentPassword) &&
                    !string.IsNullOrEmpty(m_CurrentServer) &&
					string.Compare(UIServices.KB.CurrentKB.GetDorveLiaUrl(), m_CurrentServer, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    return;
                }

				// The server is recorded before credentials are found, so a later call with an
				// empty password retries the config and prompt path instead of taking the fast
				// path.
				m_CurrentServer = UIServices.KB.CurrentKB.GetDorveLiaUrl();

                // Config entries are matched to the server URL with ordinal, case-sensitive
                // equality, unlike the case-insensitive check above. A URL that differs only in
                // case finds no saved entry.
                TeamDevConfig teamDevConfig = CredentialsHelper.LoadFromConfig().FirstOrDefault(item => item.ServerUrl == m_CurrentServer);

                if (teamDevConfig != null)
                {
                    string userDescriptor = teamDevConfig.ConnectionType + "\\" + teamDevConfig.UserName;
                    // The stored user is only replaced when the "type\\name" descriptor differs,
                    // or always for the "Local" connection type. For other types with the same
                    // user, a password already held in memory is kept over the saved one.
                    if (m_CurrentUser != userDescriptor ||
                        string.Equals(teamDevConfig.ConnectionType, "Local", StringComparison.InvariantCultureIgnoreCase))
                    {
                        m_CurrentUser = userDescriptor;
                        // A password that was not saved with "remember" comes back as empty, which
                        // sends control into the prompt branch below.
                        m_CurrentPassword = teamDevConfig.RememberPassword ? teamDevConfig.Password : "";
                    }
                }

                if (string.IsNullOrEmpty(m_CurrentPassword))
                {
                    // With no password, the dialog is shown only when GetServerIntegratedSecurity
                    // returns true. Otherwise the method returns, and callers go on with an empty
                    // password.
                    if (!BLServices.TeamDevClient.GetServerIntegratedSecurity(UIServices.KB.CurrentModel))
                        return;

                    using (var dialog = new CredentialsDialog())
                    {
                        if (teamDevConfig != null)
                        {
                            dialog.UserName = teamDevConfig.UserName;
                            dialog.ConnectionType = teamDevConfig.ConnectionType;
                        }

                        // SaveCredentials updates the fields and may raise AfterCredentialsChanged
                        // while this lock is still held. If the user cancels, the fields are left
                        // as they were, so the next call prompts again.
                        if (UIServices.Environment.ShowModalDialog(dialog) == DialogResult.OK)
                            SaveCredentials(dialog.UserName, dialog.Password, dialog.ConnectionType, dialog.RememberPassword);
                    }
                }
            }
        }

		/// <summary>
		/// Shows a tool window with the revisions list of the specified object.
		/// </summary>
		/// <param name="obj">The remote object whose revisions will be shown.</param>
		public void ShowLog(KBObject obj)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Guid toolWindowGuid = Guid.NewGuid();
				// One tool window per object key. The window's GUID is kept after it is closed, so
				// reopening reuses the same GUID, and the new window is created only when focusing
				// fails.
				if (m_HistoryWindows.ContainsKey(obj.Key))
				{
					toolWindowGuid = m_HistoryWindows[obj.Key];
					if (UIServices.ToolWindows.FocusToolWindow(m_HistoryWindows[obj.Key]))
						return;
				}
				else
				{
					m_HistoryWindows.Add(obj.Key, toolWindowGuid);
				}
				var log = new ObjectRevisionsToolWindow(obj, toolWindowGuid);
				UIServices.ToolWindows.AddMdiToolWindow(log);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public List<NewKBInfo> HostedKBs(string serverURL, string user, string password)
		{
			TeamDevelopmentData connData = new TeamDevelopmentData
			{
				User = user,
				Password = password,
				Url = serverURL
			};
			return BLServices.TeamDevClient.HostedKBs(connData);
		}

		public IEnumerable<Entity> GetConflictEntities(UpdateConflict conflictType)
		{
			return BLServices.TeamDevClient.GetConflictEntities(UIServices.KB.CurrentModel, conflictType);
		}

		/// <summary>
		/// Returns the cached local change for key, or null when the object has no pending change.
		/// Each cache entry pairs a flag, meaning "computed with the comparer", with the result. A
		/// result computed without the comparer is recomputed when a caller asks for the comparer.
		/// </summary>
		public KBObjectHistory GetObjectCommitMode(EntityKey key, bool useComparerIfNeeded)
		{
			bool shouldUpdateCache;
			KeyValuePair<bool, KBObjectHistory> hasHistory;

			lock (m_Lock)
			{
				if (m_PendingToCommit == null)
				{
					m_PendingToCommit = new Dictionary<EntityKey, KeyValuePair<bool, KBObjectHistory>>();
				}

				// Example: a cached (false, null) entry is reused by useComparerIfNeeded == false.
				// A call with true recomputes it and stores (true, result), and every later call,
				// either way, is then served from the cache.
				shouldUpdateCache = !m_PendingToCommit.TryGetValue(key, out hasHistory)
					|| (!hasHistory.Key && useComparerIfNeeded);
			}

			// The server-side lookup runs outside m_Lock, so two threads may compute the same key
			// at once. The last write wins, and both writes come from the same local data.
			if (shouldUpdateCache)
			{
				KBModel model = UIServices.KB.CurrentModel;
				// The cache flag is taken from the request. A value computed with the comparer is
				// reused by both kinds of callers from then on.
				hasHistory = new KeyValuePair<bool, KBObjectHistory>(useComparerIfNeeded,
					BLServices.TeamDevClient.GetLocalChange(model.LastCommitDate, model, key, useComparerIfNeeded));
				lock (m_Lock)
				{
					// ClearCaches may have set the dictionary to null while the lookup ran. In
					// that case the result is returned but not stored, so a stale value is not
					// written into a fresh cache.
					if (m_PendingToCommit != null)
					{
						m_PendingToCommit[key] = hasHistory;
					}
				}
			}

			return hasHistory.Value;
		}

		/// <summary>
		/// Builds the conflict cache lazily under m_Lock from both conflict lists. VersionChanges
		/// is loaded second, so for a key in both lists it overrides ConflictChanges, and a query
		/// for ConflictChanges on such a key returns false.
		/// </summary>
		public bool ObjectHasConflict(EntityKey key, UpdateConflict conflictType)
		{
			lock (m_Lock)
			{
				if (m_InConflictObjects == null)
				{
					m_InConflictObjects = new Dictionary<EntityKey, UpdateConflict>();

					foreach (Entity entity in GetConflictEntities(UpdateConflict.ConflictChanges))
					{
						m_InConflictObjects[entity.Key] = UpdateConflict.ConflictChanges;
					}

					foreach (Entity entity in GetConflictEntities(UpdateConflict.VersionChanges))
					{
						m_InConflictObjects[entity.Key] = UpdateConflict.VersionChanges;
					}
				}

				// Returns true only when the cached conflict kind equals the one asked for, not
				// for any conflict.
				return m_InConflictObjects.TryGetValue(key, out UpdateConflict conflict) && conflict == conflictType;
			}
		}

		public bool MarkAsResolved(IEnumerable<EntityKey> keys)
		{
			if (BLServices.TeamDevClient.MarkAsResolved(UIServices.KB.CurrentModel, keys))
			{
				foreach (EntityKey key in keys)
				{
					// Resolved keys are removed from a cache that already exists, if there is one.
					// A null cache is rebuilt from the model on the next query.
					m_InConflictObjects?.Remove(key);
					OnIconChanged(key);
				}
				OnConflictStatusChanged(UIServices.KB.CurrentModel);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Given a valid and modified object, retrieves the previous valid one.
		/// </summary>
		public KBObject GetPreviousSynchedObject(EntityKey key)
		{
			return BLServices.TeamDevClient.GetPreviousSynchedObject(UIServices.KB.CurrentModel, key);
		}

        /// <summary>
        /// Returns the valid object before the last synchronization operation, if one or more objects were modified.
        ///
        /// When an object is modified, a clone of its valid version is also created (without saving) and marked as invalid.
        /// After the first save operation, the invalid object is automatically removed as it is no longer in use,
        /// and the object in error is stored instead.
        ///
        /// This method will NOT return the object as it was BEFORE the save operation, but instead,
        /// the object as it was when UPDATE FROM SERVER was last run.
        /// This is why the object in error is no longer available, as it will be saved
        /// and will no longer have the in error state.
        /// </summary>
        public KBObject GetObjectBeforeSynchronization(EntityKey key)
        {
            return BLServices.TeamDevClient.GetObjectBeforeSynchronization(UIServices.KB.CurrentModel, key);
        }

        /// <summary>
        /// Gets the valid version of the given object as it was on the last synchronization point.
        /// If the given key is a valid object, it will be retrieved as is.
        /// If the key is an in error one, the unmodified object will be retrieved.
        /// E.g.: Will return the valid object as it was after the last update from server/rollback operation.
        /// </summary>
        /// <param name="key">Any valid or in error object</param>
        /// <returns>The modified object as it was on the last synchronization point</returns>
        public KBObject GetLastSynchedObject(EntityKey key)
        {
            return BLServices.TeamDevClient.GetLastSynchedObject(UIServices.KB.CurrentModel, key);
        }

        public IEnumerable<IDorveLia> GetDorveLias()
        {
            // The server list comes from the local cache of known knowledge bases, not from a
            // server query.
            return DorveLiaServersCache.GetCachedKnowledgeBases().Select(serverPair => new DorveLiaData(serverPair));
        }

        public IRemoteModelObjects GetRemoteModelObjects(string serverUrl, string kbName, string versionName)
        {
            return new ExploreServerKbTask(serverUrl, kbName, versionName);
        }

        #endregion

        #region CI

        /// <summary>
        /// Each CI call needs an open model, resolves credentials first, and sends the model with
        /// the current user and password.
        /// </summary>
        public ContinuousIntegrationPipelinesData GetPipelines()
        {
            KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData()
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
            return ContinuousIntegrationBLServices.ContinuousIntegrationService.GetPipelines(data);
        }

        public ContinuousIntegrationPipelineRunsData GetPipelineRuns(string pipelineName)
        {
            KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData()
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
            return ContinuousIntegrationBLServices.ContinuousIntegrationService.GetPipelineRuns(data, pipelineName);
        }

        public ContinuousIntegrationPipelineRunInfoData GetPipelineRunInfo(string pipelineName, int runId)
        {
            KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData()
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
            return ContinuousIntegrationBLServices.ContinuousIntegrationService.GetPipelineRunInfo(data, pipelineName, runId);
        }

        public string GetPipelineRunOutput(string pipelineName, int runId)
        {
            KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData()
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
            return ContinuousIntegrationBLServices.ContinuousIntegrationService.GetPipelineRunOutput(data, pipelineName, runId);
        }

        public void RunPipeline(string pipelineName, bool isRebuild, bool runTests)
        {
            KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData()
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
            ContinuousIntegrationBLServices.ContinuousIntegrationService.RunPipeline(data, pipelineName, isRebuild, runTests);
        }

        public void RemovePipeline(string pipelineName)
        {
            KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData()
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
            ContinuousIntegrationBLServices.ContinuousIntegrationService.RemovePipeline(data, pipelineName);
        }

        public void EditPipeline(ContinuousIntegrationPipelineJson pipeline)
        {
            KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData()
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
            ContinuousIntegrationBLServices.ContinuousIntegrationService.EditPipeline(data, pipeline);
        }

        public void AbortRunPipeline(string pipelineName)
        {
            KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData()
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
            ContinuousIntegrationBLServices.ContinuousIntegrationService.AbortRunPipeline(data, pipelineName);
        }

        public ContinuousIntegrationPipelineInitializationData GetPipelineInitializationParameters()
        {
            KBModel model = UIServices.KB.CurrentModel ?? throw new InvalidOperationException();
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData()
            {
                Model = model,
                User = m_CurrentUser,
                Password = m_CurrentPassword
            };
            return ContinuousIntegrationBLServices.ContinuousIntegrationService.GetPipelineInitializationParameters(data);
        }


        #endregion

        public KeyValuePair<string, string> GetUserAndPassword()
        {
            // Returns the held values as they are, with no check. Both strings are empty until
            // credentials are resolved.
            return new KeyValuePair<string, string>(m_CurrentUser, m_CurrentPassword);
        }

        public ITeamDevClientCommit PrepareCommit()
        {
			KBModel model = CurrentModel;
            EnsureUserAndPassword();
            TeamDevelopmentData data = new TeamDevelopmentData(model)
            {
				User = m_CurrentUser,
                Password = m_CurrentPassword
            };
			ITeamDevClientCommit commit = BLServices.TeamDevClient.PrepareCommit(model, data);
            return commit;
        }

        [EventSubscription("event://KnowledgeBase/DisconnectedModel")]
        [EventSubscription("event://KnowledgeBase/AfterPublishToServer")]
        [EventSubscription("event://KnowledgeBase/AfterLockObjects")]
		[EventSubscription("event://KnowledgeBase/AfterStealLocks")]
        [EventSubscription("event://KnowledgeBase/AfterUnlockObjects")]
        [EventSubscription("event://KnowledgeBase/AfterResynchronize")]
        private void AfterTeamDevStateChanged(object sender, KBEventArgs args)
        {
            // Team-development state events may come from background threads. Icon refresh is
            // marshalled to the UI thread asynchronously.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(OnIconsChanged));
                return;
            }

            OnIconsChanged();
        }

        [EventSubscription("event://KnowledgeBase/AfterCredentialsChanged")]
        private void CredentialsChanged(object sender, KBModelEventArgs args)
        {
            // In lock mode, new credentials first put objects locked locally into force edit.
            // Then, if the user confirms, locks are resynchronised on a pool thread so the UI
            // thread does not block during the server call.
            if (args.KBModel.GetServerLockModel())
            {
                UIServices.TeamDevClient.ForceEditLockedObjects();
                // Tratar de resincronizar los locks inmediatamente
                // Hacemos esto en un threadpool para mostrar el mensaje sin bloquear el thread de gx
                if (StandardMessageBox.Confirm(Messages.CredentialsResync, UIServices.KB.CurrentKB.GetDorveLiaUrl()))
                    Task.Run((System.Action)ResyncLocks);
            }
        }
    }
}
