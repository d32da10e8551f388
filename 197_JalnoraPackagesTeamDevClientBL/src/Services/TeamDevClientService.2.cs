using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common;
using Jalnora.Packages.TeamDevClient.BL.Clients;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Packages.TeamDevClient.BL.Entities;
using Jalnora.Packages.TeamDevClient.BL.Helpers;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Jalnora.Udm.Framework;
using EldeRen.Server.Contracts.Security;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using GeneXus.TeamDevClient.Architecture.BL.Services;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	public partial class TeamDevClientService : AbstractService, ITeamDevClientService, IGxService, IContinuousIntegrationService
	{
		private static String SendLocks(SendChangesData data, IEnumerable<KBObject> objectsList)
		{
			#region Update Synchronizer
			// These two flags change the caller's options object, not a copy, so they stay set on
			// data.Options after this call.
			data.Options.IncludeGeneXusMessages = true;
			data.Options.ExportSourceChecksum = true;
			// Checked before any file is written, so a server that cannot be reached or a failed
			// login stops the method before a lock file is created.
			ConnectivityHelper.Instance.CheckServerInfo(new ServerInfoHelper()
			{
				Url = data.Url,
				KeepTryingTimeout = data.KeepTryingOnTimeout,
				Resource = data.KnowledgeBase,
				Operation = GXActions.Commit,
				GXSUsername = data.User,
				GXSPassword = data.Password,
				GXSAuthToken = data.AuthenticationToken,
				RememberToken = data.RememberToken,
				ClientModel = data.Model
			}
										);
			// Cancel is checked only after the server check, so a cancel requested during that
			// call is still honoured before the file is built.
			if (data.Cancel)
			{
				throw new OperationCanceledException("Operation canceled by user");
			}

			// Only the temp name's base is reused: the returned path sits in the same folder with
			// an .xpz extension, e.g. "tmpA1.tmp" becomes "tmpA1.xpz".
			var tempPath = FileHelper.GetTempFileName();
			String filename = System.IO.Path.GetFileNameWithoutExtension(tempPath) + ".xpz";
			String temporalPath = System.IO.Path.Combine(System.IO.Directory.GetParent(tempPath).FullName, filename);

			// The "as" cast gives null when objectsList is not an ICollection<KBObject>, so
			// callers pass a list or array rather than a lazy query.
			KnowledgeManagerVersions.CreateLockMessage(data.Model, objectsList as ICollection<KBObject>, data.Options, temporalPath);

			// The caller owns the returned file.
			return temporalPath;
			#endregion Update Synchronizer
		}

		/// <summary>
		/// Calls the UpdateLocalSettings from just one KBObjectHistory
		/// Copied from Synchronizer to use with TeamDev
		/// </summary>
		/// <param name="model">The knowledge base model</param>
		/// <param name="commitInfo">The information retrieved by the Server Commit</param>
		/// <param name="localCommit">Local time used</param>
		/// <param name="minUnselectedTimestamp">min unselected timestamp</param>
		/// <param name="versionDate">version date</param>
		private static void UpdateLocalSettings(KBModel model, Dictionary<KBObjectHistory, string> commitInfo, DateTime localCommit, DateTime minUnselectedTimestamp, DateTime versionDate)
		{
			//need to update the same things and then call KMS after commit
			UpdateCommitDates(model, commitInfo.Keys, null, localCommit, versionDate, minUnselectedTimestamp, commitInfo);
		}

		/// <summary>
		/// Calls the UpdateLocalSettings from more than one KBObjectHistory
		/// Copied from Synchronizer to use with TeamDev
		/// </summary>
		/// <param name="model">The knowledge base model</param>
		/// <param name="commitInfo">The information retrieved by the Server Commit</param>
		/// <param name="partialCommitInfo">The information about the object only wrriten (serialized) to the output</param>
		/// <param name="localCommit">Local time used</param>
		/// <param name="minUnselectedTimestamp">min unselected timestamp</param>
		/// <param name="versionDate">version date</param>
		private static void UpdateLocalSettings(KBModel model, IEnumerable<KBObjectHistory> commitInfo, IEnumerable<KBObject> partialCommitInfo, DateTime localCommit, DateTime minUnselectedTimestamp, DateTime versionDate)
		{
			UpdateCommitDates(model, commitInfo, partialCommitInfo, localCommit, versionDate, minUnselectedTimestamp, null);
		}

		/// <summary>
		/// Updates the Last Commit Date and the Version Date for the specified objects, without altering the Model's dates.
		/// </summary>
		/// <param name="model">The KB model where to update the Commit Dates</param>
		/// <param name="commitInfo">The information retrieved by the Server Commit</param>
		/// <param name="partialCommitInfo">The information about the object only wrriten (serialized) to the output</param>
		/// <param name="localCommit">Local time used</param>
		/// <param name="versionDate">version date</param>
		/// <param name="minUnselectedTimestamp">min unselected timestamp</param>
		/// <param name="fullDictionary">The full dictionaty</param>
		private static void UpdateCommitDates(KBModel model, IEnumerable<KBObjectHistory> commitInfo, IEnumerable<KBObject> partialCommitInfo, DateTime localCommit, DateTime versionDate, DateTime minUnselectedTimestamp, Dictionary<KBObjectHistory, string> fullDictionary)
		{
			// All date writes, the checksum/after-commit step and the KB property sync share one
			// transaction, so a failure anywhere leaves none of them applied; tr.Commit() is the
			// last step and is skipped by any exception.
			using (var tr = model.KB.BeginTransaction())
			{
				CommonServices.Output.AddText(Messages.UpdatingObjectsVersion);
				// The model's last commit date takes minUnselectedTimestamp, not localCommit, so
				// objects left out of this commit still count as changed after it.
				model.LastCommitDate = minUnselectedTimestamp;
				model.LastObjectsVersionDate = versionDate;

                foreach (KBObjectHistory kboh in commitInfo)
                {
                    //from now on tables will have the commitdate saved in table
                    if (kboh.Type == ObjClass.Table)
                    {
                        //if false then the object was selected and commited, but it doesn't belong to the current kb
                        if (!TableVersioningHelper.SaveTableDates(model, kboh, versionDate, localCommit))
                        {
                            // SaveTableDates returned false, so the table's dates are stored
                            // through the generic per-key model records like any other object.
                            model.SaveLastCommitedDate(kboh.Key, localCommit);
                            model.SaveVersionDate(kboh.Key, versionDate);
                        }
                    }
                    else
                    {
                        //if the object wasn't imported (has been to the server, deleted and commited again para example) it won't enter here
                        model.SaveLastCommitedDate(kboh.Key, localCommit);

                        // Operation is stored as a number and cast to Mode here; a deleted object
                        // gets a null version date, while its commit date above is still written.
                        if ((Mode)kboh.Operation == Mode.Delete) //version date should not exist if the object was deleted
                        {
                            model.SaveVersionDate(kboh.Key, null);
                        }
                        else
                        {
                            model.SaveVersionDate(kboh.Key, versionDate);
                        }
                    }
                }

				// Null when called from the single-dictionary overload; those objects get no
				// partial-commit handling.
				if (partialCommitInfo != null)
				{
					foreach (KBObject obj in partialCommitInfo)
					{
                        // Each object is saved one at a time before its dates are written, so the
                        // dates written below are not overwritten by that save.
                        EntityAsSerializedExport.SaveEntitiesInOutput(model, new[] { obj }); 

						//if is sd or underlying table then it was save again and we can't be sure this has saved the last commit date and the object's version as well, so we'll do it
						model.SaveLastPartialCommitedDate(obj.Key, localCommit);
						model.SaveVersionDate(obj.Key, versionDate);
					}
				}

				CommonServices.Output.AddLine(Messages.Done);
				// A null fullDictionary selects AfterCommit; a dictionary instead sets the
				// per-object source checksums from its values, and AfterCommit is not called on
				// that path.
				if (fullDictionary == null)
				{
					ServerClientService.AfterCommit(model, commitInfo);
				}
				else
				{
					ServerClientService.SetSourceChecksum(model, fullDictionary);
				}
				// Runs inside the transaction, so the KB properties are committed together with
				// the dates.
				SyncKBProperties(model.KB);
				tr.Commit();
			}
		}

        /// <summary>
        /// Per-key version of the date update in UpdateCommitDates; a deleted table is skipped
        /// entirely, so neither date is written for it.
        /// </summary>
        private static void UpdateCommitInfoDates(KBModel model, EntityKey key, Mode operation, DateTime localCommit, DateTime versionDate, bool isPartialCommit)
        {
            //from now on tables will have the commitdate saved in table
            if (operation == Mode.Delete && key.Type == ObjClass.Table)
            {
                return;
            }

            // A partial commit keeps the existing last commit date and only refreshes the version
            // date.
            if (!isPartialCommit)
            {
                model.SaveLastCommitedDate(key, localCommit);
            }

            if (operation == Mode.Delete) //version date should not exist if the object was deleted
            {
                model.SaveVersionDate(key, null);
            }
            else
            {
                model.SaveVersionDate(key, versionDate);
            }
        }

		/// <summary>
		/// Cancels the current Server Commit going on with other user.
		/// This method should be used when the token is "orphan"
		/// </summary>
		/// <param name="data">The information for the Server Commit</param>
        public void CancelCurrentCommit(TeamDevelopmentData data)
		{
			// The flag is set before the server call so data already reads as canceled when
			// CancelCommit receives it.
			data.Cancel = true;
			TeamWorkService2Client.Server.CancelCommit(data);
		}

		/// <summary>
		/// Get the Server Commit as a serialized file (xml)
		/// </summary>
		/// <param name="data">The information for the Server Commit</param>
        public void GetCommitFile(GetCommitFileData data)
		{
            this.GetCommit(data);
        }

        /// <summary>
		/// Get the Server Commit as a serialized file (xml)
		/// </summary>
		/// <param name="data">The information for the Server Commit</param>
		/// <returns>True if it has got the commit, false otherwise</returns>
        public bool GetCommit(GetCommitFileData data)
		{
			// Every public operation here selects the "Team Development" output pane before it
			// starts a section, so its messages go to that pane.
			CommonServices.Output.SelectOutput("Team Development");
            // A fresh GUID identifies this section so StartSection and EndSection are matched even
            // when sections nest.
            string guid = Guid.NewGuid().ToString();
			CommonServices.Output.StartSection(guid, Messages.GetCommitFile);

            bool result = false;

			try
			{
				// A blank target path is rejected before the server is contacted; the exception is
				// caught below and reported as a false result.
				if (string.IsNullOrWhiteSpace(data.FilePath))
				{
					throw new GxException("File path cannot be empty");
				}

                var request = new GetCommitData(data);
				TeamWorkService2Client.Server.GetCommitFile(request);

				// An empty FilePath after the call means the server produced no commit file, and
				// the method returns false.
				if (!string.IsNullOrEmpty(request.FilePath))
				{
                    // Only the zipped output is copied to data.FilePath; the server file is
                    // deleted first. Copy fails if data.FilePath already exists, which is caught
                    // and reported as false.
                    if (data.zipAsXpz)
                    {
                        string zipFile = Zipper.ZipFile(request.FilePath);
                        System.IO.File.Delete(request.FilePath);
                        System.IO.File.Copy(zipFile, data.FilePath);
                    }

					CommonServices.Output.AddLine(Messages.FormatGetCommitFileSuccess(data.FilePath));
					result = true;
				}

			}
			catch (Exception ex)
			{
				// Every failure is reported to the output and the log and becomes a false result
				// instead of reaching the caller.
				CommonServices.Output.AddErrorLine(ex.Message);
				ExceptionManager.LogException(ex);
                result = false;
            }
			finally
			{
				// The section always closes, with the final success flag, even after an exception.
				CommonServices.Output.EndSection(guid, Messages.GetCommitFile, result);
			}

            return result;
		}

		/// <summary>
		/// Export a serialized file (xml) containing the KBObject recently commited
		/// </summary>
		/// <param name="model">The KBObject model</param>
		/// <param name="toExport">the history of the KBObject</param>
		/// <param name="options">the options</param> (ignored)
		/// <param name="path">the path to save the file</param>
		public void ExportCommitMessage(KBModel model, List<KBObjectHistory> toExport, ExportOptions options, string path)
		{
            // The caller's options are not passed on; CreateCommitFile always builds its own.
            this.CreateCommitFile(model, toExport, path);
        }

        public bool CreateCommitFile(KBModel model, List<KBObjectHistory> toExport, string path)
		{
			CommonServices.Output.SelectOutput("Team Development");
            string guid = Guid.NewGuid().ToString();
			CommonServices.Output.StartSection(guid, Messages.ExportCommitMessageSection);

			bool result = false;

			try
			{
				// Starts from the shared default options and sets the same two flags used for lock
				// messages, so commit files carry messages and source checksums.
				var options = ExportOptions.Default;
				options.IncludeGeneXusMessages = true;
				options.ExportSourceChecksum = true;

				// DateTime.MinValue and an empty object list are passed, so only the histories in
				// toExport are written.
				result = KnowledgeManagerVersions.CreateServerMessage(model, false, toExport, new List<KBObject>(), options, DateTime.MinValue, path, true);
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex.Message);
				ExceptionManager.LogException(ex);
                result = false;
			}
			finally
			{
				CommonServices.Output.EndSection(guid, Messages.ExportCommitMessageSection, result);
			}

            return result;
        }

        /// <summary>
		/// Gets the changes of an object's revision from the server
		/// </summary>
		/// <param name="data">Team Development data</param>
		/// <param name="version">Current version in the server (any version)</param>
		/// <param name="revisions">Revisions that are going to be brought and the version</param>
        /// <param name="justAfterXML">variable that defines whether to use last changes for sd or tables with just after or previous revision</param>
		/// <returns>The file containing the changes' information</returns>
        public ITeamDevClientBringChanges GetObjectRevisionChanges(TeamDevelopmentData data, IKBVersion version, List<IKBVersionRevision> revisions, Guid objectGuid, bool justAfterXML)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.ObjectRevisionChanges);
			// The newest revision date is the start and the oldest the limit; Max and Min throw on
			// an empty revisions list.
			DateTime? commitdate = revisions.Max(revision => revision.CommitDate);
			DateTime? tilldate = revisions.Min(revision => revision.CommitDate);
			
            // -1 means no revision limit; the server may change it through ref, together with both
            // dates.
            int lastVersionRevision = -1; //limit of the versions revisions
            int? version2;
            var revisionChanges = TeamWorkService2Client.Server.GetRevisionChanges(data, version.Id, version.Name, ref commitdate, ref tilldate, ref lastVersionRevision, out version2, objectGuid, justAfterXML);

			// An empty server reply gives a null result, not an empty change set.
			ITeamDevClientBringChanges changes = String.IsNullOrEmpty(revisionChanges)?null:new TeamDevClientBringChanges(data.Model, revisions, version, revisionChanges, false, tilldate, commitdate, lastVersionRevision, version2);
			CommonServices.Output.EndSection(Messages.ObjectRevisionChanges, !String.IsNullOrEmpty(revisionChanges));

			return changes;
		}

        public string GetRevisionChangesFile(TeamDevelopmentData data, IKBVersion version, List<IKBVersionRevision> revisions)
        {
            CommonServices.Output.SelectOutput("Team Development");
            CommonServices.Output.StartSection(Messages.BringChanges);

            // After sorting newest first, First() and Last() are the newest and oldest commit
            // dates; First() throws on an empty list.
            revisions = revisions.OrderByDescending(rev=>rev.CommitDate).ToList();

            DateTime? commitdate = revisions.First().CommitDate;
			DateTime? tilldate = revisions.Last().CommitDate;

			var revisionChanges = TeamWorkService2Client.Server.GetRevisionChanges(data, version.Id, version.Name, ref commitdate, ref tilldate);

            CommonServices.Output.EndSection(Messages.BringChanges, !String.IsNullOrEmpty(revisionChanges));

            return revisionChanges;
        }
		/// <summary>
		/// Gets the changes of a revision from the server
		/// </summary>
		/// <param name="data">Team Development data</param>
		/// <param name="version">Current version in the server (any version)</param>
		/// <param name="revisions">Revisions that are going to be brought and the version</param>
		/// <returns>The file containing the changes' information</returns>
        public ITeamDevClientBringChanges GetRevisionChanges(TeamDevelopmentData data, IKBVersion version, List<IKBVersionRevision> revisions, Boolean revertOperation, string revisionChangesFile)
		{
            // Only null triggers a server request; an empty string skips it and gives a null
            // result below.
            if (revisionChangesFile == null)
            {
                revisionChangesFile = GetRevisionChangesFile(data, version, revisions);
            }


            if (!String.IsNullOrEmpty(revisionChangesFile))
            {
                return new TeamDevClientBringChanges(data.Model, revisions, version, revisionChangesFile, revertOperation);
            }

			return null;
		}

        public ITeamDevClientBringChanges GetRevisionChanges(TeamDevelopmentData data, IKBVersion version, List<IKBVersionRevision> revisions, DateTime? sinceDate)
        {
        	CommonServices.Output.SelectOutput("Team Development");
        	CommonServices.Output.StartSection(Messages.BringChanges);

        	DateTime? commitdate = null;
        	// With no revisions commitdate stays null, so the server decides the upper bound.
        	if (revisions.FirstOrDefault() != null)
				commitdate = revisions.First().CommitDate;

			int lastVersionRevision = -1; //limit of the versions revisions
			int? version2;
			var revisionChanges = TeamWorkService2Client.Server.GetRevisionChanges(data, version.Id, version.Name, ref commitdate, ref sinceDate, ref lastVersionRevision, out version2);


			// -1 after the server call means no limit was set, and it is passed on as null.
			ITeamDevClientBringChanges ret = String.IsNullOrEmpty(revisionChanges) ? null : new TeamDevClientBringChanges(data.Model, revisions, version, revisionChanges, false, sinceDate, commitdate, lastVersionRevision == -1 ? (int?)null : lastVersionRevision, version2);

			CommonServices.Output.EndSection(Messages.BringChanges, !String.IsNullOrEmpty(revisionChanges));

			return ret;
        }

		/// <summary>
		/// Gets the changes of a revision from the server
		/// </summary>
		/// <param name="data">Team Development data</param>
		/// <param name="revisionId">the revision id.</param>
		/// <returns>The file containing the changes' information</returns>
		public ITeamDevClientBringChanges GetRevisionChanges(TeamDevelopmentData data, IKBVersion version, List<IKBVersionRevision> revisions, int revisionId)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.BringChanges);

			DateTime? commitdate = null;
			DateTime? tilldate = null;
		    // tilldate stays null; revisionId is sent as the limit and may be changed by the
		    // server before use.
		    if (revisions.FirstOrDefault() != null)
                commitdate = revisions.First().CommitDate;

			int? version2;
			var revisionChanges = TeamWorkService2Client.Server.GetRevisionChanges(data, version.Id, version.Name, ref commitdate, ref tilldate, ref revisionId, out version2);


			ITeamDevClientBringChanges ret = String.IsNullOrEmpty(revisionChanges) ? null : new TeamDevClientBringChanges(data.Model, revisions, version, revisionChanges, false, tilldate, commitdate, revisionId, version2);
			CommonServices.Output.EndSection(Messages.BringChanges, !String.IsNullOrEmpty(revisionChanges));

			return ret;
		}

		/// <summary>
		/// Gets the server holded version of an object
		/// </summary>
		/// <param name="data">The information regarding that object</param>
		/// <returns>The object</returns>
		public KBObject GetServerObject(ServerObjectData data)
		{
			// Takes the revision-based path when GetServerAllowObjectShowDifferences is true; it
			// returns a clone built from that revision data, or null when nothing came back.
			if (GetServerAllowObjectShowDifferences(data))
			{
				CommonServices.Output.SelectOutput("Team Development");
				CommonServices.Output.StartSection(Messages.GetServerObject);

                DateTime? commitdate=null;
                DateTime? tilldate=null;
                int? version2;

                // commitdate starts null and is filled by the server; tilldate is never changed
                // and stays null.
                string revisionChanges = TeamWorkService2Client.Server.GetObjectRevision(data, RemoteVersionId(data.Model), RemoteVersionName(data.Model), ref commitdate, out version2, data.Reference.Guid);
				ITeamDevClientBringChanges changes = String.IsNullOrEmpty(revisionChanges) ? null : new TeamDevClientBringChanges(data.Model, new List<IKBVersionRevision>(), data.Model.KBVersion, revisionChanges, false, tilldate, commitdate, -1, version2);
				KBObject ret = changes == null ? null : changes.GetClonedItem(data.Reference.Guid).Object;

				CommonServices.Output.EndSection(Messages.GetServerObject, ret != null);
				return ret;
			}
			else
			{
				CommonServices.Output.SelectOutput("Team Development");
				CommonServices.Output.StartSection(Messages.GetServerObject);

				var request = new GetServerObjectData(data);
				var ret = TeamWorkService2Client.Server.GetServerObject(request);

				CommonServices.Output.EndSection(Messages.GetServerObject, ret != null);

				return ret;
			}
		}

		/// <summary>
		/// Gets the changelists in KB as pairs of changelist names and EntityKeys
		/// </summary>
		/// <param name="model">the model</param>
		/// <returns>pairs <changelist name,[object keys ...]></returns>
		public IEnumerable<KeyValuePair<string, HashSet<EntityKey>>> GetChangelists(KBModel model)
		{
		    Func<ChangelistEntity, KeyValuePair<string, HashSet<EntityKey>>> listToKV = list =>
		        new KeyValuePair<string, HashSet<EntityKey>>(list.Name, list.ObjectsInList);

            // The lambda only reshapes each entity; the query is lazy, so changelists are read
            // when the result is enumerated.
            return ChangelistEntity.GetChangelists(model).Select(   list => listToKV(list)); 
		}

		/// <summary>
		/// Tells if changelist name exists on the model.
		/// </summary>
		/// <param name="model">the model</param>
		/// <param name="name">the changelist name</param>
		/// <returns>is true if changelist exists else false.</returns>
		public bool ExistsChangelist(KBModel model, string name)
		{
			return ChangelistEntity.GetChangelist(model, name) != null;
		}

		/// <summary>
		/// Adds the keys to a  specific changelist
		/// </summary>
		/// <param name="name">changelist name</param>
		/// <param name="kbInstance">the model</param>
		/// <param name="keys">list of keys</param>
		public void AddToChangelist(string name, KBModel model, IEnumerable<EntityKey> keys)
		{
			ChangelistEntity entity = ChangelistEntity.GetChangelist(model, name);
			// A missing changelist is ignored; this never creates one.
			if (entity != null)
				entity.AddKeysToList(keys);
		}

		/// <summary>
		/// Removes the keys from all the model's changelists 
		/// </summary>
		/// <param name="kbInstance">the model</param>
		/// <param name="keys">list of keys</param>
		public void RemoveFromCorrespondingChangelist(KBModel model, IEnumerable<EntityKey> keys)
		{
			// Materialised once so each key is checked against the same loaded lists; a key found
			// in several lists is removed from all of them.
			List<ChangelistEntity> changelists = ChangelistEntity.GetChangelists(model).ToList<ChangelistEntity>();	
			foreach (EntityKey key in keys)
			{
				foreach (ChangelistEntity entity in changelists)
				{
					if (entity.ObjectsInList.Contains(key))
					{
						entity.RemoveKeysFromList(Enumerable.Repeat(key,1));
					}
				}
			}
		}

		/// <summary>
		/// Create a changelist with the list of keys
		/// </summary>
		/// <param name="name">new Changelist name to create</param>
		/// <param name="kbInstance">model</param>
		/// <param name="keys">keys to add</param>
		public void CreateChangelist(string name, KBModel model, IEnumerable<EntityKey> keys)
		{
			// An existing name is left untouched and the keys are not added.
			if (ChangelistEntity.GetChangelist(model, name) == null)
			{
				ChangelistEntity list = new ChangelistEntity(model, name);
				list.AddKeysToList(keys);
				list.Save();
			}
		}

		/// <summary>
		/// Deletes a specific changelist
		/// </summary>
		/// <param name="name">Changelist name to delete</param>
		/// <param name="kbInstance">model</param>
		public void DeleteChangelist(string name, KBModel model)
		{
			// Throws NullReferenceException when no changelist has this name.
			ChangelistEntity.GetChangelist(model, name).Delete();
		}

		/// <summary>
		/// Checks if there are objects that where added to the KB but are not corresponding to it by some error 
		/// </summary>
		/// <param name="model">KBModel</param>
		/// <param name="data">TeamDev data</param>
		public void CheckForBrokenCommits(KBModel model, TeamDevelopmentData data)
		{
			// Goes through BLServices.TeamDevClient rather than calling HasBrokenCommits on this
			// instance directly.
			if (BLServices.TeamDevClient.HasBrokenCommits(model))
			{
				FixBrokenCommits(model, data);
			}
		}

		/// <summary>
		/// Checks if there are objects that where added to the KB but are not corresponding to it by some error
		/// </summary>
		/// <param name="model">KBModel</param>
		/// <returns>true or false if it has broken commits</returns>
		public bool HasBrokenCommits(KBModel model)
		{
			// Any failed-commit record counts, so one leftover record is enough to start a repair.
			return CommitDataEntity.GetFailedCommits(model).Any();
		}

		/// <summary>
		/// Checks if there are objects that where commited to the KB but are not corresponding to it by some error 
		/// </summary>
		/// <param name="model">KBModel</param>
		/// <param name="username">TeamDev username</param>
		/// <param name="password">TeamDev password</param>
		public void FixBrokenCommits(KBModel model, String username, String password)
		{
			// Only the credentials are filled in; every other setting keeps its default.
			var data = new TeamDevelopmentData() {User=username, Password=password};
			FixBrokenCommits(model, data);
		}
	}
}
