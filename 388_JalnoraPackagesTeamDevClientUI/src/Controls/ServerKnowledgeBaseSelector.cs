/*
 * A Windows Forms control that lets the user pick a server knowledge base and the versions to take
 * from it. The user either types or autocompletes a URL, or picks a KB in a modal selector dialog.
 * ParseURL matches the URL text against an ordered list of patterns and stores the server URL, KB
 * name and version id or name it finds. Those values drive the trunk, selected-versions and
 * all-versions radio buttons and the versions selector. SelectedItem builds the chosen KB item
 * from the same values, using cached servers and stored credentials. Command execution and state
 * queries are passed on to the current inner selector.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Events;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using System.Drawing;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using System.Linq;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.TeamDevClient.UI.Resources;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public class ServerKnowledgeBaseSelector: NewKBSelectionControl, ICommandTarget
	{
		private readonly ServerList m_ServerListDialog;
		private readonly KBVersionsSelector m_VersionsSelector;
		/// <summary>
		/// Not readonly because btnSelectKB_Click replaces it with a new selector each time the
		/// dialog is opened; Exec and QueryState use whichever instance is current.
		/// </summary>
		private NewKBFromServerSelector m_KBSelector;
		private readonly NewKBFromServer m_Provider;
		private readonly KBSelectionDialog m_SelectionDialog;
		/// <summary>
		/// Both this and m_KBName are written by ParseURL; SelectedItem only builds an item from
		/// them when both are non-empty.
		/// </summary>
		private string m_ServerURL;
		private string m_KBName;
		/// <summary>
		/// True while the URL text matches none of the patterns; SelectedItem returns null in that
		/// state.
		/// </summary>
		private bool m_TypingURL = false;
		/// <summary>
		/// Parsed from the ",digits" suffix of the query form of the URL, and reset to 0 on each
		/// successful parse.
		/// </summary>
		private int m_VersionId = 0;
		/// <summary>
		/// Taken from the "#kb/name/version" form; it ends up empty for the patterns that have no
		/// version-name group.
		/// </summary>
		private string m_VersionName;

		private IContainer components;
		private ImageList treeImageList;
		private GroupBox grpServerKnowledeBase;
		private RadioButton chkTrunk;
		private RadioButton chkSelectedVersions;
		private RadioButton chkAllVersions;
		private TextBox txtVersions;
		private Button btnVersionsSelect;
		private Button btnSelectKB;
		private Label lblURL;
		private TextBox txtKBURL;

		public ServerKnowledgeBaseSelector(NewKBFromServer provider, int defaultVersionId)
		{
			InitializeComponent();
			EventsService.Events.Participate(this);
			m_ServerListDialog = (ServerList)provider.CategoryControl;
			// Checking this button fires chkTrunk_CheckedChanged, which only touches controls, so
			// it is safe to run before the versions selector exists.
			chkTrunk.Checked = true;
			m_VersionsSelector = new KBVersionsSelector(m_ServerListDialog, this, defaultVersionId);
			m_SelectionDialog = new KBSelectionDialog(provider.CategoryControl, provider.DetailControl, provider.NewKBItemsByCategory);
			// A first selector with no KB name, so that OnSelectionChanged, Exec and QueryState
			// have a target before the dialog is ever opened.
			m_KBSelector = new NewKBFromServerSelector(m_SelectionDialog, string.Empty);
			provider.NewKBItemsCollectionChanged += UpdateKnowledgeBasesCollection;
			// Version choices stay disabled until ParseURL recognises a URL.
			EnableVersionSelection(false);
			m_Provider = provider;
			DisplayingServerList = false;
		}

		internal void ConnectTo(string fullURL)
		{
			if (!string.IsNullOrEmpty(fullURL))
			{
				// Setting Text raises txtKBURL_TextChanged, which parses the URL; a null or empty
				// argument leaves the box unchanged.
				txtKBURL.Text = fullURL;
			}
		}

		private void UpdateKnowledgeBasesCollection(object sender, NewKBDialogItemsListModifiedEventArgs args)
		{
			m_SelectionDialog.UpdateItemsCollections(args);
		}

		/// <summary>
		/// Does nothing while the inner selector has no item. With updateURLTxt set, the box is
		/// rewritten with version 0, and that text change triggers ParseURL. Instantiate then
		/// resets the mode to trunk and loads the KB's versions before listeners are notified.
		/// </summary>
		private void OnSelectionChanged(bool updateURLTxt)
		{
			if (m_KBSelector.SelectedItem != null)
			{
				if (updateURLTxt)
				{
					txtKBURL.Text = GetFullConnectionString(m_KBSelector.SelectedItem, 0);
				}
				Instantiate(m_KBSelector.SelectedItem);
				if (SelectionChangedEvent != null)
					SelectionChangedEvent(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// For example, three selected versions give FormatVersionsSelected("3"). An empty list or
		/// a trunk-only first entry gives TrunkSelected, and a nameless single version is shown as
		/// Custom. The last check blanks the text unless the selected-versions button is checked.
		/// </summary>
		private void UpdateComboText()
		{
			int nrOfVersionsSelected = m_VersionsSelector.SelectedVersions.Count;
			if (nrOfVersionsSelected > 1)
			{
				if (chkAllVersions.Checked)
				{
					txtVersions.Text = Messages.AllVersions;
				}
				else
				{
					txtVersions.Text = Messages.FormatVersionsSelected(nrOfVersionsSelected.ToString());
				}
			}
			else if (m_VersionsSelector.SelectedVersions.FirstOrDefault() == null
					 || m_VersionsSelector.SelectedVersions.First().IsTrunk)
			{
				txtVersions.Text = Messages.TrunkSelected;
			}
			else if (string.IsNullOrEmpty(m_VersionsSelector.SelectedVersions.First().Name))
			{
				txtVersions.Text = Messages.FormatVersionSelected(Messages.Custom);
			}
			else
			{
				txtVersions.Text = Messages.FormatVersionSelected(m_VersionsSelector.SelectedVersions.First().Name);
			}
			if (!chkSelectedVersions.Checked)
			{
				txtVersions.Text = string.Empty;
			}
		}

		public bool FullKB
		{
			get
			{
				// The trunk mode yields false; selected versions defer to the versions selector's
				// own FullKB.
				return chkAllVersions.Checked ||
					   (chkSelectedVersions.Checked && m_VersionsSelector.FullKB);
			}
		}

		public List<IKBVersion> SelectedVersions
		{
			get
			{
				// Returns a list only with Trunk
				if (chkTrunk.Checked)
				{
					// Trunk mode returns a new one-element list with id 0, named after the parsed
					// KB name.
					return Enumerable.Repeat<IKBVersion>(new KBVersion.Helper { Id = 0, Name = m_KBName },1).ToList();
				}
				return m_VersionsSelector.SelectedVersions;
			}
		}

		public void Instantiate(INewKBItem kb)
		{
			// The mode is reset to trunk before the selector loads the KB's versions, so the box
			// text reflects the new KB.
			TrunkVersions();
			m_VersionsSelector.Instantiate(kb);
			UpdateComboText();
		}

		/// <summary>
		/// SelectedVersionsCheck, AllVersions and TrunkVersions each leave exactly one radio button
		/// checked. Only the selected-versions mode gives the versions box a white background.
		/// </summary>
		private void SelectedVersionsCheck()
		{
			chkSelectedVersions.Checked = true;
			chkAllVersions.Checked = false;
			chkTrunk.Checked = false;
			txtVersions.BackColor = Color.White;
		}

		private void AllVersions()
		{
			chkSelectedVersions.Checked = false;
			chkAllVersions.Checked = true;
			chkTrunk.Checked = false;
			txtVersions.BackColor = SystemColors.Control;
		}

		private void TrunkVersions()
		{
			chkSelectedVersions.Checked = false;
			chkAllVersions.Checked = false;
			chkTrunk.Checked = true;
			txtVersions.BackColor = SystemColors.Control;
		}

		private void chkTrunk_CheckedChanged(object sender, EventArgs e)
		{
			if (chkTrunk.Checked)
			{
				TrunkVersions();
			}
		}

		private void chkAllVersions_CheckedChanged(object sender, EventArgs e)
		{
			if (chkAllVersions.Checked)
			{
				AllVersions();
			}
		}

		private void chkSelectedVersions_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSelectedVersions.Checked)
			{
				// At this point the button is already checked, so UpdateComboText keeps the text
				// rather than blanking it.
				UpdateComboText();
				SelectedVersionsCheck();
			}
		}

		private void btnVersionsSelect_Click(object sender, EventArgs e)
		{
			SelectedVersionsCheck();
			m_VersionsSelector.ShowDialog(this);
			UpdateComboText();
			// The handler is detached so the rewritten URL is not parsed again. Parsing would call
			// SetSelectedVersion and reset the radio buttons from the URL text.
			txtKBURL.TextChanged -= new EventHandler(txtKBURL_TextChanged);
			if (SelectedItem != null)
			{
				// A version id is put in the URL only when exactly one version is selected. For
				// example, a single version with id 7 gives a URL ending in version 7, while two
				// versions give 0.
				txtKBURL.Text = GetFullConnectionString(SelectedItem,
					m_VersionsSelector.SelectedVersions.Count == 1
					? m_VersionsSelector.SelectedVersions.First().Id : 0);
			}
			txtKBURL.TextChanged += new EventHandler(txtKBURL_TextChanged);
			if (SelectionChangedEvent != null)
				SelectionChangedEvent(this, EventArgs.Empty);
		}

		// Avoid text changes. 
		private void txtVersions_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		public override void UpdateItemsCollections(NewKBDialogItemsListModifiedEventArgs args)
		{
			m_KBSelector.UpdateItemsCollections(args);
		}

		public override INewKBItem SelectedItem
		{
			get
			{
				// While the text is an unrecognised URL, no item is offered, even if the inner
				// selector holds one.
				if (m_TypingURL)
				{
					return null;
				}
				// Use URL works with hardcoded URL when provider is not listing or 
				// when the KB is not in the list.
				if (!string.IsNullOrEmpty(m_KBName) && !string.IsNullOrEmpty(m_ServerURL))
				{
					string kbName = !string.IsNullOrEmpty(m_KBName)
									? m_KBName : m_KBSelector.KBName;
					// The first attempt looks for a cached server whose URL matches
					// case-insensitively and whose KB list contains the name. If it finds one, it
					// pairs the stored credential config, matched by the server's friendly name,
					// with the cached KB entry.
					KeyValuePair<string, Server> dorveLiaEntryForGivenKBAndUrl = DorveLiaServersCache.GetCachedKnowledgeBases()
							.FirstOrDefault(server => string.Equals(NewKBFromServer.GetServerURLFromKey(server.Key), m_ServerURL, StringComparison.InvariantCultureIgnoreCase)
													&& server.Value.KBs.Any(item => string.Equals(item.Name, kbName, StringComparison.InvariantCultureIgnoreCase)));
					if (dorveLiaEntryForGivenKBAndUrl.Value != null)
					{
						var serverConfig = CredentialsHelper.LoadFromConfig()
							.FirstOrDefault(conf => BrowseServerKBTask.GetServerKey(conf).Equals(
								dorveLiaEntryForGivenKBAndUrl.Value.ServerFriendlyName, StringComparison.InvariantCultureIgnoreCase));
						return new BrowseServerKBTask.NewKBItem(
							serverConfig,
							dorveLiaEntryForGivenKBAndUrl.Value.KBs.First(kb => string.Equals(kb.Name, m_KBName, StringComparison.InvariantCultureIgnoreCase)));
					}
					// Otherwise only the server URL is matched. An uncached server gets a config
					// built from the URL, which serves as both friendly name and address. A cached
					// server with no stored config makes the property return null.
					dorveLiaEntryForGivenKBAndUrl = DorveLiaServersCache.GetCachedKnowledgeBases()
							.FirstOrDefault(server => string.Equals(NewKBFromServer.GetServerURLFromKey(server.Key), m_ServerURL, StringComparison.InvariantCultureIgnoreCase));
					TeamDevConfig config2;
                    if (dorveLiaEntryForGivenKBAndUrl.Value == null)
                    {
                        config2 = new TeamDevConfig()
                        {
                            FriendlyName = m_ServerURL,
                            ServerUrl = m_ServerURL
                        };
                    }
                    else
                    {
						config2 = CredentialsHelper.LoadFromConfig()
						.FirstOrDefault(conf => BrowseServerKBTask.GetServerKey(conf).Equals(
							dorveLiaEntryForGivenKBAndUrl.Value.ServerFriendlyName, StringComparison.InvariantCultureIgnoreCase));
					}
					TeamDevConfig config = config2;
					if (config == null)
					{
						return null;
					}
					// An item carrying only the KB name and the server URL; every other field is
					// empty or a default.
					return new BrowseServerKBTask.NewKBItem(config,
															kbName,
															string.Empty, string.Empty,
															config.ServerUrl, string.Empty,
															string.Empty, (Image)null,
															Enumerable.Repeat(new KeyValuePair<string, string>(), 1),
															DateTime.MinValue, string.Empty);
				}
				// With no parsed name and URL, the choice comes from the inner selector dialog.
				return m_KBSelector.SelectedItem;
			}
		}

		private void btnSelectKB_Click(object sender, EventArgs e)
		{
			m_ServerListDialog.SetSelectedServerByUrl(m_ServerURL);
			// The whole URL text is used to preselect a server when no server URL was parsed, or
			// when the text no longer contains it.
			if (string.IsNullOrEmpty(m_ServerURL) || !txtKBURL.Text.Contains(m_ServerURL))
			{
				if (!string.IsNullOrEmpty(txtKBURL.Text))
				{
					m_ServerListDialog.SetSelectedServerByUrl(txtKBURL.Text);
				}
			}
			m_KBSelector = new NewKBFromServerSelector(m_SelectionDialog, m_KBName);
			m_KBSelector.StartPosition = FormStartPosition.Manual;
			// The dialog opens offset 50 pixels right of and below the parent form's top-left
			// corner.
			m_KBSelector.Location = new Point(ParentForm.Location.X + 50, ParentForm.Location.Y + 50);
            DisplayingServerList = true;
			if (UIServices.Environment.ShowModalDialog(m_KBSelector) == DialogResult.OK)
			{
				// On OK, the current text is parsed first. OnSelectionChanged(true) then rewrites
				// the box from the picked item, which parses it again.
				ParseURL();
				OnSelectionChanged(true);
			}
			DisplayingServerList = false;
		}

		private void EnableVersionSelection(bool enable)
		{
			chkAllVersions.Enabled = enable;
			chkTrunk.Enabled = enable;
			chkSelectedVersions.Enabled = enable;
			txtVersions.Enabled = enable;
			btnVersionsSelect.Enabled = enable;
		}

		public string GetFullConnectionString(INewKBItem item, int versionId)
		{
			// Throws InvalidCastException for any item that is not a BrowseServerKBTask.NewKBItem.
			return MiscellaneousHelper.GetKnowledgeBaseDescriptiveURL(((BrowseServerKBTask.NewKBItem)item).m_ServerURL, item.Name, versionId);
		}

		protected override void OnLoad(EventArgs e)
		{
			// Suggestions are rebuilt on each load from every cached server and KB pair, with no
			// version in the URL.
			AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
			foreach (var server in DorveLiaServersCache.GetCachedKnowledgeBases())
			{
				foreach (var kb in server.Value.KBs)
				{
					autoComplete.Add(MiscellaneousHelper.GetKnowledgeBaseDescriptiveURL(NewKBFromServer.GetServerURLFromKey(server.Key), kb.Name));
				}
			}
			txtKBURL.AutoCompleteCustomSource = autoComplete;
			txtKBURL.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			txtKBURL.AutoCompleteSource = AutoCompleteSource.CustomSource;
			base.OnLoad(e);
		}

		private void txtKBURL_TextChanged(object sender, EventArgs e)
		{
			ParseURL();
		}

		private static Regex[] m_UrlFormats = {
												new Regex(@"(?<serverURL>[^?]+)\?(?<KBName>[^,]+),(?<KBVersionId>\d+)"),
												new Regex(@"(?<serverURL>.+).aspx#kb/(?<KBName>[^/]+)/(?<KBVersionName>[^/]+).*"),
												new Regex(@"(?<serverURL>.+).aspx#kb/(?<KBName>[^/]+).*"),
												new Regex(@"(?<serverURL>[^?]+)\?(?<KBName>[^,]+)")
											};

		private void ParseURL()
		{
			// Set before matching and cleared only when a pattern matches.
			m_TypingURL = true;
			string url = txtKBURL.Text;
			int numFormat = 0;
			MatchCollection matchCollection;
			do
			{
				matchCollection = m_UrlFormats[numFormat].Matches(url);
				numFormat++;
			} while (matchCollection.Count == 0 && numFormat < m_UrlFormats.Length);

			if (matchCollection.Count > 0)
			{
				m_TypingURL = false;
				m_VersionId = 0;
				m_ServerURL = matchCollection[0].Groups["serverURL"].Value.Substring(0, matchCollection[0].Groups["serverURL"].Value.LastIndexOf('/'));
				m_KBName = Uri.UnescapeDataString(matchCollection[0].Groups["KBName"].Value);
				if (!string.IsNullOrEmpty(matchCollection[0].Groups["KBVersionId"].Value))
				{
					m_VersionId = int.Parse(matchCollection[0].Groups["KBVersionId"].Value);
				}
				else
				{
					m_VersionName = Uri.UnescapeDataString(matchCollection[0].Groups["KBVersionName"].Value);
				}

				EnableVersionSelection(true);
				// A version id above 0, or a version name other than the KB name, selects the
				// selected-versions mode. A version name equal to the KB name is treated as trunk.
				if (m_VersionId > 0 || (!string.IsNullOrEmpty(m_VersionName) && !m_VersionName.Equals(m_KBName, StringComparison.InvariantCultureIgnoreCase)))
				{
					SelectedVersionsCheck();
				}
				else
				{
					TrunkVersions();
				}
				m_VersionsSelector.SetSelectedVersion(m_ServerURL, m_KBName, m_VersionId, m_VersionName, true);

			}
			else
			{
				// With no match, the mode returns to trunk, version choices are disabled and the
				// versions selector is cleared.
				TrunkVersions();
				EnableVersionSelection(false);
				m_VersionsSelector.SetSelectedVersion(string.Empty, string.Empty, 0, string.Empty, true);
			}
			UpdateComboText();
			// Listeners are notified after every parse, whether or not the text matched.
			if (SelectionChangedEvent != null)
				SelectionChangedEvent(this, EventArgs.Empty);
		}

		internal TeamDevConfig GetTeamDevConfigFor(string serverURL, string serverKB)
		{
			return m_Provider.GetTeamDevConfigFor(serverURL, serverKB);
		}

		#region ICommandTarget Members

		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			// Returns false when there is no inner selector; otherwise the inner selector's
			// result.
			ICommandTarget exec = m_KBSelector;
			
			return exec != null && exec.Exec(cmdKey, cmdData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			ICommandTarget queryState = m_KBSelector;
			return queryState != null && queryState.QueryState(cmdKey, cmdData, ref status);
		}

		/// <summary>
		/// True only while btnSelectKB_Click has the modal selector dialog open.
		/// </summary>
		public bool DisplayingServerList { get; private set; }

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the child controls from resources. It also wires their handlers:
		/// URL text changes go to ParseURL and radio-button changes go to the mode methods.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ServerKnowledgeBaseSelector));
			treeImageList = new ImageList(components);
			grpServerKnowledeBase = new GroupBox();
			txtKBURL = new TextBox();
			btnSelectKB = new Button();
			lblURL = new Label();
			btnVersionsSelect = new Button();
			txtVersions = new TextBox();
			chkTrunk = new RadioButton();
			chkSelectedVersions = new RadioButton();
			chkAllVersions = new RadioButton();
			grpServerKnowledeBase.SuspendLayout();
			SuspendLayout();
			// 
			// treeImageList
			// 
			treeImageList.ImageStream = (ImageListStreamer)resources.GetObject("treeImageList.ImageStream");
			treeImageList.TransparentColor = Color.Transparent;
			treeImageList.Images.SetKeyName(0, "version");
			treeImageList.Images.SetKeyName(1, "db");
			treeImageList.Images.SetKeyName(2, "trunk");
			treeImageList.Images.SetKeyName(3, "frozen");
			// 
			// grpServerKnowledeBase
			// 
			resources.ApplyResources(grpServerKnowledeBase, "grpServerKnowledeBase");
			grpServerKnowledeBase.Controls.Add(txtKBURL);
			grpServerKnowledeBase.Controls.Add(btnSelectKB);
			grpServerKnowledeBase.Controls.Add(lblURL);
			grpServerKnowledeBase.Controls.Add(btnVersionsSelect);
			grpServerKnowledeBase.Controls.Add(txtVersions);
			grpServerKnowledeBase.Controls.Add(chkTrunk);
			grpServerKnowledeBase.Controls.Add(chkSelectedVersions);
			grpServerKnowledeBase.Controls.Add(chkAllVersions);
			grpServerKnowledeBase.Name = "grpServerKnowledeBase";
			grpServerKnowledeBase.TabStop = false;
			// 
			// txtKBURL
			// 
			resources.ApplyResources(txtKBURL, "txtKBURL");
			txtKBURL.Name = "txtKBURL";
			txtKBURL.TextChanged += new EventHandler(txtKBURL_TextChanged);
			// 
			// btnSelectKB
			// 
			resources.ApplyResources(btnSelectKB, "btnSelectKB");
			btnSelectKB.Name = "btnSelectKB";
			btnSelectKB.UseVisualStyleBackColor = true;
			btnSelectKB.Click += new EventHandler(btnSelectKB_Click);
			// 
			// lblURL
			// 
			resources.ApplyResources(lblURL, "lblURL");
			lblURL.Name = "lblURL";
			// 
			// btnVersionsSelect
			// 
			resources.ApplyResources(btnVersionsSelect, "btnVersionsSelect");
			btnVersionsSelect.Name = "btnVersionsSelect";
			btnVersionsSelect.UseVisualStyleBackColor = true;
			btnVersionsSelect.Click += new EventHandler(btnVersionsSelect_Click);
			// 
			// txtVersions
			// 
			resources.ApplyResources(txtVersions, "txtVersions");
			txtVersions.Name = "txtVersions";
			txtVersions.KeyPress += new KeyPressEventHandler(txtVersions_KeyPress);
			// 
			// chkTrunk
			// 
			resources.ApplyResources(chkTrunk, "chkTrunk");
			chkTrunk.Name = "chkTrunk";
			chkTrunk.TabStop = true;
			chkTrunk.UseVisualStyleBackColor = true;
			chkTrunk.CheckedChanged += new EventHandler(chkTrunk_CheckedChanged);
			// 
			// chkSelectedVersions
			// 
			resources.ApplyResources(chkSelectedVersions, "chkSelectedVersions");
			chkSelectedVersions.Name = "chkSelectedVersions";
			chkSelectedVersions.TabStop = true;
			chkSelectedVersions.UseVisualStyleBackColor = true;
			chkSelectedVersions.CheckedChanged += new EventHandler(chkSelectedVersions_CheckedChanged);
			// 
			// chkAllVersions
			// 
			resources.ApplyResources(chkAllVersions, "chkAllVersions");
			chkAllVersions.Name = "chkAllVersions";
			chkAllVersions.TabStop = true;
			chkAllVersions.UseVisualStyleBackColor = true;
			chkAllVersions.CheckedChanged += new EventHandler(chkAllVersions_CheckedChanged);
			// 
			// ServerKnowledgeBaseSelector
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(grpServerKnowledeBase);
			Name = "ServerKnowledgeBaseSelector";
			grpServerKnowledeBase.ResumeLayout(false);
			grpServerKnowledeBase.PerformLayout();
			ResumeLayout(false);
		}
	}
}
