/*
 * Lets the user pick a design source (a local file or a Figma URL), load and analyze it into a
 * preview, and on OK turn the preview into GenerationOptions while saving the source history and
 * settings. The constructor swaps two designer placeholders for the real module picker and
 * analysis control, loads the writable themes and design systems, and reads the persisted history,
 * per-source web flags and provider settings. The Load button and the change handlers all go
 * through RefreshContent, which runs file resolution and deserialization on background tasks.
 * While that runs, StartProcessing and EndProcessing swap the preview cell for a log console, with
 * m_Loading blocking re-entry. The IConversionOutput methods write provider messages into that
 * console.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Core.UI.Controls;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using DesignFileReader;
using DesignFileReader.Interfaces;
using DesignModel;
using DesignToGxml.DesignProviders;
using Elderen.MsBuild.Tasks;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using SketchInspector.Resources;
using SketchInspector.Utils;

namespace SketchInspector {
    public partial class SketchInspectorDialog : Form, IConversionOutput {
        /// <summary>
        /// Output pane id read once per type load; the constructor selects and shows this pane and
        /// OK clears it.
        /// </summary>
        private static readonly string s_SelectedOutput = CommonServices.Output.GetDefaultOutputId();
        private readonly ModuleFolderEdit editParent;
        private readonly ImportSketchAnalysisTool importSketch;
        /// <summary>
        /// Caps how many history entries, and matching per-source web flags, are written back to
        /// user settings.
        /// </summary>
        private const int DESIGN_INSPECTOR_LAST_N_PATH = 10;
        /// <summary>
        /// Settings category for the keys below; CategorizeUserSetting moves older flat keys named
        /// category plus key into this category.
        /// </summary>
        private const string DESIGN_INSPECTOR_CATEGORY = "DesignInspector";
        private const string DESIGN_INSPECTOR_LAST_PATH = "LastPath";
        private const string DESIGN_INSPECTOR_IMPORT_FOR_WEB = "ImportForWeb";
        private const string DESIGN_INSPECTOR_EXTRA_DATA = "ExtraData";
        /// <summary>
        /// Log console that takes the preview's table cell while a load is running and gives it
        /// back afterwards.
        /// </summary>
        private readonly LogTextBox txtLogConsole = new LogTextBox();
        /// <summary>
        /// Height to add or remove when the preview and action rows are shown or collapsed; Load
        /// adds those rows' heights plus margins, and SetRowVisible adds the height of each row it
        /// hides.
        /// </summary>
        private int m_PreviewHeight;
        private readonly IEnumerable<string> m_ThemesMobile, m_ThemesWeb, m_DesignSystems;
        /// <summary>
        /// One web flag per history entry, index-aligned with cboSource.Items, so picking an entry
        /// restores its checkbox state.
        /// </summary>
        private List<bool> mapImportForWeb;
        private string m_Style;
        /// <summary>
        /// While true, RefreshContent overwrites the style combo with a name made from the loaded
        /// design file's name.
        /// </summary>
        private bool m_TakeStyleFromSource = true;
        private string m_DesignFileName;
        /// <summary>
        /// Set between StartProcessing and EndProcessing; RefreshContent returns at once while it
        /// is set, and FormClosing asks for confirmation.
        /// </summary>
        private bool m_Loading;
        /// <summary>
        /// Shared by every background task of the dialog; it is cancelled only when the user
        /// confirms closing during a load.
        /// </summary>
        private CancellationTokenSource m_TaskCancellation = new CancellationTokenSource();
        private EventHandler OnStyleNameTextChangedHandler, OnFileNameTextChangedHandler, OnModuleNameTextChangedHandler;
        /// <summary>
        /// Created on first access with defaults from the analysis control, so it must not be read
        /// before the constructor has built importSketch; btnOk_Click overwrites most fields and
        /// editParent_ValueChanged updates Module.
        /// </summary>
        internal GenerationOptions Options {
            get {
                if (m_Options == null) {
                    m_Options = new GenerationOptions
                    {
                        OutputFolder = OutputFolder,
                        ImagesOutputfolder = OutputFolder,
                        Artboards = importSketch.Panels,
                        Stencils = importSketch.Stencils,
                        Images = new HashSet<string>(importSketch.Images).ToList(),
                        Fonts = new HashSet<string>(importSketch.Fonts).ToList(),
                        Style = "DesignStyle",
                        Module = UIServices.KB.CurrentModel.RootModule.QualifiedNameString,
                        GenerateColors = true,
                        GenerateRelativeLayouts = true,
                        GenerateImages = true,
                        GenerateFonts = true,
                        GenerateMenu = false,
                        GeneratePanelAsStencils = false,
                        GenerateImportForWeb = false,
                        GenerateDesignSystem = false,
                    };
                }
                return m_Options;
            }
        }
        public string OutputFolder { get; set; }
        /// <summary>
        /// Resolved source of the last successful load; compared with the combo text to decide
        /// whether to reload, and put first in the history on OK.
        /// </summary>
        public string Source { get; internal set; }
        private GenerationOptions m_Options;
        /// <summary>
        /// Provider settings such as access tokens, keyed by the names in ACCESS_TOKEN_MAP and
        /// persisted as "key=value" pairs joined by semicolons.
        /// </summary>
        public Dictionary<string, string> DesignSettings { get; set; } = new Dictionary<string, string>();
        /// <summary>
        /// Row indexes hidden by SetRowVisible, kept per table name.
        /// </summary>
        private Dictionary<string, List<int>> m_Hidden = new Dictionary<string, List<int>>();
        /// <summary>
        /// Stays false until Load ends, so SetRowVisible changes only m_PreviewHeight before that
        /// and resizes the form after.
        /// </summary>
        private bool m_Initialized = false;
        public SketchInspectorDialog() {
            InitializeComponent();
            CommonServices.Output.SelectOutput(s_SelectedOutput);
            CommonServices.Output.Show(s_SelectedOutput);
            // Takes the placeholder's layout properties so the analysis control fills the same
            // cell; the placeholder is then removed, disposed and replaced at its cell position.
            importSketch = new ImportSketchAnalysisTool {
                Name = "importSketch",
                Location = importSketchPlaceholder.Location,
                Size = importSketchPlaceholder.Size,
                Anchor = importSketchPlaceholder.Anchor,
                TabIndex = importSketchPlaceholder.TabIndex,
                Margin = importSketchPlaceholder.Margin,
                AutoSize = importSketchPlaceholder.AutoSize,
                AutoSizeMode = importSketchPlaceholder.AutoSizeMode,
                Dock = importSketchPlaceholder.Dock,
            };
            var pos = tlpPreview.GetCellPosition(importSketchPlaceholder);
            tlpPreview.Controls.Remove(importSketchPlaceholder);
            importSketchPlaceholder.Dispose();
            tlpPreview.Controls.Add(importSketch, pos.Column, pos.Row);
            // Gets the same sizing as the analysis control so the two can be swapped in one cell
            // without the layout moving.
            txtLogConsole.Size = importSketch.Size;
            txtLogConsole.Anchor = importSketch.Anchor;
            txtLogConsole.Margin = importSketch.Margin;
            txtLogConsole.AutoSize = importSketch.AutoSize;
            txtLogConsole.Dock = importSketch.Dock;

            // Read-only module picker starting at the root module; it replaces its placeholder the
            // same way as the analysis control.
            editParent = new ModuleFolderEdit
            {
                Name = "editParent",
                Location = editParentPlaceholder.Location,
                Size = editParentPlaceholder.Size,
                Anchor = editParentPlaceholder.Anchor,
                TabIndex = editParentPlaceholder.TabIndex,
                TabStop = editParentPlaceholder.TabStop,
                Margin = editParentPlaceholder.Margin,
                AutoSize = editParentPlaceholder.AutoSize,
                DisplayStyle = EmbeddableElementDisplayStyle.Office2007,
                ReadOnly = true,
                Visible = true,
                IncludeFolders = false,
                AllowDeleteButton = false,
                Value = UIServices.KB.CurrentModel.RootModule
            };
            var ppos = tlpParameters.GetPositionFromControl(editParentPlaceholder);
            tlpParameters.Controls.Remove(editParentPlaceholder);
            editParentPlaceholder.Dispose();
            tlpParameters.Controls.Add(editParent, ppos.Column, ppos.Row);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            // Only writable themes are offered, split into mobile and web lists by their type
            // descriptor name.
            var lists = Theme.GetAll(UIServices.KB.CurrentModel).Where(th => !th.IsReadOnly);
            m_ThemesMobile = lists.Where(x => x.TypeDescriptor.Name == "ThemeForSmartDevices").Select(x => x.Name).ToList();
            m_ThemesWeb = lists.Where(x => x.TypeDescriptor.Name == "ThemeForWeb").Select(x => x.Name).ToList();
            var designSystems = DesignSystem.GetAll(UIServices.KB.CurrentModel).Where(ds => !ds.IsReadOnly);
            // Design system names have the root module prefix removed before they are listed.
            m_DesignSystems = designSystems.Select(x => x.QualifiedNameString.Replace("Root Module.", "")).ToList();
            // Moves any older flat key into the category before the read below, so both storage
            // forms are found.
            CategorizeUserSetting(DESIGN_INSPECTOR_EXTRA_DATA);
            if (ConfigurationHelper.TryGetUserSetting(DESIGN_INSPECTOR_CATEGORY, DESIGN_INSPECTOR_EXTRA_DATA, out var extraData)) {
                // Parses "a=b;c=d"; parts that don't split into exactly two pieces are dropped,
                // and keys and values are trimmed.
                DesignSettings = extraData.Split(';').Select(x => x.Split('=')).Where(x => x.Length == 2).ToDictionary(x => x[0].Trim(), x => x[1].Trim());
            }
            chkImportDesignSystem.Checked = true;
            CategorizeUserSetting(DESIGN_INSPECTOR_LAST_PATH);
            if (ConfigurationHelper.TryGetUserSetting(DESIGN_INSPECTOR_CATEGORY, DESIGN_INSPECTOR_LAST_PATH, out var lastPaths)) {
                // Splits the history and groups entries by GetFileId, keeping the first of each
                // group; entries with an empty id (missing local files, other hosts, relative
                // paths) are dropped, so duplicates and stale files vanish.
                var sourceHistory = lastPaths.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).GroupBy(x => GetFileId(x)).Where(x => x.Key.Length > 0).Select(x => x.First()).ToArray();
                cboSource.Items.AddRange(sourceHistory);
                cboSource.Text = sourceHistory.FirstOrDefault() ?? string.Empty;
                // Puts focus on Load, because a history entry is already filled in.
                this.ActiveControl = btnLoad;
            }
            cboSource.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboSource.AutoCompleteSource = AutoCompleteSource.FileSystem;
            // Defaults every history entry to mobile until the stored flags are read.
            mapImportForWeb = Enumerable.Repeat(false, cboSource.Items.Count).ToList();
            CategorizeUserSetting(DESIGN_INSPECTOR_IMPORT_FOR_WEB);
            if (ConfigurationHelper.TryGetUserSetting(DESIGN_INSPECTOR_CATEGORY, DESIGN_INSPECTOR_IMPORT_FOR_WEB, out var resolution)) {
                var importModes = resolution.Split(';');
                // Unparsable flags become false, and the list is padded with false or cut to the
                // item count; with three items and "True;x" it gives true, false, false.
                mapImportForWeb = importModes.Select(mode => bool.TryParse(mode, out var res) && res).Concat(Enumerable.Repeat(false, Math.Max(0, cboSource.Items.Count - importModes.Length))).Take(cboSource.Items.Count).ToList();
                if (cboSource.SelectedIndex >= 0 && cboSource.SelectedIndex < mapImportForWeb.Count) {
                    chkImportForWeb.Checked = mapImportForWeb[cboSource.SelectedIndex];
                }
            }
            // Design systems take precedence, then web themes, then mobile themes; the same rule
            // is reapplied in chkImportMode_CheckedChanged.
            cboStyles.DataSource = chkImportDesignSystem.Checked ? m_DesignSystems : chkImportForWeb.Checked ? m_ThemesWeb : m_ThemesMobile;
            // Starts with no style selected, so a later source change leaves m_TakeStyleFromSource
            // true.
            cboStyles.SelectedIndex = -1;
            // Makes the whole label text clickable.
            lblAccessToken.LinkArea = new LinkArea(0, lblAccessToken.Text.Length);
            chkImportForWeb.Paint += chkImportMode_Paint;
            chkImportForWeb.CheckedChanged += chkImportMode_CheckedChanged;
            chkImportDesignSystem.Paint += chkImportMode_Paint;
            chkImportDesignSystem.CheckedChanged += chkImportMode_CheckedChanged;
            this.Load += formDesignInspector_Load;
            this.Activated += formDesignInspector_Activated;
            OnFileNameTextChangedHandler = cboSource_ValueChanged;
            // Typed text takes effect when focus leaves the combo, and picks from the list take
            // effect on selection.
            cboSource.Leave += OnFileNameTextChangedHandler;
            cboSource.SelectedIndexChanged += OnFileNameTextChangedHandler;
            // Limits both dropdowns to five items high.
            cboSource.DropDownHeight = cboSource.ItemHeight * 5;
            OnStyleNameTextChangedHandler = cboStyles_ValueChanged;
            cboStyles.Leave += OnStyleNameTextChangedHandler;
            cboStyles.SelectedIndexChanged += OnStyleNameTextChangedHandler;
            cboStyles.DropDownHeight = cboStyles.ItemHeight * 5;
            OnModuleNameTextChangedHandler = editParent_ValueChanged;
            editParent.ValueChanged += OnModuleNameTextChangedHandler;
            this.FormClosing += formDesignInspector_FormClosing;
        }

        /// <summary>
        /// Gives an identity for history de-duplication: the local path of an existing file, or
        /// only the path part of a Figma URL, so two such URLs that differ only in their query
        /// count as one source; anything else returns empty.
        /// </summary>
        private static string GetFileId(string filePath) {
            if (Uri.TryCreate(filePath, UriKind.Absolute, out var url)) {
                if (url.IsFile && File.Exists(url.LocalPath)) {
                    return url.LocalPath;
                } else if (url.Host.Equals("www.figma.com", StringComparison.OrdinalIgnoreCase)) {
                    return url.AbsolutePath;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Copies a value stored under the flat key into the category with the same name, then
        /// deletes the flat key.
        /// </summary>
        private static void CategorizeUserSetting(string name) {
            if (ConfigurationHelper.TryGetUserSetting(DESIGN_INSPECTOR_CATEGORY + name, out var setting)) {
                ConfigurationHelper.RemoveUserSetting(DESIGN_INSPECTOR_CATEGORY + name);
                ConfigurationHelper.SetUserSetting(DESIGN_INSPECTOR_CATEGORY, name, setting);
            }
        }

        /// <summary>
        /// Moves the caret to the start of each editable field with no selection.
        /// </summary>
        private void ResetTextCursor() {
            cboSource.Select(0, 0);
            cboStyles.Select(0, 0);
            editParent.Select(0, 0);
        }
        /// <summary>
        /// Escape goes through Close, so the FormClosing confirmation still runs during a load.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData) {
            if (keyData == Keys.Escape) {
                this.Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// During a load, No keeps the dialog open; Yes cancels the token, which aborts the running
        /// background task.
        /// </summary>
        private void formDesignInspector_FormClosing(object sender, FormClosingEventArgs e) {
            if (m_Loading) {
                e.Cancel = MessageBox.Show(this, Resources.Resources.AbortProcessConfirm, Resources.Resources.AbortProcessTitle,
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No;
                if (!e.Cancel) {
                    m_TaskCancellation.Cancel();
                }
            } else {
                e.Cancel = false;
            }
        }

        private void formDesignInspector_Activated(object sender, EventArgs e) {
            ResetTextCursor();
        }

        /// <summary>
        /// Sums the heights of the preview and action rows, hides them, and then shrinks the form
        /// by that sum plus any rows hidden below, so the dialog opens showing only the parameters.
        /// </summary>
        private void formDesignInspector_Load(object sender, EventArgs e) {
            m_PreviewHeight += importSketch.Height + importSketch.Margin.Top + importSketch.Margin.Bottom;
            m_PreviewHeight += tlpActions.Height + tlpActions.Margin.Top + tlpActions.Margin.Bottom;
            importSketch.Visible = false;
            tlpActions.Visible = false;
            SetRowVisible(cboSource, true);
            // The access token row is shown only when the current source maps to a token setting.
            SetRowVisible(txtAccessToken, RequiresAccessToken(cboSource.Text));
            SetRowVisible(cboStyles, true);
            SetRowVisible(editParent, true);
            SetRowVisible(chkImportForWeb, true);
            // The design system option row depends on a feature flag.
            SetRowVisible(chkImportDesignSystem, HiddenFeatureFlag.ImportDesignStyleOption);
            this.Height -= m_PreviewHeight;
            m_Initialized = true;
            CenterToParent();
        }

        /// <summary>
        /// For a source whose provider needs a token, opens the Figma authentication page or
        /// otherwise shows a message; sources without a token mapping do nothing.
        /// </summary>
        private void lblAccessToken_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (cboSource.Text?.Length > 0) {
                var signature = DesignProviderFactory.GetSignature(cboSource.Text);
                if (ACCESS_TOKEN_MAP.TryGetValue(signature, out var name)) {
                    if (name == "Figma Token") {
                        Process.Start("https://www.figma.com/developers/api#authentication");
                        return;
                    }
                    MessageBox.Show(Resources.Resources.AdditionalDataNone);
                }
            }
        }
        private void btnOk_Click(object sender, EventArgs e) {
            // The button is enabled only after a successful preview, so OK does nothing before
            // that.
            if (!btnOk.Enabled) {
                return;
            }

            Options.OutputFolder = OutputFolder;
            Options.ImagesOutputfolder = OutputFolder;
            Options.Artboards = importSketch.Panels;
            Options.Stencils = importSketch.Stencils;
            Options.Images = new HashSet<string>(importSketch.Images).ToList();
            Options.Fonts = new HashSet<string>(importSketch.Fonts).ToList();
            // The style name is cleaned and made unique among existing objects before generation.
            Options.Style = GetValidStyleName(m_Style);
            Options.GenerateColors = true;
            // Images and fonts are generated unless exactly one was found.
            Options.GenerateImages = importSketch.Images.Count != 1;
            Options.GenerateFonts = importSketch.Fonts.Count != 1;
            Options.GenerateMenu = true;
            Options.GeneratePanelAsStencils = false;
            Options.GenerateRelativeLayouts = true;
            Options.GenerateImportForWeb = chkImportForWeb.Checked;
            Options.GenerateDesignSystem = chkImportDesignSystem.Checked;
            // Removes every copy of the loaded source and puts it first, so the history holds it
            // once, most recent first.
            while (cboSource.Items.Contains(Source)) {
                cboSource.Items.Remove(Source);
            }
            cboSource.Items.Insert(0, Source);
            // At most ten entries are saved.
            ConfigurationHelper.SetUserSetting(DESIGN_INSPECTOR_CATEGORY, DESIGN_INSPECTOR_LAST_PATH, string.Join(";", cboSource.Items.OfType<string>().Take(DESIGN_INSPECTOR_LAST_N_PATH)));
            ConfigurationHelper.SetUserSetting(DESIGN_INSPECTOR_CATEGORY, DESIGN_INSPECTOR_EXTRA_DATA, string.Join(";", DesignSettings.Select(x => x.Key + "=" + x.Value)));
            // The current web flag is put in front to match the source now at index 0, and the
            // list is cut to ten entries.
            ConfigurationHelper.SetUserSetting(DESIGN_INSPECTOR_CATEGORY, DESIGN_INSPECTOR_IMPORT_FOR_WEB, string.Join(";", mapImportForWeb.Prepend(chkImportForWeb.Checked).Take(DESIGN_INSPECTOR_LAST_N_PATH)));
            // Clears and brings up the output pane before returning OK.
            CommonServices.Output.Clear(s_SelectedOutput);
            UIServices.ToolWindows.SelectToolWindow(ToolWindowsGuid.Output);
            UIServices.ToolWindows.ShowToolWindow(ToolWindowsGuid.Output);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Opens the file picker in the folder of the current path when that folder exists; setting
        /// Text raises neither Leave nor SelectedIndexChanged, so the change handler is called
        /// directly.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e) {
            using (var flDlg = new OpenFileDialog()) {
                flDlg.CheckFileExists = true;
                flDlg.CheckPathExists = true;
                flDlg.Multiselect = false;
                if (Path.IsPathRooted(cboSource.Text)) {
                    var initialDirectory = Path.GetDirectoryName(cboSource.Text);
                    if (Directory.Exists(initialDirectory)) {
                        flDlg.InitialDirectory = initialDirectory;
                    }
                }
                flDlg.Filter = _FilterFiles;
                if (flDlg.ShowDialog(this) == DialogResult.OK) {
                    cboSource.Text = flDlg.FileName;
                    cboSource_ValueChanged(this, null);
                }
            }
        }
        private void btnLoad_Click(object sender, EventArgs e) {
            ResetTextCursor();
            RefreshContent();
        }

        /// <summary>
        /// Rebinds the style list to the new mode, records the web flag against the selected
        /// history entry, and reloads only if a preview is already shown.
        /// </summary>
        private void chkImportMode_CheckedChanged(object sender, EventArgs e) {
            cboStyles.DataSource = chkImportDesignSystem.Checked ? m_DesignSystems : chkImportForWeb.Checked ? m_ThemesWeb : m_ThemesMobile;
            if (cboSource.SelectedIndex >= 0 && cboSource.SelectedIndex < mapImportForWeb.Count) {
                mapImportForWeb[cboSource.SelectedIndex] = chkImportForWeb.Checked;
            }
            if (importSketch.Visible) {
                RefreshContent();
            }
            return;
        }

        /// <summary>
        /// Draws the checkbox glyph at the clip origin over a cleared background and adds a border
        /// that uses the highlight color while the box has focus.
        /// </summary>
        private void chkImportMode_Paint(object sender, PaintEventArgs e) {
            var chk = sender as CheckBox;
            e.Graphics.Clear(Color.Transparent);
            using (var pen = new Pen(chk.Focused ? SystemBrushes.Highlight : SystemBrushes.ControlDarkDark)) {
                CheckBoxRenderer.DrawCheckBox(e.Graphics, e.ClipRectangle.Location, chk.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                e.Graphics.DrawRectangle(pen, new Rectangle(e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1));
            }
        }

        /// <summary>
        /// Updates the token row, keeps taking the style from the file while no style is picked,
        /// restores the stored web flag, and reloads a shown preview only when the text differs
        /// from Source, ignoring case.
        /// </summary>
        private void cboSource_ValueChanged(object sender, EventArgs e) {
            SetRowVisible(txtAccessToken, RequiresAccessToken(cboSource.Text));
            m_TakeStyleFromSource = cboStyles.SelectedIndex < 0;
            if (cboSource.SelectedIndex >= 0 && cboSource.SelectedIndex < mapImportForWeb.Count) {
                chkImportForWeb.Checked = mapImportForWeb[cboSource.SelectedIndex];
            }
            if (importSketch.Visible && string.Compare(cboSource.Text, Source, true) != 0) {
                RefreshContent();
            }
        }

        private void cboStyles_ValueChanged(object sender, EventArgs e) {
            // Any style edit stops the automatic style name; a reload happens only when the name
            // differs from the loaded m_Style.
            m_TakeStyleFromSource = false;
            if (importSketch.Visible && string.Compare(cboStyles.Text, m_Style, true) != 0) {
                RefreshContent();
            }
        }

        private void editParent_ValueChanged(object sender, EventArgs e) {
            // Compares the picker's display text with the stored module name, ignoring case, and
            // stores the qualified name when they differ.
            if (string.Compare(editParent.Text, Options.Module, true) != 0) {
                Options.Module = editParent.Value.QualifiedNameString;
                if (importSketch.Visible) {
                    RefreshContent();
                }
            }
        }

        /// <summary>
        /// Ignored while a load runs. Resolves the source to a local file, picks a reader by
        /// provider signature, deserializes on a background task and analyzes the result into the
        /// preview. On success the preview stays visible and m_Style and Source record what was
        /// loaded; on failure the preview is hidden and the exception is rethrown unless a close
        /// cancelled the token.
        /// </summary>
        private async void RefreshContent() {
            if (m_Loading) {
                return;
            }
            var previewVisible = importSketch.Visible;
            try {
                StartProcessing(previewVisible);
                m_DesignFileName = null;
                // Removes surrounding quotes, as from a pasted quoted path.
                var cboSourceValue = cboSource.Text.Trim('"');
                var fileSource = await CreateCancellableTask(() => DesignFileReader.DesignToGxml.GetDesignLocalFile(cboSourceValue, null));

                var signature = DesignProviderFactory.GetSignature(fileSource);
                if (string.IsNullOrEmpty(signature)) {
                    throw new Exception($"Design file '{cboSourceValue}' could not be get");
                }
                var fileReader = DesignProviderFactory.GetReader(signature);
                if (fileReader == null) {
                    throw new Exception($"Design file for '{signature}' is not supported");
                }
                if (signature == "www.figma.com") {
                    // For Figma, the text box token is stored in DesignSettings whenever it
                    // differs; other providers need an existing local file.
                    if (!DesignSettings.TryGetValue("Figma Token", out var figmaAuthorization) || !txtAccessToken.Text.Equals(figmaAuthorization)) {
                        DesignSettings["Figma Token"] = txtAccessToken.Text;
                    }
                } else if (!File.Exists(fileSource)) {
                    throw new Exception($"Design file '{fileSource}' could not be found");
                }
                var outputFolder = DesignFileReaderHelper.GetOutputFolder(cboSourceValue, null);
                // Gives the provider its own copy of the settings.
                var providerSettings = DesignSettings.ToDictionary(x => x.Key, x => x.Value);
                var deserializeParams = new DeserializeParameter { FileSource = cboSourceValue, ResoucesPath = outputFolder, ProviderProperties = providerSettings, ConvertionOutput = this };
                IDesignFile designFile = await CreateCancellableTask(() => fileReader.DeserializeDesignFile(deserializeParams));
                m_DesignFileName = designFile.Name;
                if (m_TakeStyleFromSource) {
                    cboStyles.Text = GetValidStyleName(m_DesignFileName);
                }
                cboSource.Text = fileSource;
                // Kept hidden during analysis; EndProcessing shows it again.
                importSketch.Visible = false;
                importSketch.Analyze(designFile, Options, new SketchToGxmlTask.KBModelProxy(UIServices.KB.CurrentModel), cboStyles.Text, chkImportForWeb.Checked, chkImportDesignSystem.Checked);
                previewVisible = true;
                m_Style = cboStyles.Text;
                Source = fileSource;
            } catch {
                previewVisible = false;
                if (!m_TaskCancellation.IsCancellationRequested) {
                    throw;
                }
            } finally {
                EndProcessing(previewVisible);
                ResetTextCursor();
            }
        }

        /// <summary>
        /// Disables the parameters but keeps Cancel usable, grows the form only if the preview was
        /// collapsed, and swaps the preview for the cleared log console.
        /// </summary>
        private void StartProcessing(bool previewVisible) {
            m_Loading = true;
            SetFormEnabled(false);
            btnCancel.Enabled = true;
            Height += previewVisible ? 0 : m_PreviewHeight;
            CenterToParent();
            tlpActions.Visible = true;
            importSketch.Visible = false;
            var pos = tlpPreview.GetCellPosition(importSketch);
            tlpPreview.Controls.Remove(importSketch);
            tlpPreview.Controls.Add(txtLogConsole, pos.Column, pos.Row);
            txtLogConsole.Clear();
            txtLogConsole.AddText(Resources.Resources.InspectionStart);
        }

        /// <summary>
        /// Writes the end message and pauses 750 ms before swapping the console back out. OK, the
        /// actions row and the preview are shown only on success, and a failed load collapses the
        /// form again.
        /// </summary>
        private void EndProcessing(bool previewVisible) {
            txtLogConsole.AddText(Resources.Resources.InspectionEnd);
            Thread.Sleep(750);
            var pos = tlpPreview.GetCellPosition(txtLogConsole);
            tlpPreview.Controls.Remove(txtLogConsole);
            tlpPreview.Controls.Add(importSketch, pos.Column, pos.Row);
            SetFormEnabled(true);
            btnOk.Enabled = previewVisible;
            tlpActions.Visible = previewVisible;
            importSketch.Visible = previewVisible;
            Height -= previewVisible ? 0 : m_PreviewHeight;
            CenterToParent();
            m_Loading = false;
        }

        /// <summary>
        /// Covers every control in the parameters table plus the preview, console and OK; Cancel
        /// sits in another table and is not touched.
        /// </summary>
        private void SetFormEnabled(bool value) {
            foreach (Control ctrl in tlpParameters.Controls) {
                ctrl.Enabled = value;
            }
            importSketch.Enabled = value;
            txtLogConsole.Enabled = value;
            btnOk.Enabled = value;
        }

        /// <summary>
        /// Runs the work on the thread pool and registers a token callback that aborts that worker
        /// thread; the abort reaches the caller as OperationCanceledException. The registration is
        /// disposed once the work returns, and a token that is already cancelled keeps the task
        /// from starting.
        /// </summary>
        private Task<T> CreateCancellableTask<T>(Func<T> action) {
            return Task.Run(() => {
                try {
                    var res = m_TaskCancellation.Token.Register(Thread.CurrentThread.Abort);
                    try {
                        return action();
                    } finally {
                        res.Dispose();
                    }
                } catch (ThreadAbortException) {
                    throw new OperationCanceledException();
                }
            }, m_TaskCancellation.Token);
        }

        /// <summary>
        /// Shows or hides every control in the control's table row. Controls not in a table are
        /// ignored, and a call that matches the recorded state does nothing, so a row is never
        /// resized twice. The change is the tallest control in the row: hiding a 23 px row after
        /// Load shrinks the form by 23 and adds 23 to m_PreviewHeight; before Load only
        /// m_PreviewHeight changes. Rows start out unrecorded, so showing a row that was never
        /// hidden does nothing.
        /// </summary>
        private void SetRowVisible(Control ctrl, bool visible) {
            var table = ctrl.Parent as TableLayoutPanel;
            if (table == null) {
                return;
            }
            var row = table.GetRow(ctrl);
            if (row < 0 || row > table.RowCount) {
                return;
            }
            if (!m_Hidden.ContainsKey(table.Name)) {
                m_Hidden[table.Name] = new List<int>();
            }
            if (visible) {
                if (!m_Hidden[table.Name].Contains(row)) {
                    return;
                }
                m_Hidden[table.Name].Remove(row);
            } else {
                if (m_Hidden[table.Name].Contains(row)) {
                    return;
                }
                m_Hidden[table.Name].Add(row);
            }
            foreach (Control c in table.Controls) {
                if (table.GetRow(c) == row) {
                    c.Visible = visible;
                }
            }
            var diff = table.Controls.Cast<Control>().Max(c => table.GetRow(c) == row ? c.Height : 0) * (visible ? 1 : -1);
            m_PreviewHeight += -diff;
            if (m_Initialized) {
                Height += diff;
            }
        }
        /// <summary>
        /// Adds a counter until no object has the name, so with DesignStyle and DesignStyle1 taken
        /// it returns DesignStyle2.
        /// </summary>
        private string GetValidStyleName(string name) {
            var baseName = CleanName(name);
            var uniqueName = baseName;
            var i = 0;
            while (UIServices.KB.CurrentModel.Objects.Get("Objects", new QualifiedName(uniqueName)) != null) {
                uniqueName = $"{baseName}{++i}"; ;
            }
            return uniqueName;
        }

        /// <summary>
        /// Traced for "3d view!": "3d_view_", then prefixed to "N3d_view_", then trimmed to
        /// "N3d_view". Input made only of underscores, such as "___", becomes "_", then "N_", then
        /// "N".
        /// </summary>
        public static string CleanName(string name) {
            //Replace invalid chars
            string newName = Regex.Replace(name, "[^A-Za-z0-9_]", "_");
            //Remove double underscores
            newName = Regex.Replace(newName, "_+", "_");
            //Ensure name is never empty
            if (string.IsNullOrEmpty(newName)) {
                newName = "NewStyle";
            }
            //Name should begin with a letter
            if (!char.IsLetter(newName[0])) {
                newName = "N" + newName;
            }
            //Remove underscore if last char
            newName = Regex.Replace(newName, "_$", "");
            return newName;
        }

        /// <summary>
        /// Besides the answer, fills the token box with any stored token for the source's provider.
        /// </summary>
        private bool RequiresAccessToken(string source) {
            if (source?.Length > 0) {
                var signature = DesignProviderFactory.GetSignature(source);
                if (ACCESS_TOKEN_MAP.TryGetValue(signature, out var name)) {
                    if (DesignSettings.TryGetValue(name, out var value)) {
                        txtAccessToken.Text = value;
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Called by the provider during deserialization, which this dialog passes as its
        /// conversion output; each message is formatted with its resource template.
        /// </summary>
        public void AddLine(string v) {
            txtLogConsole.AddText(string.Format(Resources.Resources.InspectionInfo, v));
        }
        public void AddWarningLine(string v) {
            txtLogConsole.AddText(string.Format(Resources.Resources.InspectionWarning, v));
        }
        public void AddErrorLine(string v) {
            txtLogConsole.AddText(string.Format(Resources.Resources.InspectionError, v));
        }
        /// <summary>
        /// Logs the message and throws the exception again, so the running load fails.
        /// </summary>
        public void LogException(Exception ex) {
            txtLogConsole.AddText(string.Format(Resources.Resources.InspectionFatal, ex.Message));
            throw ex;
        }

        /// <summary>
        /// Builds the picker filter: each description lists its patterns separated by commas,
        /// followed by the same patterns joined by semicolons, and all entries are joined with "|".
        /// </summary>
        private static readonly string _FilterFiles = string.Join("|", new Dictionary<string, string[]>
        {
            { "GeneXus Sketch files", new[] { "*.gxsketch", "*.gxsketchcloud" } },
            { "Sketch files", new[] { "*.sketch", "*.sketchcloud" } },
            { "All files", new[] { "*.*" } },
        }.Select(x => $"{x.Key} ({string.Join(", ", x.Value)})|{string.Join(";", x.Value)}"));

        /// <summary>
        /// Maps a provider signature to the DesignSettings key that holds its access token; used by
        /// RequiresAccessToken and the token link.
        /// </summary>
        private static readonly IDictionary<string, string> ACCESS_TOKEN_MAP = new Dictionary<string, string> {
            { "www.figma.com", "Figma Token" },
        };
    }
}
