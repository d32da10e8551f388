/*
 * Tool window that writes a whole KB version, or the changes in a version since a reference
 * version, to an .xpz file on a background worker. PropagateVersion or PropagateChanges must be
 * called first: they set the mode, fill the target combo and select the target, and that selection
 * fills the freeze fields, the reference list and a default file name. The Propagate click
 * validates input, opens a section on the "Import/Export" output and starts the worker with a copy
 * of the inputs. The completion handler closes that section with the knowledge manager's result.
 * Busy state is the Cancel button's Enabled flag, and a cancel request reaches the export through
 * the ExportKBObjectRequest event.
 */
namespace Jalnora.Packages.Elderen.UI.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using Jalnora.Architecture.BL.Framework.Services;
    using Jalnora.Architecture.Common.Helpers;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Architecture.UI.Framework.Services;
    using Jalnora.Common.Collections;
    using Jalnora.Common.Controls.Basic;
    using Jalnora.Common.Helpers.GDI;
    using Jalnora.Common.Helpers.IO;
    using Jalnora.Common.Helpers.Strings;
    using Jalnora.FrameworkDE;
    using Jalnora.Packages.Elderen.UI.Resources;
    using Jalnora.Udm.Framework;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Jalnora.Packages.Elderen.UI.Settings;

    [Guid("45cb82fb-9f75-4c44-a3ba-e6630a2099a2")]
    internal class PropagateChangesDialog : AbstractToolWindow
    {
        /// <summary>
        /// Read back from the Guid attribute on the class, so Id, and the CloseToolWindow call in
        /// Reset, use the same value.
        /// </summary>
        public static readonly Guid Guid = typeof(PropagateChangesDialog).GUID;
        /// <summary>
        /// Name and caption of the output section; StartSection and every EndSection call must pass
        /// the same value.
        /// </summary>
        private const string c_Section = "Propagate Changes";

        /// <summary>
        /// Runs the export off the UI thread; cancellation is supported and is read through
        /// CancellationPending by the export event handler.
        /// </summary>
        private readonly BackgroundWorker m_Worker;
        /// <summary>
        /// True when opened through PropagateChanges: a reference version is then shown, required
        /// and passed to the export.
        /// </summary>
        private bool m_ChangesOnly;
        /// <summary>
        /// True while the freeze description is the text generated from the freeze name, so edits
        /// to the name keep regenerating it.
        /// </summary>
        private bool m_DefaultDescription;
        /// <summary>
        /// Set while code writes the description, so its TextChanged handler does not treat the
        /// write as user input.
        /// </summary>
        private bool m_UpdatingDescription;
        /// <summary>
        /// True from the start of a run until its completion; target selection changes are ignored
        /// while it is set.
        /// </summary>
        private bool m_Working;
        private Button btnPropagate;
        private Button btnCancel;
        private PictureBox cursorImage;
        private Button btnFileName;
        private TextBox txtFileName;
        private Label lblFileName;
        private SaveFileDialog frmOpenFileDialog;
        private Label lblPropPrefix;
        private GroupBox groupFreezeInfo;
        private Label label2;
        private Label label1;
        private TextBox txtFreezeName;
        private TextBox txtFreezeDescription;
        private ComboBox cmbTarget;
        private FlowLayoutPanel flowPropagateDetails;
        private Label lblPropInfix;
        private ComboBox cmbReference;
        private Label lblPropSuffix;
        /// <summary>
        /// Id of the loader bitmap from GdiHelper, -1 until the Load event runs; it is freed on
        /// Disposed.
        /// </summary>
        private int resId = -1;

        public PropagateChangesDialog()
        {
            this.InitializeComponent();

            // Handlers are attached once here; each run reuses this worker.
            m_Worker = new BackgroundWorker();
            m_Worker.DoWork += WorkerDoWork;
            m_Worker.RunWorkerCompleted += WorkerRunWorkerCompleted;
            m_Worker.WorkerSupportsCancellation = true;
        }

        public override Guid Id
        {
            get
            {
                return Guid;
            }
        }

        public override System.Drawing.Icon Icon
        {
            get
            {
                return Jalnora.Elderen.UI.Resources.Images.ActionExport;
            }
        }

        public override void OnClose()
        {
            // Emptying both combos makes the next PropagateVersion or PropagateChanges rebuild
            // them from the current KB.
            base.OnClose();
            cmbTarget.Items.Clear();
            cmbReference.Items.Clear();
        }

        public override void Reset()
        {
            base.Reset();
            //Close the tool window, because when the user reconnects, the KB can be empty
            UIServices.ToolWindows.CloseToolWindow(Id);
        }

        /// <summary>
        /// Opens the window for a whole-version export. m_ChangesOnly is set before the target is
        /// selected, because selecting it runs CmbTargetSelectedIndexChanged, which takes the
        /// file-name branch for this mode.
        /// </summary>
        public void PropagateVersion(KBVersion toSend)
        {
            if (IsBusy)
                throw new InvalidOperationException();

            if (toSend == null)
                throw new ArgumentNullException("toSend");

            m_ChangesOnly = false;
            LoadAllVersions();
            Target = toSend;
            // Called after Target is set, because enabling reads Target.IsBranch and
            // CanEnablePropagate.
            EnableExportControls(true);

            ToolName = Messages.PropagateVersion;
            lblPropPrefix.Text = Messages.PropagateVersionFrom;

            // Hides the reference part of the sentence row so that only the prefix and the target
            // show.
            lblPropSuffix.Visible = false;
            cmbReference.Visible = false;
            lblPropInfix.Visible = false;
        }

        /// <summary>
        /// Opens the window for a changes-only export; selecting the target runs
        /// LoadReferencesVersions, which fills the reference combo.
        /// </summary>
        public void PropagateChanges(KBVersion toSend)
        {
            if (IsBusy)
                throw new InvalidOperationException();

            if (toSend == null)
                throw new ArgumentNullException("toSend");

            m_ChangesOnly = true;
            LoadAllVersions();
            Target = toSend;
            EnableExportControls(true);

            ToolName = Messages.PropagateChanges;
            lblPropPrefix.Text = Messages.PropagateChangesIn;

            lblPropInfix.Visible = true;
            cmbReference.Visible = true;
            lblPropSuffix.Visible = true;
        }

        /// <summary>
        /// Target candidates are the trunk, frozen versions whose model type is Standard, and any
        /// version whose parent is frozen. Because of the short-circuit ||, Parent is read only
        /// when the first two checks fail, so it is never read for the trunk.
        /// </summary>
        private void LoadAllVersions()
        {
            cmbTarget.Items.Clear();
            foreach (KBVersion kbVersion in KBVersion.GetAll(UIServices.KB.CurrentKB, true))
            {
                bool addItem = kbVersion.IsTrunk;
                addItem = addItem || (kbVersion.IsFrozen && kbVersion.ModelVersion.Type == ModelType.Standard);
                addItem = addItem || kbVersion.Parent.IsFrozen;

                if (addItem)
                    cmbTarget.Items.Add(kbVersion);
            }
            FindWidthForDropDown(cmbTarget);
        }

        /// <summary>
        /// Fills the reference combo for the selected target and picks a default reference. Frozen
        /// ancestors below the trunk come first. Each one is inserted at index 0, so for a target
        /// under B under A under the trunk, with both frozen, the order is A, B.
        /// </summary>
        private void LoadReferencesVersions()
        {
            KBVersion current = cmbTarget.SelectedItem as KBVersion;
            cmbReference.Items.Clear();
            if (!current.IsTrunk)
            {
                KBVersion parent = current.Parent;
                while (!parent.IsTrunk)
                {
                    if (parent.IsFrozen)
                        cmbReference.Items.Insert(0, parent);
                    parent = parent.Parent;
                }
            }

            KBVersion defaultReference = null;
            // A branch defaults to its last nested version, or to its parent when LastOf yields
            // null; only nested versions of Standard model type are offered.
            if (current.IsBranch)
            {
                defaultReference = current.NestedVersions.LastOf() ?? current.Parent;
                foreach (KBVersion nestedVersion in current.NestedVersions)
                {
                    if (nestedVersion.ModelVersion.Type == ModelType.Standard)
                        cmbReference.Items.Add(nestedVersion);
                }
            }
            else
            {
                // For a non-branch target, backups are skipped and every other sibling is offered,
                // and the default is the last sibling before the target. For siblings [v1, v2,
                // target, v4] the list gets v1, v2, v4 and the default is v2.
                bool versionsBeforeCurrent = true;
                foreach (KBVersion sibling in current.Parent.NestedVersions)
                {
                    if (sibling.IsBackup)
                        continue;

                    if (current == sibling)
                        versionsBeforeCurrent = false;
                    else
                    {
                        if (versionsBeforeCurrent)
                            defaultReference = sibling;
                        cmbReference.Items.Add(sibling);
                    }
                }
                if (defaultReference == null)
                    defaultReference = current.Parent.Parent;//No siblings before current, get parent otherwise
            }

            // Selecting a reference raises CmbReferenceSelectedIndexChanged, which sets the file
            // name. Without a default no event fires, so the name is built here with "..." in
            // place of the reference.
            if (defaultReference != null)
                cmbReference.SelectedItem = defaultReference;
            else
            {
                string referenceName = Reference != null ? Reference.Name : "...";
                string fileName = GetValidFileName(string.Format("Changes in {0} since {1}", Target.Name, referenceName));
                UpdateFilename(Path.Combine(IO.ExportDefaultDirectory, fileName));
            }
            FindWidthForDropDown(cmbReference);
        }

        /// <summary>
        /// Only branch targets need a freeze name before Propagate is enabled.
        /// </summary>
        private bool NeedsFreezing
        {
            get { return Target != null && Target.IsBranch; }
        }

        private KBVersion Target
        {
            get { return cmbTarget.SelectedItem as KBVersion;}
            set { cmbTarget.SelectedItem = value; }
        }

        private KBVersion Reference
        {
            get { return cmbReference.SelectedItem as KBVersion; }
        }

        /// <summary>
        /// The Cancel button is enabled only between EnableExportControls(false) and the completion
        /// handler, so it serves as the busy flag.
        /// </summary>
        public bool IsBusy
        {
            get { return btnCancel.Enabled; }
        }

        /// <summary>
        /// Does nothing for an empty file name. Otherwise it stores the chosen directory as the
        /// next export default and opens a fresh output section before validating, so errors appear
        /// in that section. Every path that does not start the worker ends the section with
        /// failure.
        /// </summary>
        private void BtnPropagateClick(object sender, EventArgs e)
        {
            string fileName = txtFileName.Text;
            if (string.IsNullOrEmpty(fileName))
                return;

            IO.ExportDefaultDirectory = Path.GetDirectoryName(fileName);

            CommonServices.Output.SelectOutput("Import/Export");
            CommonServices.Output.Clear("Import/Export");
            CommonServices.Output.Show("Import/Export");
            CommonServices.Output.StartSection("Import/Export", c_Section, c_Section);

            if (m_ChangesOnly && (Reference == null))
            {
                CommonServices.Output.AddErrorLine("Import/Export", Messages.NoTargetSelected);
                CommonServices.Output.EndSection("Import/Export", c_Section, c_Section, false);
                return;
            }

            // The save dialog has OverwritePrompt off, so this confirmation is the only overwrite
            // check.
            if (!File.Exists(fileName) || StandardMessageBox.Confirm(Messages.FormatMMFileAlreadyExistsOverwrite(fileName), Messages.PropagateChanges))
            {
                m_Working = true;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // The inputs are copied before the controls are disabled, so the worker never
                // reads the form's controls.
                WorkerArgument arg = new WorkerArgument(Target, Reference, txtFreezeName.Text, txtFreezeDescription.Text, fileName);
                // Disables input and enables Cancel, which makes IsBusy true before the worker
                // starts.
                EnableExportControls(false);
                m_Worker.RunWorkerAsync(arg);
            }
            else
            {
                CommonServices.Output.EndSection("Import/Export", c_Section, c_Section, false);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started the run, here the UI thread.
        /// Result is the bool from the knowledge manager and becomes the section's success flag;
        /// m_Working is cleared last.
        /// </summary>
        private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            EnableExportControls(true);
            
            CommonServices.Output.EndSection("Import/Export", c_Section, c_Section, (bool) e.Result);

            System.Windows.Forms.Cursor.Current = Cursors.Default;
            m_Working = false;
        }

        /// <summary>
        /// Runs on a worker thread and reads only the WorkerArgument and m_ChangesOnly. The output
        /// is selected for the duration of the call and released in finally, even when the export
        /// throws.
        /// </summary>
        private void WorkerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                WorkerArgument arg = (WorkerArgument) e.Argument;
                ChangeDefenderOptions options = new ChangeDefenderOptions(arg.FreezeName, arg.FreezeDescription);

                CommonServices.Output.SelectOutput("Import/Export");
                if (m_ChangesOnly)
                    e.Result = BLServices.KnowledgeManager.PropagateChanges(arg.Target, arg.Reference, arg.FileName, options);
                else
                    e.Result = BLServices.KnowledgeManager.PropagateVersion(arg.Target, arg.FileName, options);

                // When the knowledge manager fills FreezedVersion, that new version is added to
                // the target list.
                if (options.FreezedVersion != null)
                    AddVerstionToTargetCombo(options.FreezedVersion);
            }
            finally
            {
                CommonServices.Output.UnselectOutput("Import/Export");
            }
        }

        /// <summary>
        /// Calls itself again through the environment's Invoke when off the UI thread, then adds
        /// and selects the version. While m_Working is set, the selection change this causes is
        /// ignored by CmbTargetSelectedIndexChanged.
        /// </summary>
        private void AddVerstionToTargetCombo(KBVersion version)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new AddVersionToTargetComboDelegate(AddVerstionToTargetCombo), version);
                return;
            }

            cmbTarget.Items.Add(version);
            Target = version;
        }

        /// <summary>
        /// While a run is active, each raised request gets the worker's pending cancellation
        /// through e.Cancel. A Cancel click stops the export only through this path.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/ExportKBObjectRequest")]
        public void KnowledgeManagerExportKBObjectRequest(object sender, KBObjectStatusArgs e)
        {
            if (m_Working)
                e.Cancel = m_Worker.CancellationPending;
        }

        /// <summary>
        /// After CancelAsync, CancellationPending stays true, so later clicks ask nothing more
        /// until the run ends.
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            if (!m_Worker.CancellationPending && StandardMessageBox.Confirm(Messages.CancelQuestion))
            {
                if (m_Worker.IsBusy)
                    m_Worker.CancelAsync();
            }
        }

        /// <summary>
        /// Works only while a KB is open; the dialog starts from the current text and accepts files
        /// that do not exist yet.
        /// </summary>
        private void BtnFileNameClick(object sender, EventArgs e)
        {
            if (UIServices.KB.CurrentKB != null)
            {
                this.frmOpenFileDialog.FileName = this.txtFileName.Text;
                this.frmOpenFileDialog.Filter = KMW.DialogFilter;
                this.frmOpenFileDialog.CheckFileExists = false;

                try
                {
                    if (this.frmOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        UpdateFilename(this.frmOpenFileDialog.FileName);
                    }
                }
                finally
                {
                    frmOpenFileDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Typed names are normalised when focus leaves the box.
        /// </summary>
        private void TxtFileNameLeave(object sender, EventArgs e)
        {
            UpdateFilename(this.txtFileName.Text);
        }

        /// <summary>
        /// Passes the name through FileHelper.GetFileNameWithExtension with "xpz", then re-checks
        /// whether Propagate may be enabled.
        /// </summary>
        private void UpdateFilename(string name)
        {
            txtFileName.Text = FileHelper.GetFileNameWithExtension(name, "xpz", false);

            this.btnPropagate.Enabled = CanEnablePropagate();
        }

        /// <summary>
        /// With false, the loader image shows, Cancel is enabled and all input is disabled. With
        /// true, Propagate depends on CanEnablePropagate and the freeze group on a branch target;
        /// Target is read only when enable is true.
        /// </summary>
        private void EnableExportControls(bool enable)
        {
            this.cursorImage.Visible = !enable;
            this.btnCancel.Enabled = !enable;
            this.btnPropagate.Enabled = enable && CanEnablePropagate();
            this.txtFileName.Enabled = enable;
            this.btnFileName.Enabled = enable;
            groupFreezeInfo.Enabled = enable && Target.IsBranch;
            cmbTarget.Enabled = enable;
            cmbReference.Enabled = enable;
        }

        /// <summary>
        /// Propagate needs a file name, a freeze name when the target is a branch, and a reference
        /// in changes-only mode.
        /// </summary>
        private bool CanEnablePropagate()
        {
            if (txtFileName.Text.Length == 0)
                return false;

            if (NeedsFreezing && (txtFreezeName.Text.Length == 0))
                return false;

            if (m_ChangesOnly && (Reference == null))
                return false;

            return true;
        }

        /// <summary>
        /// Ignored during a run, when AddVerstionToTargetCombo changes the selection.
        /// </summary>
        private void CmbTargetSelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Working)
                return;

            KBVersion current = cmbTarget.SelectedItem as KBVersion;
            // Setting the description raises its TextChanged handler, which clears
            // m_DefaultDescription because the name is not empty, so the flag is set again after
            // that.
            if (NeedsFreezing)
            {
                groupFreezeInfo.Enabled = true;
                txtFreezeName.Text = KBVersionHelper.GetDefaultFreezeName(Target);
                txtFreezeDescription.Text = Format.GetDescription(txtFreezeName.Text);
                m_DefaultDescription = true;
            }
            else
            {
                // Clearing the description runs its handler with an empty name, which sets
                // m_DefaultDescription and refills the description from Format.GetDescription of
                // the empty name.
                groupFreezeInfo.Enabled = false;
                txtFreezeName.Text = string.Empty;
                txtFreezeDescription.Text = string.Empty;
            }

            // Changes mode rebuilds the reference list, and the file name with it. Otherwise the
            // name comes from the target, for example "Release 1" gives "Release 1.xpz" in the
            // default export directory.
            if (m_ChangesOnly)
            {
                LoadReferencesVersions();
            }
            else
            {
                string fileName = GetValidFileName(Target.Name);
                UpdateFilename(Path.Combine(IO.ExportDefaultDirectory, fileName));
            }
            this.btnPropagate.Enabled = CanEnablePropagate();
        }

        /// <summary>
        /// Rebuilds the default file name, for example target "Main" and reference "V1" give
        /// "Changes in Main since V1.xpz"; "..." stands in when no reference is selected.
        /// </summary>
        private void CmbReferenceSelectedIndexChanged(object sender, EventArgs e)
        {
            string referenceName = Reference != null ? Reference.Name : "...";
            string fileName = GetValidFileName(string.Format("Changes in {0} since {1}", Target.Name, referenceName));
            UpdateFilename(Path.Combine(IO.ExportDefaultDirectory, fileName));
            this.btnPropagate.Enabled = CanEnablePropagate();
        }

        /// <summary>
        /// Only branch targets have freeze input; an empty name disables Propagate through
        /// CanEnablePropagate.
        /// </summary>
        private void TxtFreezeNameTextChanged(object sender, EventArgs e)
        {
            if (NeedsFreezing)
            {
                this.btnPropagate.Enabled = CanEnablePropagate();
                
                //If the description match the default for the name, update it, otherwise it's user input
                if (m_DefaultDescription)
                {
                    // The guard stops the description handler from clearing m_DefaultDescription
                    // on this generated text.
                    m_UpdatingDescription = true;
                    txtFreezeDescription.Text = Format.GetDescription(txtFreezeName.Text);
                    m_UpdatingDescription = false;
                }
            }
        }

        /// <summary>
        /// A user edit marks the description as custom, unless the name is empty. In that case the
        /// description is regenerated from the empty name and stays default; the guard stops that
        /// write from re-entering this handler.
        /// </summary>
        private void TxtFreezeDescriptionTextChanged(object sender, EventArgs e)
        {
            if (!m_UpdatingDescription)
            {
                m_DefaultDescription = txtFreezeName.Text.Length == 0;
                if (m_DefaultDescription)
                {
                    m_UpdatingDescription = true;
                    txtFreezeDescription.Text = Format.GetDescription(txtFreezeName.Text);
                    m_UpdatingDescription = false;
                }
            }
        }

        /// <summary>
        /// Removes every character in Path.GetInvalidFileNameChars and always appends ".xpz", so
        /// "A/B:C" gives "ABC.xpz" on Windows and "x.xpz" gives "x.xpz.xpz".
        /// </summary>
        private static string GetValidFileName(string name)
        {
            char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
            if (name.IndexOfAny(invalidChars) >= 0)
            {
                //Invalid chars found => clean name
                StringBuilder sb = new StringBuilder(name);
                for (int i = 0; i < invalidChars.Length; i++)
                {
                    sb.Replace(invalidChars[i].ToString(), string.Empty);
                }
                sb.Append(".xpz");
                return sb.ToString();
            }
            return name + ".xpz";
        }

        /// <summary>
        /// Used by AddVerstionToTargetCombo to call itself again on the UI thread.
        /// </summary>
        private delegate void AddVersionToTargetComboDelegate(KBVersion version);

        /// <summary>
        /// Measures each item's display text, starting from 91, and adds 30. The list width takes
        /// the result, while the control width is capped at 200. A widest item of 150 gives 180 for
        /// both; 250 gives a list of 280 and a control of 200; an empty combo gives 121.
        /// </summary>
        private static void FindWidthForDropDown(ComboBox combo)
        {
            int dropDownWidth = 91;
            using (Graphics dropDownGraphics = combo.CreateGraphics())
            {
                for (int i = 0; i < combo.Items.Count; i++)
                {
                    string itemName = combo.GetItemText(combo.Items[i]);
                    int itemWidth = (int)dropDownGraphics.MeasureString(itemName, combo.Font).Width;
                    if (itemWidth > dropDownWidth)
                        dropDownWidth = itemWidth;
                }
            }

            dropDownWidth += 30;//Padding

            combo.DropDownWidth = dropDownWidth;
            combo.Width = dropDownWidth > 200 ? 200 : dropDownWidth;
        }

        /// <summary>
        /// Designer layout, mostly taken from resources. It hooks the button, text and combo
        /// handlers, turns off the save dialog's own overwrite prompt, and ties Load and Disposed
        /// to the loader bitmap.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropagateChangesDialog));
            this.btnPropagate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cursorImage = new System.Windows.Forms.PictureBox();
            this.btnFileName = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.frmOpenFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lblPropPrefix = new System.Windows.Forms.Label();
            this.groupFreezeInfo = new System.Windows.Forms.GroupBox();
            this.txtFreezeName = new System.Windows.Forms.TextBox();
            this.txtFreezeDescription = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTarget = new System.Windows.Forms.ComboBox();
            this.flowPropagateDetails = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPropInfix = new System.Windows.Forms.Label();
            this.cmbReference = new System.Windows.Forms.ComboBox();
            this.lblPropSuffix = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cursorImage)).BeginInit();
            this.groupFreezeInfo.SuspendLayout();
            this.flowPropagateDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPropagate
            // 
            resources.ApplyResources(this.btnPropagate, "btnPropagate");
            this.btnPropagate.Name = "btnPropagate";
            this.btnPropagate.UseVisualStyleBackColor = true;
            this.btnPropagate.Click += new System.EventHandler(this.BtnPropagateClick);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // cursorImage
            // 
            resources.ApplyResources(this.cursorImage, "cursorImage");
            this.cursorImage.Name = "cursorImage";
            this.cursorImage.TabStop = false;
            // 
            // btnFileName
            // 
            resources.ApplyResources(this.btnFileName, "btnFileName");
            this.btnFileName.Name = "btnFileName";
            this.btnFileName.Click += new System.EventHandler(this.BtnFileNameClick);
            // 
            // txtFileName
            // 
            resources.ApplyResources(this.txtFileName, "txtFileName");
            this.txtFileName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtFileName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Leave += new System.EventHandler(this.TxtFileNameLeave);
            // 
            // lblFileName
            // 
            resources.ApplyResources(this.lblFileName, "lblFileName");
            this.lblFileName.Name = "lblFileName";
            // 
            // frmOpenFileDialog
            // 
            this.frmOpenFileDialog.DefaultExt = "xpz";
            this.frmOpenFileDialog.OverwritePrompt = false;
            // 
            // lblPropPrefix
            // 
            resources.ApplyResources(this.lblPropPrefix, "lblPropPrefix");
            this.lblPropPrefix.Name = "lblPropPrefix";
            // 
            // groupFreezeInfo
            // 
            resources.ApplyResources(this.groupFreezeInfo, "groupFreezeInfo");
            this.groupFreezeInfo.Controls.Add(this.txtFreezeName);
            this.groupFreezeInfo.Controls.Add(this.txtFreezeDescription);
            this.groupFreezeInfo.Controls.Add(this.label2);
            this.groupFreezeInfo.Controls.Add(this.label1);
            this.groupFreezeInfo.Name = "groupFreezeInfo";
            this.groupFreezeInfo.TabStop = false;
            // 
            // txtFreezeName
            // 
            resources.ApplyResources(this.txtFreezeName, "txtFreezeName");
            this.txtFreezeName.Name = "txtFreezeName";
            this.txtFreezeName.TextChanged += new System.EventHandler(this.TxtFreezeNameTextChanged);
            // 
            // txtFreezeDescription
            // 
            resources.ApplyResources(this.txtFreezeDescription, "txtFreezeDescription");
            this.txtFreezeDescription.Name = "txtFreezeDescription";
            this.txtFreezeDescription.TextChanged += new System.EventHandler(this.TxtFreezeDescriptionTextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbTarget
            // 
            this.cmbTarget.DisplayMember = "Name";
            this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarget.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTarget, "cmbTarget");
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.SelectedIndexChanged += new System.EventHandler(this.CmbTargetSelectedIndexChanged);
            // 
            // flowPropagateDetails
            // 
            resources.ApplyResources(this.flowPropagateDetails, "flowPropagateDetails");
            this.flowPropagateDetails.Controls.Add(this.lblPropPrefix);
            this.flowPropagateDetails.Controls.Add(this.cmbTarget);
            this.flowPropagateDetails.Controls.Add(this.lblPropInfix);
            this.flowPropagateDetails.Controls.Add(this.cmbReference);
            this.flowPropagateDetails.Controls.Add(this.lblPropSuffix);
            this.flowPropagateDetails.Name = "flowPropagateDetails";
            // 
            // lblPropInfix
            // 
            resources.ApplyResources(this.lblPropInfix, "lblPropInfix");
            this.lblPropInfix.Name = "lblPropInfix";
            // 
            // cmbReference
            // 
            this.cmbReference.DisplayMember = "Name";
            this.cmbReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReference.FormattingEnabled = true;
            resources.ApplyResources(this.cmbReference, "cmbReference");
            this.cmbReference.Name = "cmbReference";
            this.cmbReference.SelectedIndexChanged += new System.EventHandler(this.CmbReferenceSelectedIndexChanged);
            // 
            // lblPropSuffix
            // 
            resources.ApplyResources(this.lblPropSuffix, "lblPropSuffix");
            this.lblPropSuffix.Name = "lblPropSuffix";
            // 
            // PropagateChangesDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowPropagateDetails);
            this.Controls.Add(this.groupFreezeInfo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cursorImage);
            this.Controls.Add(this.btnFileName);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.btnPropagate);
            this.Load += new System.EventHandler(this.attachDisposableResources);
            this.Disposed += new System.EventHandler(this.detachDisposableResources);
            this.Name = "PropagateChangesDialog";
            ((System.ComponentModel.ISupportInitialize)(this.cursorImage)).EndInit();
            this.groupFreezeInfo.ResumeLayout(false);
            this.groupFreezeInfo.PerformLayout();
            this.flowPropagateDetails.ResumeLayout(false);
            this.flowPropagateDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Releases the loader bitmap taken in attachDisposableResources, using the stored resId.
        /// </summary>
        private void detachDisposableResources(object sender, EventArgs e)
        {
            GdiHelper.freeLoaderBitmap(resId);
        }

        /// <summary>
        /// getLoaderBitmap returns the image shown during runs together with the id later used to
        /// free it.
        /// </summary>
        private void attachDisposableResources(object sender, EventArgs e)
        {
            var target = Jalnora.Common.Helpers.GDI.GdiHelper.getLoaderBitmap();
            cursorImage.Image = target.Item1;
            resId = target.Item2;
        }

        /// <summary>
        /// Read-only copy of the form's inputs, passed to the worker as its argument.
        /// </summary>
        private class WorkerArgument
        {
            public readonly KBVersion Target;
            public readonly KBVersion Reference;
            public readonly string FreezeName;
            public readonly string FreezeDescription;
            public readonly string FileName;

            public WorkerArgument(KBVersion target, KBVersion reference, string freezeName, string freezeDescription, string fileName)
            {
                Target = target;
                Reference = reference;
                FreezeName = freezeName;
                FreezeDescription = freezeDescription;
                FileName = fileName;
            }
        }
    }
}
