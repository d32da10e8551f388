/*
 * Shows the knowledge base's server versions as a diagram and runs the version commands: delete,
 * bring all changes, new version, freeze and checkout. QueryState enables each command from the
 * current selection, and it disables every one of them while any background worker is running.
 * Exec sends each command to a UI-thread method, which shows a dialog and then passes a data
 * object to one of five BackgroundWorkers that call the TeamDevClient service. The delete, freeze
 * and branch workers update the shared ServerVersions list and publish ServerVersionsChanged
 * through the event broker. This tab's own subscription to that event redraws the diagram. The tab
 * joins the broker when it is constructed and leaves it when disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Controls;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Common.Dialogs;
using Jalnora.Elderen.UI.Common.UserControls.Dialogs;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Exceptions;
using GeneXus.TeamDevClient.Architecture.BL.Events;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using Microsoft.Practices.CompositeUI.EventBroker;
using Northwoods.Go;
using Guid = System.Guid;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public class TeamWorkingVersionsTab : TeamWorkingDialogTab
	{
		#region Fields

		/// <summary>
		/// Fills the whole tab and is redrawn from ServerVersions, both by LoadVersionsCompleted
		/// and by the ServerVersionsChanged subscription.
		/// </summary>
		private readonly VersionsDiagram m_DiagramView;
		/// <summary>
		/// Each worker runs one kind of server operation off the UI thread. BusyWorkers checks all
		/// five, so only one operation at a time is offered to the user.
		/// </summary>
		private BackgroundWorker m_BringAllChangesWorker;
		/// <summary>
		/// The freeze and new-version workers share VersionCreated as their completion handler,
		/// because both report a bool result and both add to ServerVersions.
		/// </summary>
		private BackgroundWorker m_FreezWorker;
		private BackgroundWorker m_DeleteVersionWorker;
		private BackgroundWorker m_NewVersionWorker;
		/// <summary>
		/// This worker has no RunWorkerCompleted handler, so finishing a checkout publishes no
		/// ServerVersionsChanged event from this tab.
		/// </summary>
		private BackgroundWorker m_CheckoutVersionWorker;

		#endregion

		public TeamWorkingVersionsTab(TeamWorkingDialog dialog) : base(dialog)
		{
			m_DiagramView = new VersionsDiagram();
			Controls.Add(m_DiagramView);
			m_DiagramView.Dock = DockStyle.Fill;
			// Registers this instance with the event broker so that the EventPublication and
			// EventSubscription members below are wired up. It is paired with Revoke in Dispose.
			EventsService.Events.Participate(this);

			m_BringAllChangesWorker = new BackgroundWorker();
			m_BringAllChangesWorker.DoWork += MergeWorkerDoWork;
			m_BringAllChangesWorker.RunWorkerCompleted += BringChangesWorkerCompleted;

			m_FreezWorker = new BackgroundWorker();
			m_FreezWorker.DoWork += FreezeVersion;
			m_FreezWorker.RunWorkerCompleted += VersionCreated;

			m_DeleteVersionWorker = new BackgroundWorker();
			m_DeleteVersionWorker.DoWork += DeleteVersion;
			m_DeleteVersionWorker.RunWorkerCompleted += VersionDeleted;

			m_NewVersionWorker = new BackgroundWorker();
			m_NewVersionWorker.DoWork += BranchVersion;
			m_NewVersionWorker.RunWorkerCompleted += VersionCreated;

			m_CheckoutVersionWorker = new BackgroundWorker();
			m_CheckoutVersionWorker.DoWork += CheckoutVersion;
		}

		/// <summary>
		/// Every Query method checks this after enabling its command. Calling RunWorkerAsync on a
		/// worker that is already busy throws InvalidOperationException, so the command stays off
		/// until that worker finishes.
		/// </summary>
		private bool BusyWorkers()
		{
			return m_BringAllChangesWorker.IsBusy ||
						 m_FreezWorker.IsBusy ||
						 m_DeleteVersionWorker.IsBusy ||
						 m_NewVersionWorker.IsBusy ||
						 m_CheckoutVersionWorker.IsBusy;
		}

		public override void OnLoad()
		{
			// Starts the version load before the base load runs. LoadVersionsCompleted is the
			// entry point that later draws ServerVersions into the diagram.
			Dialog.FireLoadVersions();
			base.OnLoad();
		}

		/// <summary>
		/// Expects the command context to be a Selection and keeps only its IKBVersion items. Any
		/// other context gives an empty sequence. Callers that use First() rely on QueryState
		/// having enabled the command only when a version is selected.
		/// </summary>
		private IEnumerable<IKBVersion> GetVersions(CommandData data)
		{
			Jalnora.Common.Framework.Selection.Selection selection = data.Context as Jalnora.Common.Framework.Selection.Selection;
			if (selection != null)
				return selection.SelectedObjects.OfType<IKBVersion>();

			return Enumerable.Empty<IKBVersion>();
		}

		internal void LoadVersionsCompleted()
		{
			// May be called from any thread. Off the UI thread it reposts itself with BeginInvoke
			// and returns, so the diagram control is only touched on the UI thread.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new System.Action(() => LoadVersionsCompleted()));
				return;
			}

			m_DiagramView.LoadVersions(ServerVersions);
		}

		protected override void Dispose(bool disposing)
		{
			// Leaves the broker before the base dispose, so no ServerVersionsChanged event reaches
			// a diagram that is already disposed.
			EventsService.Events.Revoke(this);

			base.Dispose(disposing);
		}

		#region QueryState

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			// Every command starts Inactive. Each handled key returns true even when its Query
			// method leaves it inactive, so this tab still claims it. Unknown keys return false.
			status.State = CommandState.Inactive;

			if (cmdKey == CommandKeys.Core.Delete)
			{
				QueryDeleteVersion(commandData, ref status);
				return true;
			}
			else if (cmdKey == CommandKeys.TeamDevClientUI.MergeAllChanges)
			{
				QueryMergeAllChanges(commandData, ref status);
				return true;
			}
			else if (cmdKey == CommandKeys.TeamDevClientUI.NewVersion)
			{
				QueryNewVersion(commandData, ref status);
				return true;
			}
			else if (cmdKey == CommandKeys.TeamDevClientUI.Freeze)
			{
				QueryFreeze(commandData, ref status);
				return true;
			}
			else if (cmdKey == CommandKeys.TeamDevClientUI.CheckoutVersion)
			{
				QueryCheckoutVersion(commandData, ref status);
				return true;
			}
			return false;
		}

		#endregion

		#region Exec

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			// The wait cursor covers only the synchronous part, meaning the dialogs and the start
			// of a worker. The finally block restores it even if a dialog throws, while the
			// background work keeps running.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Delete)
				{
					DeleteVersion(commandData);
					return true;
				}
				else if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.NewVersion)
				{
					NewVersion(commandData);
					return true;
				}
				else if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.Freeze)
				{
					Freeze(commandData);
					return true;
				}
				else if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.CheckoutVersion)
				{
					CheckoutVersion(commandData);
					return true;
				}
				else if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.MergeAllChanges)
				{
					MergeAllChanges(commandData);
					return true;
				}
				return false;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		private void QueryMergeAllChanges(CommandData data, ref CommandStatus status)
		{
			var versions = GetVersions(data);
			// Needs exactly one selected version that is unfrozen and is not the remote version
			// the current model is linked to.
			if (versions.Count() == 1 && (!versions.First().IsFrozen && UIServices.KB.CurrentModel.GetRemoteVersionId() != versions.First().Id))
			{
				status.Enable();
				var version = versions.First();
				DateTime? lastSyncScope = UIServices.KB.CurrentModel.GetLastSyncDateWithVersion(version.Id);
				status.Text = Messages.BringAllChanges;
				// With a known sync date the label shows it in dd/MM/yyyy HH:mm:ss form. Otherwise
				// the plain bring-all-changes text is used.
				if (lastSyncScope.HasValue)
					status.Text = Messages.FormatBringAllChangesSince(lastSyncScope.Value.ToString("dd/MM/yyyy HH:mm:ss"));
			}

			// Runs after enabling, so an Active state is turned back to Inactive while any worker
			// runs.
			if (BusyWorkers() && (status.State == CommandState.Active))
				status.State = CommandState.Inactive;
		}

		private void QueryFreeze(CommandData data, ref CommandStatus status)
		{
			var versions = GetVersions(data);
			// Only the first selected item is checked. An unfrozen first version is enough to
			// enable freezing.
			if (versions.FirstOrDefault() != null && !versions.First().IsFrozen)
				status.Enable();

			if (BusyWorkers() && (status.State == CommandState.Active))
				status.State = CommandState.Inactive;
		}

		private void QueryDeleteVersion(CommandData data, ref CommandStatus status)
		{
			var versions = GetVersions(data);
			// Delete needs the first selected version not to be the current model's remote
			// version, and the diagram's first selected node must report CanRemove.
			if (versions.FirstOrDefault() != null &&
					versions.First().Id != UIServices.KB.CurrentModel.GetRemoteVersionId() &&
					m_DiagramView.Selection.First != null && (m_DiagramView.Selection.First as VersionNode).CanRemove())
				status.Enable();

			if (BusyWorkers() && (status.State == CommandState.Active))
				status.State = CommandState.Inactive;
		}

		private void QueryCheckoutVersion(CommandData data, ref CommandStatus status)
		{
			// Starts Disabled rather than Inactive, and returns early when the dialog disallows
			// checkout or a worker is busy.
			status.State = CommandState.Disabled;
			if (!Dialog.AllowCheckoutVersion || BusyWorkers())
				return;

			var version = GetVersions(data).FirstOrDefault();
			// Enabled only when some development model is linked to the version's parent and none
			// is linked to the version itself.
			if (version != null && IsVersionConnected(version.ParentId) && !IsVersionConnected(version.Id))
				status.Enable();
		}

		private bool IsVersionConnected(int remoteVersionId)
		{
			// True when any development model of the current KB has this remote version id.
			return UIServices.KB.CurrentKB.Models.Any(m => m.Type == ModelType.Development && m.GetRemoteVersionId() == remoteVersionId);
		}

		private void QueryNewVersion(CommandData data, ref CommandStatus status)
		{
			var versions = GetVersions(data);
			// New versions can only be branched from a frozen version.
			if (versions.FirstOrDefault() != null && versions.First().IsFrozen)
				status.Enable();

			if (BusyWorkers() && (status.State == CommandState.Active))
				status.State = CommandState.Inactive;
		}

		#endregion

		#region Merge

		private void MergeAllChanges(CommandData data)
		{
			// On OK this replaces data.Context with MergeParameters. On cancel the Selection
			// remains, so MergeWorkerDoWork cancels and BringChangesWorkerCompleted opens nothing.
			GetSourceRevision(data);

			m_BringAllChangesWorker.RunWorkerAsync(data.Context);
		}

		private void GetSourceRevision(CommandData data)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				// Uses Invoke rather than BeginInvoke, so the caller waits for the dialog and
				// data.Context is set before the worker starts.
				UIServices.Environment.Invoke(new System.Action(() => GetSourceRevision(data)));
				return;
			}

			using (Jalnora.Packages.TeamDevClient.UI.Controls.MergeSince mergeControl = new Jalnora.Packages.TeamDevClient.UI.Controls.MergeSince())
			{
				var version = GetVersions(data).First();
				var fromDate = UIServices.KB.CurrentModel.GetLastSyncDateWithVersion(version.Id);
				// The dialog is prefilled with the last sync date for this version. Without one,
				// the revision id is set to 0 instead.
				if (fromDate.HasValue)
					mergeControl.Date = fromDate.Value;
				else
					mergeControl.RevisionId = 0;

				UIServices.Environment.ShowModalDialog(mergeControl);

				if (mergeControl.DialogResult == DialogResult.OK)
				{
					// SpecifyKind labels the chosen date as local time without shifting its value.
					data.Context = new MergeParameters { SinceRevisioId = mergeControl.RevisionId, Version = version, SinceDate = DateTime.SpecifyKind(mergeControl.Date, DateTimeKind.Local) };
				}
			}
		}

		/// <summary>
		/// Carries the merge request from the UI thread to the worker. A SinceRevisioId of -1 makes
		/// the worker merge by SinceDate instead of by revision.
		/// </summary>
		private class MergeParameters
		{
			public IKBVersion Version { get; set; }
			public DateTime SinceDate { get; set; }
			public int SinceRevisioId { get; set; }
		}

		/// <summary>
		/// Stores ToDate plus one second as the sync date for the source version. For example,
		/// 10:00:00 becomes 10:00:01, so the next merge dialog and the command label start just
		/// after the last merged moment.
		/// </summary>
		private void MergeAllCompleted(object sender, BringChangesTaskEventArgs args)
		{
			// Mark the current model with the sync date.
			UIServices.KB.CurrentModel.SetLastSyncDateWithVersion(args.Task.FromVersion.Id, args.Task.ToDate.AddSeconds(1));
		}

		/// <summary>
		/// Runs on the worker thread. It only builds the bring-changes object, passing an empty
		/// revision list, and hooks MergeCompleted. The object is handed to the completion handler
		/// through e.Result.
		/// </summary>
		private void MergeWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			MergeParameters parameters = e.Argument as MergeParameters;
			if (parameters != null)
			{
				ITeamDevClientBringChanges teamDevClientBringChanges;
				if (parameters.SinceRevisioId == -1)
					teamDevClientBringChanges = UIServices.TeamDevClient.GetRevisionChanges(parameters.Version, new List<IKBVersionRevision>(), parameters.SinceDate);
				else
					teamDevClientBringChanges = UIServices.TeamDevClient.GetRevisionChanges(parameters.Version, new List<IKBVersionRevision>(), parameters.SinceRevisioId);
				teamDevClientBringChanges.MergeCompleted += MergeAllCompleted;
				e.Result = teamDevClientBringChanges;
			}
			else
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Runs after the worker finishes. Cancellation does nothing. A worker exception is
		/// rethrown into the catch block, so it becomes an output error line, and otherwise a tool
		/// window opens for the result.
		/// </summary>
		private void BringChangesWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (e.Cancelled)
					return;

				if (e.Error != null)
					throw e.Error;

				UIServices.ToolWindows.AddMdiToolWindow(new BringChangesToolWindows(e.Result as ITeamDevClientBringChanges));
			}
			catch (System.Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex.Message);
			}
		}
		#endregion

		#region Freeze

		public string GetDefaultFreezeName(IKBVersion version)
		{
			// The sequence is the number of existing children of this version plus one. For
			// example, two children give 3.
			int sequence = ServerVersions.Count(ver => ver.ParentId == version.Id) + 1;
			return KBVersionHelper.GetDefaultFreezeName(version, sequence);
		}
		private void Freeze(CommandData data)
		{
			// Reposts itself with BeginInvoke when called off the UI thread.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new System.Action(() => Freeze(data)));
			}
			else
			{
				IKBVersion version = GetVersions(data).First();
				KBVersion parentVersion = GetLinkedVersion(version);
				// The linked-local-version checkbox is offered only when a development model is
				// already linked to the version being frozen. Otherwise it is null and the flag
				// below falls back to false.
				VersionDialogCheckBoxControl createLinkedVersion = parentVersion != (KBVersion)null ? new VersionDialogCheckBoxControl(Messages.CreateLinkedLocalVersion) : null;
				// ValidateVersionName rejects any name already present in ServerVersions.
				using (NewKBVersionDialog dlg = new NewKBVersionDialog(ValidateVersionName, false, (Control)createLinkedVersion))
				{
					dlg.KBVersionName = GetDefaultFreezeName(version);
					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						bool createLinkedVersion1 = createLinkedVersion?.CheckBoxChecked ?? false;
						m_FreezWorker.RunWorkerAsync(
							new NewVersionData()
							{
								FromVersion = version,
								Name = dlg.KBVersionName,
								Description = dlg.KBVersionDescription,
								CreateLocalLinkedVersion = createLinkedVersion1,
								ParentVersion = parentVersion
							});
					}
				}
			}
		}

		#endregion

		#region Delete

		private void DeleteVersion(CommandData data)
		{
			var versions = GetVersions(data);
			// The confirmation names the first selected version, and only its Id is passed to the
			// worker.
			if (StandardMessageBox.Show(Messages.FormatDeleteVersionConfirmMessage(versions.First().Name), Messages.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				m_DeleteVersionWorker.RunWorkerAsync(versions.First().Id);
		}

		#endregion

		#region Checkout

		private void CheckoutVersion(CommandData data)
		{
			IKBVersion checkedOutVersion = GetVersions(data).First();
			// Uses the model linked to the version's parent, which QueryCheckoutVersion requires
			// to exist before enabling the command.
			KBVersion parentVersion = GetLinkedParentVersion(checkedOutVersion);
			VersionDialogCheckBoxControl createAsActive = new VersionDialogCheckBoxControl(Messages.SetNewVersionAsActive);
			// This validator checks only the entity's own name rules, not uniqueness among
			// ServerVersions.
			using (NewKBVersionDialog dlg = new NewKBVersionDialog(delegate(Entity entity) { entity.ValidateName(); }, false, createAsActive))
			{
				dlg.KBVersionName = checkedOutVersion.Name;

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					m_CheckoutVersionWorker.RunWorkerAsync(
						new CheckoutVersionData()
						{
							FromVersion = checkedOutVersion,
							Name = dlg.KBVersionName,
							Description = dlg.KBVersionDescription,
							ParentVersion = parentVersion,
							SetAsActive = createAsActive.CheckBoxChecked
						});
				}
			}
		}
		#endregion

		#region Helpers

		private static KBVersion GetLinkedParentVersion(IKBVersion version)
		{
			// Finds a development model linked to the version's parent and returns its KBVersion,
			// or null when there is none.
			return UIServices.KB.CurrentKB.Models.FirstOrDefault(m => m.Type == ModelType.Development && m.GetRemoteVersionId() == version.ParentId)?.KBVersion;
		}

		private static KBVersion GetLinkedVersion(IKBVersion version)
		{
			// Same as GetLinkedParentVersion, but it matches the version's own Id.
			return UIServices.KB.CurrentKB.Models.FirstOrDefault(m => m.Type == ModelType.Development && m.GetRemoteVersionId() == version.Id)?.KBVersion;
		}
		#endregion

		#region BackGround methods
		/// <summary>
		/// Runs on the worker thread. The version is removed from ServerVersions only when the
		/// server reports success, and any exception turns into a false result.
		/// </summary>
		private void DeleteVersion(object sender, DoWorkEventArgs args)
		{
			try
			{
				var ret = UIServices.TeamDevClient.DeleteServerVersion((int)args.Argument);
				if (ret)
					ServerVersions.RemoveAll(ver => ver.Id == (int)args.Argument);
				args.Result = ret;
			}
			catch
			{
				args.Result = false;
			}
		}

		private void VersionDeleted(object sender, RunWorkerCompletedEventArgs args)
		{
			// Publishes the changed list only when the delete succeeded.
			if ((bool)args.Result)
				ServerVersionsChangedEvent?.Invoke(this, new ServerVersionsChangedEventArgs(ServerVersions));
		}

		/// <summary>
		/// On success it adds a local entry marked frozen, with a new Guid and empty contextual
		/// info, so the diagram can show the version without reloading from the server.
		/// </summary>
		private void FreezeVersion(object sender, DoWorkEventArgs args)
		{
			NewVersionData data = args.Argument as NewVersionData;
			int versionId;
			if (UIServices.TeamDevClient.NewServerVersion(data, out versionId))
			{
				args.Result = true;
				ServerVersions.Add(new KBVersion.Helper()
				{
					Name = data.Name,
					ParentId = data.FromVersion.Id,
					Id = versionId,
					IsFrozen = true,
					ContextualInfo = new Dictionary<string, string>(),
					Guid = Guid.NewGuid()
				});
			}
			else
				args.Result = false;
		}
		/// <summary>
		/// Same as FreezeVersion except that IsFrozen is not set on the new entry.
		/// </summary>
		private void BranchVersion(object sender, DoWorkEventArgs args)
		{
			NewVersionData data = args.Argument as NewVersionData;
			int versionId;
			if (UIServices.TeamDevClient.NewServerVersion(data, out versionId))
			{
				args.Result = true;
				ServerVersions.Add(new KBVersion.Helper()
				{
					Name = data.Name,
					ParentId = data.FromVersion.Id,
					Id = versionId,
					ContextualInfo = new Dictionary<string, string>(),
					Guid = Guid.NewGuid()
				});
			}
			else
				args.Result = false;
		}

		private void CheckoutVersion(object sender, DoWorkEventArgs args)
		{
			CheckoutVersionData data = args.Argument as CheckoutVersionData;
			// The result of this service call is not recorded in args.
			UIServices.TeamDevClient.CheckoutVersion(data);
		}
		#endregion

		#region Events

		/// <summary>
		/// Published through the broker under this topic. Any subscriber, including this tab's
		/// ServerVersionsChanged, receives the current list.
		/// </summary>
		[EventPublication("event://TeamDevClient/ServerVersionsChanged")]
		private event EventHandler<ServerVersionsChangedEventArgs> ServerVersionsChangedEvent;

		private void VersionCreated(object sender, RunWorkerCompletedEventArgs args)
		{
			// The result is the bool that FreezeVersion or BranchVersion set, and only true
			// publishes the change.
			if ((bool)args.Result)
				ServerVersionsChangedEvent?.Invoke(this, new ServerVersionsChangedEventArgs(ServerVersions));
		}

		[EventSubscription("event://TeamDevClient/ServerVersionsChanged")]
		private void ServerVersionsChanged(object sender, ServerVersionsChangedEventArgs args)
		{
			// A null or empty list leaves the diagram as it is instead of clearing it.
			if (ServerVersions == null || ServerVersions.Count() == 0)
				return;

			m_DiagramView.LoadVersions(ServerVersions);
		}

		#endregion
		#region NewVersion

		private void NewVersion(CommandData data)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new System.Action(() => NewVersion(data)));
				return;
			}

			var versions = GetVersions(data);
			IKBVersion version = versions.First();
			KBVersion parentVersion = GetLinkedVersion(version);
			FlowLayoutPanel panel;
			VersionDialogCheckBoxControl protectedCheckBox;
			VersionDialogCheckBoxControl createLinkedVersion;

			CreateDialogControls(parentVersion, out panel, out protectedCheckBox, out createLinkedVersion);

			using (NewKBVersionDialog dlg = new NewKBVersionDialog(ValidateVersionName, false, panel))
			{
				// Unlike the freeze name, no one is added here. A version with no children gives
				// sequence 0.
				int sequence = ServerVersions.Count(ver => ver.ParentId == versions.First().Id);
				dlg.KBVersionName = KBVersionHelper.GetDefaultDevelopmentVersionName(version.Name, sequence);

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					bool createProtectedVersion = protectedCheckBox.CheckBoxChecked;
					bool createLinkedVersion1 = createLinkedVersion.CheckBoxChecked;

					m_NewVersionWorker.RunWorkerAsync(
			 new NewVersionData()
			 {
				 FromVersion = version,
				 Name = dlg.KBVersionName,
				 Description = dlg.KBVersionDescription,
				 CreateProtectedVersion = createProtectedVersion,
				 CreateLocalLinkedVersion = createLinkedVersion1,
				 ParentVersion = parentVersion
			 });
				}
			}
		}

		/// <summary>
		/// Builds the extra options panel. The linked checkbox is always created, so NewVersion can
		/// read it without a null check, but it is shown only when a linked development model
		/// exists. The panel height is scaled for screen DPI.
		/// </summary>
		private static void CreateDialogControls(KBVersion parentVersion, out FlowLayoutPanel panel, out VersionDialogCheckBoxControl protectedCheckBox, out VersionDialogCheckBoxControl createLinkedVersion)
		{
			panel = new FlowLayoutPanel()
			{
				Location = new Point(0, 0),
				Name = "FlowLayoutPanel1",
				TabIndex = 0,
				FlowDirection = FlowDirection.LeftToRight,
				WrapContents = true,
				Dock = DockStyle.Fill
			};

			createLinkedVersion = new VersionDialogCheckBoxControl(Messages.CreateLinkedLocalVersion);
			if (parentVersion != (KBVersion)null)
				panel.Controls.Add(createLinkedVersion);

			protectedCheckBox = new VersionDialogCheckBoxControl(Messages.CreateProtectedVersion);
			panel.Controls.Add(protectedCheckBox);
			panel.Height = ScreenDPI.ScaleHeight(20);
		}

		private void ValidateVersionName(Entity entity)
		{
			// Throws EntityInvalidNameException when any server version already has exactly this
			// name. A null list skips the check.
			string nameToValidate = entity.Name;

			if (ServerVersions != null)
			{
				bool existVersionWithSameName = ServerVersions.Any(version => version.Name == nameToValidate);
				if (existVersionWithSameName)
					throw new EntityInvalidNameException(Jalnora.Udm.Framework.Resources.Messages.FormatNameAlreadyExistsSameType(entity.GetFullName()), nameToValidate, EntityInvalidNameException.Reason.AlreadyExists);
			}
		}

		#endregion
	}
}
