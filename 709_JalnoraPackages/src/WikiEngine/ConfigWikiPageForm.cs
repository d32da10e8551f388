/*
 * A five-page wizard dialog connects a documentation part to a page on a wiki server. The caller
 * assigns WikiPage, which derives a default page name and loads the server list; picking a server
 * stores it in m_item and gates the Next button. The Next and Back handlers skip pages depending
 * on which radio button is checked. Entering the list page fetches matching page names on a
 * background thread, and the last page summarizes the choice. Finish dispatches on the radio
 * buttons, and both writing paths go through InsertPage, which records the external page id,
 * server name and version id on the part and closes the dialog with OK.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Windows;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Grid;
using Jalnora.Common.Controls.Basic;

using Jalnora.Wiki.Services;
using Jalnora.Common.Helpers.GDI;
using System.ComponentModel;
using Jalnora.Packages.WikiEngine.Resources;

namespace Jalnora.Packages.WikiEngine
{

    /// <summary>
    /// Page indices used throughout follow the order the pages are added in InitializeComponent: 0
    /// servers, 1 action radio buttons, 2 filtered page list, 3 new page name, 4 summary and
    /// credentials.
    /// </summary>
    public class ConfigWikiPageForm : Form
    {
        #region Designer
        private IContainer components;
        private Crownwood.Magic.Controls.WizardControl wizardControl1;
        private Crownwood.Magic.Controls.WizardPage wizardPage1;
        private Crownwood.Magic.Controls.WizardPage wizardPage2;
        private Crownwood.Magic.Controls.WizardPage wizardPage3;
        WikiPropsControl servers;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private TextBox tbFilterPageName;
        private ListBox listBox1;
        private Label label3;
        private PictureBox pictureBox1;
        private Crownwood.Magic.Controls.WizardPage wizardPage4;
        private Label label1;
        private RadioButton radioButton3;
        private Label label4;
        private Label label2;
        private TextBox tbCreatePageName;
        private Label label5;
        private Crownwood.Magic.Controls.WizardPage wizardPage5;
        private Label label6;
        private Label label8;
        private Label label7;
        private Label label9;
        private Label lblPageName;
        private Label lblServer;
        private Label lblAction;
        private Label lblExportMsg;
        private Label lblImportMsg;
        private Label lblCreateMsg;
        private GroupBox gbAuthentication;
        private TextBox tbPassword;
        private TextBox tbLogin;
        private Label label11;
        private Label label10;
        #endregion

        /// <summary>
        /// Part whose invariant page content is sent to the wiki and whose properties receive the
        /// external page id, server name and version id; it must be set through WikiPage before the
        /// wizard is used.
        /// </summary>
        DocumentationPart m_part;
        /// <summary>
        /// Server chosen in the server list, null until SelectedServerChanged fires;
        /// SetFinishLabels, LoadPagesInBG, CheckIfExist and InsertPage all dereference it.
        /// </summary>
        WikiPropsControl.ServerItem m_item;
        private string m_kbName;
        /// <summary>
        /// Target page name with three writers: SetPageName, the list selection and the create-name
        /// text box; whichever ran last decides the name.
        /// </summary>
        private string m_pageName;
        /// <summary>
        /// Set while WikiPage writes the derived name into tbCreatePageName, so that box's
        /// TextChanged handler ignores the programmatic change.
        /// </summary>
        bool m_ignorePageLoadEvent;

        public ConfigWikiPageForm()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, so none of them fires while it sets
            // SelectedIndex and the other initial values.
            this.servers.SelectedServerChanged += new WikiPropsControl.OnSelectedServerChanged(servers_SelectedServerChanged);
            this.wizardControl1.WizardPageEnter += new Crownwood.Magic.Controls.WizardControl.WizardPageHandler(wizardControl1_WizardPageEnter);
            this.wizardControl1.CancelClick += new EventHandler(wizardControl1_CancelClick);
            this.wizardControl1.NextClick += new System.ComponentModel.CancelEventHandler(wizardControl1_NextClick);
            this.wizardControl1.BackClick += new System.ComponentModel.CancelEventHandler(wizardControl1_BackClick);
            this.wizardControl1.FinishClick += new EventHandler(wizardControl1_FinishClick);
            // Finish stays disabled until WizardPageEnter reaches the summary page at index 4.
            this.wizardControl1.FinishButton.Enabled = false;
        }

        /// <summary>
        /// Radio button 1 maps to import, 2 to create, and anything else (radio button 3) to
        /// export.
        /// </summary>
        void wizardControl1_FinishClick(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
                DoImport();
            else if (radioButton2.Checked)
                DoCreate();
            else
                DoExport();
        }

        private void DoCreate()
        {
            InsertPage(false);
        }

        /// <summary>
        /// Create passes false and export passes true as the Override flag. A page id of -1 means
        /// the insert failed. On success the id and server name are written to the part before the
        /// version lookup, so if that lookup returns -1 both properties stay set, DialogResult is
        /// unchanged and the dialog remains open.
        /// </summary>
        private void InsertPage(bool @override)
        {
            GxWikiPage wp = new GxWikiPage();
            wp.PageName = this.PageName;
            wp.Override = @override;
            wp.PageContent = m_part.Page.InvariantContent;
            IStatus[] StatusArray;
            int PageId = GxWikiServices.Instance.InsertPage(m_item.Server, wp, out StatusArray);
            if (PageId != -1)
            {
                m_part.SetPropertyValue("ExternalPageId", PageId);
                m_part.SetPropertyValue("ExternalWikiServerName", m_item.Server.Name);

                int VersionId = GxWikiServices.Instance.GetCurrentVersion(m_item.Server, PageId, out DateTime versionDate, out string versionComment, out StatusArray);
                if (VersionId != -1)
                {
                    m_part.SetPropertyValue("ExternalLastVersionId", VersionId);
                    // The server control is flushed and DialogResult set to OK only after all
                    // three properties are written; setting DialogResult closes a modal dialog.
                    this.servers.Flush();
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void DoExport()
        {
            InsertPage(true);
        }

        private void DoImport()
        {
        }

        /// <summary>
        /// The index-3 test runs before the index-4 test so one click moves back at most one extra
        /// step; in the reverse order, 4 would become 3 and then 2 within the same call.
        /// </summary>
        void wizardControl1_BackClick(object sender, CancelEventArgs e)
        {
            if (wizardControl1.SelectedIndex == 3)
                wizardControl1.SelectedIndex = 2;
            if (wizardControl1.SelectedIndex == 4)
                if (!radioButton2.Checked)
                    wizardControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// At index 3 the name is checked against the server first. The index-2 test precedes the
        /// index-1 test, so a jump from 1 to 2 is not carried on to 4 within the same click.
        /// </summary>
        void wizardControl1_NextClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (wizardControl1.SelectedIndex == 3)
                CheckIfExist();
            
            if (wizardControl1.SelectedIndex == 2)
                wizardControl1.SelectedIndex = 4;
            if (wizardControl1.SelectedIndex == 1)
                if (radioButton2.Checked)
                    wizardControl1.SelectedIndex = 2;
        }

        void wizardControl1_CancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        void wizardControl1_WizardPageEnter(Crownwood.Magic.Controls.WizardPage wp, Crownwood.Magic.Controls.WizardControl wc)
        {
            // Recomputed on every page entry, so Finish is enabled only on the summary page.
            wizardControl1.FinishButton.Enabled = wizardControl1.SelectedIndex == 4;
            // On the action page, Next depends on the last reported server status, because only
            // the server control's event sets m_item.
            if (wizardControl1.SelectedIndex == 1)
                if (m_item != null && m_item.Error == ErrorCode.Success)
                    wizardControl1.NextButton.Enabled = true;
                else
                    wizardControl1.NextButton.Enabled = false;

            // The page list is fetched again on every entry to index 2, using the current filter
            // text.
            if (wizardControl1.SelectedIndex == 2)
                LoadPages();
            if (wizardControl1.SelectedIndex == 3)
                wizardControl1.NextButton.Enabled = true;
            if (wizardControl1.SelectedIndex == 4)
                SetFinishLabels();
        }

        /// <summary>
        /// Runs on the UI thread. It locks the filter box, shows the loader image and empties the
        /// list before the query thread starts, and EnableFilter undoes the first two when the
        /// thread ends. Every keystroke in the filter box comes through here.
        /// </summary>
        private void LoadPages()
        {
            tbFilterPageName.Enabled = false;
            pictureBox1.Visible = true;
            wizardControl1.NextButton.Enabled = false;
            listBox1.Items.Clear();
            Thread t = new Thread(new ThreadStart(LoadPagesInBG));
            t.Name = "ConfigWikiPageForm";
            t.Start();
        }

        public delegate void LoadPagesDelegate(GxWiki.GetByPartialName.PageNamesPageNamesItem[] items);
        private void LoadPagesInBG()
        {
            IStatus[] StatusArray;
            // Matches page names against the filter text; the returned items are added only if at
            // least one status reports Success.
            GxWiki.GetByPartialName.PageNamesPageNamesItem[] Items = GxWikiServices.Instance.GetByPartialName(m_item.Server, tbFilterPageName.Text, 0, 50, out StatusArray);

            foreach (IStatus s in StatusArray)
            {
                if (s.ErrCode == (int)ErrorCode.Success)
                {
                    LoadPagesToList(Items);
                    break;
                }
            }

            // Runs after both outcomes of the status check, so the filter box is unlocked even
            // when nothing was loaded.
            EnableFilter();
        }

        /// <summary>
        /// Skipped for an empty name. A status of -1 means the server could not be reached;
        /// otherwise the first status must be PageDoesNotExists, or the name is reported as taken.
        /// Both errors set the index back to 2. StatusArray[0] is read, so the service is expected
        /// to return at least one status.
        /// </summary>
        private void CheckIfExist()
        {
            // Comprobar que no exista en el wiki.
            if (!string.IsNullOrEmpty(this.PageName))
            {
                IStatus[] StatusArray;
                GxWikiServices.Instance.GetPageId(m_item.Server, this.PageName, out StatusArray);
                bool HasErrors = false;
                foreach (IStatus s in StatusArray)
                {
                    if (s.ErrCode == -1)
                    {
                        StandardMessageBox.Error(Strings.FormatErrorAccessingServer_0((object)m_item.Server.Name));
                        wizardControl1.SelectedIndex = 2;
                        HasErrors = true;
                        break;
                    }
                }

                if (!HasErrors)
                {
                    if (StatusArray[0].ErrCode != (int)ErrorCode.PageDoesNotExists)
                    {
                        StandardMessageBox.Error(Strings.FormatPage_0_AlreadyExistInServer_1((object)this.PageName, (object)m_item.Server.Name));
                        wizardControl1.SelectedIndex = 2;
                    }
                }
            }
        }

        public void LoadPagesToList(GxWiki.GetByPartialName.PageNamesPageNamesItem[] items)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                // When called from the loader thread, it re-enters itself on the UI thread through
                // Invoke and returns, so the list box is only touched on that thread.
                UIServices.Environment.Invoke(new LoadPagesDelegate(LoadPagesToList), new object[] { items });
                return;
            }

            foreach (GxWiki.GetByPartialName.PageNamesPageNamesItem item in items)
            {
                listBox1.Items.Add(item.PageName);
            }
        }

        public void EnableFilter()
        {
            if (UIServices.Environment.InvokeRequired)
            {
                // Same marshalling as LoadPagesToList, with an empty argument array because
                // MethodInvoker takes no parameters.
                UIServices.Environment.Invoke(new MethodInvoker(EnableFilter), new object[] { });
                return;
            }

            tbFilterPageName.Enabled = true;
            pictureBox1.Visible = false;
            // Focus is restored because LoadPages disabled the box on the last keystroke; the
            // caret is then put at the end with no selection, so typing continues after the
            // existing text.
            tbFilterPageName.Focus();
            tbFilterPageName.SelectionStart = tbFilterPageName.Text.Length;
            tbFilterPageName.SelectionLength = 0;
        }

        void servers_SelectedServerChanged(WikiPropsControl.ServerItem item)
        {
            // Next is enabled only when the chosen server reports Success.
            m_item = item;
            if (item.Error == ErrorCode.Success)
                wizardControl1.NextButton.Enabled = true;
            else
                wizardControl1.NextButton.Enabled = false;
        }

        public string PageName
        {
            get
            {
                return m_pageName;
            }
            set
            {
                m_pageName = value;
            }
        }

        public string KBName
        {
            get
            {
                return m_kbName;
            }

            set
            {
                m_kbName = value;
            }
        }

        public DocumentationPart WikiPage
        {
            get
            {
                return m_part;
            }
            set
            {
                m_part = value;
                // The value must be non-null: the KB name is read from it first, because
                // SetPageName needs KBName already set.
                KBName = m_part.KBObject.KB.Name;
                SetPageName();
                m_ignorePageLoadEvent = true;
                tbCreatePageName.Text = this.PageName;
                m_ignorePageLoadEvent = false;
                // Loads the server list now that a part is present.
                UpdateControls();
            }
        }

        private void SetPageName()
        {
            // Example: object prefix Trn and name Customer give Trn_Customer, and with KB Sales
            // the second step makes Sales_Trn_Customer.
            PageName = string.Format("{0}_{1}", m_part.KBObject.TypeDescriptor.Prefix, m_part.KBObject.Name);
            PageName = string.Format("{0}_{1}", KBName, PageName);
        }

        private void SetFinishLabels()
        {
            // All three messages are hidden first so only the one matching the chosen action
            // shows.
            lblImportMsg.Visible = false;
            lblExportMsg.Visible = false;
            lblCreateMsg.Visible = false;

            if (radioButton1.Checked)
            {
                lblAction.Text = radioButton1.Text;
                lblImportMsg.Visible = true;
            }
            else if (radioButton2.Checked)
            {
                lblAction.Text = radioButton2.Text;
                lblCreateMsg.Visible = true;
            }
            else
            {
                lblAction.Text = radioButton3.Text;
                lblExportMsg.Visible = true;
            }

            lblServer.Text = m_item.Server.Name;
            lblPageName.Text = PageName;

            // Credentials can be edited only when the selected server requires authentication.
            gbAuthentication.Enabled = m_item.Server.AuthenticationRequired;
        }

        private void UpdateControls()
        {
            // Does nothing until WikiPage has supplied a part.
            if (m_part == null)
                return;

            servers.LoadData();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UIServices.ToolsOptions.ShowOptions("Wiki");
            UpdateControls();
        }

        private void servers_Load(object sender, EventArgs e)
        {

        }

        private void tbFilterPageName_TextChanged(object sender, EventArgs e)
        {
            LoadPages();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one selected item becomes the page name. Otherwise the name is cleared and
            // Next is disabled, and CheckIfExist skips an empty name.
            if (listBox1.SelectedItems.Count == 1)
            {
                wizardControl1.NextButton.Enabled = true;
                PageName = this.listBox1.SelectedItem.ToString();
            }
            else
            {
                wizardControl1.NextButton.Enabled = false;
                PageName = string.Empty;
            }
        }

        private void tbCreatePageName_TextChanged(object sender, EventArgs e)
        {
            // Writes the field directly, bypassing the PageName setter, unless WikiPage is filling
            // the box itself.
            if (!m_ignorePageLoadEvent)
                m_pageName = tbCreatePageName.Text;
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so each toggle replaces a typed or
        /// selected name with the derived one. InitializeComponent attaches this handler after
        /// setting radioButton2.Checked, so it does not run before WikiPage supplies a part.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            SetPageName();
        }

        /// <summary>
        /// Id of the loader bitmap that GdiHelper hands out on Load and that is freed on Disposed;
        /// it stays -1 if the form is disposed without having loaded.
        /// </summary>
        int resId = -1;
        private void wizardControl1_Load(object sender, System.EventArgs e)
        {

        }

        private void wizardPage5_PropertyChanged(Crownwood.Magic.Controls.TabPage page, Crownwood.Magic.Controls.TabPage.Property prop, object oldValue)
        {

        }

        private void detachDisposableResources(object sender, EventArgs e)
        {
            GdiHelper.freeLoaderBitmap(resId);
        }

        private void attachDisposableResources(object sender, EventArgs e)
        {
            Tuple<System.Drawing.Bitmap, int> bmpResData = GdiHelper.getLoaderBitmap();
            pictureBox1.Image = bmpResData.Item1;
            resId = bmpResData.Item2;
        }

        #region components

        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on explicit disposal, not from a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigWikiPageForm));
            this.wizardControl1 = new Crownwood.Magic.Controls.WizardControl();
            this.wizardPage1 = new Crownwood.Magic.Controls.WizardPage();
            this.wizardPage2 = new Crownwood.Magic.Controls.WizardPage();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.wizardPage3 = new Crownwood.Magic.Controls.WizardPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tbFilterPageName = new System.Windows.Forms.TextBox();
            this.wizardPage4 = new Crownwood.Magic.Controls.WizardPage();
            this.tbCreatePageName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.wizardPage5 = new Crownwood.Magic.Controls.WizardPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.lblServer = new System.Windows.Forms.Label();
            this.lblPageName = new System.Windows.Forms.Label();
            this.lblCreateMsg = new System.Windows.Forms.Label();
            this.lblImportMsg = new System.Windows.Forms.Label();
            this.lblExportMsg = new System.Windows.Forms.Label();
            this.servers = new WikiPropsControl();
            this.gbAuthentication = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbLogin = new System.Windows.Forms.TextBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardPage4.SuspendLayout();
            this.wizardPage5.SuspendLayout();
            this.gbAuthentication.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.SelectedIndex = 4;
            this.wizardControl1.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4,
            this.wizardPage5});
            this.wizardControl1.Load += new System.EventHandler(this.wizardControl1_Load);
            // 
            // wizardPage1
            // 
            resources.ApplyResources(this.wizardPage1, "wizardPage1");
            this.wizardPage1.ColorTab = System.Drawing.Color.White;
            this.wizardPage1.Controls.Add(this.servers);
            this.wizardPage1.FullPage = false;
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Selected = false;
            // 
            // wizardPage2
            // 
            resources.ApplyResources(this.wizardPage2, "wizardPage2");
            this.wizardPage2.ColorTab = System.Drawing.Color.White;
            this.wizardPage2.Controls.Add(this.label1);
            this.wizardPage2.Controls.Add(this.radioButton3);
            this.wizardPage2.Controls.Add(this.label4);
            this.wizardPage2.Controls.Add(this.label2);
            this.wizardPage2.Controls.Add(this.radioButton2);
            this.wizardPage2.Controls.Add(this.radioButton1);
            this.wizardPage2.FullPage = false;
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Selected = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Checked = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // wizardPage3
            // 
            resources.ApplyResources(this.wizardPage3, "wizardPage3");
            this.wizardPage3.ColorTab = System.Drawing.Color.White;
            this.wizardPage3.Controls.Add(this.label6);
            this.wizardPage3.Controls.Add(this.pictureBox1);
            this.wizardPage3.Controls.Add(this.label3);
            this.wizardPage3.Controls.Add(this.listBox1);
            this.wizardPage3.Controls.Add(this.tbFilterPageName);
            this.wizardPage3.FullPage = false;
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Selected = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // tbFilterPageName
            // 
            resources.ApplyResources(this.tbFilterPageName, "tbFilterPageName");
            this.tbFilterPageName.Name = "tbFilterPageName";
            this.tbFilterPageName.TextChanged += new System.EventHandler(this.tbFilterPageName_TextChanged);
            // 
            // wizardPage4
            // 
            resources.ApplyResources(this.wizardPage4, "wizardPage4");
            this.wizardPage4.ColorTab = System.Drawing.Color.White;
            this.wizardPage4.Controls.Add(this.tbCreatePageName);
            this.wizardPage4.Controls.Add(this.label5);
            this.wizardPage4.FullPage = false;
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Selected = false;
            // 
            // tbCreatePageName
            // 
            resources.ApplyResources(this.tbCreatePageName, "tbCreatePageName");
            this.tbCreatePageName.Name = "tbCreatePageName";
            this.tbCreatePageName.TextChanged += new System.EventHandler(this.tbCreatePageName_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // wizardPage5
            // 
            resources.ApplyResources(this.wizardPage5, "wizardPage5");
            this.wizardPage5.ColorTab = System.Drawing.Color.White;
            this.wizardPage5.Controls.Add(this.gbAuthentication);
            this.wizardPage5.Controls.Add(this.lblExportMsg);
            this.wizardPage5.Controls.Add(this.lblImportMsg);
            this.wizardPage5.Controls.Add(this.lblCreateMsg);
            this.wizardPage5.Controls.Add(this.lblPageName);
            this.wizardPage5.Controls.Add(this.lblServer);
            this.wizardPage5.Controls.Add(this.lblAction);
            this.wizardPage5.Controls.Add(this.label9);
            this.wizardPage5.Controls.Add(this.label8);
            this.wizardPage5.Controls.Add(this.label7);
            this.wizardPage5.FullPage = false;
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.PropertyChanged += new Crownwood.Magic.Controls.TabPage.PropChangeHandler(this.wizardPage5_PropertyChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblAction
            // 
            resources.ApplyResources(this.lblAction, "lblAction");
            this.lblAction.Name = "lblAction";
            // 
            // lblServer
            // 
            resources.ApplyResources(this.lblServer, "lblServer");
            this.lblServer.Name = "lblServer";
            // 
            // lblPageName
            // 
            resources.ApplyResources(this.lblPageName, "lblPageName");
            this.lblPageName.Name = "lblPageName";
            // 
            // lblCreateMsg
            // 
            resources.ApplyResources(this.lblCreateMsg, "lblCreateMsg");
            this.lblCreateMsg.Name = "lblCreateMsg";
            // 
            // lblImportMsg
            // 
            resources.ApplyResources(this.lblImportMsg, "lblImportMsg");
            this.lblImportMsg.Name = "lblImportMsg";
            // 
            // lblExportMsg
            // 
            resources.ApplyResources(this.lblExportMsg, "lblExportMsg");
            this.lblExportMsg.Name = "lblExportMsg";
            // 
            // servers
            // 
            resources.ApplyResources(this.servers, "servers");
            this.servers.Name = "servers";
            this.servers.Load += new System.EventHandler(this.servers_Load);
            // 
            // gbAuthentication
            // 
            this.gbAuthentication.Controls.Add(this.tbPassword);
            this.gbAuthentication.Controls.Add(this.tbLogin);
            this.gbAuthentication.Controls.Add(this.label11);
            this.gbAuthentication.Controls.Add(this.label10);
            resources.ApplyResources(this.gbAuthentication, "gbAuthentication");
            this.gbAuthentication.Name = "gbAuthentication";
            this.gbAuthentication.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tbLogin
            // 
            resources.ApplyResources(this.tbLogin, "tbLogin");
            this.tbLogin.Name = "tbLogin";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // ConfigWikiPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigWikiPageForm";
            this.Load += new System.EventHandler(this.attachDisposableResources);
            this.Disposed += new System.EventHandler(this.detachDisposableResources);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            this.wizardPage5.ResumeLayout(false);
            this.wizardPage5.PerformLayout();
            this.gbAuthentication.ResumeLayout(false);
            this.gbAuthentication.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
