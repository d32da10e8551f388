using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.MsBuild.Common;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NormeTra.MsBuild.Tasks
{
	/// <summary>
	/// Brings all changes from the EldeRen Server KB to the local model. 
	/// </summary>
	public class BringAllChanges : NormeTraTask
	{

		#region Custom Properties

		/// <summary>
		/// Gets or sets the name of the server version.
		/// </summary>
		/// <value>
		/// The name of the server version.
		/// </value>
		public string FromVersionName { get; set; }

		/// <summary>
		/// Gets or sets the minimum revision id.
		/// </summary>
		/// <value>
		/// The minimum revision id.
		/// </value>
		[Required]
		public int MinimumRevisionId { get; set; }

		/// <summary>
		/// Gets or sets the maximum revision id.
		/// </summary>
		/// <value>
		/// The maximum revision id.
		/// </value>
		[Required]
		public int MaximumRevisionId { get; set; }

		/// <summary>
		/// Gets or sets the step.
		/// </summary>
		/// <value>
		/// The step.
		/// </value>
		[Required]
		public int Step { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to preview the operation.
		/// </summary>
		/// <value>
		///   <c>true</c> if preview; otherwise, <c>false</c>.
		/// </value>
		public bool Preview { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to revert the Server changes.
		/// </summary>
		/// <value>
		///   <c>true</c> if revert; otherwise, <c>false</c>.
		/// </value>
		public bool Revert { get; set; }

		/// <summary>
		/// Gets or sets the output file to save the preview output.
		/// </summary>
		public string OutputFile { get; set; }
		#endregion

		/// <summary>
		/// When overriden in a derived class, executes the task.
		/// </summary>
		/// <returns>
		/// true if the task successfully executed; otherwise, false.
		/// </returns>
		public override bool Execute()
		{
			// Without a loaded KB the task does nothing and still reports success, so a build step
			// never fails on a missing KB.
			bool result = true;
			if (KB == null)
			{
				return result;
			}

			try
			{
				OutputSubscribe();
				CommonServices.Output.StartSection(Messages.BringChanges);

				CheckServiceAvailability();
				var model = KB.DesignModel;
				var teamDevDataConfig = new TeamDevelopmentData { Instance = System.Guid.NewGuid(), Model = model, User = ServerUserName, Password = ServerPassword, KeepTryingOnTimeout = true };
				var fromKBVersion = GetFromKBVersion(teamDevDataConfig);

				string operationType = Revert ? "Revert" : "Bring Changes";
				CommonServices.Output.AddLine($"Performing {operationType} Operation");
				CommonServices.Output.AddLine("Getting KBVersionRevisions.. ");
				var revisionsQueue = GetKBVersionRevisions(teamDevDataConfig, fromKBVersion);
				CommonServices.Output.AddLine("Success! ");

				List<IKBVersionRevision> selectedRevisions = new List<IKBVersionRevision>();
				// Revisions are consumed in batches; each pass dequeues up to Step revisions, for
				// example 7 queued with Step 3 gives batches of 3, 3 and 1.
				while (revisionsQueue.Any())
				{
					selectedRevisions.Clear();

					//check the step for the number of revisions to select
					if (Step > 0)
					{
						for (int i = 0; i < Step; i++)
							if (revisionsQueue.Any())
								selectedRevisions.Add(revisionsQueue.Dequeue());
					}
					else
					{
						// A Step of zero or less falls back to one revision per batch, so the loop
						// always makes progress and ends.
						selectedRevisions.Add(revisionsQueue.Dequeue());
					}

					string message = "Getting revisions changes from revisions: ";
					selectedRevisions.ForEach(revision => message += revision.RevisionId.ToString() + "  ");
					CommonServices.Output.AddLine(message);

					//renew the teamDevDataConfig
					teamDevDataConfig.Instance = System.Guid.NewGuid();

					try
					{
						// The Instance is given a fresh Guid before each server call, matching
						// every other call in these tasks.
						ITeamDevClientBringChanges changes = BLServices.TeamDevClient.GetRevisionChanges(teamDevDataConfig, fromKBVersion, selectedRevisions, Revert);

						//update the result am merge the changes

						result &= (Preview ? changes != null : changes.Merge(changes.Items));

						// In preview mode a non-null change set counts as success and nothing is
						// merged; the first failed batch stops the loop so later revisions are not
						// applied on top of it.
						if (!result)
							break;
					}
					catch (Exception ex)
					{
						// An exception in one batch marks the task failed but does not break the
						// loop, so the remaining batches are still attempted.
						result = false;
						ShowException(ex);
					}
				}
			}
			catch (Exception ex)
			{
				result = false;
				ShowException(ex);
			}
			finally
			{
				// The section is always closed and output unsubscribed, even after an exception,
				// so the output stays balanced.
				CommonServices.Output.EndSection(Messages.BringChanges, result);
				OutputUnsubscribe();
			}

			return result;
		}

		/// <summary>
		/// task object to get the EldeRen Server version object
		/// </summary>
		/// <returns></returns>
		private IKBVersion GetFromKBVersion(TeamDevelopmentData data)
		{
			// Version names are matched without regard to case; the first match wins if names
			// repeat.
			IKBVersion fromVersion = (from ver in BLServices.TeamDevClient.GetVersions(data, false)
									  where ver.Name.Equals(FromVersionName, StringComparison.InvariantCultureIgnoreCase)
									  select ver).FirstOrDefault();

			if (fromVersion == null)
				throw new Exception($"Could not find Version '{FromVersionName}'");

			return fromVersion;
		}

		/// <summary>
		/// Gets the KB version revisions.
		/// </summary>
		/// <returns></returns>
		private Queue<IKBVersionRevision> GetKBVersionRevisions(TeamDevelopmentData data, IKBVersion version)
		{
			string queryString = GetQueryString();
			int page = 1;
			var list = new List<IKBVersionRevision>();
			List<IKBVersionRevision> revisions;
			do
			{
				// Each page request gets a fresh Instance Guid, as the other server calls do.
				data.Instance = System.Guid.NewGuid();
				revisions = BLServices.TeamDevClient.GetRevisions(data, version.Id, version.Name, queryString, page);
				// Pages are read from 1 upward until the server returns null or an empty page.
				if (revisions != null && revisions.Count > 0)
				{
					list.AddRange(revisions);
					page++;
				}
				else
				{
					break;
				}

			} while (true);

			//order revisions from oldest to latest
			List<IKBVersionRevision> orderedRevisions;
			// Bringing applies revisions oldest first, while reverting undoes them newest first,
			// so each batch builds on the state left by the previous one.
			if (Revert)
				orderedRevisions = list.Distinct().OrderByDescending(item => item.RevisionId).ToList();
			else
				orderedRevisions = list.Distinct().OrderBy(item => item.RevisionId).ToList();

			//get the queue
			Queue<IKBVersionRevision> queue = new Queue<IKBVersionRevision>(orderedRevisions);

			return queue;
		}

		/// <summary>
		/// Gets the query string for Server.
		/// </summary>
		/// <returns></returns>
		private string GetQueryString()
		{
			StringBuilder builder = new StringBuilder();
			// Only commit operations are listed, so other server operations never reach the queue.
			builder.Append("operation:Commit");
			return builder.ToString();
		}
	}
}
