using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using NormeTra.MsBuild.Tasks.Helpers;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NormeTra.MsBuild.Tasks.Test
{
	public class DifferencesInCommitTestTask : NormeTraTask
	{
		/// <summary>
		/// Gets or sets the server version name from which to get the revisions to difference them whit the revisions from the current version.
		/// </summary>
		public string FromServerVersionName { get; set; }

		/// <summary>
		/// When implemented in a derived class, executes the task.
		/// </summary>
		/// <returns>true if the task executes successfully; otherwise, false.</returns>
		public override bool Execute()
		{
			bool success = true;

			if (KB != null)
			{
				try
				{
					InitializeTask();

					// Get from server version.
					IKBVersion fromServerVersion;
					if (string.IsNullOrEmpty(FromServerVersionName))
					{
						// When no version name is given, the trunk is used and its name is written
						// back to FromServerVersionName, so later steps see the resolved name.
						fromServerVersion = BLServices.TeamDevClient.GetVersions(NewData, false).FirstOrDefault(ver => ver.IsTrunk);
						FromServerVersionName = fromServerVersion.Name;
					}
					else
					{
						fromServerVersion = GetFromKBVersion(NewData, FromServerVersionName);
					}
					List<IKBVersionRevision> revisions = null;
					List<IKBVersionRevision> allRevisionsOfServerVersion = new List<IKBVersionRevision>();
					// Revisions are fetched one page at a time starting at page 1, until a call
					// returns null or an empty page; all pages are gathered before any comparison
					// starts.
					int page = 1;
					do
					{
						revisions = BLServices.TeamDevClient.GetRevisions(NewData, fromServerVersion.Id, fromServerVersion.Name, "operation:Commit", page);
						if (revisions != null)
						{
							page++;
							allRevisionsOfServerVersion = allRevisionsOfServerVersion.Concat(revisions).ToList();
						}
					} while (revisions != null && revisions.Count > 0);

					// Iterate objects to make comparison.
					foreach (IKBVersionRevision rev in allRevisionsOfServerVersion)
					{
						// Only modifications are compared, because an insert or delete has no
						// earlier copy to diff against.
						foreach (IRevisionAction task in rev.Actions)
						{
							if (task.Operation == Jalnora.Common.Mode.Modified)
							{
								// Each modified object gets its own child task, limited to this
								// single revision, and shares this task's credentials and build
								// engine.
								ShowDifferencesInCommitTask d = new ShowDifferencesInCommitTask()
								{
									ObjectItem = TaskItemHelper.GetTaskItemFromGuid(task.Guid),
									Revisions = (new ITaskItem[] { TaskItemHelper.GetTaskItemFromRevision(rev) }).ToArray(),
									ServerPassword = ServerPassword,
									ServerUserName = ServerUserName,
									ServerToken = ServerToken,
									VersionName = fromServerVersion.Name,
									BuildEngine = this.BuildEngine
								};

								// A failed child task stops the whole walk; the catch below turns
								// it into a false result.
								if (!d.Execute())
								{
									throw new Exception("Error while getting differences");
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
						success = false;
						ShowException(ex);
				}
				finally
				{
					// Unsubscribing runs on success and failure alike, so output is always
					// released.
					OutputUnsubscribe();
				}
			}

			return success;
		}
	}
}
