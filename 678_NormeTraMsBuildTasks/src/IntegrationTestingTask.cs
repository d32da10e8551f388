/*
 * Runs an end-to-end check of commit and update between pairs of local knowledge bases. For each
 * gap from MinimumCommitGap to MaximumCommitGap, it creates two chained server versions and then
 * two client KBs from the second version, one for committing and one for updating. Each Commit
 * revision of the starting version is queued on every commit KB. Each commit KB reverts the
 * revisions in batches of its gap and commits each revert, an update preview must then show
 * nothing pending, and the update KB with the same gap pulls the changes. All work runs as other
 * tasks through SafeExecuteTask, using this task's credentials.
 */
using System;
using System.Collections.Generic;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Elderen.MsBuild.Tasks;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using System.IO;

namespace NormeTra.MsBuild.Tasks
{
	public class IntegrationTestingTask : NormeTraTask
	{
		[Required]
        public string ServerUri { get; set; }
        [Required]
        public string ServerKBAlias { get; set; }
        public string FromServerVersionName { get; set; }

        /// <summary>
        /// The range of batch sizes is inclusive: with both values at 1, one pair of KBs handles
        /// revisions one at a time, while 1 and 3 create three pairs with steps 1, 2 and 3.
        /// </summary>
        public int MinimumCommitGap { get; set; } = 1;
        public int MaximumCommitGap { get; set; } = 1;

		[Required]
		public string ClientKbsDirectory { get; set; }

        public string KBInfoMetadatPath { get; set; }

        /// <summary>
        /// Stores a local KB directory, the revisions it still has to revert and its batch size; a
        /// commit KB and an update KB with the same Step belong together.
        /// </summary>
        [Serializable]
        private class KbInfo
        {
            public string Location { get; set; }
            public Queue<int> RevisionsToProcess { get; set; }
            public int Step { get; set; }
            public KbInfo(string location, int step)
            {
                Location = location;
                Step = step;
                RevisionsToProcess = new Queue<int>();
            }
        }
		/// <summary>
		/// CreateClientKB fills both lists side by side, adding one entry per gap to each.
		/// </summary>
		List<KbInfo> m_CommitKbs = new List<KbInfo>();
		List<KbInfo> m_UpdateKbs = new List<KbInfo>();
        public override bool Execute()
		{
			InitializeTask();

            IKBVersion ver;
            // Without a version name, the trunk is used and its name is stored back, because
            // version creation and the revert step read FromServerVersionName later.
            if (string.IsNullOrEmpty(FromServerVersionName))
            {
                ver = BLServices.TeamDevClient.GetVersions(NewData, false).FirstOrDefault(ver1 => ver1.IsTrunk);
                FromServerVersionName = ver.Name;
            }
            else
            {
                ver = GetFromKBVersion(NewData, FromServerVersionName);
            }

            for (int i = MinimumCommitGap; i <= MaximumCommitGap; i++)
            {
                //Create two new versions
                string versionToCommitOver;
                CreateServerVersion(FromServerVersionName, out versionToCommitOver);

                string versionToUpdateFrom;
                // The second version is branched from the first, and both client KBs are created
                // from this second version.
                CreateServerVersion(versionToCommitOver, out versionToUpdateFrom);


                //Create one KB with the commit prefix, and other with the update prefix

                //commit KB
                CreateClientKB(m_CommitKbs, i, versionToUpdateFrom, "C");

                //update KB
                CreateClientKB(m_UpdateKbs, i, versionToUpdateFrom, "U");
            }


            // Pages through Commit revisions from page 1 until the server returns null or an empty
            // page; each revision id is queued on every commit KB, so all of them work through the
            // same full list.
            int page = 1;
            List<IKBVersionRevision> revs = null;
            do
            {
                revs = BLServices.TeamDevClient.GetRevisions(NewData, ver.Id, ver.Name, "operation:Commit", page);
                if (revs != null)
                {
                    page++;
                    foreach (var rev in revs)
                    {
                        foreach (var comKb in m_CommitKbs)
                        {
                            comKb.RevisionsToProcess.Enqueue(rev.RevisionId);
                        }
                    }
                }
            }
            while (revs != null && revs.Count > 0);

            foreach (var kb in m_CommitKbs)
            {
                while (kb.RevisionsToProcess.Any())
                {
                    List<int> revisionsToQuery = new List<int>();
                    // Takes up to Step revisions per batch; with Step 2 and five queued ids, the
                    // batches hold 2, 2 and 1.
                    for (int i = 0; i < kb.Step; i++)
                    {
                        if (!kb.RevisionsToProcess.Any())
                            break;

                        revisionsToQuery.Add(kb.RevisionsToProcess.Dequeue());
                    }
                    CommonServices.Output.AddLine("Processing KB located at " + kb.Location);
                    // The revert, commit and preview tasks set no directory, so they run against
                    // the KB opened here.
                    SetKBAsActive(kb.Location);
                    RevertChanges(revisionsToQuery);

                    CommitChanges(revisionsToQuery);

                    // A preview after the commit must report zero objects to update; any other
                    // count stops the run with an exception.
                    if (UpdateChanges(isPreview: true) > 0)
                    {
                        throw new Exception("KB that commits has objects pending for update");
                    }

                    // The matching update KB is found by equal Step, since both lists received one
                    // entry for each gap.
                    var updateKB = m_UpdateKbs.First(updKb => updKb.Step == kb.Step);
                    SetKBAsActive(updateKB.Location);

                    UpdateChanges();
                }
            }
            
            return true;

        }

