/*
 * Runs a three-page wizard that collects one or more image files to add to a model, or the name
 * and file name of an external image, and reports the choice through its public properties after
 * the dialog closes with OK. Page index 0 picks internal or external. Next jumps from there to
 * index 2 for external, and Back from index 2 returns to index 0, so the path visits the internal
 * page at index 1 or the external page, not both. ImportMode is the shared state: entering a page
 * and picking files set it, it decides which controls page 1 shows, and IsLanguageDependent and
 * IsThemeDependent read it to choose between the internal and external check box flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common;
using Crownwood.Magic.Controls;
using System.ComponentModel;
using Image = Jalnora.Elderen.Common.Objects.Image;

namespace Jalnora.Elderen.UI.Common.Dialogs
{
	using Language = Jalnora.Elderen.Common.Objects.Language;
	public class NewImageDialog : Form
	{
        /// <summary>
        /// Unknown is the state before page 1 or 2 has been entered; the ImportMode setter shows
        /// the single-file controls for it just as for SingleInternal, and entering page 1 replaces
        /// it with SingleInternal.
        /// </summary>
        public enum Mode
        {
            Unknown,
            SingleInternal,
            MultipleInternal,
            External
        }

		public NewImageDialog()
		{            
			InitializeComponent();
			// Finish stays disabled until ValidateNames, ValidateNamesExternal or
			// MultipleImportMode enables it.
			wizardControl1.FinishButton.Enabled = false;
            wizardControl1.NextClick += new CancelEventHandler(wizardControl1_NextClick);
            wizardControl1.BackClick += new CancelEventHandler(wizardControl1_BackClick);
            wizardControl1.CancelClick += new EventHandler(wizardControl1_CancelClick);
            wizardControl1.FinishClick += new EventHandler(wizardControl1_FinishClick);
            wizardControl1.WizardPageEnter += new Crownwood.Magic.Controls.WizardControl.WizardPageHandler(wizardControl1_WizardPageEnter);
            wizardControl1.Picture = GdiHelper.ToBitmap(Images.Image);
            // Both internal text boxes revalidate on every change, so Finish follows the current
            // name and file.
            tbImageNameInternal.TextChanged += ValidateNames;
            tbImageFileNameInternal.TextChanged += ValidateNames;
            wizardPage2.Visible = false;
            // Assigning the mode runs the setter's visibility logic; Language and Theme are still
            // unset here, so checkBox1 and checkBox2 start hidden.
            ImportMode = Mode.Unknown;
            this.CancelButton = wizardControl1.CancelButton;
		}

        private void wizardControl1_WizardPageEnter(Crownwood.Magic.Controls.WizardPage wp, Crownwood.Magic.Controls.WizardControl wc)
        {
            // Finish is the default button on pages 1 and 2; only the page 0 branch below switches
            // it back to Next.
            this.AcceptButton = wizardControl1.FinishButton;
            if (wizardControl1.SelectedIndex == 1)
            {
                // Arriving from page 0 or after a visit to the external page starts a fresh single
                // import, with the name taken from InitialName or from CreateDefaultName.
                if (ImportMode == Mode.Unknown || ImportMode == Mode.External)
                    SingleImportMode(string.Empty);
                else if (ImportMode == Mode.SingleInternal)
                    ValidateNames(this, null);
                else if (ImportMode == Mode.MultipleInternal)
                    wizardControl1.NextButton.Enabled = false;
                
                // When no file has been chosen yet, the file picker opens at once; && binds
                // tighter than ||, so each mode checks its own control: the file box for single,
                // the list for multiple.
                if (tbImageFileNameInternal.Text == string.Empty && ImportMode == Mode.SingleInternal ||                        
                    listView1.Items.Count == 0 && ImportMode == Mode.MultipleInternal)
                    OpenFileDialog();

                wizardControl1.FinishButton.Focus();
            }
            else if (wizardControl1.SelectedIndex == 2)
            {
                // Entering the external page switches to External mode, so the two dependency
                // properties read the external check boxes until page 1 is entered again.
                ImportMode = Mode.External;
                ValidateNamesExternal();
                wizardControl1.FinishButton.Focus();
            }
            else
            {
                this.AcceptButton = wizardControl1.NextButton;
                wizardControl1.FinishButton.Focus();
            }
        }

        /// <summary>
        /// Returns the checkBox4 value in External mode and the checkBox1 value otherwise, as kept
        /// by their CheckedChanged handlers.
        /// </summary>
        public bool IsLanguageDependent
        {
            get
            {
                return (ImportMode == Mode.External) ? m_langDependentExternal : m_langDependent;
            }
        }

        /// <summary>
        /// Returns the checkBox3 value in External mode and the checkBox2 value otherwise.
        /// </summary>
        public bool IsThemeDependent
        {
            get
            {
                return (ImportMode == Mode.External) ? m_themeDependentExternal : m_themeDependent;
            }
        }

        public KBModel Model
        {
            set { m_model = value; }
            get { return m_model; }
        }

        /// <summary>
        /// Holds the paths from a multi-file selection; MultipleImportMode sets it, and the
        /// single-file path leaves it unchanged.
        /// </summary>
        public string[] MultiplesFileNames
        {
            set { m_multiplesFileNames = value; }
            get { return m_multiplesFileNames; }
        }

        public Language Language
        {
            get { return m_language; }
            set 
            {
                m_language = value;
                // checkBox4 feeds the external language flag, so it is shown only when a language
                // is set.
                checkBox4.Visible = m_language != null;
            }
        }

        public Theme Theme
        {
            get { return m_theme; }
            set 
            {
                m_theme = value;
                checkBox3.Visible = m_theme != null;
            }
        }

        /// <summary>
        /// Only MultipleInternal hides the single-file controls and shows the file list; Unknown,
        /// SingleInternal and External all show the single-file controls. checkBox1 and checkBox2
        /// also need Language or Theme, read at the moment the mode is assigned.
        /// </summary>
        public Mode ImportMode
        {
            get { return m_mode; }
            set 
            {
                m_mode = value;
                bool showImportFileItems = true;
                if (m_mode == Mode.SingleInternal)
                    showImportFileItems = true;
                else if (m_mode == Mode.MultipleInternal)
                    showImportFileItems = false;
                //logo unico
                labelFile.Visible = showImportFileItems;
                labelName.Visible = showImportFileItems;
                checkBox1.Visible = showImportFileItems && Language != null;
                checkBox2.Visible = showImportFileItems && this.Theme != null;
                tbImageFileNameInternal.Visible = showImportFileItems;
                tbImageNameInternal.Visible = showImportFileItems;
                btnOpenFiles.Visible = showImportFileItems;
                //multiple logos
                listView1.Visible = showImportFileItems == false;
                labelFiles.Visible =  showImportFileItems == false;
                btnOpenFiles2.Visible = showImportFileItems == false;
                
            }
        }

        /// <summary>
        /// Shared by both validators: whichever of ValidateNames or ValidateNamesExternal ran last
        /// decides which page's text the caller reads here.
        /// </summary>
        public string SingleImageName
        {
            set { m_singleImageName = value; }
            get { return m_singleImageName; }
        }

        public  string SingleImageSource
        {
            set { m_singleImageSource = value; }
            get { return m_singleImageSource; }
        }

        /// <summary>
        /// Copies the internal text boxes into the shared name and source fields. It then enables
        /// Finish only if the file exists, the name is non-empty, has no space, starts with a
        /// letter, and names no image already in Model. For example, "my logo" fails on the space
        /// and "2logo" fails on its first character. Next is always disabled so the internal page
        /// cannot move on to the external page.
        /// </summary>
        private void ValidateNames(object sender, EventArgs e)
        {
            m_singleImageName = tbImageNameInternal.Text;
            m_singleImageSource = tbImageFileNameInternal.Text;
            if ((SingleImageSource != null && SingleImageSource != String.Empty) &&
                (SingleImageName != null && SingleImageName != String.Empty) &&
                SingleImageName.Length > 0 &&
                !SingleImageName.Contains(" ") &&
                Char.IsLetter(SingleImageName, 0) &&
                System.IO.File.Exists(SingleImageSource) &&             
                Image.Get(Model, SingleImageName) == null)
            {
                wizardControl1.FinishButton.Enabled = true;
            }
            else
                wizardControl1.FinishButton.Enabled = false;
            wizardControl1.NextButton.Enabled = false;
        }


        private void wizardControl1_CancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void wizardControl1_FinishClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Back from the external page returns to page 0, not to the internal page at index 1 that
        /// Next skipped.
        /// </summary>
        private void wizardControl1_BackClick(object sender, CancelEventArgs e)
        {
            if (wizardControl1.SelectedIndex == 2)
                wizardControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// When the external option is checked on page 0, the selection is set to index 2, so the
        /// internal page is skipped.
        /// </summary>
        private void wizardControl1_NextClick(object sender, CancelEventArgs e)
        {
            if (wizardControl1.SelectedIndex == 0 && (m_externalImage))
            {
                wizardControl1.SelectedIndex = 2;                            
            }
        }

        /// <summary>
        /// True when the external radio button is checked; set by both radio handlers and read only
        /// by the Next handler.
        /// </summary>
        private bool m_externalImage;
        private string m_singleImageSource;
        private string m_singleImageName;
        private string[] m_multiplesFileNames;

        private void radInternal_CheckedChanged(object sender, EventArgs e)
        {
            m_externalImage = !(radInternal.Checked==true);
        }

        private void radExternal_CheckedChanged(object sender, EventArgs e)
        {
            m_externalImage = (radExternal.Checked == true);            
        }

        private KBModel m_model;

        private Mode m_mode;

        /// <summary>
        /// The plain pair comes from checkBox2 and checkBox1 on the internal page, and the External
        /// pair from checkBox3 and checkBox4 on the external page; both pairs keep their values
        /// when the mode changes.
        /// </summary>
        bool m_themeDependent;
        bool m_langDependent;
        bool m_themeDependentExternal;
        bool m_langDependentExternal;

        private void btnOpenFiles_Click(object sender, EventArgs e)
        {
            OpenFileDialog();
        }

        /// <summary>
        /// Allows multiple selection: more than one file switches to multiple mode, one file to
        /// single mode, and cancelling leaves the current state unchanged. The picker component is
        /// disposed after each showing.
        /// </summary>
        private void OpenFileDialog()
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (openFileDialog1.FileNames.Length > 1)
                        MultipleImportMode(openFileDialog1.FileNames);
                    else
                        SingleImportMode(openFileDialog1.FileName);
                }
            }
            finally
            {
                openFileDialog1.Dispose();
            }
        }

        private Theme m_theme;
        private Language m_language;
 

        /// <summary>
        /// When non-empty, this name is used in SingleImportMode in place of the default built from
        /// the chosen file.
        /// </summary>
        public string InitialName
        {
            get { return m_initialName; }
            set { m_initialName = value; }
        }

        private string m_initialName;

        /// <summary>
        /// A path that does not exist is not written to the file box, so its previous text stays.
        /// Setting a text box already triggers ValidateNames, but the explicit call at the end also
        /// covers the case where neither text changed.
        /// </summary>
        private void SingleImportMode(string fileName)
        {
            ImportMode = Mode.SingleInternal;
            if (System.IO.File.Exists(fileName))
                tbImageFileNameInternal.Text = fileName;
            tbImageNameInternal.Text = string.IsNullOrEmpty(InitialName)? CreateDefaultName(fileName): InitialName;
            wizardControl1.NextButton.Enabled = false;
            ValidateNames(this, null);            
        }

        /// <summary>
        /// Finish is enabled without any name check, because no names are entered in this mode. The
        /// list is cleared first so that a new selection replaces the earlier one.
        /// </summary>
        private void MultipleImportMode(string[] fileNames)
        {
            ImportMode = Mode.MultipleInternal;
            wizardControl1.NextButton.Enabled = false;
            wizardControl1.FinishButton.Enabled = true;
            MultiplesFileNames = fileNames;
            listView1.Items.Clear();
            foreach (string fileName in fileNames)
                listView1.Items.Add(fileName);
        }

        /// <summary>
        /// Strips the extension, so "C:\img\logo.png" gives "logo", and then passes that name with
        /// Model to Image.CreateValidNameFrom.
        /// </summary>
        private string CreateDefaultName(string name)
        {
            name = FileHelper.GetFileNameWithoutExtension(name);
            return Image.CreateValidNameFrom(this.Model, name);
        }

        private void btnOpenFiles2_Click(object sender, EventArgs e)
        {
            OpenFileDialog();
        }

        private void wizardControl1_Load(object sender, EventArgs e)
        {
        }
        
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            ValidateNamesExternal();
        }

        /// <summary>
        /// Runs the same checks as ValidateNames except the file-existence test, so the external
        /// file name is accepted as typed. The results go into the same shared name and source
        /// fields.
        /// </summary>
        private void ValidateNamesExternal()
        {
            m_singleImageName = tbImageNameExternal.Text;
            m_singleImageSource = tbFileNameExternal.Text;            
            if ((SingleImageSource != null && SingleImageSource != String.Empty) &&
                    (SingleImageName != null && SingleImageName != String.Empty) &&
                    SingleImageName.Length > 0 &&
                    !SingleImageName.Contains(" ") &&
                    Char.IsLetter(SingleImageName, 0) &&                    
                    Image.Get(Model, SingleImageName) == null)
            {
                wizardControl1.FinishButton.Enabled = true;
            }
            else
                wizardControl1.FinishButton.Enabled = false;
            wizardControl1.NextButton.Enabled = false;
        }

        private void tbFile_TextChanged(object sender, EventArgs e)
        {
            ValidateNamesExternal();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            m_langDependentExternal = checkBox4.Checked;
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            m_themeDependentExternal = checkBox3.Checked;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {            
            m_langDependent = checkBox1.Checked;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            m_themeDependent = checkBox2.Checked;
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private Crownwood.Magic.Controls.WizardControl wizardControl1;
        private Crownwood.Magic.Controls.WizardPage wizardPage1;
        private Crownwood.Magic.Controls.WizardPage wizardPage2;
        private Crownwood.Magic.Controls.WizardPage wizardPage3;
        private System.Windows.Forms.RadioButton radExternal;
        private System.Windows.Forms.RadioButton radInternal;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbImageNameInternal;
        private System.Windows.Forms.Button btnOpenFiles;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox tbImageFileNameInternal;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label labelFiles;
        private System.Windows.Forms.Button btnOpenFiles2;
        private System.Windows.Forms.ListBox listView1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.TextBox tbImageNameExternal;
        private System.Windows.Forms.TextBox tbFileNameExternal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is not assigned in this file's InitializeComponent, so the null test
            // keeps this call from failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewImageDialog));
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.wizardControl1 = new Crownwood.Magic.Controls.WizardControl();
            this.wizardPage1 = new Crownwood.Magic.Controls.WizardPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.radExternal = new System.Windows.Forms.RadioButton();
            this.radInternal = new System.Windows.Forms.RadioButton();
            this.wizardPage2 = new Crownwood.Magic.Controls.WizardPage();
            this.btnOpenFiles2 = new System.Windows.Forms.Button();
            this.labelFiles = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnOpenFiles = new System.Windows.Forms.Button();
            this.labelFile = new System.Windows.Forms.Label();
            this.tbImageFileNameInternal = new System.Windows.Forms.TextBox();
            this.tbImageNameInternal = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListBox();
            this.wizardPage3 = new Crownwood.Magic.Controls.WizardPage();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.tbImageNameExternal = new System.Windows.Forms.TextBox();
            this.tbFileNameExternal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // wizardControl1
            // 
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.SelectedIndex = 0;
            this.wizardControl1.WizardPages.AddRange(new Crownwood.Magic.Controls.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3});
            this.wizardControl1.Load += new System.EventHandler(this.wizardControl1_Load);
            // 
            // wizardPage1
            // 
            resources.ApplyResources(this.wizardPage1, "wizardPage1");
            this.wizardPage1.ColorTab = System.Drawing.Color.White;
            this.wizardPage1.Controls.Add(this.label3);
            this.wizardPage1.Controls.Add(this.label4);
            this.wizardPage1.Controls.Add(this.radExternal);
            this.wizardPage1.Controls.Add(this.radInternal);
            this.wizardPage1.FullPage = false;
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Selected = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // radExternal
            // 
            resources.ApplyResources(this.radExternal, "radExternal");
            this.radExternal.Name = "radExternal";
            this.radExternal.UseVisualStyleBackColor = true;
            this.radExternal.CheckedChanged += new System.EventHandler(this.radExternal_CheckedChanged);
            // 
            // radInternal
            // 
            resources.ApplyResources(this.radInternal, "radInternal");
            this.radInternal.Checked = true;
            this.radInternal.Name = "radInternal";
            this.radInternal.TabStop = true;
            this.radInternal.UseVisualStyleBackColor = true;
            this.radInternal.CheckedChanged += new System.EventHandler(this.radInternal_CheckedChanged);
            // 
            // wizardPage2
            // 
            resources.ApplyResources(this.wizardPage2, "wizardPage2");
            this.wizardPage2.ColorTab = System.Drawing.Color.White;
            this.wizardPage2.Controls.Add(this.btnOpenFiles2);
            this.wizardPage2.Controls.Add(this.labelFiles);
            this.wizardPage2.Controls.Add(this.checkBox2);
            this.wizardPage2.Controls.Add(this.checkBox1);
            this.wizardPage2.Controls.Add(this.btnOpenFiles);
            this.wizardPage2.Controls.Add(this.labelFile);
            this.wizardPage2.Controls.Add(this.tbImageFileNameInternal);
            this.wizardPage2.Controls.Add(this.tbImageNameInternal);
            this.wizardPage2.Controls.Add(this.labelName);
            this.wizardPage2.Controls.Add(this.listView1);
            this.wizardPage2.FullPage = false;
            this.wizardPage2.Name = "wizardPage2";
            // 
            // btnOpenFiles2
            // 
            resources.ApplyResources(this.btnOpenFiles2, "btnOpenFiles2");
            this.btnOpenFiles2.Name = "btnOpenFiles2";
            this.btnOpenFiles2.UseVisualStyleBackColor = true;
            this.btnOpenFiles2.Click += new System.EventHandler(this.btnOpenFiles2_Click);
            // 
            // labelFiles
            // 
            resources.ApplyResources(this.labelFiles, "labelFiles");
            this.labelFiles.Name = "labelFiles";
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnOpenFiles
            // 
            resources.ApplyResources(this.btnOpenFiles, "btnOpenFiles");
            this.btnOpenFiles.Name = "btnOpenFiles";
            this.btnOpenFiles.UseVisualStyleBackColor = true;
            this.btnOpenFiles.Click += new System.EventHandler(this.btnOpenFiles_Click);
            // 
            // labelFile
            // 
            resources.ApplyResources(this.labelFile, "labelFile");
            this.labelFile.Name = "labelFile";
            // 
            // tbImageFileNameInternal
            // 
            this.tbImageFileNameInternal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbImageFileNameInternal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            resources.ApplyResources(this.tbImageFileNameInternal, "tbImageFileNameInternal");
            this.tbImageFileNameInternal.Name = "tbImageFileNameInternal";
            // 
            // tbImageNameInternal
            // 
            resources.ApplyResources(this.tbImageNameInternal, "tbImageNameInternal");
            this.tbImageNameInternal.Name = "tbImageNameInternal";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.FormattingEnabled = true;
            this.listView1.Name = "listView1";
            // 
            // wizardPage3
            // 
            resources.ApplyResources(this.wizardPage3, "wizardPage3");
            this.wizardPage3.ColorTab = System.Drawing.Color.White;
            this.wizardPage3.Controls.Add(this.checkBox3);
            this.wizardPage3.Controls.Add(this.checkBox4);
            this.wizardPage3.Controls.Add(this.tbImageNameExternal);
            this.wizardPage3.Controls.Add(this.tbFileNameExternal);
            this.wizardPage3.Controls.Add(this.label1);
            this.wizardPage3.Controls.Add(this.label5);
            this.wizardPage3.FullPage = false;
            this.wizardPage3.Name = "wizardPage3";
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // tbImageNameExternal
            // 
            resources.ApplyResources(this.tbImageNameExternal, "tbImageNameExternal");
            this.tbImageNameExternal.Name = "tbImageNameExternal";
            this.tbImageNameExternal.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // tbFileNameExternal
            // 
            resources.ApplyResources(this.tbFileNameExternal, "tbFileNameExternal");
            this.tbFileNameExternal.Name = "tbFileNameExternal";
            this.tbFileNameExternal.TextChanged += new System.EventHandler(this.tbFile_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.Multiselect = true;
            // 
            // NewImageDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.Name = "NewImageDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
