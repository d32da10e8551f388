/*
 * Modal dialog that lists the server versions behind the current KB and lets the user pick one and
 * name a new local version. On Load it fills a two-level tree: one root node for the remote KB,
 * tagged false, and one child for each server version, tagged true, with the version id in its
 * Name. Selecting a node copies that id into m_SelectedVersion and suggests a name. Do shows the
 * dialog owned by the main window, and callers read SelectedVersion and VersionName afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.TeamDevClient.BL.Helpers;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	/// <summary>
	/// Dialog allowing create a new local version from an existing server version
	/// </summary>
	public class CreateVersionFromServerDialog : Form, IAutomationDialog
    {
        public CreateVersionFromServerDialog()
        {
            InitializeComponent();
        }

        #region Form events

        /// <summary>
        /// On loads event.
        /// </summary>	
        private void CreateVersionFromServerLoad(object sender, EventArgs e)
        {
            // The wait cursor covers the server call; the finally block restores it whether
            // loading succeeds or fails.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.treeKBVersions.Nodes.Clear();

                TeamDevelopmentData tdData = new TeamDevelopmentData();
                // An empty list is treated as an error. The exception is caught below and passed
                // to ExceptionManager before the root is added, so the tree stays empty.
                List<IKBVersion> kbVersions = BLServices.TeamDevClient.GetVersions(tdData, false);

                if (kbVersions.Count == 0)
                    throw new GxException("No Server Version Sent");

                TreeNode server = new TreeNode(UIServices.KB.CurrentKB.GetRemoteKBName(), 1, 1);
                // Tag marks whether a node can be selected: false for this root, true for
                // versions. TreeKBVersionsAfterSelect casts Tag to bool, so every node added here
                // needs a bool Tag.
                server.Tag = false;
                this.treeKBVersions.Nodes.Add(server);

                foreach (KBVersion.Helper kbVersion in kbVersions)
                {
                    // Image indexes follow treeImageList: 0 for a plain version, 2 for trunk and 3
                    // for frozen, with 1 used for the root. Trunk is checked first, so a version
                    // that is both gets the trunk icon and suffix; for example, "Main" becomes
                    // "Main (Trunk)".
                    int imageIndex = 0;
                    string versionName = kbVersion.Name;
                    if (kbVersion.IsTrunk)
                    {
                        imageIndex = 2;
                        versionName += " (Trunk)";
                    }
                    else if (kbVersion.IsFrozen)
                    {
                        imageIndex = 3;
                        versionName += " (Frozen)";
                    }

                    TreeNode version = new TreeNode(versionName, imageIndex, imageIndex);
                    // The version id is stored as the node Name so the select handler can parse it
                    // back.
                    version.Name = kbVersion.Id.ToString();
                    version.Tag = true;
                    server.Nodes.Add(version);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// On select event.
        /// </summary>	
        private void TreeKBVersionsAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                // Reset first, so that picking the root node leaves no stale id.
                m_SelectedVersion = -1;
                if ((bool)e.Node.Tag)
                {
                    // The suggested name joins the remote KB name and the node text, suffix
                    // included, for example "Sales_Main (Trunk)"; the user may edit it before
                    // pressing OK.
                    this.txtName.Text = $"{UIServices.KB.CurrentKB.GetRemoteKBName()}_{e.Node.Text}";
                    m_SelectedVersion = int.Parse(e.Node.Name);
                }
                else
                    this.txtName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Invoke the dialog.
        /// </summary>	
        public DialogResult Do(DialogOptions initializationInfo, List<string> actions)
        {
            // The server label is set just before ShowDialog; OK and Cancel close the dialog
            // through their DialogResult values.
            this.lblServer.Text = UIServices.KB.CurrentKB.GetDorveLiaUrl();
            return this.ShowDialog(UIServices.Environment.MainWindow);
        }

        #endregion

        #region Public properties

        public int SelectedVersion
        {
            get { return m_SelectedVersion; }
        }

        public string VersionName
        {
            get { return this.txtName.Text; }
        }

        #endregion

        #region Private fields

        /// <summary>
        /// -1 means no version has been chosen, and it also applies after the root node is
        /// selected.
        /// </summary>
        private int m_SelectedVersion = -1;

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView treeKBVersions;
        private System.Windows.Forms.Label lblInformation;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ImageList treeImageList;
        private System.Windows.Forms.Label lblServer;
        private Jalnora.Common.Controls.Basic.LineControl lineHeader;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateVersionFromServerDialog));
            this.treeKBVersions = new System.Windows.Forms.TreeView();
            this.treeImageList = new System.Windows.Forms.ImageList(this.components);
            this.lblInformation = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblServer = new System.Windows.Forms.Label();
            this.lineHeader = new Jalnora.Common.Controls.Basic.LineControl();
            this.SuspendLayout();
            // 
            // treeKBVersions
            // 
            resources.ApplyResources(this.treeKBVersions, "treeKBVersions");
            this.treeKBVersions.HideSelection = false;
            this.treeKBVersions.ImageList = this.treeImageList;
            this.treeKBVersions.Name = "treeKBVersions";
            this.treeKBVersions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeKBVersionsAfterSelect);
            // 
            // treeImageList
            // 
            this.treeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeImageList.ImageStream")));
            this.treeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.treeImageList.Images.SetKeyName(0, "version");
            this.treeImageList.Images.SetKeyName(1, "db");
            this.treeImageList.Images.SetKeyName(2, "Trunkversion.ico");
            this.treeImageList.Images.SetKeyName(3, "FrozenVersion.ico");
            // 
            // lblInformation
            // 
            resources.ApplyResources(this.lblInformation, "lblInformation");
            this.lblInformation.Name = "lblInformation";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblServer
            // 
            resources.ApplyResources(this.lblServer, "lblServer");
            this.lblServer.Name = "lblServer";
            // 
            // lineHeader
            // 
            resources.ApplyResources(this.lineHeader, "lineHeader");
            this.lineHeader.Angle = 90;
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.TabStop = false;
            this.lineHeader.TopLineColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // 
            // CreateVersionFromServerDialog
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lineHeader);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.treeKBVersions);
            this.Controls.Add(this.lblInformation);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateVersionFromServerDialog";
            this.Load += new System.EventHandler(this.CreateVersionFromServerLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
