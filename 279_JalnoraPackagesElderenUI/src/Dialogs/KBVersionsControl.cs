/*
 * Shows the versions of the current knowledge base as a diagram and runs version commands on the
 * nodes selected in it. The host sends command keys through QueryState and Exec, and these reach a
 * delegator that picks this control's query or handler method for each key. Query methods set a
 * command's state and text from the selection count, the node type and whether a build is running.
 * Handlers call the version helpers to freeze, branch, revert, delete or activate a version.
 * UpdateDiagram and the OnKBVersion callbacks keep the diagram in step with the knowledge base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.UI.Common.Dialogs;
using Jalnora.Packages.Elderen.UI.Managers;
using Jalnora.Packages.Elderen.UI.Resources;
using Northwoods.Go;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	public partial class KBVersionsControl : UserControl
	{
		/// <summary>
		/// Maps each registered command key to its handler and, where one is given, its query
		/// method; QueryState and Exec only forward to it.
		/// </summary>
		readonly CommandDelegator m_CommandDelegator;
		readonly VersionDiagramView m_DiagramView;

		public KBVersionsControl()
		{
			InitializeComponent();

			// The diagram view is created after InitializeComponent and docked to fill the
			// control, so it is the only visible content.
			m_DiagramView = new VersionDiagramView();
			Controls.Add(m_DiagramView);
			m_DiagramView.Dock = DockStyle.Fill;

			m_CommandDelegator = new CommandDelegator();
			m_CommandDelegator.AddCommand(CommandKeys.IxroRen.BranchModel, new ExecHandler(HandleCreateNewBranch), new QueryHandler(QueryCreateNewBranch));
			m_CommandDelegator.AddCommand(CommandKeys.IxroRen.SetActive, new ExecHandler(HandleSetAsActive), new QueryHandler(QuerySetAsActive));
			m_CommandDelegator.AddCommand(CommandKeys.IxroRen.Revert, new ExecHandler(HandleRevertToFrozenVersion), new QueryHandler(QueryRevertToFrozenVersion));
			m_CommandDelegator.AddCommand(CommandKeys.IxroRen.ImpactModel, new ExecHandler(HandleImpactModel), new QueryHandler(QueryImpactModel));
			m_CommandDelegator.AddCommand(CommandKeys.IxroRen.FreezeModel, new ExecHandler(HandleFreezeVersion), new QueryHandler(QueryFreezeVersion));
			m_CommandDelegator.AddCommand(CommandKeys.Core.Delete, new ExecHandler(HandleDeleteVersion), new QueryHandler(QueryDeleteVersion));
			// Print and PrintPreview are registered without a query method, so this control never
			// sets their state.
			m_CommandDelegator.AddCommand(CommandKeys.Core.Print, new ExecHandler(HandlePrintDiagram));
			m_CommandDelegator.AddCommand(CommandKeys.Core.PrintPreview, new ExecHandler(HandlePreviewPrintDiagram));
		}

		bool QueryImpactModel(CommandData data, ref CommandStatus status)
		{
			if (m_DiagramView.Selection.Count == 2 &&
				!IxroRenServices.Build.IsBuilding)
			{
				// GetFromToModels declares its out parameters as from then to, and here they are
				// passed as to then from. The local named toModelVersion therefore gets the
				// method's first out value.
				KBModel fromModelVersion; KBModel toModelVersion;
				if (GetFromToModels(out toModelVersion, out fromModelVersion))
				{
					status.State = CommandState.Enabled;
					status.Text = Messages.FormatImpactDatabaseFromTo(toModelVersion.KBVersion.Name, fromModelVersion.KBVersion.Name);
				}
			}
			else
				status.State = CommandState.Disabled;
			return true;
		}

		bool QueryCreateNewBranch(CommandData data, ref CommandStatus status)
		{
			// Starts disabled, so it is enabled only when exactly one frozen version is selected,
			// no build is running and that version is not a backup.
			status.State = CommandState.Disabled;
			if (m_DiagramView.Selection.Count == 1 &&
				!IxroRenServices.Build.IsBuilding)
			{
				FrozenVersionNode item = m_DiagramView.Selection.First as FrozenVersionNode;
				if ((item != null) && (!((KBVersion)item.Version).IsBackup))
					status.State = CommandState.Enabled;
			}
			return true;
		}

		bool QueryRevertToFrozenVersion(CommandData data, ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			if (m_DiagramView.Selection.Count == 1 &&
				!IxroRenServices.Build.IsBuilding)
			{
				KBVersion selectedVersion = null;
				KBVersion commonAncestor = null;
				VersionNode versionNode = m_DiagramView.Selection.First as VersionNode;
				if (versionNode != null)
				{
					// Frozen node: that node is the ancestor and its parent is the version to
					// revert. A development node that is not the trunk is itself the version to
					// revert, and its parent is the ancestor. The trunk sets neither, so the
					// command stays disabled.
					if (versionNode.Version.IsFrozen)
					{
						commonAncestor = (KBVersion)versionNode.Version;
						selectedVersion = commonAncestor.Parent;
					}
					else if (!versionNode.Version.IsTrunk)
					{
						selectedVersion = (KBVersion)versionNode.Version;
						commonAncestor = selectedVersion.Parent;
					}
				}
				if ((commonAncestor != null) && (selectedVersion != null))
				{
					status.Text = Messages.FormatRevertToStatus(selectedVersion.Name, commonAncestor.Name, commonAncestor.Model.CopyModelDate.ToLocalString());
					status.State = CommandState.Enabled;
				}
			}
			return true;
		}

		bool QuerySetAsActive(CommandData data, ref CommandStatus status)
		{
			status.Text = Strings.SetAsActive;
			status.State = CommandState.Disabled;
			if (m_DiagramView.Selection.Count == 1 &&
				!IxroRenServices.Build.IsBuilding)
			{
				VersionNode version = m_DiagramView.Selection.First as VersionNode;
				if ((version != null) && (!m_DiagramView.IsActive(version)) && (!((KBVersion)version.Version).IsBackup))
				{
					// A read-only model still allows activation; only the menu text gains the
					// read-only suffix.
					if (((KBVersion)version.Version).Model.IsReadOnly)
					{
						status.Text += Strings.ReadOnly;
					}
					status.State = CommandState.Enabled;
				}
			}
			return true;
		}

		/// <summary>
		/// Only the first selected element is checked. It must be a version node and not the
		/// version of the current model, and the node's own CanRemove decides the rest.
		/// </summary>
		bool CanDeleteElement()
		{
			VersionNode node = m_DiagramView.Selection.First as VersionNode;
			if (node == null)
				return false;
			if ((KBVersion)node.Version == UIServices.KB.CurrentModel.KBVersion)
				return false;
			return node.CanRemove();
		}

		bool CanDeleteSelection()
		{
			if (m_DiagramView.Selection.Count < 1)
				return false;
			if (IxroRenServices.Build.IsBuilding)
				return false;
			return CanDeleteElement();
		}

		bool QueryFreezeVersion(CommandData data, ref CommandStatus status)
		{
			status.State = CommandState.Disabled;
			if (m_DiagramView.Selection.Count == 1 &&
				!IxroRenServices.Build.IsBuilding)
			{
				if (m_DiagramView.Selection.First is DevelopmentVersionNode)
					status.State = CommandState.Enabled;
			}
			return true;
		}

		bool QueryDeleteVersion(CommandData data, ref CommandStatus status)
		{
			// Hidden rather than disabled, so the delete entry disappears whenever the selection
			// can't be deleted.
			status.State = CommandState.Hidden;
			if (CanDeleteSelection())
				status.State = CommandState.Enabled;
			return true;
		}

		bool HandlePrintDiagram(CommandData data)
		{
			m_DiagramView.Print();
			return true;
		}

		bool HandlePreviewPrintDiagram(CommandData data)
		{
			m_DiagramView.PrintPreview();
			return true;
		}

		bool HandleFreezeVersion(CommandData context)
		{
			if (m_DiagramView.Selection.Count != 1)
				return true;
			DevelopmentVersionNode versionNode = m_DiagramView.Selection.First as DevelopmentVersionNode;
			if (versionNode != null)
			{
				KBVersion version = versionNode.Version as KBVersion;
				KBModel kbModel = version.Model;
				// Despite its name, this flag becomes true when any prototype model needs a
				// reorganization or differs from the version's model. The loop stops at the first
				// such model. If none is found, the freeze goes ahead without asking.
				bool bUpToDate = false;
				foreach (KBModel innerModel in KBEnvironment.GetPrototypeModels(kbModel))
				{
					bUpToDate = CalroRaServices.ModelInformation.NeedReorg(kbModel, innerModel) || KnowledgeBase.ModelsAreDifferent(kbModel, innerModel);
					if (bUpToDate)
						break;
				}
				// The confirmation defaults to No, so pressing Enter cancels the freeze.
				if (bUpToDate && StandardMessageBox.Show(Messages.EnvironmentIsNotUptodateDoYouWantToFreezeAnywayQ, Messages.ConfirmEnvironmentFreeze, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return true;

				using (NewKBVersionDialog dlg = new NewKBVersionDialog(true))
				{
					dlg.KBVersionName = KBVersionHelper.GetDefaultFreezeName((KBVersion)versionNode.Version);

					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						Cursor.Current = Cursors.WaitCursor;
						// The wait cursor is reset only when FreezeModel returns; if it throws,
						// the reset line is not reached.
						KBVersion newCheckpoint = KBVersionHelper.FreezeModel(dlg.KBVersionName, dlg.KBVersionDescription, version);
						if (dlg.SetActiveVersion)
						{
							CommandManager.SetKBVersionAsCurrent(newCheckpoint);
						}
						Cursor.Current = Cursors.Default;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Builds its message from the node text when one node is selected, or from the count when
		/// several are. It returns false if the single selected object is not a GoNode, and
		/// otherwise returns true only when the user answers Yes.
		/// </summary>
		bool AskDeleteConfirmation()
		{
			int nSelObjs = m_DiagramView.Selection.Count;
			if (nSelObjs < 1)
				return false;
			string message;
			if (nSelObjs == 1)
			{
				GoNode objDel = m_DiagramView.Selection.First as GoNode;
				if (objDel == null)
					return false;
				message = Jalnora.Core.UI.Resources.Messages.FormatMMConfirmDeleteOne(objDel.Text);
			}
			else
				message = Jalnora.Core.UI.Resources.Messages.FormatMMConfirmDeleteMany(nSelObjs);
			return StandardMessageBox.Show(message, StandardMessageBox.DefaultCaptionConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
		}

		bool HandleDeleteVersion(CommandData context)
		{
			if (!CanDeleteSelection() || !AskDeleteConfirmation())
				return false;

			// The loop runs over a copy of the selection, and the live selection is cleared before
			// any version is removed. Removals then can't change the collection being iterated.
			GoObject[] selectionArray = m_DiagramView.Selection.CopyArray();
			m_DiagramView.Selection.Clear();

			foreach (GoObject selected in selectionArray)
			{
				VersionNode vn = selected as VersionNode;
				if (vn != null)
					KBVersionHelper.RemoveVersion((KBVersion)vn.Version);
			}
			return true;
		}

		bool HandleCreateNewBranch(CommandData context)
		{
			if (m_DiagramView.Selection.Count != 1)
				return true;
			FrozenVersionNode versionNode = m_DiagramView.Selection.First as FrozenVersionNode;
			if (versionNode != null)
			{
				KBVersion version = versionNode.Version as KBVersion;
				using (NewKBVersionDialog dlg = new NewKBVersionDialog(true))
				{
					// The existing development branches under the frozen node are counted so the
					// helper can build a default name for the next branch.
					int devVersions = versionNode.DevelopmentVersions.Count();
					dlg.KBVersionName = KBVersionHelper.GetDefaultDevelopmentVersionName(versionNode.Text, devVersions);
					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						Cursor.Current = Cursors.WaitCursor;
						KBVersion devVersion = KBVersionHelper.BranchModel(dlg.KBVersionName, dlg.KBVersionDescription, version, true);
						if (dlg.SetActiveVersion)
						{
							CommandManager.SetKBVersionAsCurrent(devVersion);
						}
						Cursor.Current = Cursors.Default;
					}
				}
			}
			return true;
		}

		bool HandleImpactModel(CommandData context)
		{
			// One or two nodes are accepted. With one, GetFromToModels compares it with the
			// working environment's design model.
			if (m_DiagramView.Selection.Count > 0 &&
				m_DiagramView.Selection.Count < 3)
			{

				KBModel fromModelVersion; KBModel toModelVersion;
				if (!GetFromToModels(out toModelVersion, out fromModelVersion))
					return true;

				// If the design model needs a reorganization against the chosen model, the design
				// model is analysed in its place.
				KBModel fromModel = CalroRaServices.ModelInformation.NeedReorg(fromModelVersion.GetDesignModel(), fromModelVersion) ? fromModelVersion.GetDesignModel() : fromModelVersion;
				IxroRenServices.Build.ImpactAnalysis(toModelVersion, fromModel, ImpactType.ToVersion);
			}
			return true;
		}

		bool GetFromToModels(out KBModel fromModelVersion, out KBModel toModelVersion)
		{
			fromModelVersion = null;
			toModelVersion = null;

			// The primary selection always fills the first out parameter. The second comes from
			// the last selected node when two are selected, and from the working environment's
			// design model otherwise. It returns false, leaving nulls, when either node is not a
			// version node.
			VersionNode toVersion = m_DiagramView.Selection.Primary as VersionNode;
			if (toVersion == null)
				return false;
			toModelVersion = ((KBVersion)toVersion.Version).Model;

			if (m_DiagramView.Selection.Count == 2)
			{
				VersionNode fromVersion = m_DiagramView.Selection.Last as VersionNode;
				if (fromVersion == null)
					return false;
				fromModelVersion = ((KBVersion)fromVersion.Version).Model;
			}
			else
				fromModelVersion = UIServices.KB.WorkingEnvironment.DesignModel;
			return true;
		}

		bool HandleRevertToFrozenVersion(CommandData context)
		{
			if (m_DiagramView.Selection.Count != 1)
				return true;
			KBVersion selectedVersion = null;
			KBVersion commonAncestor = null;
			VersionNode versionNode = m_DiagramView.Selection.First as VersionNode;
			if (versionNode == null)
				return true;
			if (versionNode.Version.IsFrozen)
			{
				commonAncestor = (KBVersion)versionNode.Version;
				selectedVersion = commonAncestor.Parent;
			}
			else if (!versionNode.Version.IsTrunk)
			{
				selectedVersion = (KBVersion)versionNode.Version;
				commonAncestor = selectedVersion.Parent;
			}
			else
				return true;
			// Nothing is reverted until the user confirms and every open document closes; if
			// CloseAll returns false, the revert is abandoned.
			if (StandardMessageBox.Confirm(Messages.FormatMQConfirmRevertRoot(commonAncestor.Name, selectedVersion.Name), Messages.MTRevertRootToThisVersion))
			{
				if (!UIServices.DocumentManager.CloseAll())
					return true;
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					KBVersionHelper.Revert(commonAncestor, selectedVersion);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
			return true;
		}

		bool HandleSetAsActive(CommandData context)
		{
			if (m_DiagramView.Selection.Count != 1)
				return true;
			VersionNode item = m_DiagramView.Selection.First as VersionNode;
			// Returns false for a non-version node but true when the count is not one, so the two
			// ways of refusing report differently to Exec.
			if (item == null)
				return false;
			return CommandManager.SetKBVersionAsCurrent(item.Version as KBVersion);
		}

		public void UpdateDiagram()
		{
			// Calls from another thread are re-posted to the UI thread through the environment's
			// Invoke, and the original call returns at once.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new MethodInvoker(UpdateDiagram));
				return;
			}

			// The diagram is cleared before the knowledge base check, so with no current knowledge
			// base it stays empty.
			m_DiagramView.Clear();

			if (UIServices.KB.CurrentKB == null)
				return;

			// Called on the UI thread here, so LoadKnowledgeBase skips its own Invoke.
			LoadKnowledgeBase();

			m_DiagramView.Document.UpdateViews();
			m_DiagramView.LayoutScrollBars(true);
		}

		public void LoadKnowledgeBase()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new MethodInvoker(LoadKnowledgeBase));
				return;
			}

			if (UIServices.KB.CurrentKB != null)
			{
				// Loads every version of the current knowledge base, passing true to GetAll, and
				// keeps only those marked Visible before handing them to the view.
				IList<IKBVersion> listOfVersions = KBVersion.GetAll(UIServices.KB.CurrentKB, true).Where<KBVersion>(delegate(KBVersion kbv) { return kbv.Visible; }).Cast<IKBVersion>().ToList();
				m_DiagramView.LoadVersions(listOfVersions);
			}
		}

		/// <summary>
		/// These callbacks pass single version changes to the view without rebuilding the whole
		/// diagram as UpdateDiagram does.
		/// </summary>
		public void OnKBVersionCreated(KBVersion kbVersion)
		{
			m_DiagramView.OnKBVersionCreated(kbVersion);
		}

		public void OnKBVersionRemoved(KBVersion kbVersion)
		{
			m_DiagramView.OnKBVersionRemoved(kbVersion);
		}

		public void OnAfterSaveKBVersion(KBVersion instance)
		{
			m_DiagramView.OnKBVersionSaved(instance);
		}

		#region Singleton commands

		/// <summary>
		/// Returns whatever the delegator reports for the key.
		/// </summary>
		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			return m_CommandDelegator.QueryState(cmdKey, commandData, ref status);
		}

		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return m_CommandDelegator.Exec(cmdKey, commandData);
		}

		#endregion

		/// <summary>
		/// The argument true is passed on to the view's UpdateActiveVersion.
		/// </summary>
		public void UpdateActiveVersion()
		{
			m_DiagramView.UpdateActiveVersion(true);
		}
	}
}
