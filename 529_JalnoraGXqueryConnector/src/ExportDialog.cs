/*
 * Collects the settings for exporting a knowledge base model to a GXquery server or to a local
 * file. The settings are the server URL, credentials, the target metadata or repository, and which
 * transactions and queries to include. The constructor seeds the fields from properties of the
 * working model. It then asks the server at the entered URL for metadata or repository lists and
 * picks one of three layouts: simple connect, create new metadata, or update existing metadata.
 * Entry checks run in the FormClosing handler, and only after OK has been clicked. Callers read
 * the final choices through the public properties once the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Location;
using Jalnora.GXquery.Common;
using Jalnora.GXquery.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;
using System.Xml.XPath;
using Jalnora.Elderen.Common;

namespace Jalnora.GXquery.Connector
{
    public class ExportDialog : Form
    {
        /// <summary>
        /// Placeholder URL shown when the model has no stored URL; the closing check treats it the
        /// same as an empty URL.
        /// </summary>
        const string nullURL = "http://";
        /// <summary>
        /// Set by OK and cleared by Cancel, so the closing check runs only once OK has been clicked
        /// and until Cancel is clicked.
        /// </summary>
        bool validateFields = false;
        private Button buttonOK;
        private Button buttonCancel;
        private GroupBox groupBoxOptions;
        private TextBox textBoxPwd;
        private Label labelUser;
        private TextBox textBoxUser;
        private Label labelPwd;
        /// <summary>
        /// The design model supplies the objects offered in the selection dialogs; the working
        /// model supplies stored property values and the KB name.
        /// </summary>
        private KBModel m_designModel;
        private KBModel m_workingModel;
        /// <summary>
        /// Maps metadata id to display name, as returned by the server; refilled on every metadata
        /// reload.
        /// </summary>
        private Dictionary<string, string> m_metadatas40;
        private Dictionary<string, string> m_repositories;
        /// <summary>
        /// Chooses between creating metadata (name text box plus repository list) and updating it
        /// (metadata list).
        /// </summary>
        private bool m_isNewMetadata = false;
        private bool m_simpleDialog = false;
        
        private bool m_allTransactions = true;
        /// <summary>
        /// Replaced as a whole when a selection dialog closes with OK; it is passed back in so the
        /// next dialog opens with the previous choice.
        /// </summary>
        private List<string> m_selectedTransactions = new List<string>();
        private bool m_allQueries = true;
        private List<string> m_selectedQueries = new List<string>();

        /// <summary>
        /// Releases the designer component container, which owns the error provider, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates and places every control and wires the event handlers that the rest of the class
        /// depends on; the captions set here are overwritten by InitializeCaptions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.groupBoxQueries = new System.Windows.Forms.GroupBox();
            this.buttonSelectQueries = new System.Windows.Forms.Button();
            this.radioButtonSelectQueries = new System.Windows.Forms.RadioButton();
            this.radioButtonAllQueries = new System.Windows.Forms.RadioButton();
            this.groupBoxTransactions = new System.Windows.Forms.GroupBox();
            this.buttonSelectTransactions = new System.Windows.Forms.Button();
            this.radioButtonSelectTrns = new System.Windows.Forms.RadioButton();
            this.radioButtonAllTrns = new System.Windows.Forms.RadioButton();
            this.buttonFile = new System.Windows.Forms.Button();
            this.labelFileName = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.radioButtonSave = new System.Windows.Forms.RadioButton();
            this.radioButtonSend = new System.Windows.Forms.RadioButton();
            this.textBoxPwd = new System.Windows.Forms.TextBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.labelPwd = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBoxInstallation = new System.Windows.Forms.GroupBox();
            this.labelRepository = new System.Windows.Forms.Label();
            this.comboBoxRepositories = new System.Windows.Forms.ComboBox();
            this.comboBoxMetadatas40 = new System.Windows.Forms.ComboBox();
            this.labelMetadata40 = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxMetaName = new System.Windows.Forms.TextBox();
            this.textBoxURL = new System.Windows.Forms.TextBox();
            this.labelURL = new System.Windows.Forms.Label();
            this.groupBoxOptions.SuspendLayout();
            this.groupBoxQueries.SuspendLayout();
            this.groupBoxTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBoxInstallation.SuspendLayout();
            this.SuspendLayout();
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(340, 397);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(421, 397);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            //
            // groupBoxOptions
            //
            this.groupBoxOptions.Controls.Add(this.groupBoxQueries);
            this.groupBoxOptions.Controls.Add(this.groupBoxTransactions);
            this.groupBoxOptions.Controls.Add(this.buttonFile);
            this.groupBoxOptions.Controls.Add(this.labelFileName);
            this.groupBoxOptions.Controls.Add(this.textBoxFileName);
            this.groupBoxOptions.Controls.Add(this.radioButtonSave);
            this.groupBoxOptions.Controls.Add(this.radioButtonSend);
            this.groupBoxOptions.Controls.Add(this.textBoxPwd);
            this.groupBoxOptions.Controls.Add(this.labelUser);
            this.groupBoxOptions.Controls.Add(this.textBoxUser);
            this.groupBoxOptions.Controls.Add(this.labelPwd);
            this.groupBoxOptions.Location = new System.Drawing.Point(9, 126);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(487, 265);
            this.groupBoxOptions.TabIndex = 8;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Options";
            //
            // groupBoxQueries
            //
            this.groupBoxQueries.Controls.Add(this.buttonSelectQueries);
            this.groupBoxQueries.Controls.Add(this.radioButtonSelectQueries);
            this.groupBoxQueries.Controls.Add(this.radioButtonAllQueries);
            this.groupBoxQueries.Location = new System.Drawing.Point(251, 165);
            this.groupBoxQueries.Name = "groupBoxQueries";
            this.groupBoxQueries.Size = new System.Drawing.Size(229, 88);
            this.groupBoxQueries.TabIndex = 23;
            this.groupBoxQueries.TabStop = false;
            //
            // buttonSelectQueries
            //
            this.buttonSelectQueries.Location = new System.Drawing.Point(117, 53);
            this.buttonSelectQueries.Name = "buttonSelectQueries";
            this.buttonSelectQueries.Size = new System.Drawing.Size(105, 23);
            this.buttonSelectQueries.TabIndex = 21;
            this.buttonSelectQueries.Text = "Select";
            this.buttonSelectQueries.UseVisualStyleBackColor = true;
            this.buttonSelectQueries.Click += new System.EventHandler(this.buttonSelectQueries_Click);
            //
            // radioButtonSelectQueries
            //
            this.radioButtonSelectQueries.AutoSize = true;
            this.radioButtonSelectQueries.Location = new System.Drawing.Point(12, 56);
            this.radioButtonSelectQueries.Name = "radioButtonSelectQueries";
            this.radioButtonSelectQueries.Size = new System.Drawing.Size(91, 17);
            this.radioButtonSelectQueries.TabIndex = 3;
            this.radioButtonSelectQueries.TabStop = true;
            this.radioButtonSelectQueries.Text = "SelectQueries";
            this.radioButtonSelectQueries.UseVisualStyleBackColor = true;
            this.radioButtonSelectQueries.CheckedChanged += new System.EventHandler(this.radioButtonSelectQueries_CheckedChanged);
            //
            // radioButtonAllQueries
            //
            this.radioButtonAllQueries.AutoSize = true;
            this.radioButtonAllQueries.Location = new System.Drawing.Point(12, 30);
            this.radioButtonAllQueries.Name = "radioButtonAllQueries";
            this.radioButtonAllQueries.Size = new System.Drawing.Size(72, 17);
            this.radioButtonAllQueries.TabIndex = 2;
            this.radioButtonAllQueries.TabStop = true;
            this.radioButtonAllQueries.Text = "AllQueries";
            this.radioButtonAllQueries.UseVisualStyleBackColor = true;
            //
            // groupBoxTransactions
            //
            this.groupBoxTransactions.Controls.Add(this.buttonSelectTransactions);
            this.groupBoxTransactions.Controls.Add(this.radioButtonSelectTrns);
            this.groupBoxTransactions.Controls.Add(this.radioButtonAllTrns);
            this.groupBoxTransactions.Location = new System.Drawing.Point(14, 165);
            this.groupBoxTransactions.Name = "groupBoxTransactions";
            this.groupBoxTransactions.Size = new System.Drawing.Size(229, 88);
            this.groupBoxTransactions.TabIndex = 22;
            this.groupBoxTransactions.TabStop = false;
            //
            // buttonSelectTransactions
            //
            this.buttonSelectTransactions.Location = new System.Drawing.Point(118, 53);
            this.buttonSelectTransactions.Name = "buttonSelectTransactions";
            this.buttonSelectTransactions.Size = new System.Drawing.Size(105, 23);
            this.buttonSelectTransactions.TabIndex = 21;
            this.buttonSelectTransactions.Text = "Select";
            this.buttonSelectTransactions.UseVisualStyleBackColor = true;
            this.buttonSelectTransactions.Click += new System.EventHandler(this.buttonSelectTransactions_Click);
            //
            // radioButtonSelectTrns
            //
            this.radioButtonSelectTrns.AutoSize = true;
            this.radioButtonSelectTrns.Location = new System.Drawing.Point(13, 56);
            this.radioButtonSelectTrns.Name = "radioButtonSelectTrns";
            this.radioButtonSelectTrns.Size = new System.Drawing.Size(76, 17);
            this.radioButtonSelectTrns.TabIndex = 3;
            this.radioButtonSelectTrns.TabStop = true;
            this.radioButtonSelectTrns.Text = "SelectTrns";
            this.radioButtonSelectTrns.UseVisualStyleBackColor = true;
            this.radioButtonSelectTrns.CheckedChanged += new System.EventHandler(this.radioButtonSelectTrns_CheckedChanged);
            //
            // radioButtonAllTrns
            //
            this.radioButtonAllTrns.AutoSize = true;
            this.radioButtonAllTrns.Location = new System.Drawing.Point(13, 30);
            this.radioButtonAllTrns.Name = "radioButtonAllTrns";
            this.radioButtonAllTrns.Size = new System.Drawing.Size(57, 17);
            this.radioButtonAllTrns.TabIndex = 2;
            this.radioButtonAllTrns.TabStop = true;
            this.radioButtonAllTrns.Text = "AllTrns";
            this.radioButtonAllTrns.UseVisualStyleBackColor = true;
            //
            // buttonFile
            //
            this.buttonFile.Location = new System.Drawing.Point(448, 128);
            this.buttonFile.Name = "buttonFile";
            this.buttonFile.Size = new System.Drawing.Size(32, 23);
            this.buttonFile.TabIndex = 19;
            this.buttonFile.Text = "...";
            this.buttonFile.UseVisualStyleBackColor = true;
            this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
            //
            // labelFileName
            //
            this.labelFileName.AutoSize = true;
            this.labelFileName.Location = new System.Drawing.Point(36, 133);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(48, 13);
            this.labelFileName.TabIndex = 17;
            this.labelFileName.Text = "Location";
            //
            // textBoxFileName
            //
            this.textBoxFileName.Location = new System.Drawing.Point(95, 130);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(346, 20);
            this.textBoxFileName.TabIndex = 16;
            //
            // radioButtonSave
            //
            this.radioButtonSave.AutoSize = true;
            this.radioButtonSave.Location = new System.Drawing.Point(14, 107);
            this.radioButtonSave.Name = "radioButtonSave";
            this.radioButtonSave.Size = new System.Drawing.Size(82, 17);
            this.radioButtonSave.TabIndex = 15;
            this.radioButtonSave.TabStop = true;
            this.radioButtonSave.Text = "Save locally";
            this.radioButtonSave.UseVisualStyleBackColor = true;
            this.radioButtonSave.CheckedChanged += new System.EventHandler(this.radioButtonSave_CheckedChanged);
            //
            // radioButtonSend
            //
            this.radioButtonSend.AutoSize = true;
            this.radioButtonSend.Location = new System.Drawing.Point(13, 25);
            this.radioButtonSend.Name = "radioButtonSend";
            this.radioButtonSend.Size = new System.Drawing.Size(121, 17);
            this.radioButtonSend.TabIndex = 14;
            this.radioButtonSend.TabStop = true;
            this.radioButtonSend.Text = "Connect to GXquery";
            this.radioButtonSend.UseVisualStyleBackColor = true;
            this.radioButtonSend.CheckedChanged += new System.EventHandler(this.radioButtonSend_CheckedChanged);
            //
            // textBoxPwd
            //
            this.textBoxPwd.Location = new System.Drawing.Point(95, 74);
            this.textBoxPwd.Name = "textBoxPwd";
            this.textBoxPwd.Size = new System.Drawing.Size(175, 20);
            this.textBoxPwd.TabIndex = 9;
            this.textBoxPwd.UseSystemPasswordChar = true;
            //
            // labelUser
            //
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(36, 51);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(29, 13);
            this.labelUser.TabIndex = 8;
            this.labelUser.Text = "User";
            //
            // textBoxUser
            //
            this.textBoxUser.Location = new System.Drawing.Point(95, 48);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(175, 20);
            this.textBoxUser.TabIndex = 7;
            //
            // labelPwd
            //
            this.labelPwd.AutoSize = true;
            this.labelPwd.Location = new System.Drawing.Point(36, 77);
            this.labelPwd.Name = "labelPwd";
            this.labelPwd.Size = new System.Drawing.Size(53, 13);
            this.labelPwd.TabIndex = 6;
            this.labelPwd.Text = "Password";
            //
            // errorProvider1
            //
            this.errorProvider1.ContainerControl = this;
            //
            // openFileDialog
            //
            this.openFileDialog.FileName = "openFileDialog1";
            //
            // groupBoxInstallation
            //
            this.groupBoxInstallation.Controls.Add(this.labelRepository);
            this.groupBoxInstallation.Controls.Add(this.comboBoxRepositories);
            this.groupBoxInstallation.Controls.Add(this.comboBoxMetadatas40);
            this.groupBoxInstallation.Controls.Add(this.labelMetadata40);
            this.groupBoxInstallation.Controls.Add(this.labelName);
            this.groupBoxInstallation.Controls.Add(this.textBoxMetaName);
            this.groupBoxInstallation.Controls.Add(this.textBoxURL);
            this.groupBoxInstallation.Controls.Add(this.labelURL);
            this.groupBoxInstallation.Location = new System.Drawing.Point(9, 8);
            this.groupBoxInstallation.Name = "groupBoxInstallation";
            this.groupBoxInstallation.Size = new System.Drawing.Size(487, 112);
            this.groupBoxInstallation.TabIndex = 10;
            this.groupBoxInstallation.TabStop = false;
            this.groupBoxInstallation.Text = "GXquery site";
            //
            // labelRepository
            //
            this.labelRepository.AutoSize = true;
            this.labelRepository.Location = new System.Drawing.Point(7, 78);
            this.labelRepository.Name = "labelRepository";
            this.labelRepository.Size = new System.Drawing.Size(57, 13);
            this.labelRepository.TabIndex = 35;
            this.labelRepository.Text = "Repository";
            //
            // comboBoxRepositories
            //
            this.comboBoxRepositories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRepositories.FormattingEnabled = true;
            this.comboBoxRepositories.Location = new System.Drawing.Point(81, 75);
            this.comboBoxRepositories.Name = "comboBoxRepositories";
            this.comboBoxRepositories.Size = new System.Drawing.Size(396, 21);
            this.comboBoxRepositories.TabIndex = 34;
            //
            // comboBoxMetadatas40
            //
            this.comboBoxMetadatas40.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMetadatas40.FormattingEnabled = true;
            this.comboBoxMetadatas40.Location = new System.Drawing.Point(280, 48);
            this.comboBoxMetadatas40.Name = "comboBoxMetadatas40";
            this.comboBoxMetadatas40.Size = new System.Drawing.Size(197, 21);
            this.comboBoxMetadatas40.TabIndex = 33;
            //
            // labelMetadata40
            //
            this.labelMetadata40.AutoSize = true;
            this.labelMetadata40.Location = new System.Drawing.Point(222, 51);
            this.labelMetadata40.Name = "labelMetadata40";
            this.labelMetadata40.Size = new System.Drawing.Size(52, 13);
            this.labelMetadata40.TabIndex = 32;
            this.labelMetadata40.Text = "Metadata";
            //
            // labelName
            //
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(6, 52);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 31;
            this.labelName.Text = "Name";
            //
            // textBoxMetaName
            //
            this.textBoxMetaName.Location = new System.Drawing.Point(81, 49);
            this.textBoxMetaName.Name = "textBoxMetaName";
            this.textBoxMetaName.Size = new System.Drawing.Size(113, 20);
            this.textBoxMetaName.TabIndex = 30;
            //
            // textBoxURL
            //
            this.textBoxURL.Location = new System.Drawing.Point(81, 23);
            this.textBoxURL.Name = "textBoxURL";
            this.textBoxURL.Size = new System.Drawing.Size(396, 20);
            this.textBoxURL.TabIndex = 23;
            this.textBoxURL.Validated += new System.EventHandler(this.textBoxURL_Validated);
            //
            // labelURL
            //
            this.labelURL.AutoSize = true;
            this.labelURL.Location = new System.Drawing.Point(6, 26);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(29, 13);
            this.labelURL.TabIndex = 22;
            this.labelURL.Text = "URL";
            //
            // ExportDialog
            //
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(508, 428);
            this.Controls.Add(this.groupBoxInstallation);
            this.Controls.Add(this.groupBoxOptions);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GXquery";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportDialog_FormClosing);
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.groupBoxQueries.ResumeLayout(false);
            this.groupBoxQueries.PerformLayout();
            this.groupBoxTransactions.ResumeLayout(false);
            this.groupBoxTransactions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBoxInstallation.ResumeLayout(false);
            this.groupBoxInstallation.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A null working model is tolerated for the stored values, but the update layout (not new,
        /// not simple) reads a property from it and needs it set.
        /// </summary>
        public ExportDialog(KBModel designModel, KBModel workingModel, bool isNewMetadata, bool simpleDialog)
        {
            // Controls must exist before captions and values are assigned, so this call comes
            // first.
            InitializeComponent();
            InitializeCaptions();
            this.m_workingModel = workingModel;
            this.m_designModel = designModel;
            this.m_isNewMetadata = isNewMetadata;
            this.m_simpleDialog = simpleDialog;
            // Missing models give empty strings here, and an empty URL becomes the placeholder on
            // the next line.
            string gxQueryURL = workingModel != null ? workingModel.GetPropertyValueString("GXqueryURL") : "";
            string gxqueryAdmUser = workingModel != null ? workingModel.GetPropertyValueString("GXqueryAdmUser") : "";
            string gxqueryAdmPwd = workingModel != null ? workingModel.GetPropertyValueString("GXqueryAdmPwd") : "";
            this.textBoxURL.Text = gxQueryURL == "" ? nullURL : gxQueryURL;
            this.textBoxUser.Text = gxqueryAdmUser;
            this.textBoxPwd.Text = gxqueryAdmPwd;
            // Starting with "all" disables both Select buttons, which matches the defaults of
            // m_allTransactions and m_allQueries.
            this.radioButtonAllTrns.Checked = true;
            this.radioButtonAllQueries.Checked = true;
            this.buttonSelectTransactions.Enabled = false;
            this.buttonSelectQueries.Enabled = false;

            if (this.m_isNewMetadata)
            {
                // A new metadata entry is offered the KB name as its default name.
                this.textBoxMetaName.Text = workingModel != null ? workingModel.KB.Name : "";
                if (!simpleDialog)
                {
                    // The URL text box is already filled at this point, so the server query uses
                    // the stored URL.
                    LoadComboRepositories();
                }
            }
            else
            {
                if (!simpleDialog)
                {
                    LoadComboMetadatas(workingModel);
                }
            }

            // The title follows the mode: connect when simple, otherwise create or update
            // depending on isNewMetadata.
            this.Text = simpleDialog ? GXquery.Connector.Resources.ConnectToGXquery : m_isNewMetadata ? GXquery.Connector.Resources.CreateGXqueryMetadata : GXquery.Connector.Resources.UpdateGXqueryMetadata;
            // Send and Save share one container and are mutually exclusive; checking Send fires
            // its handler, which enables the server fields and disables the file fields.
            radioButtonSend.Checked = true;
            if (simpleDialog)
            {
                HideFieldsForSimpleDialog();
            }
            else
            {
                ArrangeControlsInInstallationGroup();
            }
        }

        /// <summary>
        /// Replaces the designer captions with resource strings; the same "All", "Selection" and
        /// "Select" strings serve both the transaction and query groups.
        /// </summary>
        private void InitializeCaptions()
        {
            this.groupBoxInstallation.Text = GXquery.Connector.Resources.GXquerySite;
            this.labelURL.Text = GXquery.Connector.Resources.URL;
            this.labelName.Text = GXquery.Connector.Resources.Name;
            this.labelRepository.Text = GXquery.Connector.Resources.Repository;
            this.labelMetadata40.Text = GXquery.Connector.Resources.Metadata;
            this.groupBoxOptions.Text = GXquery.Connector.Resources.Options;
            this.labelUser.Text = GXquery.Connector.Resources.User;
            this.labelPwd.Text = GXquery.Connector.Resources.Password;
            this.radioButtonSend.Text = GXquery.Connector.Resources.ConnectToGXquery;
            this.radioButtonSave.Text = GXquery.Connector.Resources.SaveLocally;
            this.labelFileName.Text = GXquery.Connector.Resources.Location;
            this.buttonOK.Text = GXquery.Connector.Resources.OK;
            this.buttonCancel.Text = GXquery.Connector.Resources.Cancel;
            this.groupBoxTransactions.Text = GXquery.Connector.Resources.Transactions;
            this.radioButtonAllTrns.Text = GXquery.Connector.Resources.All;
            this.radioButtonSelectTrns.Text = GXquery.Connector.Resources.Selection;
            this.buttonSelectTransactions.Text = GXquery.Connector.Resources.Select;
            this.groupBoxQueries.Text = GXquery.Connector.Resources.Queries;
            this.radioButtonAllQueries.Text = GXquery.Connector.Resources.All;
            this.radioButtonSelectQueries.Text = GXquery.Connector.Resources.Selection;
            this.buttonSelectQueries.Text = GXquery.Connector.Resources.Select;
        }

        /// <summary>
        /// Contacts the server at the current URL text, then rebuilds the list and preselects the
        /// entry whose key equals the model's stored metadata id; with no match nothing is selected
        /// and Metadata40Id returns "".
        /// </summary>
        private void LoadComboMetadatas(KBModel workingModel)
        {
            Jalnora.GXquery.Common.Services services = new Jalnora.GXquery.Common.Services(textBoxURL.Text);
            m_metadatas40 = services.GetMetadatas();

            string metadataId = workingModel.GetPropertyValue<string>("GXqueryMetaId");
            // Clearing first keeps repeated reloads after URL edits from duplicating entries.
            this.comboBoxMetadatas40.Items.Clear();
            foreach (KeyValuePair<string, string> item in m_metadatas40)
            {
                int index = this.comboBoxMetadatas40.Items.Add(new ComboboxItem(item.Key, item.Value));
                if (metadataId == item.Key)
                {
                    this.comboBoxMetadatas40.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Fetches repositories from the current URL and selects the first one when the list is not
        /// empty, so RepositoryGUID is filled without any user action.
        /// </summary>
        private void LoadComboRepositories()
        {
            Jalnora.GXquery.Common.Services services = new Jalnora.GXquery.Common.Services(textBoxURL.Text);
            m_repositories = services.GetRepositories();

            this.comboBoxRepositories.Items.Clear();
            foreach (KeyValuePair<string, string> item in m_repositories)
            {
                this.comboBoxRepositories.Items.Add(new ComboboxItem(item.Key, item.Value));
            }
            if (comboBoxRepositories.Items.Count > 0)
            {
                comboBoxRepositories.SelectedIndex = 0;
            }
        }

        public string URL
        {
            get { return this.textBoxURL.Text; }
        }

        public string User
        {
            get { return this.textBoxUser.Text; }
        }

        public string Password
        {
            get { return this.textBoxPwd.Text; }
        }

        public string FileName
        {
            get { return this.textBoxFileName.Text; }
        }

        /// <summary>
        /// Returns "" in create mode or when nothing is selected; otherwise returns the key (the
        /// id) of the chosen list item.
        /// </summary>
        public string Metadata40Id
        {
            get 
            {
                if (this.m_isNewMetadata)
                {
                    return "";
                }
                if (this.comboBoxMetadatas40.SelectedItem == null)
                {
                    return "";
                }
                return (this.comboBoxMetadatas40.SelectedItem as ComboboxItem).Key;
            }
        }

        /// <summary>
        /// In update mode this returns the display value of the selected metadata; in create mode
        /// it returns the typed name.
        /// </summary>
        public string Metadata40Name
        {
            get 
            {
                if (!this.m_isNewMetadata)
                {
                    if (this.comboBoxMetadatas40.SelectedItem == null)
                    {
                        return "";
                    }
                    return (this.comboBoxMetadatas40.SelectedItem as ComboboxItem).Value.ToString();
                }
                else
                {
                    return this.textBoxMetaName.Text;
                }
            }
        }

        /// <summary>
        /// Returns the key of the selected repository, or "" when the list is empty or has no
        /// selection.
        /// </summary>
        public string RepositoryGUID
        {
            get
            {
                if (this.comboBoxRepositories.SelectedItem == null)
                {
                    return "";
                }
                return (this.comboBoxRepositories.SelectedItem as ComboboxItem).Key;
            }
        }

        public bool SendToGXquery
        {
            get { return this.radioButtonSend.Checked; }
        }

        /// <summary>
        /// Kept in step by the Selection radio handler, so it stays false while Selection is
        /// checked.
        /// </summary>
        public bool AllTransactions
        {
            get { return this.m_allTransactions; }
        }

        public List<string> SelectedTransactions
        {
            get { return this.m_selectedTransactions; }
        }

        public bool AllQueries
        {
            get { return this.m_allQueries; }
        }

        public List<string> SelectedQueries
        {
            get { return this.m_selectedQueries; }
        }

        /// <summary>
        /// Any empty required field gets an error icon, and the close is cancelled so the dialog
        /// stays open with the user's input. Server mode checks URL, user and password, plus the
        /// metadata name or selection unless the dialog is simple. File mode checks only the file
        /// name.
        /// </summary>
        private void ExportDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (validateFields)
            {
                bool error = false;
                if (this.radioButtonSend.Checked)
                {
                    if (this.textBoxURL.Text == "" || this.textBoxURL.Text == nullURL)
                    {
                        this.errorProvider1.SetError(this.textBoxURL, GXquery.Connector.Resources.EnterGXqueryURL);
                        error = true;
                    }
                    if (this.textBoxUser.Text == "")
                    {
                        this.errorProvider1.SetError(this.textBoxUser, GXquery.Connector.Resources.EnterGXqueryUserName);
                        error = true;
                    }
                    if (this.textBoxPwd.Text == "")
                    {
                        this.errorProvider1.SetError(this.textBoxPwd, GXquery.Connector.Resources.EnterGXqueryUserPwd);
                        error = true;
                    }
                    if (!this.m_simpleDialog)
                    {
                        if (this.m_isNewMetadata)
                        {
                            if (this.textBoxMetaName.Text == "")
                            {
                                this.errorProvider1.SetError(this.textBoxMetaName, GXquery.Connector.Resources.EnterMetaName);
                                error = true;
                            }
                        }
                        else
                        {
                            // A drop-down-only list with no selection has empty Text, so this
                            // catches the update case where no metadata was chosen.
                            if (this.comboBoxMetadatas40.Text == "")
                            {
                                this.errorProvider1.SetError(this.comboBoxMetadatas40, GXquery.Connector.Resources.SelectMetaName);
                                error = true;
                            }
                        }
                    }
                }
                else
                {
                    if (this.textBoxFileName.Text == "")
                    {
                        this.errorProvider1.SetError(this.textBoxFileName, GXquery.Connector.Resources.EnterFileName);
                        error = true;
                    }
                }
                e.Cancel = error;
            }
        }
        /// <summary>
        /// The button's DialogResult closes the form right after this handler, so the flag must be
        /// set here for FormClosing to see it.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            validateFields = true;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            validateFields = false;
        }

        /// <summary>
        /// Offers *.export files first, with an all-files filter second, and proposes the working
        /// model's KB name plus ".export". A cancelled dialog leaves the typed path unchanged.
        /// </summary>
        private void buttonFile_Click(object sender, EventArgs e)
        {
            this.saveFileDialog.DefaultExt = "export";
            this.saveFileDialog.Filter = string.Format("{0} (*.export)|*.export|{1} (*.*)|*.*",
                GXquery.Connector.Resources.ExportFiles, GXquery.Connector.Resources.AllFiles);
            this.saveFileDialog.FilterIndex = 1;
            this.saveFileDialog.FileName = this.m_workingModel.KB.Name + ".export";
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.Title = GXquery.Connector.Resources.SelectExportFile;
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxFileName.Text = this.saveFileDialog.FileName;
            }
        }

        private void radioButtonSend_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableDisableFields();
        }

        private void radioButtonSave_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableDisableFields();
        }

        /// <summary>
        /// Every field follows the Send radio alone: the server fields are enabled when it is
        /// checked, and the file fields when it is not.
        /// </summary>
        private void EnableDisableFields()
        {
            this.textBoxURL.Enabled = radioButtonSend.Checked;
            this.labelURL.Enabled = radioButtonSend.Checked;
            this.textBoxUser.Enabled = radioButtonSend.Checked;
            this.labelUser.Enabled = radioButtonSend.Checked;
            this.textBoxPwd.Enabled = radioButtonSend.Checked;
            this.labelPwd.Enabled = radioButtonSend.Checked;
            this.textBoxFileName.Enabled = !radioButtonSend.Checked;
            this.labelFileName.Enabled = !radioButtonSend.Checked;
            this.buttonFile.Enabled = !radioButtonSend.Checked;
        }

        /// <summary>
        /// The selection dialog gets the current list as the starting selection; its result
        /// replaces the list only on OK.
        /// </summary>
        private void buttonSelectTransactions_Click(object sender, EventArgs e)
        {
            SelectKBObjects selectTransactions = new SelectKBObjects(this.m_designModel, ObjClass.Transaction, this.m_selectedTransactions);
            selectTransactions.ShowDialog();
            if (selectTransactions.DialogResult == DialogResult.OK)
            {
                this.m_selectedTransactions = selectTransactions.SelectedKBObjects;
            }
        }

        /// <summary>
        /// Same flow as the transaction selection, but the objects are filtered by the query object
        /// type.
        /// </summary>
        private void buttonSelectQueries_Click(object sender, EventArgs e)
        {
            SelectKBObjects selectTransactions = new SelectKBObjects(this.m_designModel, QueryObject.GuidType(), this.m_selectedQueries);
            selectTransactions.ShowDialog();
            if (selectTransactions.DialogResult == DialogResult.OK)
            {
                this.m_selectedQueries = selectTransactions.SelectedKBObjects;
            }
        }

        /// <summary>
        /// Create mode hides the metadata list and stretches the name box and repository list to
        /// the URL column's left edge and width. Update mode hides the name and repository rows and
        /// shifts everything below upward. With designer values, height = 49 - 75 = -26, so the
        /// group, options box, buttons and form all move up or shrink by 26.
        /// </summary>
        private void ArrangeControlsInInstallationGroup()
        {
            if (this.m_isNewMetadata)
            {
                this.labelMetadata40.Visible = false;
                this.comboBoxMetadatas40.Visible = false;
                this.labelName.Left = this.labelURL.Left;
                this.textBoxMetaName.Left = this.textBoxURL.Left;
                this.textBoxMetaName.Width = this.textBoxURL.Width;
                this.labelRepository.Visible = true;
                this.labelRepository.Left = this.labelURL.Left;
                this.comboBoxRepositories.Visible = true;
                this.comboBoxRepositories.Left = this.textBoxURL.Left;
                this.comboBoxRepositories.Width = this.textBoxURL.Width;
            }
            else
            {
                this.labelName.Visible = false;
                this.textBoxMetaName.Visible = false;
                this.labelMetadata40.Left = this.labelURL.Left;
                this.comboBoxMetadatas40.Left = this.textBoxURL.Left;
                this.comboBoxMetadatas40.Width = this.textBoxURL.Width;
                this.labelRepository.Visible = false;
                this.comboBoxRepositories.Visible = false;
                int height = this.textBoxMetaName.Top - this.comboBoxRepositories.Top;
                this.groupBoxInstallation.Height = this.groupBoxInstallation.Height + height;
                this.groupBoxOptions.Top = this.groupBoxOptions.Top + height;
                this.buttonOK.Top = this.buttonOK.Top + height;
                this.buttonCancel.Top = this.buttonCancel.Top + height;
                this.Height = this.Height + height;
            }
        }

        /// <summary>
        /// Hides the metadata, repository and file controls, then pulls the user and password
        /// fields up and left into the space of the hidden Send radio.
        /// </summary>
        private void HideFieldsForSimpleDialog()
        {
            this.labelName.Visible = false;
            this.textBoxMetaName.Visible = false;
            this.labelMetadata40.Visible = false;
            this.comboBoxMetadatas40.Visible = false;
            this.labelRepository.Visible = false;
            this.comboBoxRepositories.Visible = false;
            // Hidden controls keep their positions, so with designer values this is 26 - 78 = -52,
            // which shrinks the installation group by two rows.
            int height = this.labelURL.Top - this.labelRepository.Top;
            this.groupBoxInstallation.Height = this.groupBoxInstallation.Height + height;
            this.groupBoxOptions.Top = this.groupBoxOptions.Top + height;
            this.buttonOK.Top = this.buttonOK.Top + height;
            this.buttonCancel.Top = this.buttonCancel.Top + height;
            this.Height = this.Height + height;

            //Ocultar opciones para escoger si conectar o crear en un archivo local.
            this.radioButtonSend.Visible = false;
            this.radioButtonSave.Visible = false;
            this.labelFileName.Visible = false;
            this.textBoxFileName.Visible = false;
            this.buttonFile.Visible = false;
            this.buttonSelectQueries.Visible = false;

            // With designer values: horizontal = 13 - 36 = -23, vertical = 25 - 51 = -26, and the
            // compaction offset = 107 - 265 = -158, the gap from the Save radio to the bottom of
            // the options box.
            int deltaHorizontal = this.radioButtonSend.Left - this.labelUser.Left;
            int deltaVertical = this.radioButtonSend.Top - this.labelUser.Top;
            int deltaCompVertical = this.radioButtonSave.Top - this.groupBoxOptions.Height;

            this.labelUser.Left = this.labelUser.Left + deltaHorizontal;
            this.labelPwd.Left = this.labelPwd.Left + deltaHorizontal;
            this.textBoxUser.Left = this.textBoxUser.Left + deltaHorizontal;
            this.textBoxPwd.Left = this.textBoxPwd.Left + deltaHorizontal;

            // The URL box moves by the same horizontal delta that the group and form shrink by, so
            // it stays inside the narrower group.
            this.textBoxURL.Left = this.textBoxURL.Left + deltaHorizontal;

            this.groupBoxInstallation.Width = this.groupBoxInstallation.Width + deltaHorizontal;
            this.groupBoxOptions.Width = this.groupBoxOptions.Width + deltaHorizontal;
            this.buttonOK.Left = this.buttonOK.Left + deltaHorizontal;
            this.buttonCancel.Left = this.buttonCancel.Left + deltaHorizontal;
            this.Width = this.Width + deltaHorizontal;



            this.labelUser.Top = this.labelUser.Top + deltaVertical;
            this.labelPwd.Top = this.labelPwd.Top + deltaVertical;
            this.textBoxUser.Top = this.textBoxUser.Top + deltaVertical;
            this.textBoxPwd.Top = this.textBoxPwd.Top + deltaVertical;

            // Taking 265 - 26 - 158 leaves the options box 81 pixels high, and the buttons and the
            // form move up by the same 184.
            this.groupBoxOptions.Height = this.groupBoxOptions.Height + deltaVertical + deltaCompVertical;
            this.buttonOK.Top = this.buttonOK.Top + deltaVertical + deltaCompVertical;
            this.buttonCancel.Top = this.buttonCancel.Top + deltaVertical + deltaCompVertical;
            this.Height = this.Height + deltaVertical + deltaCompVertical;
            this.groupBoxOptions.Text = GXquery.Connector.Resources.UserInformation;
        }

        /// <summary>
        /// Shrinks the options box by the gap between the bottom of the Location label and the
        /// bottom of the query Select button, plus a 5-pixel margin. Each position is relative to
        /// its own parent container. With designer values this is (133 + 13) - (53 + 23) + 5 = 75.
        /// </summary>
        private void HideIncludeQueriesButton()
        {
            //Ocultar la opción para incluir las consultas.
            int deltaVertical = (this.labelFileName.Top + this.labelFileName.Height) - (this.buttonSelectQueries.Top + this.buttonSelectQueries.Height) + 5;
            this.buttonSelectQueries.Visible = false;

            this.groupBoxOptions.Height = this.groupBoxOptions.Height + deltaVertical;
            this.buttonOK.Top = this.buttonOK.Top + deltaVertical;
            this.buttonCancel.Top = this.buttonCancel.Top + deltaVertical;
            this.Height = this.Height + deltaVertical;

        }

        /// <summary>
        /// Fires after the URL box loses focus and passes validation. Each edit therefore queries
        /// the server again and rebuilds the matching list, and the previous selection is replaced.
        /// </summary>
        private void textBoxURL_Validated(object sender, EventArgs e)
        {
            if (!this.m_simpleDialog)
            {
                if (this.m_isNewMetadata)
                {
                    LoadComboRepositories();
                }
                else
                {
                    LoadComboMetadatas(this.m_workingModel);
                }
            }
        }

        /// <summary>
        /// No handler is attached to the All radio; unchecking Selection also raises this event, so
        /// the flag and the button state stay in step either way.
        /// </summary>
        private void radioButtonSelectTrns_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSelectTransactions.Enabled = radioButtonSelectTrns.Checked;
            this.m_allTransactions = !radioButtonSelectTrns.Checked;
        }

        private void radioButtonSelectQueries_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSelectQueries.Enabled = radioButtonSelectQueries.Checked;
            this.m_allQueries = !radioButtonSelectQueries.Checked;
        }

        /// <summary>
        /// Created by InitializeComponent; the save dialog is set up afresh on each click of the
        /// file button.
        /// </summary>
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private GroupBox groupBoxInstallation;
        private ErrorProvider errorProvider1;
        private Label labelFileName;
        private TextBox textBoxFileName;
        private RadioButton radioButtonSave;
        private RadioButton radioButtonSend;
        private Button buttonFile;
        private Label labelRepository;
        private ComboBox comboBoxRepositories;
        private ComboBox comboBoxMetadatas40;
        private Label labelMetadata40;
        private Label labelName;
        private TextBox textBoxMetaName;
        private TextBox textBoxURL;
        private Label labelURL;
        private GroupBox groupBoxTransactions;
        private RadioButton radioButtonAllTrns;
        private RadioButton radioButtonSelectTrns;
        private Button buttonSelectTransactions;
        private RadioButton radioButtonAllQueries;
        private RadioButton radioButtonSelectQueries;
        private Button buttonSelectQueries;
        private GroupBox groupBoxQueries;
    }
}
