/*
 * Shows a tree of module-package servers and loads the selected server's packages on a
 * BackgroundWorker. Packages are grouped by module ID into items that hold every version, and each
 * item is shown in an owner-drawn list with an install/update button, an HTML details pane and a
 * version picker. Selecting another server while a load runs cancels it; the completion handler
 * then starts one fresh load for whichever node is selected at that moment. A finished load fills
 * the list through LoadModuleList, which the search box also uses as a prefix filter. Installing
 * runs a task through the UI task service, then recomputes listed items' status against the
 * current model; window and splitter positions are restored in the constructor and saved on
 * closing.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.UI.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
    public class ManageModuleReferencesDialog : Form
    {
        /// <summary>
        /// Items keyed by module ID. The worker thread clears and refills this in
        /// PopulateModulesDoWork, and the UI thread reads it in LoadModuleList once the worker has
        /// completed.
        /// </summary>
        private Dictionary<string, ModuleItem> m_Modules;
        /// <summary>
        /// Holds the search box's placeholder fore color, captured before any typing;
        /// EmptySearchPattern puts it back together with the placeholder text.
        /// </summary>
        private Color m_SearchByPatternFont;
        private readonly BackgroundWorker m_PopulateListWorker;
        /// <summary>
        /// Set when a server is picked while a load is running; the completed handler clears it and
        /// starts exactly one new load.
        /// </summary>
        private bool m_StartAgain;

        private const string MODULE_ATTRIBUTE = "<b>{0}:</b> {1}<br>";
        /// <summary>
        /// Slots: {0} attribute lines, {1} installed-version line or empty, {2} description, {3}
        /// platforms caption, {4} platform list items, {5} dependencies section or empty.
        /// </summary>
        private const string HTML = "<font style=\"font-family: Verdana; font-size: 8pt\">{0}{1}<p>{2}</p><p><b>{3}:</b><ul style=\"margin-top: 2pt\">{4}</ul></p>{5}</font>";
        private const string INSTALLED_VERSION_HTML = "<b>{0}:</b> {1}<br>";
        private const string DEPENDENCIES_HTML = "<p><b>{0}:</b><ul style=\"margin-top: 2pt\">{1}</ul></p>";
        private const string LIST_ITEM_HTML = "<li>{0}</li>";
        private const string SECTION_NAME = "ManageModuleReferencesDialog";

        private IContainer components;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private Button button1;
        private SplitContainer splitContainer2;
        private ToolStrip toolStrip1;
        private ToolStrip toolStrip2;
        private ToolStrip toolStrip3;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox textBoxSearch;
        private TreeView treeViewServers;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ListBox listBoxModules;
        private WebBrowser webBrowserInformation;
        private PictureBox busyIndicator;
        private Button buttonAction;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private Panel panelVersions;
        private ComboBox comboBoxVersions;
        private Label labelVersions;

        /// <summary>
        /// Status of an item's active version against the current model, computed by
        /// ModuleItem.UpdateStatus.
        /// </summary>
        private enum ModuleStatus
        {
            Installed,
            Outdated,
            Incompatible,
            None,
        }

        /// <summary>
        /// All package versions sharing one module ID. Module is the active version: first the one
        /// seen first, raised to newer ones as they arrive, or chosen in the versions combo;
        /// setting it recomputes Status.
        /// </summary>
        private class ModuleItem
        {
            ModulePackage m_ActiveModule;
            List<ModulePackage> m_Modules;

            public ModuleItem(ModulePackage modulePackageDefinition)
            {
                Module = modulePackageDefinition;

                m_Modules = new List<ModulePackage>();
                m_Modules.Add(modulePackageDefinition);
            }

            public ModuleStatus Status { get; private set; }

            public ModulePackage Module
            {
                get { return m_ActiveModule; }
                set { m_ActiveModule = value; UpdateStatus(); }
            }

            public string InstalledVersion { get; private set; }

            public List<ModulePackage> AvailableModules { get { return m_Modules; } }

            public void AddOtherVersion(ModulePackage modulePackageDefinition)
            {
                // Only a strictly greater version becomes active, so an equal version keeps the
                // earlier one. Every version is appended to the list either way, duplicates
                // included.
                if (VersionHelper.Compare(modulePackageDefinition.Version, Module.Version) > 0)
                    Module = modulePackageDefinition;

                m_Modules.Add(modulePackageDefinition);
            }

            /// <summary>
            /// Checks run in order: Incompatible when no platform matches the model's generator,
            /// None when the manager reports no installed version, Outdated on any version
            /// difference, else Installed. On the Incompatible path InstalledVersion is not
            /// assigned and keeps its previous value.
            /// </summary>
            public void UpdateStatus()
            {
                KBModel model = UIServices.KB.CurrentModel;

                // Generator type of the current model's target environment, compared with each
                // platform's Generator number.
                int generator = (int)model.Environment.TargetModel.GetAs<Jalnora.Elderen.Common.BeldeLia>().Environment.GeneratorType;
                if (Module.Platforms == null || Module.Platforms.FirstOrDefault(m=>m.Generator == generator) == null)
                {
                    Status = ModuleStatus.Incompatible;
                    return;
                }
                InstalledVersion = BLServices.ModuleManager.GetInstalledVersion(model, Module);
                if (InstalledVersion == null)
                {
                    Status = ModuleStatus.None;
                    return;
                }

                // A difference in either direction counts as Outdated, so an installed version
                // newer than the active one also offers the update button.
                if (VersionHelper.Compare(InstalledVersion, Module.Version) != 0)
                {
                    Status = ModuleStatus.Outdated;
                    return;
                }

                Status = ModuleStatus.Installed;
            }
        }

        /// <summary>
        /// Task run by UIServices.Tasks; m_Install only picks the title text, because Run always
        /// calls the same Install method.
        /// </summary>
        public class InstallModuleTask : ITask
        {
            private ModulePackage m_Module;
            private IModuleManagerServer m_Server;
            bool m_Install;

            public InstallModuleTask(ModulePackage module, IModuleManagerServer server, bool install)
            {
                m_Module = module;
                m_Server = server;
                m_Install = install;
            }

            public bool Run(ITaskFeedback listener)
            {
                // Uses the model current at run time and returns the manager's success flag; the
                // feedback listener is not used.
                return BLServices.ModuleManager.Install(UIServices.KB.CurrentModel, m_Server, m_Module);
            }

            public bool UseSteps { get { return false; } }

            public int TotalSteps { get { return 0; } }

            public string StartingFeedbackMessage { get { return ""; } }

            public string Title { get { return m_Install ? Messages.FormatInstallingModule(m_Module.Name) : Messages.FormatUpdatingModule(m_Module.Name); } }

            public KnowledgeBase KB { get { return null; } }
        }

        public ManageModuleReferencesDialog()
        {
            InitializeComponent();
            // The designer sets an unscaled height of 64; this replaces it with a value scaled for
            // the screen DPI.
            listBoxModules.ItemHeight = ScreenDPI.ScaleHeight(64);
            busyIndicator.Image = Jalnora.Elderen.UI.Resources.Images.Loader;

            // Restoring here, before the form is shown, lets the stored splitter distances apply
            // before the first layout.
            RestorePosition();

            m_PopulateListWorker = new BackgroundWorker();
            m_PopulateListWorker.DoWork += new DoWorkEventHandler(PopulateModulesDoWork);
            m_PopulateListWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PopulateModulesWorkerCompleted);
            m_PopulateListWorker.WorkerSupportsCancellation = true;
            m_Modules = new Dictionary<string, ModuleItem>();
            // Read while the box still shows the designer placeholder, so this is the placeholder
            // color.
            m_SearchByPatternFont = textBoxSearch.ForeColor;
        }
        private void ManageModuleReferencesDialog_Load(object sender, EventArgs e)
        {
            // One renderer instance is shared by all three tool strips.
            toolStrip1.Renderer = toolStrip2.Renderer = toolStrip3.Renderer = CustomToolStripRenderer.CreateInstance();
            // Selecting the first node raises AfterSelect, which starts the first load.
            LoadServers(true);
        }

        private void LoadServers(bool selectFirst)
        {
            treeViewServers.Nodes.Clear();
            foreach (IModuleManagerServer server in BLServices.ModuleManager.ListServers())
            {
                // The node's Tag keeps the server object; the add handler later finds the new node
                // by comparing Tag references.
                TreeNode node = treeViewServers.Nodes.Add(server.Name);
                node.Tag = server;
            }

            if (selectFirst && treeViewServers.Nodes.Count > 0)
                treeViewServers.SelectedNode = treeViewServers.Nodes[0];
        }

        public void StartLoading()
        {
            busyIndicator.Visible = true;
            // The selected node is read when the load starts, not when it was clicked. With no
            // selection the worker gets null, builds an empty set and the list comes up empty.
            m_PopulateListWorker.RunWorkerAsync(treeViewServers.SelectedNode?.Tag);
        }

        /// <summary>
        /// Example: select A while a load runs, which cancels it and sets the flag; select B before
        /// the worker stops, which is ignored because cancellation is pending; completion then
        /// restarts and loads B.
        /// </summary>
        private void treeViewServers_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!m_PopulateListWorker.CancellationPending)
            {
                if (m_PopulateListWorker.IsBusy)
                {
                    m_PopulateListWorker.CancelAsync();
                    m_StartAgain = true;
                }
                else
                {
                    StartLoading();
                }
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancellation is only requested; closing does not wait for the worker to stop.
            if (!m_PopulateListWorker.CancellationPending && m_PopulateListWorker.IsBusy)
            {
                m_PopulateListWorker.CancelAsync();
            }

            StorePosition();
            base.OnClosing(e);
        }


        /// <summary>
        /// Runs on the worker thread. Cancellation is checked once per package, so a slow
        /// server.List() call is not interrupted. Each new ModuleItem computes its status here, off
        /// the UI thread.
        /// </summary>
        private void PopulateModulesDoWork(object sender, DoWorkEventArgs e)
        {
            m_Modules.Clear();

            IModuleManagerServer server = e.Argument as IModuleManagerServer;
            if (server != null)
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                
                foreach (ModulePackage module in server.List())
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    ModuleItem item;
                    // Grouping example: A 1.0, B 2.0, A 1.1 gives two items; A has two versions
                    // with 1.1 active.
                    if (m_Modules.TryGetValue(module.ID, out item))
                    {
                        item.AddOtherVersion(module);
                    }
                    else
                    {
                        m_Modules.Add(module.ID, new ModuleItem(module));
                    }
                }
            }
        }

        private void PopulateModulesWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. After a cancel with no restart the list box is not rebuilt
            // and keeps its old items.
            busyIndicator.Visible = false;
            if (e.Cancelled)
            {
                if (m_StartAgain)
                {
                    m_StartAgain = false;
                    StartLoading();
                }
            }
            else
            {
                // Always rebuilt without a filter, even if the search box holds text.
                LoadModuleList(null);
            }
        }

        /// <summary>
        /// Layout at 100% scale: 32x32 icon at (5,5) and text from x=50. A selected row also keeps
        /// the button width plus 20 free on the right; with a 500 wide row and a 75 wide button the
        /// text gets 500-50-95=355.
        /// </summary>
        private void listBoxModules_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();

            // Guards against an index of -1 or one outside the current items.
            if (e.Index < 0 || e.Index >= listBoxModules.Items.Count) return;

            ModuleItem item = listBoxModules.Items[e.Index] as ModuleItem;

            if (item != null)
            {
                e.Graphics.DrawIcon(item.Module.Icon ?? Images.ObjectModule, new Rectangle(e.Bounds.Left + ScreenDPI.ScaleWidth(5), e.Bounds.Top + ScreenDPI.ScaleHeight(5), ScreenDPI.ScaleWidth(32), ScreenDPI.ScaleHeight(32)));
                bool selected = (e.State & DrawItemState.Selected) != 0;
                Rectangle r = new Rectangle(e.Bounds.Left + ScreenDPI.ScaleWidth(50), e.Bounds.Top + ScreenDPI.ScaleHeight(7), e.Bounds.Width - ScreenDPI.ScaleWidth(50) - (selected ? (buttonAction.Width + ScreenDPI.ScaleWidth(20)) : 0), e.Bounds.Height - ScreenDPI.ScaleHeight(10));
                using (Font boldFont = new Font(e.Font, FontStyle.Bold))
                {
                    using (SolidBrush brush = new SolidBrush(e.ForeColor))
                    {
                        StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter };
                        e.Graphics.DrawString(string.Format("{0} ({1})", item.Module.Name, item.Module.Version), boldFont, brush, r, format);

                        if (!string.IsNullOrEmpty(item.Module.Description))
                        {
                            // The description goes 15 pixels below the bold title line, inside the
                            // same rectangle.
                            r.Y += ScreenDPI.ScaleHeight(15);
                            r.Height -= ScreenDPI.ScaleHeight(15);
                            format = (new StringFormat { Trimming = StringTrimming.EllipsisWord });
                            e.Graphics.DrawString(item.Module.Description, e.Font, brush, r, format);
                        }
                        if (item.Status == ModuleStatus.Installed || item.Status == ModuleStatus.Incompatible)
                        {
                            // Drawn at r.Right+7, which on a selected row falls in the space kept
                            // free for the button.
                            e.Graphics.DrawString((item.Status == ModuleStatus.Installed) ? Strings.ModuleInstalled : Strings.ModuleIncompatible, boldFont, brush, r.Right + ScreenDPI.ScaleWidth(7), r.Top);
                        }
                    }
                }

                if (selected)
                {
                    // The live button shows only while it sits exactly on this row. If the row
                    // moved, for example by scrolling, the button is hidden and the image painted
                    // below stands in for it.
                    if (buttonAction.Top != listBoxModules.Top + e.Bounds.Top + ScreenDPI.ScaleHeight(7))
                        buttonAction.Visible = false;

                    if (item.Status == ModuleStatus.None || item.Status == ModuleStatus.Outdated)
                    {
                        using (Bitmap bitmap = new Bitmap(buttonAction.Width, buttonAction.Height))
                        {
                            // The text is set before the capture so the painted image matches this
                            // item's status.
                            buttonAction.Text = item.Status == ModuleStatus.Outdated ? Strings.UpdateModule : Strings.InstallModule;
                            buttonAction.DrawToBitmap(bitmap, new Rectangle(Point.Empty, buttonAction.Size));
                            e.Graphics.DrawImage(bitmap, e.Bounds.Right - buttonAction.Width - ScreenDPI.ScaleWidth(20), e.Bounds.Top + ScreenDPI.ScaleHeight(7));
                        }
                    }
                }
            }
        }

        private void listBoxModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModuleItem item = listBoxModules.SelectedItem as ModuleItem;

            if (item != null)
            {
                UpdateDescriptionPanel(item);
                UpdateActionButton(item);
                UpdateVersionsPanel(item);
            }
        }

        private void UpdateDescriptionPanel(ModuleItem item)
        {
            // Package-supplied text is passed through WebUtility.HtmlEncode before it goes into
            // the HTML templates.
            string installedVersionInfo = (item.InstalledVersion == null) ? "" : string.Format(INSTALLED_VERSION_HTML, Strings.ModuleInfoInstalledVersion, WebUtility.HtmlEncode(item.InstalledVersion));
            StringBuilder platforms = new StringBuilder();
            if (item.Module.Platforms != null)
            {
                foreach (ModulePlatform platform in item.Module.Platforms)
                {
                    // Only generators with a known definition are listed; others are skipped
                    // silently.
                    GeneratorDefinition genDefinition = ModelDefinitionsManager.GetGeneratorDefinition(platform.Generator);
                    if (genDefinition != null)
                        platforms.AppendFormat(LIST_ITEM_HTML, (genDefinition as ModelSelectorDefinition).FriendlyName);
                }
            }

            string dependencies;
            // A null or empty dependency collection leaves out the whole dependencies section.
            if (item.Module.Dependencies == null || !item.Module.Dependencies.Any())
            {
                dependencies = "";
            }
            else
            {
                StringBuilder dependenciesHtml = new StringBuilder();
                foreach (PackagedModuleDependency dependency in item.Module.Dependencies)
                {
                    dependenciesHtml.AppendFormat(LIST_ITEM_HTML, WebUtility.HtmlEncode(dependency.Name + " " + dependency.Version));
                }
                dependencies = string.Format(DEPENDENCIES_HTML, Strings.ModuleDependencies, dependenciesHtml);
            }
            string moduleInfo = string.Format(MODULE_ATTRIBUTE, Strings.ModuleInfoId, WebUtility.HtmlEncode(item.Module.ID));
            moduleInfo += string.Format(MODULE_ATTRIBUTE, Strings.ModuleInfoName, WebUtility.HtmlEncode(item.Module.Name));
            moduleInfo += string.Format(MODULE_ATTRIBUTE, Strings.ModuleInfoAuthor, WebUtility.HtmlEncode(item.Module.Author));
            moduleInfo += string.Format(MODULE_ATTRIBUTE, Strings.ModuleInfoOwner, WebUtility.HtmlEncode(item.Module.Owner));
            // A null description shows the localized placeholder, while an empty one shows
            // nothing.
            string description = item.Module.Description != null ? WebUtility.HtmlEncode(item.Module.Description) : Strings.ModuleInfoNoDescription;
            webBrowserInformation.DocumentText = string.Format(HTML, moduleInfo, installedVersionInfo, description, Strings.ModuleInfoPlatforms, platforms, dependencies);
        }

        private void UpdateVersionsPanel(ModuleItem item)
        {
            // The panel is shown only when the item holds two or more versions.
            bool dataVisible = item.AvailableModules.Count > 1;
            panelVersions.Visible = dataVisible;
            if (dataVisible)
            {
                comboBoxVersions.Items.Clear();
                // Sorts the item's own list in place, newest first, so AvailableModules keeps that
                // order from then on.
                item.AvailableModules.Sort((x, y) => VersionHelper.Compare(y.Version, x.Version));
                foreach (ModulePackage module in item.AvailableModules)
                {
                    comboBoxVersions.Items.Add(module.Version);
                }
                // If this raises the combo handler, the matching version is already active, so the
                // handler changes nothing.
                comboBoxVersions.Text = item.Module.Version;
            }
        }

        private void UpdateActionButton(ModuleItem item)
        {
            // Visibility is decided here; the parameterless overload only positions and labels the
            // button when it is already visible.
            buttonAction.Visible = (item.Status == ModuleStatus.None || item.Status == ModuleStatus.Outdated);
            UpdateActionButton();
        }

        private void UpdateActionButton()
        {
            ModuleItem item = listBoxModules.SelectedItem as ModuleItem;
            if (item != null && buttonAction.Visible)
            {
                Rectangle r = listBoxModules.GetItemRectangle(listBoxModules.SelectedIndex);
                // Uses the same offsets DrawItem uses (right edge minus width minus 20, top plus
                // 7). The list box Top is added because the button is a sibling in the same panel,
                // which is also what DrawItem compares against.
                buttonAction.Location = new Point(r.Right - buttonAction.Width - ScreenDPI.ScaleWidth(20), listBoxModules.Top + r.Top + ScreenDPI.ScaleHeight(7));
                buttonAction.Text = (item.Status == ModuleStatus.Outdated) ? Strings.UpdateModule : Strings.InstallModule;
            }
        }

        private void listBoxModules_SizeChanged(object sender, EventArgs e)
        {
            UpdateActionButton();
            listBoxModules.Refresh();
            // Keeps the busy indicator centered over the list as it resizes.
            busyIndicator.Location = new Point(listBoxModules.Left + (listBoxModules.Width - busyIndicator.Width) / 2, listBoxModules.Top + (listBoxModules.Height - busyIndicator.Height) / 2);
        }

        private void buttonAction_Click(object sender, EventArgs e)
        {
            IModuleManagerServer server = treeViewServers.SelectedNode?.Tag as IModuleManagerServer;
            ModuleItem item = listBoxModules.SelectedItem as ModuleItem;
            if (server != null && item != null)
            {
                // True (install) only for None; Outdated runs the same task with the update title.
                if (UIServices.Tasks.Run(new InstallModuleTask(item.Module, server, item.Status == ModuleStatus.None)))
                {
                    // Only items now in the list box are refreshed; items hidden by the search
                    // filter keep their old status until they are next set or reloaded.
                    foreach (object o in listBoxModules.Items)
                    {
                        (o as ModuleItem).UpdateStatus();
                    }

                    buttonAction.Visible = false; 
                    listBoxModules.Refresh();
                }
            }
        }

        /// <summary>
        /// The filter must already be lowercase, because it is compared as a prefix of the
        /// lowercased name. Example: "gr" keeps "Grid" and drops "Tag".
        /// </summary>
        public void LoadModuleList(string filter)
        {
            ModuleItem formerSelected = listBoxModules.SelectedItem as ModuleItem;
            listBoxModules.Items.Clear();

            foreach (ModuleItem item in m_Modules.Values)
            {
                if (string.IsNullOrEmpty(filter) || item.Module.Name.ToLower().StartsWith(filter))
                {
                    int idx = listBoxModules.Items.Add(item);
                    // The first item added is selected, then the earlier selection takes over if
                    // it reappears further down. Each assignment raises SelectedIndexChanged and
                    // refreshes the panels.
                    if (idx == 0 || (idx > 0 && formerSelected == item))
                    {
                        listBoxModules.SelectedIndex = idx;
                    }
                }
            }

            // With nothing selected the button is hidden and the details pane is emptied.
            if (listBoxModules.SelectedItem == null)
            {
                buttonAction.Visible = false;
                webBrowserInformation.DocumentText = "";
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape with no modifier keys closes the dialog.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        private void textBoxSearch_Enter(object sender, EventArgs e)
        {
            // Detached so that clearing the placeholder does not reload the list; it is reattached
            // below.
            textBoxSearch.TextChanged -= new EventHandler(textBoxSearch_TextChanged);

            if (textBoxSearch.Text == Messages.SearchByPattern)
                textBoxSearch.Clear();
            else
                textBoxSearch.SelectAll();

            // Typed text uses the form's normal color instead of the placeholder color.
            textBoxSearch.ForeColor = this.ForeColor;

            textBoxSearch.TextChanged += new EventHandler(textBoxSearch_TextChanged);
        }

        private void textBoxSearch_Leave(object sender, EventArgs e)
        {
            // Without detaching, putting the placeholder back would filter the list by the
            // placeholder text.
            textBoxSearch.TextChanged -= new EventHandler(textBoxSearch_TextChanged);

            if (textBoxSearch.Text.Length == 0)
                EmptySearchPattern();

            textBoxSearch.TextChanged += new EventHandler(textBoxSearch_TextChanged);
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            // Lowercased to match the comparison in LoadModuleList.
            LoadModuleList(textBoxSearch.Text.ToLower());
        }

        private void EmptySearchPattern()
        {
            textBoxSearch.Text = Messages.SearchByPattern;
            textBoxSearch.ForeColor = m_SearchByPatternFont;
        }

        private void StorePosition()
        {
            ConfigurationHelper.SetUserSettingPosition(SECTION_NAME, this);
            // Splitter distances are stored DPI-normalized and scaled back in RestorePosition, so
            // saved values stay comparable across display scales.
            ConfigurationHelper.SetUserSetting(SECTION_NAME, "Split1", ScreenDPI.NormalizeWidth(splitContainer1.SplitterDistance));
            ConfigurationHelper.SetUserSetting(SECTION_NAME, "Split2", ScreenDPI.NormalizeWidth(splitContainer2.SplitterDistance));
        }

        private void RestorePosition()
        {
            ConfigurationHelper.GetUserSettingPosition(SECTION_NAME, this);
            int split1, split2;
            if (ConfigurationHelper.TryGetUserSetting(SECTION_NAME, "Split1", out split1))
                splitContainer1.SplitterDistance = ScreenDPI.ScaleWidth(split1);
            if (ConfigurationHelper.TryGetUserSetting(SECTION_NAME, "Split2", out split2))
                splitContainer2.SplitterDistance = ScreenDPI.ScaleWidth(split2);
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ServerOfModuleReferences dialog = new ServerOfModuleReferences())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // After the add, servers are reloaded without auto-selecting, and the new node
                    // is then found by comparing Tag references. Selecting it raises AfterSelect,
                    // which loads its modules.
                    IModuleManagerServer server = BLServices.ModuleManager.AddServer(dialog.ServerName, dialog.Source);
                    LoadServers(false);
                    foreach (TreeNode node in treeViewServers.Nodes)
                    {
                        if (node.Tag == server)
                        {
                            treeViewServers.SelectedNode = node;
                            return;
                        }
                    }
                }
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IModuleManagerServer server = treeViewServers.SelectedNode?.Tag as IModuleManagerServer;
            if (server != null)
            {
                BLServices.ModuleManager.RemoveServer(server);
                // Reloading with selectFirst picks the first remaining server, which starts
                // loading its modules.
                LoadServers(true);
            }
        }

        private void comboBoxVersions_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModuleItem item = listBoxModules.SelectedItem as ModuleItem;
            if (item != null)
            {
                foreach (ModulePackage module in item.AvailableModules)
                {
                    // Versions are matched by exact string equality with the combo's text.
                    if (module.Version == comboBoxVersions.Text)
                    {
                        if (item.Module != module)
                        {
                            // Setting Module recomputes the status; the list is redrawn and the
                            // details and button updated, while the versions panel is left
                            // unchanged.
                            item.Module = module;
                            listBoxModules.Refresh();
                            UpdateDescriptionPanel(item);
                            UpdateActionButton(item);
                        }
                        break;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, which owns the context menu.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it also wires every event handler used above, and the constructor later
        /// scales the ItemHeight of 64 set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.splitContainer1 = new SplitContainer();
            this.treeViewServers = new TreeView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.splitContainer2 = new SplitContainer();
            this.buttonAction = new Button();
            this.busyIndicator = new PictureBox();
            this.listBoxModules = new ListBox();
            this.toolStrip2 = new ToolStrip();
            this.textBoxSearch = new ToolStripTextBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.webBrowserInformation = new WebBrowser();
            this.panelVersions = new Panel();
            this.comboBoxVersions = new ComboBox();
            this.labelVersions = new Label();
            this.toolStrip3 = new ToolStrip();
            this.toolStripLabel3 = new ToolStripLabel();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.busyIndicator)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panelVersions.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 400);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(889, 48);
            this.panel1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(802, 13);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "&Close";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeViewServers);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(889, 400);
            this.splitContainer1.SplitterDistance = 120;
            this.splitContainer1.TabIndex = 1;
            // 
            // treeViewServers
            // 
            this.treeViewServers.BorderStyle = BorderStyle.None;
            this.treeViewServers.ContextMenuStrip = this.contextMenuStrip1;
            this.treeViewServers.Dock = DockStyle.Fill;
            this.treeViewServers.Location = new Point(0, 28);
            this.treeViewServers.Name = "treeViewServers";
            this.treeViewServers.Size = new Size(120, 372);
            this.treeViewServers.TabIndex = 1;
            this.treeViewServers.AfterSelect += new TreeViewEventHandler(this.treeViewServers_AfterSelect);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(108, 48);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new Size(107, 22);
            this.addToolStripMenuItem.Text = "Add...";
            this.addToolStripMenuItem.Click += new EventHandler(this.addToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(3, 5, 3, 5);
            this.toolStrip1.Size = new Size(120, 28);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(47, 15);
            this.toolStripLabel1.Text = "Servers:";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.buttonAction);
            this.splitContainer2.Panel1.Controls.Add(this.busyIndicator);
            this.splitContainer2.Panel1.Controls.Add(this.listBoxModules);
            this.splitContainer2.Panel1.Controls.Add(this.toolStrip2);
            this.splitContainer2.Panel2.Controls.Add(this.webBrowserInformation);
            this.splitContainer2.Panel2.Controls.Add(this.panelVersions);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip3);
            this.splitContainer2.Size = new Size(765, 400);
            this.splitContainer2.SplitterDistance = 500;
            this.splitContainer2.TabIndex = 0;
            // 
            // buttonAction
            // 
            this.buttonAction.Location = new Point(58, 58);
            this.buttonAction.Name = "buttonAction";
            this.buttonAction.Size = new Size(75, 23);
            this.buttonAction.TabIndex = 0;
            this.buttonAction.Text = "&Install";
            this.buttonAction.UseVisualStyleBackColor = true;
            this.buttonAction.Visible = false;
            this.buttonAction.Click += new EventHandler(this.buttonAction_Click);
            // 
            // busyIndicator
            // 
            this.busyIndicator.BackColor = Color.White;
            this.busyIndicator.ImeMode = ImeMode.NoControl;
            this.busyIndicator.Location = new Point(20, 49);
            this.busyIndicator.Name = "busyIndicator";
            this.busyIndicator.Size = new Size(32, 32);
            this.busyIndicator.SizeMode = PictureBoxSizeMode.AutoSize;
            this.busyIndicator.TabIndex = 18;
            this.busyIndicator.TabStop = false;
            this.busyIndicator.Visible = false;
            // 
            // listBoxModules
            // 
            this.listBoxModules.BorderStyle = BorderStyle.None;
            this.listBoxModules.Dock = DockStyle.Fill;
            this.listBoxModules.DrawMode = DrawMode.OwnerDrawFixed;
            this.listBoxModules.FormattingEnabled = true;
            this.listBoxModules.IntegralHeight = false;
            this.listBoxModules.ItemHeight = 64;
            this.listBoxModules.Location = new Point(0, 29);
            this.listBoxModules.Name = "listBoxModules";
            this.listBoxModules.Size = new Size(500, 371);
            this.listBoxModules.TabIndex = 1;
            this.listBoxModules.DrawItem += new DrawItemEventHandler(this.listBoxModules_DrawItem);
            this.listBoxModules.SelectedIndexChanged += new EventHandler(this.listBoxModules_SelectedIndexChanged);
            this.listBoxModules.SizeChanged += new EventHandler(this.listBoxModules_SizeChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.textBoxSearch,
            this.toolStripLabel2});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new Padding(3, 2, 3, 2);
            this.toolStrip2.Size = new Size(500, 29);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Alignment = ToolStripItemAlignment.Right;
            this.textBoxSearch.ForeColor = SystemColors.ActiveBorder;
            this.textBoxSearch.Margin = new Padding(1, 2, 5, 0);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new Size(150, 23);
            this.textBoxSearch.Text = "Search by pattern here....";
            this.textBoxSearch.Enter += new EventHandler(this.textBoxSearch_Enter);
            this.textBoxSearch.Leave += new EventHandler(this.textBoxSearch_Leave);
            this.textBoxSearch.TextChanged += new EventHandler(this.textBoxSearch_TextChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(56, 22);
            this.toolStripLabel2.Text = "Modules:";
            // 
            // webBrowserInformation
            // 
            this.webBrowserInformation.Dock = DockStyle.Fill;
            this.webBrowserInformation.Location = new Point(0, 29);
            this.webBrowserInformation.MinimumSize = new Size(20, 20);
            this.webBrowserInformation.Name = "webBrowserInformation";
            this.webBrowserInformation.Size = new Size(261, 331);
            this.webBrowserInformation.TabIndex = 2;
            // 
            // panelVersions
            // 
            this.panelVersions.BackColor = Color.White;
            this.panelVersions.Controls.Add(this.comboBoxVersions);
            this.panelVersions.Controls.Add(this.labelVersions);
            this.panelVersions.Dock = DockStyle.Bottom;
            this.panelVersions.Location = new Point(0, 360);
            this.panelVersions.Name = "panelVersions";
            this.panelVersions.Size = new Size(261, 40);
            this.panelVersions.TabIndex = 1;
            this.panelVersions.Visible = false;
            // 
            // comboBoxVersions
            // 
            this.comboBoxVersions.FormattingEnabled = true;
            this.comboBoxVersions.Location = new Point(115, 9);
            this.comboBoxVersions.Name = "comboBoxVersions";
            this.comboBoxVersions.Size = new Size(96, 21);
            this.comboBoxVersions.TabIndex = 1;
            this.comboBoxVersions.SelectedIndexChanged += new EventHandler(this.comboBoxVersions_SelectedIndexChanged);
            // 
            // labelVersions
            // 
            this.labelVersions.AutoSize = true;
            this.labelVersions.Location = new Point(13, 12);
            this.labelVersions.Name = "labelVersions";
            this.labelVersions.Size = new Size(96, 13);
            this.labelVersions.TabIndex = 0;
            this.labelVersions.Text = "Available &Versions:";
            // 
            // toolStrip3
            // 
            this.toolStrip3.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel3});
            this.toolStrip3.Location = new Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Padding = new Padding(3, 2, 3, 2);
            this.toolStrip3.Size = new Size(261, 29);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Margin = new Padding(3, 5, 3, 5);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(117, 15);
            this.toolStripLabel3.Text = "Module Information:";
            // 
            // ManageModuleReferencesDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(889, 448);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageModuleReferencesDialog";
            this.ShowIcon = false;
            this.Text = "Manage Module References";
            this.Load += new EventHandler(this.ManageModuleReferencesDialog_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.busyIndicator)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelVersions.ResumeLayout(false);
            this.panelVersions.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
