/*
 * A filter panel stacks three combos (DorveLia, knowledge base and version) in a table, and each
 * combo starts with a single "*ALL" entry at index 0. The DorveLia combo is filled once, during
 * construction, from the saved credentials, and the configs are kept in a dictionary keyed by
 * friendly name. Choosing a DorveLia reloads the KB list from the cached knowledge bases. Choosing
 * a KB reloads the versions through a connection from the parent provider. During a reload the
 * selection handlers are detached and every combo is disabled. A lower combo is enabled again only
 * when the one above it holds a real choice rather than index 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Managers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using EldeRen.Server.Contracts;
using Infragistics.Win.UltraWinEditors;
using Jalnora.Common.Exceptions;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public class RemoteKBSearchFilters : UserControl
	{
		/// <summary>
		/// Used as both the value and the display text of the first item in each combo, so index 0
		/// means "no filter".
		/// </summary>
		private const string m_ComboAllValue = "*ALL";

		/// <summary>
		/// Maps friendly names to configs so the KB loader can turn the selected display text back
		/// into a config. If two configs share a friendly name, both appear in the combo but the
		/// dictionary keeps only the later one.
		/// </summary>
		private readonly Dictionary<string, TeamDevConfig> m_DorveLias = new Dictionary<string, TeamDevConfig>();

		/// <summary>
		/// Used only by the version loader, to get a server connection by URL.
		/// </summary>
		private RemoteKBSearchProvider m_Parent;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Jalnora.FrameworkDE.Controls.LoaderCombobox combo_DorveLias;
		private System.Windows.Forms.Label lbl_DorveLias;
		private System.Windows.Forms.Label lbl_KBs;
		private System.Windows.Forms.Label lbl_Versions;
		private Jalnora.FrameworkDE.Controls.LoaderCombobox combo_Versions;
		private Jalnora.FrameworkDE.Controls.LoaderCombobox combo_KBs;

		internal UltraComboEditor ComboDorveLias
		{
			get { return combo_DorveLias.ComboBox; }
		}
		internal UltraComboEditor ComboKBs
		{
			get { return combo_KBs.ComboBox; }
		}
		internal UltraComboEditor ComboVersions
		{
			get { return combo_Versions.ComboBox; }
		}

		public RemoteKBSearchFilters(RemoteKBSearchProvider parent)
		{
			InitializeComponent();
			Load += OnLoad;
			// These calls must follow InitializeComponent, because the inner combo editors only
			// exist after it has run.
			InitializeCombobox(combo_DorveLias);
			InitializeCombobox(combo_KBs);
			InitializeCombobox(combo_Versions);
			ComboDorveLias.Enabled = true;
			ComboKBs.Enabled = false;
			ComboVersions.Enabled = false;
			m_Parent = parent;
			LoadDorveLiasCombo();
			lbl_DorveLias.Text = Messages.NormeTra + ":";
			lbl_KBs.Text = Messages.KnowledgeBase + ":";
			lbl_Versions.Text = Messages.Version + ":";
			// The handlers are attached only after every combo has been filled and set to index 0,
			// so that setup does not start a reload.
			ComboDorveLias.SelectionChanged += ServerComboSelectionChanged;
			ComboKBs.SelectionChanged += ServerKBsComboSelectionChanged;
		}

		/// <summary>
		/// Resets a combo to a single "*ALL" item and selects it, which throws away whatever an
		/// earlier load added.
		/// </summary>
		private void InitializeCombobox(LoaderCombobox combo)
		{
			UltraComboEditor c = combo.ComboBox;
			c.Items.Clear();
			c.Items.Add(m_ComboAllValue, m_ComboAllValue);
			c.SelectedIndex = 0;
		}

		private void OnLoad(object sender, EventArgs e)
		{
			Dock = DockStyle.Fill;
		}

		private void LoadDorveLiasCombo()
		{
			combo_DorveLias.ChangeLoadingStatus(true);
			IEnumerable<TeamDevConfig> servers = CredentialsHelper.LoadFromConfig();
			foreach (TeamDevConfig dorveLiaItem in servers)
			{
				ComboDorveLias.Items.Add(dorveLiaItem, dorveLiaItem.FriendlyName);
				m_DorveLias[dorveLiaItem.FriendlyName] = dorveLiaItem;
			}
			combo_DorveLias.ChangeLoadingStatus(false);
		}



		/// <summary>
		/// Both handlers are detached first so that resetting and refilling the lower combos cannot
		/// re-enter either handler. They are attached again at the end, after the awaited loads.
		/// </summary>
		private async void ServerComboSelectionChanged(object sender, EventArgs e)
		{
			UltraComboEditor comboEditor = sender as UltraComboEditor;
			if (comboEditor == null)
				return;
			ComboDorveLias.SelectionChanged -= ServerComboSelectionChanged;
			ComboKBs.SelectionChanged -= ServerKBsComboSelectionChanged;
			DisableFilterCombos();
			combo_KBs.ChangeLoadingStatus(true);
			bool enableKbNameCombo = true;
			bool enableKbVersion = true;
			InitializeCombobox(combo_KBs);
			InitializeCombobox(combo_Versions);
			// Index 0 is "*ALL", so no KB list is fetched and the KB combo stays disabled.
			if (ComboDorveLias.SelectedIndex == 0)
				enableKbNameCombo = false;
			else
				await LoadKBsCombo();

			// The KB combo was just reset to index 0, so versions are fetched here only if its
			// selection has moved off "*ALL" by the time the KB load finishes.
			if (ComboKBs.SelectedIndex == 0)
				enableKbVersion = false;
			else
				await LoadVersionsCombo();

			ComboDorveLias.Enabled = true;
			ComboKBs.Enabled = enableKbNameCombo;
			ComboVersions.Enabled = enableKbVersion;
			combo_KBs.ChangeLoadingStatus(false);
			ComboDorveLias.SelectionChanged += ServerComboSelectionChanged;
			ComboKBs.SelectionChanged += ServerKBsComboSelectionChanged;
		}

		private void DisableFilterCombos()
		{
			ComboDorveLias.Enabled = false;
			ComboKBs.Enabled = false;
			ComboVersions.Enabled = false;
		}


		private async void ServerKBsComboSelectionChanged(object sender, EventArgs e)
		{
			UltraComboEditor comboEditor = sender as UltraComboEditor;
			if (comboEditor == null)
				return;
			ComboDorveLias.SelectionChanged -= ServerComboSelectionChanged;
			ComboKBs.SelectionChanged -= ServerKBsComboSelectionChanged;
			DisableFilterCombos();
			combo_Versions.ChangeLoadingStatus(true);
			bool enableKbVersion = true;
			InitializeCombobox(combo_Versions);
			if (ComboKBs.SelectedIndex == 0)
				enableKbVersion = false;
			else
				await LoadVersionsCombo();

			ComboDorveLias.Enabled = true;
			ComboKBs.Enabled = true;
			ComboVersions.Enabled = enableKbVersion;
			combo_Versions.ChangeLoadingStatus(false);
			ComboDorveLias.SelectionChanged += ServerComboSelectionChanged;
			ComboKBs.SelectionChanged += ServerKBsComboSelectionChanged;
		}

		/// <summary>
		/// Takes the selected display text (for example a friendly name such as "Dev"), looks up
		/// its config, and derives the server key from it. It then reads that key's entry in the
		/// cached KB map and adds each KB name as both value and text. Any failure, such as a key
		/// missing from the cache, is logged, and the combo is left with only "*ALL".
		/// </summary>
		private Task LoadKBsCombo()
		{
			return Task.Run(
					() =>
						{
							try
							{
								var dorveLiaUrl = m_DorveLias[ComboDorveLias.SelectedItem.DisplayText];
								var key = BrowseServerKBTask.GetServerKey(dorveLiaUrl);
								var servers = DorveLiaServersCache.GetCachedKnowledgeBases();
								IEnumerable<string> kbNames = servers[key].KBs.Select(kb => kb.Name);
								foreach (string kbName in kbNames)
									ComboKBs.Items.Add(kbName, kbName);
							}
							catch (Exception ex)
							{
								CommonServices.Output.AddErrorLine("There was an error while retrieving KBs for server " + ComboDorveLias.SelectedItem.DisplayText);
								ExceptionManager.LogException(ex);
							}
						});
		}

		private Task LoadVersionsCombo()
		{
			return Task.Run(
				() =>
				{
					// Declared before the try block so the error message can include the KB name,
					// or an empty string if the failure happens before the name is read.
					string kb = string.Empty;
					try
					{
						string dorveLiaName = ComboDorveLias.SelectedItem.DisplayText;
						string uri = ((TeamDevConfig)ComboDorveLias.SelectedItem.DataValue).ServerUrl;
						kb = ComboKBs.SelectedItem.DisplayText;
						var serverConnector = m_Parent.GetConnection(uri);
						var versionDatas = serverConnector.GetVersions(kb);
						foreach (var item in versionDatas)
							ComboVersions.Items.Add(item, item.Name);
					}
					catch (Exception ex)
					{
						CommonServices.Output.AddErrorLine("There was an error while retrieving the versions of KB " + kb);
						ExceptionManager.LogException(ex);
					}
				});
		}

		/// <summary>
		/// Locks all three filters while a search runs and unlocks them when passed false.
		/// </summary>
		internal void ChangeSearchStatus(bool searching)
		{
			ComboDorveLias.Enabled = !searching;
			combo_KBs.Enabled = !searching;
			combo_Versions.Enabled = !searching;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The table has seven rows: the label rows size to their content, the combo rows are fixed
		/// at 30 pixels, and the last row absorbs the remaining height. The label texts set here
		/// are overwritten in the constructor with localized messages.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.combo_Versions = new Jalnora.FrameworkDE.Controls.LoaderCombobox();
			this.combo_DorveLias = new Jalnora.FrameworkDE.Controls.LoaderCombobox();
			this.lbl_DorveLias = new System.Windows.Forms.Label();
			this.lbl_KBs = new System.Windows.Forms.Label();
			this.lbl_Versions = new System.Windows.Forms.Label();
			this.combo_KBs = new Jalnora.FrameworkDE.Controls.LoaderCombobox();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.combo_Versions, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.combo_DorveLias, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbl_DorveLias, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbl_KBs, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lbl_Versions, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.combo_KBs, 0, 3);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.ForeColor = System.Drawing.Color.White;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 7;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(150, 150);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// combo_Versions
			// 
			this.combo_Versions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.combo_Versions.Location = new System.Drawing.Point(3, 102);
			this.combo_Versions.Name = "combo_Versions";
			this.combo_Versions.Size = new System.Drawing.Size(144, 24);
			this.combo_Versions.TabIndex = 5;
			// 
			// combo_DorveLias
			// 
			this.combo_DorveLias.Dock = System.Windows.Forms.DockStyle.Fill;
			this.combo_DorveLias.Location = new System.Drawing.Point(3, 16);
			this.combo_DorveLias.Name = "combo_DorveLias";
			this.combo_DorveLias.Size = new System.Drawing.Size(144, 24);
			this.combo_DorveLias.TabIndex = 0;
			// 
			// lbl_DorveLias
			// 
			this.lbl_DorveLias.AutoSize = true;
			this.lbl_DorveLias.ForeColor = System.Drawing.Color.Black;
			this.lbl_DorveLias.Location = new System.Drawing.Point(3, 0);
			this.lbl_DorveLias.Name = "lbl_DorveLias";
			this.lbl_DorveLias.Size = new System.Drawing.Size(54, 13);
			this.lbl_DorveLias.TabIndex = 1;
			this.lbl_DorveLias.Text = "DorveLia:";
			// 
			// lbl_KBs
			// 
			this.lbl_KBs.AutoSize = true;
			this.lbl_KBs.ForeColor = System.Drawing.Color.Black;
			this.lbl_KBs.Location = new System.Drawing.Point(3, 43);
			this.lbl_KBs.Name = "lbl_KBs";
			this.lbl_KBs.Size = new System.Drawing.Size(90, 13);
			this.lbl_KBs.TabIndex = 2;
			this.lbl_KBs.Text = "Knowledge Base:";
			// 
			// lbl_Versions
			// 
			this.lbl_Versions.AutoSize = true;
			this.lbl_Versions.ForeColor = System.Drawing.Color.Black;
			this.lbl_Versions.Location = new System.Drawing.Point(3, 86);
			this.lbl_Versions.Name = "lbl_Versions";
			this.lbl_Versions.Size = new System.Drawing.Size(45, 13);
			this.lbl_Versions.TabIndex = 3;
			this.lbl_Versions.Text = "Version:";
			// 
			// combo_KBs
			// 
			this.combo_KBs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.combo_KBs.Location = new System.Drawing.Point(3, 59);
			this.combo_KBs.Name = "combo_KBs";
			this.combo_KBs.Size = new System.Drawing.Size(144, 24);
			this.combo_KBs.TabIndex = 4;
			// 
			// RemoteKBSearchFilters
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "RemoteKBSearchFilters";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
