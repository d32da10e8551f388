/*
 * Shows how one object changed across a set of revisions of a server version. It resolves the
 * version, the revisions and the object guid from the task inputs, then passes them to the team
 * development client.
 */
using System;
using System.Collections.Generic;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using NormeTra.MsBuild.Tasks.Resources;
using NormeTra.MsBuild.Tasks.Helpers;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;

namespace NormeTra.MsBuild.Tasks
{
    public class ShowDifferencesInCommitTask : NormeTraTask
    {
		[Required]
        public ITaskItem ObjectItem { get; set; }
        public ITaskItem[] Revisions { get; set; }
        public string VersionName { get; set; }
        public override bool Execute()
        {
			bool executeOk = true;
			// With no KB open, nothing runs and the task returns true.
			if (KB != null)
            {
				try
				{
					InitializeTask();
					CommonServices.Output.StartSection(Messages.ShowDifferencesInCommit);
                    
					IKBVersion ver;
                    // An empty VersionName falls back to the trunk, and the trunk's name is
                    // written back into the property.
                    if (string.IsNullOrEmpty(VersionName))
                    {
                        ver = BLServices.TeamDevClient.GetVersions(NewData, false).FirstOrDefault(ver1 => ver1.IsTrunk);
                        VersionName = ver.Name;
                    }
                    else
                    {
                        ver = GetFromKBVersion(NewData, VersionName);
                    }

                    List<IKBVersionRevision> revs = new List<IKBVersionRevision>();
					// Items that do not resolve to a revision are dropped instead of failing the
					// task.
					foreach (ITaskItem item in Revisions)
					{
						IKBVersionRevision rev = TaskItemHelper.GetRevisionFromTaskItem(NewData, ver, item);
						if (rev != null)
						{
							revs.Add(rev);
						}
					}

					Guid objGuid;
					// An unreadable object guid in ObjectItem aborts through the catch below, and
					// the section closes as failed.
					if (!TaskItemHelper.GetObjectGuidFromTaskitem(ObjectItem, out objGuid))
                    {
                        throw new Exception("Invalid object Guid");
                    }

                    BLServices.TeamDevClient.GetObjectRevisionChanges(NewData, ver, revs, objGuid);
				}
				catch (Exception ex)
				{
					executeOk = false;
					ShowException(ex);
				}
				finally
				{
					CommonServices.Output.EndSection(Messages.ShowDifferencesInCommit, executeOk);
					OutputUnsubscribe();
				}
			}
			
			return executeOk;
        }
    }
}
