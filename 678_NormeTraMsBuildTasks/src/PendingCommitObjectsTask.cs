using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Listing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Helper;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Jalnora.Udm.Framework;
using System.Globalization;


namespace NormeTra.MsBuild.Tasks
{
	/// <summary>
	/// This task allow to check the local objects that need to be commited
	/// </summary>
	/// <remarks>
	/// In the Listing an item can have custom Metadata
	/// <para>ModifiedOn: Date Time of the local modification</para>
	/// <para>Action: Inserted, Deleted, Updated</para>
	///	</remarks>
	public class PendingCommitObjectsTask : NormeTraTask
	{
		const string ActionMetadataName = "Action";
		const string ModifiedMetadataName = "ModifiedOn";


		#region Properties

		/// <summary>
		/// Output objects List File.
		/// </summary>
		/// <value>
		/// The output file.
		/// </value>
		public string OutputFile { get; set; }


        private ITaskItem[] _pendingItems = new ITaskItem[0];
		/// <summary>
		/// Gets or sets the pending items that need to be commited.
		/// </summary>
		/// <value>
		/// The pending items.
		/// </value>
		[Output]
		public ITaskItem[] PendingItems
		{
			get { return _pendingItems; }
			set { _pendingItems = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to show the modified on info in the log
		/// </summary>
		/// <value>
		/// <c>true</c> if show modified on; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>The ShowModifiedOn will function if all the output task writers include a "ModifiedOn" Metadata </remarks>
		public bool ShowModifiedOn { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to show the action on info in the log
		/// </summary>
		/// <value>
		/// <c>true</c> if show action; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>The ShowAction will function if all the output task writers include an "Action" Metadata </remarks>
		public bool ShowAction { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// When overridden in a derived class, executes the task.
		/// </summary>
		/// <returns>
		/// true if the task successfully executed; otherwise, false.
		/// </returns>
		public override bool Execute()
		{
			bool success = true;
			if (this.KB != null)
			{
				try
				{
					this.InitializeTask();
					CommonServices.Output.StartSection(Messages.PendingCommit, Messages.PendingCommit);
					this.CreatePendingItems();
					this.ListPendingItems();

				}
				catch (Exception e)
				{
					success = false;
					ShowException(e);
				}
				finally
				{
					CommonServices.Output.EndSection(Messages.PendingCommit, Messages.PendingCommit, success);
					OutputUnsubscribe();
				}
			}
			return success;
		}









		private void CreatePendingItems()
		{
			// Reverse before the stable descending sort puts entries with equal LastChange in
			// reverse of the server order; the newest change comes first.
			List<KBObjectHistory> pendingHistory = new List<KBObjectHistory>(BLServices.TeamDevClient.GetLocalChanges(this.Model).Reverse().OrderByDescending(item => item.LastChange));
		    if (!String.IsNullOrEmpty(OutputFile))
		    {
                // OutputFile is still honoured but warned about; PendingItems is the output to
                // use.
                this.WarnAboutDeprecatedProperty("OutputFile", "PendingItems");
                var objectsPending = pendingHistory.Select(history =>
                {
                    // Model entries are looked up in the KB's models, not as objects; entries that
                    // resolve to nothing are left out of the file.
                    if (history.Type == EntityType.BuiltInType.Model)
                        return this.Model.KB.Models.Get(history.Key) as Entity;

                    // Fetches the object at the version recorded in the history entry, not the
                    // current one.
                    return GetObject(this.Model, history);
                }).Where(n => n != null).ToList();
                ObjectNameListHelper.SerializeList(objectsPending, OutputFile);
		    }
            PendingItems = CreatePendingItems(Model, pendingHistory);
		}

		private ITaskItem[] CreatePendingItems(KBModel model, IEnumerable<KBObjectHistory> pendingHistory)
		{
			List<ITaskItem> outputItems = new List<ITaskItem>();
			if (pendingHistory != null)
			{
				foreach (KBObjectHistory historyItem in pendingHistory)
				{
					try
					{
						ITaskItem taskOutput = CreateOutputItem(model, historyItem);
						outputItems.Add(taskOutput);
					}
					catch (Exception e)
					{
						// Logs which item failed, then rethrows so the whole task fails instead of
						// returning a partial list.
						Log.LogWarning("Error creating item {0}, {1}", historyItem.ObjectName, e.Message);
						throw;
					}
				}
			}

			return outputItems.ToArray();
		}

		private static KBObject GetObject(KBModel model, EntityHistory history)
		{
			return model.Objects.GetVersion(history.Key, history.Version);
		}

		private ITaskItem CreateOutputItem(KBModel model, KBObjectHistory historyItem)
		{
			ITaskItem newItem = CreateOutputItem(KBTaskItem.GetItemSpec(model, historyItem));

			newItem.SetMetadata(ActionMetadataName, historyItem.Operation.ToString());
			// Invariant culture keeps the date text the same on every machine so builds can parse
			// it.
			newItem.SetMetadata(ModifiedMetadataName, historyItem.LastChange.ToString(CultureInfo.InvariantCulture));

			return newItem;
		}

		private ITaskItem CreateOutputItem(string itemSpec)
		{
			return new Microsoft.Build.Utilities.TaskItem(itemSpec);
		}

		private void ListPendingItems()
		{
			bool pendingFound = PendingItems.Any();
			if (!pendingFound)
				CommonServices.Output.AddLine(Messages.NoPendingCommit);
			else
			{
				foreach (ITaskItem item in PendingItems)
				{
					string line =
						(ShowModifiedOn ? item.GetMetadata(ModifiedMetadataName) + " - " : "") +
						(ShowAction ? String.Format("{0,-9} - ", item.GetMetadata(ActionMetadataName)) : "") +
						item.ItemSpec;
					CommonServices.Output.AddLine(line);
				}
			}
		}

		#endregion
	}
}
