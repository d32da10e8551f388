/*
 * Edits a module package's export settings and, on close, writes them back into the options object
 * passed to the constructor. Load copies the options into the text boxes, the environment-model
 * list, the resource list and the dependency grid, and starts listing publish servers on a
 * background worker. FormClosing cancels that worker and copies every field back into Options on
 * any close, whatever DialogResult is. Checked environment models are tracked in mSelectedModels,
 * one per generator type, and drive the OK button; name and version edits drive it too and restart
 * server loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	internal partial class GMMExport : Form
	{
		/// <summary>
		/// Argument handed to the server-loading worker, carrying the name and version in effect
		/// when a load starts.
		/// </summary>
		private class PopulateServersEventArgs
		{
			public PopulateServersEventArgs(string moduleName, string moduleVersion = null)
			{
				Name = moduleName;
				Version = moduleVersion;
			}

			public string Name { get; set; }
			public string Version { get; set; }
		}

		/// <summary>
		/// Wraps a server so the combo box shows its Name through ToString, while the whole server
		/// object stays reachable from SelectedItem.
		/// </summary>
		private class ServerItem
		{
			public IModuleManagerServer Server { get; set; }
			public ServerItem(IModuleManagerServer server)
			{
				Server = server;
			}

			public override string ToString()
			{
				return Server.Name;
			}
		}

		/// <summary>
		/// In OnlyPublish mode, Load disables the metadata fields, removes the resource and
		/// dependency tabs and hides the environment list.
		/// </summary>
		public enum DlgMode
		{
			PackAndPublish,
			OnlyPublish
		}

		/// <summary>
		/// Set while ListEnvironments_ItemCheck unchecks another item itself, so the ItemCheck
		/// event that this raises is ignored.
		/// </summary>
		private bool changingCheck = false;
		/// <summary>
		/// Created on the first load and reused; its handlers are attached for each run and
		/// detached when the run completes.
		/// </summary>
		private BackgroundWorker m_WorkerPopulateServers;
		/// <summary>
		/// Set when name or version changes while a worker exists; the completion handler then
		/// starts a new load from the current text.
		/// </summary>
		private bool m_restartWorker = false;
		/// <summary>
		/// Maps each generator type to the listEnvironments index of its checked model, so at most
		/// one model per type is selected.
		/// </summary>
		private Dictionary<GeneratorType, int> mSelectedModels = new Dictionary<GeneratorType, int>();
		/// <summary>
		/// The window title from resources is used as a format string that receives the module
		/// name.
		/// </summary>
		public GMMExport(GMMExportOptions opts, DlgMode mode = DlgMode.PackAndPublish)
		{
			this.Mode = mode;
			this.Options = opts;
			InitializeComponent();

			this.listEnvironments.ItemCheck += ListEnvironments_ItemCheck;
			Text = string.Format(Text, opts.ModuleName);
			Icon = Jalnora.Common.ProductVersionHelper.Info.ProductIcon;
			// Keeps the localized OK caption so checkPublish_CheckedChanged can restore it after
			// switching to the package caption.
			this.PublishButtonOriginal = this.btnOK.Text;
		}

		private string PublishButtonOriginal
		{
			get;
			set;
		}

		private DlgMode Mode
		{
			get;
			set;
		}

		/// <summary>
		/// ItemCheck fires before the state changes, so e.NewValue is the coming state. Example:
		/// items 0 and 2 share a generator type and 0 is checked; checking 2 unchecks 0 with
		/// changingCheck set, so the nested event returns at once, and the map entry for that type
		/// becomes 2.
		/// </summary>
		private void ListEnvironments_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (this.changingCheck)
				return;

			if (e.NewValue == CheckState.Checked)
			{
				BeldeLia model = this.listEnvironments.Items[e.Index] as BeldeLia;
				//Si ya esta agregado el del mismo tipo lo desmarco
				if (this.mSelectedModels.ContainsKey(model.Generator.GeneratorType))
				{
					int oldIndex = this.mSelectedModels[model.Generator.GeneratorType];
					this.changingCheck = true;
					this.listEnvironments.SetItemChecked(oldIndex, false);
					this.changingCheck = false;
					this.mSelectedModels[model.Generator.GeneratorType] = e.Index;
				}
				else
				{
					this.mSelectedModels[model.Generator.GeneratorType] = e.Index;
				}
			}
			else if (e.NewValue == CheckState.Unchecked)
			{
				// An unchecked item drops its type only if it is the index recorded for that type.
				BeldeLia model = this.listEnvironments.Items[e.Index] as BeldeLia;
				if (this.mSelectedModels.ContainsKey(model.Generator.GeneratorType) &&
					this.mSelectedModels[model.Generator.GeneratorType] == e.Index)
				{
					this.mSelectedModels.Remove(model.Generator.GeneratorType);
				}
			}

			btnOK.Enabled = this.mSelectedModels.Count > 0;
		}

		public GMMExportOptions Options
		{
			get;
			private set;
		}

		/// <summary>
		/// Lazy iterator that reads listEnvironments when enumerated, so it must be enumerated
		/// while the list still holds the items.
		/// </summary>
		public IEnumerable<KBModel> GetSelectedModels()
		{
			foreach (KeyValuePair<GeneratorType, int> pair in this.mSelectedModels)
			{
				BeldeLia beldeLia = this.listEnvironments.Items[pair.Value] as BeldeLia;
				yield return beldeLia.Model;
			}
		}

		/// <summary>
		/// In OnlyPublish mode every control in the main table is disabled first, then the publish
		/// group and both buttons are enabled again.
		/// </summary>
		private void GMMPrototyper_Load(object sender, EventArgs e)
		{
			if (this.Mode == DlgMode.OnlyPublish)
			{
				foreach (Control c in this.tblLayoutMain.Controls)
					c.Enabled = false;

				//me aseguro que el panel para agregar dependencias y recursos no aparezca
				this.tabLayout.Controls.Remove(this.tpageResources);
				this.tabLayout.Controls.Remove(this.tpageDependencies);

				this.btnCancel.Enabled = this.grpPublish.Enabled = this.btnOK.Enabled = true;
				this.checkPublish.Enabled = false;
				this.btnOK.Text = Resources.Strings.Publish;
				grpPackage.Visible = false;
			}

			// Setting the name and version text can raise TextChanged, which recomputes
			// btnOK.Enabled and may rewrite the version; the worker is still null here, so no
			// restart is flagged.
			txtName.Text = Options.Name;
			txtVersion.Text = Options.Version;
			txtAuthor.Text = Options.Author;
			txtOwner.Text = Options.Owner;
			txtDescription.Text = Options.Description;
			licenseUrl.Text = Options.LicenseUrl;
			projectUrl.Text = Options.ProjectUrl;
			serverUrl.Text = Options.ServerUrl;
			tags.Text = Options.Tags;

			comboServerToPublish.Enabled = checkPublish.Checked;

			if (this.Mode == DlgMode.PackAndPublish)
			{
				KBModel currentModel = UIServices.KB.CurrentModel;

				foreach (KBModel model in UIServices.KB.WorkingEnvironment.Models)
				{
					BeldeLia genexusModel = model.GetAs<BeldeLia>();
					// The working environment's target model is added already checked, and its
					// index (Count - 1, the item just added) is recorded directly.
					this.listEnvironments.Items.Add(genexusModel, genexusModel.Name == UIServices.KB.WorkingEnvironment.TargetModel.Name);
					if (genexusModel.Name == UIServices.KB.WorkingEnvironment.TargetModel.Name)
					{
						this.mSelectedModels[genexusModel.Generator.GeneratorType] = this.listEnvironments.Items.Count - 1;
					}
				}

				if (Options.Resources != null)
				{
					foreach (KBObjectReference a in Options.Resources.KBObjectReferences)
					{
						AddResource(a, currentModel);
					}
				}
			}

			btnAddDep.Enabled = UIServices.IsSelectObjectDialogAvailable;
			// Remove is enabled only while at least one resource is listed.
			btnRemoveDep.Enabled = this.listViewResources.Items.Count > 0;

			// Dependencies are sorted by lower-cased name; the row columns are name, minimum,
			// maximum and expose, and Tag holds the dependency object that FormClosing updates.
			foreach (PackagedModuleDependency moduleDep in Options.ModuleDependencies.OrderBy(r => r.Name.ToLower()))
			{
				listViewDependencies.Items.Add(new ListViewItem(new[] { moduleDep.Name, moduleDep.MinimumVersion, moduleDep.MaximumVersion, moduleDep.Expose.ToString() }) { Tag = moduleDep });
			}

			this.StartServersLoading(this.Options.Name, this.Options.Version);
		}

		/// <summary>
		/// Puts a loading placeholder at index 0 and attaches the handlers for this run only; the
		/// completion handler removes both the placeholder and the handlers.
		/// </summary>
		private void StartServersLoading(string name, string version)
		{
			this.comboServerToPublish.Items.Clear();
			this.comboServerToPublish.Items.Add(Resources.Strings.Loading);
			this.comboServerToPublish.SelectedIndex = 0;

			if (this.m_WorkerPopulateServers == null)
			{
				this.m_WorkerPopulateServers = new BackgroundWorker();
				this.m_WorkerPopulateServers.WorkerSupportsCancellation = true;
			}
			this.m_WorkerPopulateServers.DoWork += PopulateServers_DoWork;
			this.m_WorkerPopulateServers.RunWorkerCompleted += PopulateServers_RunWorkerCompleted;
			this.m_WorkerPopulateServers.RunWorkerAsync(new PopulateServersEventArgs(name, version));
		}

		/// <summary>
		/// Index 0 is the placeholder, since AddServer only appends, so removing it leaves the
		/// servers and the first one is selected.
		/// </summary>
		private void PopulateServers_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.comboServerToPublish.Items.RemoveAt(0);
			if (this.comboServerToPublish.Items.Count > 0)
			{
				this.comboServerToPublish.SelectedIndex = 0;
			}
			this.m_WorkerPopulateServers.DoWork -= PopulateServers_DoWork;
			this.m_WorkerPopulateServers.RunWorkerCompleted -= PopulateServers_RunWorkerCompleted;

			if (this.m_restartWorker)
			{
				this.m_restartWorker = false;
				// Reloads with the current text boxes, not the values the finished run was started
				// with.
				this.StartServersLoading(this.txtName.Text, this.txtVersion.Text);
			}
		}

		/// <summary>
		/// Runs on the worker thread; cancellation is checked between servers, and each combo item
		/// is added on the UI thread through BeginInvoke.
		/// </summary>
		private void PopulateServers_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;
			PopulateServersEventArgs args = e.Argument as PopulateServersEventArgs;

			foreach (IModuleManagerServer server in BLServices.ModuleManager.ListServers())
			{
				if (worker.CancellationPending)
				{
					e.Cancel = true;
					return;
				}
				UIServices.Environment.BeginInvoke(new Action<ServerItem>(this.AddServer), new ServerItem(server));
			}
		}

		private void AddServer(ServerItem item)
		{
			this.comboServerToPublish.Items.Add(item);
		}

		private void GMMPrototyper_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.m_WorkerPopulateServers != null && this.m_WorkerPopulateServers.IsBusy)
			{
				this.m_WorkerPopulateServers.CancelAsync();
			}

			// Runs on any close; field text is copied back as typed.
			Options.Name = txtName.Text;
			Options.Version = txtVersion.Text;
			Options.Author = txtAuthor.Text;
			Options.Owner = txtOwner.Text;
			Options.Description = txtDescription.Text;
			Options.LicenseUrl = licenseUrl.Text;
			Options.ProjectUrl = projectUrl.Text;
			Options.ServerUrl = serverUrl.Text;
			Options.Tags = tags.Text;

			// Resources are rebuilt from the list rows' Tag references.
			Options.Resources = new KBObjectReferenceCollection();

			foreach (var item in listViewResources.Items)
			{
				KBObjectReference a = (item as ListViewItem)?.Tag as KBObjectReference;
				if (a != null)
				{
					Options.Resources.Add(a);
				}
			}

			List<PackagedModuleDependency> deps = new List<PackagedModuleDependency>();
			foreach (ListViewItem item in listViewDependencies.Items)
			{
				// The Tag objects from Load are updated in place; Expose is parsed back from the
				// text written by bool.ToString.
				PackagedModuleDependency dep = (PackagedModuleDependency)item.Tag;
				dep.MinimumVersion = item.SubItems[1].Text;
				dep.MaximumVersion = item.SubItems[2].Text;
				dep.Expose = Boolean.Parse(item.SubItems[3].Text);
				deps.Add(dep);
			}

			Options.ModuleDependencies = deps;
			if(checkPublish.Checked)
			{
				// The placeholder string is not a ServerItem, so PublishServer is set only when a
				// real server is selected and publishing is checked.
				var serverItem = this.comboServerToPublish.SelectedItem as ServerItem;
				if(serverItem != null)
				{
					Options.PublishServer = serverItem.Server.Name;
				}
			}
		}

		/// <summary>
		/// Shared by both the name and version boxes. Example without the SemVersion flag:
		/// "01.002.0" parses to 1, 2, build 0, revision -1, and is rewritten as "1.2.0"; "1.2"
		/// stays "1.2" since build -1 adds nothing.
		/// </summary>
		private void txtName_TextChanged(object sender, EventArgs e)
		{
			if(this.m_WorkerPopulateServers != null)
			{
				if (this.m_WorkerPopulateServers.IsBusy)
				{
					this.m_WorkerPopulateServers.CancelAsync();
				}

				this.m_restartWorker = true;
			}

			if (HiddenFeatureFlag.UseSemVersion)
			{
				btnOK.Enabled = !string.IsNullOrWhiteSpace(txtName.Text) &&
									!string.IsNullOrWhiteSpace(txtVersion.Text) && SemVersion.IsValidSemVersion(txtVersion.Text);
				return;
			}

			Version v = null;
			btnOK.Enabled = !string.IsNullOrWhiteSpace(txtName.Text) &&
								!string.IsNullOrWhiteSpace(txtVersion.Text) && Version.TryParse(txtVersion.Text, out v);

			if (btnOK.Enabled)
			{
				string vstr = "";
				vstr += $"{(v.Major > 0 ? v.Major.ToString().TrimStart(new[] { '0' }) : (object)v.Major)}";
				vstr += ".";
				vstr += $"{(v.Minor > 0 ? v.Minor.ToString().TrimStart(new[] { '0' }) : (object)v.Minor)}";
				vstr += v.Build > 0 ? $".{v.Build.ToString().TrimStart(new[] { '0' })}" : v.Build == 0 ? ".0" : "";
				vstr += v.Revision > 0 ? $".{v.Revision.ToString().TrimStart(new[] { '0' })}" : "";

				// Assigning here raises TextChanged again; on that pass the text is already
				// normalized.
				txtVersion.Text = vstr;
			}
		}

		private void txtVersion_TextChanged(object sender, EventArgs e)
		{
			txtName_TextChanged(sender, e);
		}

		private void txtAuthor_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Close raises FormClosing, which writes the fields into Options.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Only the columns after the name open txtDepVersion as an editor; the name column is not
		/// editable.
		/// </summary>
		private void listViewDependencies_SubItemClicked(object sender, Jalnora.Common.Controls.Editors.CustomListView.SubItemEventArgs e)
		{
			if (e.SubItem > 0)
			{
				listViewDependencies.StartEditing(txtDepVersion, e.Item, e.SubItem);
			}
		}

		/// <summary>
		/// Clearing AcceptButton and CancelButton keeps Enter and Escape from closing the dialog
		/// during a cell edit; SubItemEndEditing restores them.
		/// </summary>
		private void listViewDependencies_SubItemBeginEditing(object sender, Jalnora.Common.Controls.Editors.CustomListView.SubItemEventArgs e)
		{
			AcceptButton = null;
			CancelButton = null;
		}

		/// <summary>
		/// Setting e.Cancel rejects the text. If the dependency's own version does not parse, any
		/// parseable text is accepted. Otherwise an empty minimum takes the dependency version, a
		/// minimum above it or a maximum below it is rejected. Example: version 2.1, minimum "3.0"
		/// is rejected, maximum "2.0" is rejected. Column 3 gets only the parse check.
		/// </summary>
		private void listViewDependencies_SubItemEndEditing(object sender, Jalnora.Common.Controls.Editors.CustomListView.SubItemEndEditingEventArgs e)
		{
			AcceptButton = btnOK;
			CancelButton = btnCancel;

			if (e.Cancel)
				return;

			if (HiddenFeatureFlag.UseSemVersion)
			{
				SemVersion depVersion;
				if (!SemVersion.TryParse(((PackagedModuleDependency)e.Item.Tag).Version, out depVersion))
				{
					SemVersion v;
					if (!SemVersion.TryParse(e.DisplayText, out v))
					{
						e.Cancel = true;
					}
				}
				else
				{
					if (e.SubItem == 1 && string.IsNullOrWhiteSpace(e.DisplayText))
					{
						e.DisplayText = depVersion.ToString();
					}
					else
					{
						SemVersion enteredVersion;
						if (!SemVersion.TryParse(e.DisplayText, out enteredVersion) ||
							(e.SubItem == 1 && VersionHelper.Compare(enteredVersion, depVersion) > 0) ||
							(e.SubItem == 2 && VersionHelper.Compare(enteredVersion, depVersion) < 0))
						{
							e.Cancel = true;
						}
					}
				}
			}
			else
			{
				Version depVersion;
				if (!Version.TryParse(((PackagedModuleDependency)e.Item.Tag).Version, out depVersion))
				{
					Version v;
					if (!Version.TryParse(e.DisplayText, out v))
					{
						e.Cancel = true;
					}
				}
				else
				{
					if (e.SubItem == 1 && string.IsNullOrWhiteSpace(e.DisplayText))
					{
						e.DisplayText = depVersion.ToString();
					}
					else
					{
						Version enteredVersion;
						if (!Version.TryParse(e.DisplayText, out enteredVersion) ||
							(e.SubItem == 1 && enteredVersion.CompareTo(depVersion) > 0) ||
							(e.SubItem == 2 && enteredVersion.CompareTo(depVersion) < 0))
						{
							e.Cancel = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// While editing, Tab commits the cell and moves minimum to maximum, Shift+Tab moves back
		/// or returns focus to the list; returning false stops the form's own focus move.
		/// </summary>
		protected override bool ProcessTabKey(bool forward)
		{
			if (listViewDependencies.IsEditing)
			{
				ListViewItem currItem = listViewDependencies.EditItem;
				int subItemIndex = listViewDependencies.EditSubItem;

				listViewDependencies.EndEditing(true);

				// editing min version
				if (forward && subItemIndex == 1)
					listViewDependencies.StartEditing(txtDepVersion, currItem, subItemIndex + 1);
				// editing max version
				else if (!forward && subItemIndex == 2)
					listViewDependencies.StartEditing(txtDepVersion, currItem, subItemIndex - 1);
				else if (!forward && subItemIndex == 1)
					listViewDependencies.Focus();

				// because of the "not very intuitive" behavior of the tab key, we need to prevent default one when cycling
				// between current item's columns
				if (subItemIndex == 1 || subItemIndex == 2)
					return false;
			}
			else if (forward && listViewDependencies.Focused)
			{
				// Forward Tab on the focused list selects the focused row if none is selected and
				// starts editing its minimum, always returning false so focus stays on the list.
				if (listViewDependencies.SelectedItems.Count == 0 && listViewDependencies.FocusedItem != null)
					listViewDependencies.FocusedItem.Selected = true;
				if (listViewDependencies.SelectedItems.Count > 0)
					listViewDependencies.StartEditing(txtDepVersion, listViewDependencies.SelectedItems[0], 1);
				return false;
			}
			return base.ProcessTabKey(forward);
		}

		private void btnAddDep_Click(object sender, EventArgs e)
		{
			var options = Core.UI.Controls.KBObjectReferenceCollectionUITypeEditor.LoadSelectionOptions(Options.ResourcesSettings,
					new Common.Properties.TypeDescriptorContext(null, UIServices.KB.CurrentModel));

			// Duplicates are checked against the row texts listed before the selection dialog
			// opens.
			List<string> original = new List<string>();
			foreach (ListViewItem item in listViewResources.Items)
			{
				original.Add(item.Text);
			}

			foreach (var objSelected in UIServices.SelectObjectDialog.SelectObjects(options))
			{
				if (!original.Contains(objSelected.QualifiedNameString))
				{
					AddResource(new KBObjectReference(objSelected), objSelected.Model);
				}
			}
			btnRemoveDep.Enabled = listViewResources.Items.Count > 0;
		}

		/// <summary>
		/// The row text is the full qualified name relative to the given model; Tag keeps the
		/// reference that FormClosing reads.
		/// </summary>
		private void AddResource(KBObjectReference objectReference, KBModel model)
		{
			string sName = objectReference.GetFullQualifiedName(model);
			listViewResources.Items.Add(new ListViewItem(sName) { Tag = objectReference });
		}

		private void btnRemoveDep_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listViewResources.SelectedItems)
			{
				listViewResources.Items.Remove(item);
			}
			// Keeps the remove button disabled while the list is empty.
			btnRemoveDep.Enabled = listViewResources.Items.Count > 0;
		}

		/// <summary>
		/// The OK caption switches between the original publish caption and the package caption,
		/// and the server combo is enabled only while publishing is checked.
		/// </summary>
		private void checkPublish_CheckedChanged(object sender, EventArgs e)
		{
			comboServerToPublish.Enabled = checkPublish.Checked;

			if (checkPublish.Checked)
			{
				this.btnOK.Text = this.PublishButtonOriginal;
			}
			else
			{
				this.btnOK.Text = Resources.Strings.Package;
			}
		}
	}
}