        /// <summary>
        /// Runs UpdateFromServer and returns its ObjectsToUpdateQuantity; in preview mode, that is
        /// the number of objects that would be updated.
        /// </summary>
        private int UpdateChanges(bool isPreview = false)
        {
            UpdateFromServer updateFromServerTask = new UpdateFromServer();
            updateFromServerTask.Preview = isPreview;
            SetAuthenticationInfo(updateFromServerTask);
            SafeExecuteTask(updateFromServerTask);
            return updateFromServerTask.ObjectsToUpdateQuantity;
        }

        private void CommitChanges(List<int> revisionsToQuery)
        {
            Commit commitTask = new Commit();
            // The comment lists the ids each preceded by a comma, so revisions 5 and 7 give
            // ",5,7".
            commitTask.Comments = "Committing revert of revisions: " + revisionsToQuery.Aggregate("", (a, b) => a + "," + b);
            SetAuthenticationInfo(commitTask);

            SafeExecuteTask(commitTask);
        }

        private void RevertChanges(List<int> revisionsToQuery)
        {
            BringChanges bringChangesTask = new BringChanges();
            // Brings the given revisions from FromServerVersionName into the open KB in reverse.
            bringChangesTask.Revert = true;
            bringChangesTask.RevisionIds = revisionsToQuery.ToArray();
            bringChangesTask.FromVersionName = FromServerVersionName;
            SetAuthenticationInfo(bringChangesTask);

            SafeExecuteTask(bringChangesTask);
        }

        private void SetKBAsActive(string location)
        {
            OpenKnowledgeBase openKBTask = new OpenKnowledgeBase();
            openKBTask.Directory = location;
            SafeExecuteTask(openKBTask);
        }

        private void CreateServerVersion(string fromVersionName, out string newVersionName)
        {
            CreateDorveLiaVersion createDorveLiaVersionTask = new CreateDorveLiaVersion();
            createDorveLiaVersionTask.ServerUri = ServerUri;
            createDorveLiaVersionTask.ServerKBAlias = ServerKBAlias;
            createDorveLiaVersionTask.FromServerVersionName = fromVersionName;
            // The new name is FromServerVersionName followed by a 32-digit hex guid without
            // dashes, and it serves as both the name and the description.
            newVersionName = FromServerVersionName + Guid.NewGuid().ToString("N");
            createDorveLiaVersionTask.VersionDescription = newVersionName;
            createDorveLiaVersionTask.VersionName = newVersionName;

            SetAuthenticationInfo(createDorveLiaVersionTask);
            SafeExecuteTask(createDorveLiaVersionTask);
        }


        private void CreateClientKB(List<KbInfo> kbList, int i, string fromVersion, string prefix)
        {
            CreateKnowledgeBaseFromServer createKBTask = new CreateKnowledgeBaseFromServer();
            createKBTask.ServerUri = ServerUri;
            createKBTask.ServerKBAlias = ServerKBAlias;
            createKBTask.ServerVersionName = fromVersion;
            createKBTask.Directory = GetNewDirectory(i, prefix);

            kbList.Add(new KbInfo(createKBTask.Directory, i));

            SetAuthenticationInfo(createKBTask);

            SafeExecuteTask(createKBTask);
        }

        private void SetAuthenticationInfo(NormeTraTask task)
        {
            task.ServerPassword = ServerPassword;
            task.ServerUserName = ServerUserName;
            task.ServerToken = ServerToken;
        }

        private string GetNewDirectory(int i, string prefix)
        {
            // The folder name joins gap, prefix and a fresh guid under ClientKbsDirectory, for
            // example 2_C_ followed by the guid; the folder is created before the KB task runs.
            string directory = $"{ClientKbsDirectory}\\{i}_{prefix}_{Guid.NewGuid().ToString("N")}";
            Directory.CreateDirectory(directory);
            return directory;
        }
    }
}
