/*
 * Lets the user browse objects of a remote knowledge base through a web service and open them
 * read-only in the local IDE. The constructor opens the service channel and prepares a cloned,
 * virtual copy of the current model. Load then fixes the remote KB and version names that the list
 * button passes to the service. Tree nodes are filled either from that service call or from URIs
 * found on the clipboard, and a double-click resolves a node's Tag to an object and opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using System.ServiceModel.Web;
using EldeRen.Server.Contracts;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using System.ServiceModel;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
    public class GxBaseExplorer : Form
    {
        /// <summary>
        /// Service channel created once in the constructor; every remote listing call goes through
        /// it.
        /// </summary>
        private readonly IGxBaseAPI m_Gxbase;
        private readonly IKBModelObjects m_RemoteModelObjects;
        /// <summary>
        /// Clone of the current model with its own new Guid, used to look up objects by type and id
        /// or by Guid.
        /// </summary>
        private readonly KBModel m_RemoteModel;
        /// <summary>
        /// Set in Load; Button1Click passes it, along with the version name, to the service.
        /// </summary>
        private string m_RemoteKbName;
        private string m_RemoteVersionName;
        private IContainer components;
        private ImageList imgStatus;
        private Panel pnlActions;
        private PictureBox shieldImage;
        private LinkLabel linkOptions;
        private PictureBox cursorImage;
        private Button btnImport;
        private Button btnCancel;
        private TreeView treeStatusView;
        private Panel pnlStatus;
        private Button btnClearStatus;
        private Label lblStatus;
        private ToolStrip tstripStatus;
        private ToolStripButton tsbtnErrors;
        private ToolStripButton tsbtnWarnings;
        private ToolStripButton tsbtnSuccess;
        private CheckBox cboxSelection;
        private TreeView treeObjects;
        private Label lblObjects;
        private Panel pnlImportInfo;
        private GroupBox gboxImportFile;
        private Panel pnlImportFileInfo;
        private Button btnOpenImportFile;
        private Button btnFileName;
        private TextBox txtFileName;
        private Label lblFileName;
        private Panel pnlNotifyConversion;
        private Label lblSaveConvertedFile;
        private LinkLabel lnkSaveConversion;
        private Panel pnlHeader;
        private Panel pnlHeaderTitle;
        private LineControl lineTitle;
        private Label lblTitle;
        private OpenFileDialog frmOpenFileDialog;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private Panel panel1;
        private Button button1;
        private TextBox textBox1;
        private Panel panel3;
        private LineControl lineControl1;
        private Label label3;
        private Panel panel2;
        private CheckBox checkBox1;
        private TreeView treeView1;
        private Button button2;
        /// <summary>
        /// Id of the loader bitmap taken in Load and freed on Disposed; -1 until Load runs.
        /// </summary>
        private int resId = -1;

        public GxBaseExplorer()
        {
            InitializeComponent();
            imgStatus.ImageSize = ScreenDPI.DefaultImageSize;
            // The endpoint is the remote URL of the current KB with "/kb.svc" appended.
            var challengeFactory = new WebChannelFactory<IGxBaseAPI>(new Uri(KnowledgeBaseExtensions.GetDorveLiaUrl(UIServices.KB.CurrentKB) + "/kb.svc"));
            var x = challengeFactory.Endpoint.Binding as WebHttpBinding;
            // Raises the receive, buffer and string quotas to 10 * 1024 * 1024 = 10,485,760 bytes,
            // so large object listings are not rejected.
            x.MaxReceivedMessageSize = 10 * 1024 * 1024;
            x.MaxBufferSize = 10 * 1024 * 1024;
            x.ReaderQuotas.MaxStringContentLength = 10 * 1024 * 1024;
            m_Gxbase = challengeFactory.CreateChannel();

            m_RemoteModel = UIServices.KB.CurrentModel.Clone();
            m_RemoteModel.IsVirtual = true;
            m_RemoteModel.Guid = Guid.NewGuid();

            // Stays disabled until the idle handler sees usable clipboard data.
            button2.Enabled = false;
            Application.Idle += ApplicationIdle;

            var config = m_RemoteModel.Clone().Objects as IKBModelObjectsConfiguration;
            if (config != null)
            {
                config.SetObjectFactoryModel(m_RemoteModel);
            }

            m_RemoteModel.Objects = m_RemoteModelObjects;
        }
        private void Button1Click(object sender, EventArgs e)
        {
            try
            {
                // Relies on Load having set the KB and version names. Any failure, network errors
                // included, is logged and shown, and nodes added before it stay in the tree.
                foreach (KBObjectHeader header in m_Gxbase.GetObjects(m_RemoteKbName, m_RemoteVersionName))
                {
                    AddNode(header);
                }
            }
            catch (Exception ex)
            {
                // - We log the exception
                ExceptionManager.LogException(ex);
                // - We show an error message
                StandardMessageBox.Error(ex);
            }

        }
        private void AddNode(KBObjectHeader header)
        {
            TreeNode node = new TreeNode(header.Name);
            // The header is kept in Tag so the double-click handler can resolve it to a full
            // object.
            node.Tag = header;
            node.Text = header.Name;
            treeView1.Nodes.Add(node);
        }
        private void TreeView1AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        private void TreeView1DoubleClick(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
                return;

            // Tag holds a KBObjectHeader for nodes from the service list, or a KBObject for nodes
            // pasted from the clipboard.
            KBObjectHeader header = treeView1.SelectedNode.Tag as KBObjectHeader;
            KBObject o;
            if (header != null)
            {
                o = m_RemoteModel.Objects.Get(header.Type, header.Id);
            }
            else
            {
                o = treeView1.SelectedNode.Tag as KBObject;
            }

            if (o == null)
                return;

            // Marks the object as in memory before it is opened read-only as an object version.
            o["InMemory"] = true;
            OpenDocumentOptions options = OpenDocumentOptions.ObjectVersion;
            options.ReadOnly = true;
            UIServices.Objects.Open(o, options);
        }
        private void ApplicationIdle(object sender, EventArgs e)
        {
            // Checked on every idle pass. The button is only ever enabled here, never disabled
            // again.
            if (Clipboard.GetData("GxBase") is List<Uri>)
            {
                button2.Enabled = true;
            }
        }

        private void Button2Click(object sender, EventArgs e)
        {
            List<Uri> urls = Clipboard.GetData("GxBase") as List<Uri>;
            if (urls == null)
                return;

            foreach (Uri url in urls)
            {
                // Each URI is matched relative to the base below. For example,
                // ".../gxbase.svc/Sales/objects?guid=<g>" binds kbName to "Sales" and guid to
                // "<g>". URIs that do not match are skipped.
                UriTemplate ut = new UriTemplate("{kbName}/objects?guid={guid}");

                // Create another Uri to match with the template.
                Uri baseUri = new Uri("http://localhost/normetra/gxbase.svc");
                UriTemplateMatch match = ut.Match(baseUri, url);
                if (match != null)
                {

                    string kb = match.BoundVariables["kbName"];
                    string guid = match.BoundVariables["guid"];
                    // new Guid throws if the bound value is not a valid Guid.
                    KBObject o = m_RemoteModel.Objects.Get(new Guid(guid));
                    TreeNode node = new TreeNode(o.Name);
                    node.Tag = o;
                    node.Text = o.Name;
                    treeView1.Nodes.Add(node);
                }
            }
            // Clears the clipboard only after every URI has been handled, so the same list is not
            // pasted twice.
            Clipboard.Clear();
        }

        private void GxBaseExplorerLoad(object sender, EventArgs e)
        {
            m_RemoteKbName = UIServices.KB.CurrentKB.GetRemoteKBName();
            // "_Trunk" is tested before "_Frozen", and Replace removes every occurrence. For
            // example, "Main_Trunk" gives "Main", while a name with neither suffix is used as it
            // is.
            if (UIServices.KB.CurrentModel.GetRemoteVersionName().Contains("_Trunk"))
            {
                m_RemoteVersionName = UIServices.KB.CurrentModel.GetRemoteVersionName().Replace("_Trunk", string.Empty);
                return;
            }

            if (UIServices.KB.CurrentModel.GetRemoteVersionName().Contains("_Frozen"))
            {
                m_RemoteVersionName = UIServices.KB.CurrentModel.GetRemoteVersionName().Replace("_Frozen", string.Empty);
                return;
            }
            m_RemoteVersionName = UIServices.KB.CurrentModel.GetRemoteVersionName();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies their resources. It also wires the click, double-click
        /// and select handlers and subscribes the Load handlers in order, so the loader bitmap is
        /// attached before the remote names are set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GxBaseExplorer));
            imgStatus = new ImageList(components);
            pnlActions = new Panel();
            shieldImage = new PictureBox();
            linkOptions = new LinkLabel();
            cursorImage = new PictureBox();
            btnImport = new Button();
            btnCancel = new Button();
            treeStatusView = new TreeView();
            pnlStatus = new Panel();
            btnClearStatus = new Button();
            lblStatus = new Label();
            tstripStatus = new ToolStrip();
            tsbtnErrors = new ToolStripButton();
            tsbtnWarnings = new ToolStripButton();
            tsbtnSuccess = new ToolStripButton();
            cboxSelection = new CheckBox();
            treeObjects = new TreeView();
            lblObjects = new Label();
            pnlImportInfo = new Panel();
            gboxImportFile = new GroupBox();
            pnlImportFileInfo = new Panel();
            btnOpenImportFile = new Button();
            btnFileName = new Button();
            txtFileName = new TextBox();
            lblFileName = new Label();
            pnlNotifyConversion = new Panel();
            lblSaveConvertedFile = new Label();
            lnkSaveConversion = new LinkLabel();
            pnlHeader = new Panel();
            pnlHeaderTitle = new Panel();
            lineTitle = new LineControl();
            lblTitle = new Label();
            frmOpenFileDialog = new OpenFileDialog();
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            button2 = new Button();
            panel2 = new Panel();
            checkBox1 = new CheckBox();
            treeView1 = new TreeView();
            button1 = new Button();
            textBox1 = new TextBox();
            panel3 = new Panel();
            lineControl1 = new LineControl();
            label3 = new Label();
            pnlActions.SuspendLayout();
            ((ISupportInitialize)shieldImage).BeginInit();
            ((ISupportInitialize)cursorImage).BeginInit();
            pnlStatus.SuspendLayout();
            tstripStatus.SuspendLayout();
            pnlImportInfo.SuspendLayout();
            gboxImportFile.SuspendLayout();
            pnlImportFileInfo.SuspendLayout();
            pnlNotifyConversion.SuspendLayout();
            pnlHeader.SuspendLayout();
            pnlHeaderTitle.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // imgStatus
            // 
            imgStatus.ColorDepth = ColorDepth.Depth8Bit;
            resources.ApplyResources(imgStatus, "imgStatus");
            imgStatus.TransparentColor = Color.Transparent;
            // 
            // pnlActions
            // 
            pnlActions.Controls.Add(shieldImage);
            pnlActions.Controls.Add(linkOptions);
            pnlActions.Controls.Add(cursorImage);
            pnlActions.Controls.Add(btnImport);
            pnlActions.Controls.Add(btnCancel);
            resources.ApplyResources(pnlActions, "pnlActions");
            pnlActions.Name = "pnlActions";
            // 
            // shieldImage
            // 
            resources.ApplyResources(shieldImage, "shieldImage");
            shieldImage.Name = "shieldImage";
            shieldImage.TabStop = false;
            shieldImage.Image = Properties.Resources.Shield;
            // 
            // linkOptions
            // 
            resources.ApplyResources(linkOptions, "linkOptions");
            linkOptions.Name = "linkOptions";
            linkOptions.TabStop = true;
            // 
            // cursorImage
            // 
            resources.ApplyResources(cursorImage, "cursorImage");
            cursorImage.Name = "cursorImage";
            cursorImage.TabStop = false;
            // 
            // btnImport
            // 
            resources.ApplyResources(btnImport, "btnImport");
            btnImport.DialogResult = DialogResult.OK;
            btnImport.Name = "btnImport";
            btnImport.UseCompatibleTextRendering = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.OK;
            btnCancel.Name = "btnCancel";
            btnCancel.UseCompatibleTextRendering = true;
            // 
            // treeStatusView
            // 
            resources.ApplyResources(treeStatusView, "treeStatusView");
            treeStatusView.ImageList = imgStatus;
            treeStatusView.Name = "treeStatusView";
            treeStatusView.StateImageList = imgStatus;
            // 
            // pnlStatus
            // 
            pnlStatus.Controls.Add(treeStatusView);
            pnlStatus.Controls.Add(btnClearStatus);
            pnlStatus.Controls.Add(lblStatus);
            resources.ApplyResources(pnlStatus, "pnlStatus");
            pnlStatus.Name = "pnlStatus";
            // 
            // btnClearStatus
            // 
            resources.ApplyResources(btnClearStatus, "btnClearStatus");
            btnClearStatus.DialogResult = DialogResult.OK;
            btnClearStatus.Name = "btnClearStatus";
            btnClearStatus.UseCompatibleTextRendering = true;
            // 
            // lblStatus
            // 
            resources.ApplyResources(lblStatus, "lblStatus");
            lblStatus.BackColor = Color.Transparent;
            lblStatus.Name = "lblStatus";
            // 
            // tstripStatus
            // 
            resources.ApplyResources(tstripStatus, "tstripStatus");
            tstripStatus.Items.AddRange(new ToolStripItem[] { tsbtnErrors, tsbtnWarnings, tsbtnSuccess });
            tstripStatus.Name = "tstripStatus";
            // 
            // tsbtnErrors
            // 
            tsbtnErrors.Checked = true;
            tsbtnErrors.CheckState = CheckState.Checked;
            resources.ApplyResources(tsbtnErrors, "tsbtnErrors");
            tsbtnErrors.Name = "tsbtnErrors";
            // 
            // tsbtnWarnings
            // 
            tsbtnWarnings.Checked = true;
            tsbtnWarnings.CheckState = CheckState.Checked;
            resources.ApplyResources(tsbtnWarnings, "tsbtnWarnings");
            tsbtnWarnings.Name = "tsbtnWarnings";
            // 
            // tsbtnSuccess
            // 
            tsbtnSuccess.Checked = true;
            tsbtnSuccess.CheckState = CheckState.Checked;
            resources.ApplyResources(tsbtnSuccess, "tsbtnSuccess");
            tsbtnSuccess.Name = "tsbtnSuccess";
            // 
            // cboxSelection
            // 
            resources.ApplyResources(cboxSelection, "cboxSelection");
            cboxSelection.Name = "cboxSelection";
            cboxSelection.UseVisualStyleBackColor = true;
            // 
            // treeObjects
            // 
            resources.ApplyResources(treeObjects, "treeObjects");
            treeObjects.CheckBoxes = true;
            treeObjects.ImageList = imgStatus;
            treeObjects.Name = "treeObjects";
            // 
            // lblObjects
            // 
            resources.ApplyResources(lblObjects, "lblObjects");
            lblObjects.BackColor = Color.Transparent;
            lblObjects.Name = "lblObjects";
            // 
            // pnlImportInfo
            // 
            pnlImportInfo.Controls.Add(cboxSelection);
            pnlImportInfo.Controls.Add(treeObjects);
            pnlImportInfo.Controls.Add(lblObjects);
            resources.ApplyResources(pnlImportInfo, "pnlImportInfo");
            pnlImportInfo.Name = "pnlImportInfo";
            // 
            // gboxImportFile
            // 
            gboxImportFile.Controls.Add(pnlImportFileInfo);
            gboxImportFile.Controls.Add(pnlNotifyConversion);
            resources.ApplyResources(gboxImportFile, "gboxImportFile");
            gboxImportFile.Name = "gboxImportFile";
            gboxImportFile.TabStop = false;
            // 
            // pnlImportFileInfo
            // 
            pnlImportFileInfo.Controls.Add(btnOpenImportFile);
            pnlImportFileInfo.Controls.Add(btnFileName);
            pnlImportFileInfo.Controls.Add(txtFileName);
            pnlImportFileInfo.Controls.Add(lblFileName);
            resources.ApplyResources(pnlImportFileInfo, "pnlImportFileInfo");
            pnlImportFileInfo.Name = "pnlImportFileInfo";
            // 
            // btnOpenImportFile
            // 
            resources.ApplyResources(btnOpenImportFile, "btnOpenImportFile");
            btnOpenImportFile.DialogResult = DialogResult.OK;
            btnOpenImportFile.Name = "btnOpenImportFile";
            btnOpenImportFile.UseCompatibleTextRendering = true;
            // 
            // btnFileName
            // 
            resources.ApplyResources(btnFileName, "btnFileName");
            btnFileName.Name = "btnFileName";
            btnFileName.UseCompatibleTextRendering = true;
            // 
            // txtFileName
            // 
            resources.ApplyResources(txtFileName, "txtFileName");
            txtFileName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtFileName.AutoCompleteSource = AutoCompleteSource.FileSystem;
            txtFileName.Name = "txtFileName";
            // 
            // lblFileName
            // 
            resources.ApplyResources(lblFileName, "lblFileName");
            lblFileName.BackColor = Color.Transparent;
            lblFileName.Name = "lblFileName";
            // 
            // pnlNotifyConversion
            // 
            pnlNotifyConversion.Controls.Add(lblSaveConvertedFile);
            pnlNotifyConversion.Controls.Add(lnkSaveConversion);
            resources.ApplyResources(pnlNotifyConversion, "pnlNotifyConversion");
            pnlNotifyConversion.Name = "pnlNotifyConversion";
            // 
            // lblSaveConvertedFile
            // 
            resources.ApplyResources(lblSaveConvertedFile, "lblSaveConvertedFile");
            lblSaveConvertedFile.Name = "lblSaveConvertedFile";
            // 
            // lnkSaveConversion
            // 
            resources.ApplyResources(lnkSaveConversion, "lnkSaveConversion");
            lnkSaveConversion.Name = "lnkSaveConversion";
            lnkSaveConversion.TabStop = true;
            // 
            // pnlHeader
            // 
            pnlHeader.Controls.Add(gboxImportFile);
            pnlHeader.Controls.Add(pnlHeaderTitle);
            resources.ApplyResources(pnlHeader, "pnlHeader");
            pnlHeader.Name = "pnlHeader";
            // 
            // pnlHeaderTitle
            // 
            pnlHeaderTitle.Controls.Add(lineTitle);
            pnlHeaderTitle.Controls.Add(lblTitle);
            resources.ApplyResources(pnlHeaderTitle, "pnlHeaderTitle");
            pnlHeaderTitle.Name = "pnlHeaderTitle";
            // 
            // lineTitle
            // 
            resources.ApplyResources(lineTitle, "lineTitle");
            lineTitle.Angle = 90;
            lineTitle.BottomLineColor = SystemColors.ActiveCaption;
            lineTitle.Name = "lineTitle";
            lineTitle.TopLineColor = SystemColors.ActiveCaption;
            // 
            // lblTitle
            // 
            resources.ApplyResources(lblTitle, "lblTitle");
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Name = "lblTitle";
            // 
            // frmOpenFileDialog
            // 
            frmOpenFileDialog.DefaultExt = "xpz";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(pnlImportInfo, 0, 0);
            tableLayoutPanel1.Controls.Add(pnlActions, 1, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel1);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(button2);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(textBox1);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // button2
            // 
            resources.ApplyResources(button2, "button2");
            button2.Name = "button2";
            button2.UseVisualStyleBackColor = true;
            button2.Click += Button2Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(checkBox1);
            panel2.Controls.Add(treeView1);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // checkBox1
            // 
            resources.ApplyResources(checkBox1, "checkBox1");
            checkBox1.Name = "checkBox1";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // treeView1
            // 
            resources.ApplyResources(treeView1, "treeView1");
            treeView1.CheckBoxes = true;
            treeView1.ImageList = imgStatus;
            treeView1.Name = "treeView1";
            treeView1.DoubleClick += TreeView1DoubleClick;
            treeView1.AfterSelect += TreeView1AfterSelect;
            // 
            // button1
            // 
            resources.ApplyResources(button1, "button1");
            button1.DialogResult = DialogResult.OK;
            button1.Name = "button1";
            button1.UseCompatibleTextRendering = true;
            button1.Click += Button1Click;
            // 
            // textBox1
            // 
            resources.ApplyResources(textBox1, "textBox1");
            textBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            textBox1.AutoCompleteSource = AutoCompleteSource.FileSystem;
            textBox1.Name = "textBox1";
            // 
            // panel3
            // 
            panel3.Controls.Add(lineControl1);
            panel3.Controls.Add(label3);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            // 
            // lineControl1
            // 
            resources.ApplyResources(lineControl1, "lineControl1");
            lineControl1.Angle = 90;
            lineControl1.BottomLineColor = SystemColors.ActiveCaption;
            lineControl1.Name = "lineControl1";
            lineControl1.TopLineColor = SystemColors.ActiveCaption;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.BackColor = Color.Transparent;
            label3.Name = "label3";
            // 
            // GxBaseExplorer
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Controls.Add(panel3);
            Name = "GxBaseExplorer";
            Load += attachDisposableResources;
            Disposed += detachDisposableResources;
            Load += GxBaseExplorerLoad;
            pnlActions.ResumeLayout(false);
            pnlActions.PerformLayout();
            ((ISupportInitialize)shieldImage).EndInit();
            ((ISupportInitialize)cursorImage).EndInit();
            pnlStatus.ResumeLayout(false);
            pnlStatus.PerformLayout();
            tstripStatus.ResumeLayout(false);
            tstripStatus.PerformLayout();
            pnlImportInfo.ResumeLayout(false);
            pnlImportInfo.PerformLayout();
            gboxImportFile.ResumeLayout(false);
            pnlImportFileInfo.ResumeLayout(false);
            pnlImportFileInfo.PerformLayout();
            pnlNotifyConversion.ResumeLayout(false);
            pnlNotifyConversion.PerformLayout();
            pnlHeader.ResumeLayout(false);
            pnlHeaderTitle.ResumeLayout(false);
            pnlHeaderTitle.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }

        void detachDisposableResources(object sender, EventArgs e)
        {
            // If the form is disposed without ever loading, resId is still -1 when it is passed
            // here.
            GdiHelper.freeLoaderBitmap(resId);
        }

        void attachDisposableResources(object sender, EventArgs e)
        {
            // Returns the image together with its id, and the id is kept so that Disposed can free
            // the same bitmap.
            var resource = GdiHelper.getLoaderBitmap();
            cursorImage.Image = resource.Item1;
            resId = resource.Item2;
        }
    }
}
