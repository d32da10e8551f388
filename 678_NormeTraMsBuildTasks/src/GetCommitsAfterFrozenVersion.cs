using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.MsBuild.Common;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NormeTra.MsBuild.Tasks
{
	/// <summary>
	/// Gets the list of commits from the frozen version
	/// </summary>
	public class GetCommitsAfterFrozenVersion : NormeTraTask
	{
		/// <summary>
		/// Gets or sets the commits.
		/// </summary>
		[Output]
		public ITaskItem[] Commits { get; set; }


		/// <summary>
		/// Gets or sets the user names.
		/// </summary>
		[Output]
		public ITaskItem[] UserNames { get; set; }


		/// <summary>
		/// Gets or sets the frozen version.
		/// </summary>
		[Required]
		public string FrozenVersion { get; set; }

		/// <summary>
		/// Gets or sets the DorveLia uri.
		/// </summary>
		[Required]
		public string ServerUri { get; set; }

		/// <summary>
		/// Gets or sets the DorveLia KB alias.
		/// </summary>
		[Required]
		public string ServerKBAlias { get; set; }

		/// <summary>
		/// Gets or sets the output folder.
		/// </summary>
		public string OutputFolder { get; set; }

		/// <summary>
		/// When overridden in a derived class, executes the task.
		/// </summary>
		/// <returns>
		/// True if the task successfully executed; otherwise, false.
		/// </returns>
		public override bool Execute()
		{
			bool result = true;
			try
			{
				// Commit files and commits.data are only written when an output folder is given;
				// otherwise just the task outputs are filled.
				bool hasOutputDir = !string.IsNullOrEmpty(OutputFolder);
				if (hasOutputDir && !Directory.Exists(OutputFolder))
					Directory.CreateDirectory(OutputFolder);

				List<ITaskItem> commits = new List<ITaskItem>();
				List<ITaskItem> users = new List<ITaskItem>();
				HashSet<string> userNames = new HashSet<string>();

				InitializeTask();
				CommonServices.Output.StartSection(Messages.GetKBActivity);

				var data = new TeamDevelopmentData
				{
					Url = ServerUri,
					User = ServerUserName,
					Password = ServerPassword,
					AuthenticationToken = ServerToken,
					KnowledgeBase = ServerKBAlias
				};

				var versions = BLServices.TeamDevClient.GetVersions(data, false);
				IKBVersion selectedVersion = versions.FirstOrDefault(ver => ver.Name.Equals(FrozenVersion, StringComparison.InvariantCultureIgnoreCase));
				// An unknown frozen version returns false without logging, while the section is
				// still closed by the finally block.
				if (selectedVersion == null)
					return false; 

				// Find the parent
				IKBVersion parentVersion = versions.First(ver => ver.Id == selectedVersion.ParentId);
				// Get most recent commit, except the frozen.
				data.Instance = System.Guid.NewGuid();

				// Only the first page is read and its first entry is taken as the latest commit in
				// the frozen version; an empty page throws.
				var time = BLServices.TeamDevClient.GetRevisions(data, selectedVersion.Id, selectedVersion.Name, "operation:Commit", 1).First().CommitDate;
				// One second is added so the frozen version's own last commit is excluded; the
				// sortable "s" format in invariant culture keeps the query independent of locale,
				// e.g. 10:15:30 becomes after:...T10:15:31 in UTC.
				var queryString = string.Format(System.Globalization.CultureInfo.InvariantCulture, " after:{0:s}", time.AddSeconds(1).ToUniversalTime());

				// Get the list of commits in the parent version since most recent commit in frozen
				int page = 1;

				List<IKBVersionRevision> revisions;
				do
				{
					data.Instance = System.Guid.NewGuid();

					// Pages are read until an empty page comes back; a null page would throw in
					// the foreach.
					revisions = BLServices.TeamDevClient.GetRevisions(data, parentVersion.Id, parentVersion.Name, queryString, page);

					foreach (var rev in revisions)
					{
						var file = string.Format("Commit{0}.xml", rev.RevisionId);

						var commitData = new GetCommitFileData
						{
							Url = ServerUri,
							User = ServerUserName,
							Password = ServerPassword,
							AuthenticationToken = ServerToken,
							KnowledgeBase = ServerKBAlias,
							TimeStamp = rev.CommitDate.ToUniversalTime(),
							VersionId = parentVersion.Id,
							VersionName = parentVersion.Name,
							FilePath = hasOutputDir ? Path.Combine(OutputFolder, file) : file
						};

						if (hasOutputDir)
							BLServices.TeamDevClient.GetCommit(commitData);

						var commitItem = new Microsoft.Build.Utilities.TaskItem(file);
						// Each commit is inserted at the front, so the list ends in the reverse of
						// the server's page order.
						commits.Insert(0, commitItem);

						// The HashSet keeps each user name once in UserNames, in order of first
						// appearance.
						if (!userNames.Contains(rev.UserName))
						{
							userNames.Add(rev.UserName);
							var userItem = new Microsoft.Build.Utilities.TaskItem(rev.UserName);

							users.Add(userItem);
						}

						// Set commit metadata
						commitItem.SetMetadata("user", rev.UserName);
						commitItem.SetMetadata("date", rev.CommitDate.ToUniversalTime().ToString());
						commitItem.SetMetadata("guid", rev.Guid.ToString());
						commitItem.SetMetadata("comment", rev.Comment);
					}
					page++;

				} while (revisions.Count > 0);
				if (hasOutputDir)
				{
					// Create commits.data
					using (StreamWriter outputFile = File.CreateText(OutputFolder + "/" + "commits.data"))
					{
						outputFile.WriteLine(@"<Project DefaultTargets=""Test"" xmlns=""http://schemas.microsoft.com/developer/msbuild/2003"">");
						outputFile.WriteLine("\t<ItemGroup>");
						foreach (var item in commits)
						{
							outputFile.WriteLine("\t\t<Commit Include=\"$(MSBuildThisFileDirectory)\\{0}\">", item.ItemSpec);
							outputFile.WriteLine("\t\t\t<{0}>{1}</{0}>", "user", item.GetMetadata("user"));
							outputFile.WriteLine("\t\t\t<{0}>{1}</{0}>", "date", item.GetMetadata("date"));
							outputFile.WriteLine("\t\t\t<{0}>{1}</{0}>", "guid", item.GetMetadata("guid"));
							// The comment goes in CDATA since it is free text; the other metadata
							// values are written without escaping.
							outputFile.WriteLine("\t\t\t<{0}><![CDATA[{1}]]></{0}>", "comment", item.GetMetadata("comment"));
							outputFile.WriteLine("\t\t</Commit>");
						}
						outputFile.WriteLine("\t</ItemGroup>");
						outputFile.WriteLine("</Project> ");
					}
				}
				Commits = commits.ToArray();
				UserNames = users.ToArray();
			}
			catch (Exception ex)
			{
				result = false;
				ShowException(ex);
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.GetKBActivity, result);
				OutputUnsubscribe();
			}

			return result;
		}
	}
}
