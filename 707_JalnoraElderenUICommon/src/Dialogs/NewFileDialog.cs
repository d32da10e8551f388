/*
 * A modal form that lets the user pick an existing file on disk, give it an internal name for a
 * new wiki file object, and choose a parent module. The internal name is either fixed through the
 * constructor (read-only) or typed through a delayed text box. Picking a file proposes a free name
 * derived from the file name unless SetInitialName was called. Every change to either name reruns
 * ValidateNames, which enables OK only when the file exists and the internal name passes KB name
 * validation. Callers read FileName, InternalName and Module once the form has closed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.UI.Common.Dialogs
{
    public class NewFileDialog : Form
    {
        /// <summary>
        /// Stays null until the user types or picks a file, so FileName should only be read after
        /// that.
        /// </summary>
        private string m_FileName;
        private string m_InternalName;
        /// <summary>
        /// True when the constructor received a name; ValidNewFileName then accepts the name
        /// without checking it.
        /// </summary>
        private readonly bool m_NameReadonly;
        private Module m_Module;
        /// <summary>
        /// Created only when the name is editable; its TextChanged, not the text box's own, drives
        /// InternalNameTextChanged, and it is disposed in OnClosed.
        /// </summary>
        private readonly TextBoxDelay m_Delay;

        public NewFileDialog(string internalName)
        {
            InitializeComponent();
            fileNametb.TextChanged += FileNameTextChanged;
            if (internalName == null)
            {
                m_Delay = new TextBoxDelay(internalNametb);
                m_Delay.TextChanged += InternalNameTextChanged;
            }
            else
            {
                m_NameReadonly = true;
                m_InternalName = internalName;
                internalNametb.Text = internalName;
                internalNametb.ReadOnly = true;
            }
            // With no file chosen yet, this leaves OK disabled.
            ValidateNames();
            this.editParent.IncludeFolders = false;
            this.editParent.ValueChanged += EditParent_ValueChanged;
        }

        private void EditParent_ValueChanged(object sender, EventArgs e)
        {
            // A value that is not a Module sets m_Module to null.
            m_Module = this.editParent.Value as Module;
        }

        public Module Module
        {
            get { return m_Module; }
            set
            {
                m_Module = value;
                this.editParent.Value = value;
            }
        }

        public NewFileDialog() : this(null) {}

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (m_Delay != null)
            {
                m_Delay.Dispose();
            }
        }

        public string FileName
        {
            get { return m_FileName.Trim(); }
        }

        /// <summary>
        /// Cleared by SetInitialName so that picking a file no longer overwrites the chosen
        /// internal name.
        /// </summary>
        bool m_CalculateDefaultName = true;
        public void SetInitialName(string name)
        {
            this.m_CalculateDefaultName = false;
            m_InternalName = name;
            internalNametb.Text = m_InternalName;
        }

        public string InternalName
        {
            get { return m_InternalName.Trim(); }
        }

        private void InternalNameTextChanged(object sender, EventArgs e)
        {
            m_InternalName = internalNametb.Text;
            ValidateNames();
        }

        private void FileNameTextChanged(object sender, EventArgs e)
        {
            m_FileName = fileNametb.Text;
            ValidateNames();
        }

        private void OpenFileClick(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileNametb.Text = openFileDialog.FileName;
                    // A name is proposed only when it is editable and no initial name was given.
                    if (!m_NameReadonly && this.m_CalculateDefaultName)
                    {
                        internalNametb.Text = CalculateDefaultName(fileNametb.Text);
                    }
                }
            }
            finally
            {
                // The open dialog is disposed after each use.
                openFileDialog.Dispose();
            }
            ValidateNames();
        }

        private void ValidateNames()
        {
            // All three checks must pass: a non-empty path, a file that exists at that path, and a
            // valid internal name.
            btnOK.Enabled = !String.IsNullOrEmpty(m_FileName)
                                      && File.Exists(m_FileName)
                                      && ValidNewFileName(m_InternalName);
        }

        private bool ValidNewFileName(string fileName)
        {
            if (m_NameReadonly)
                return true;

            // The only caller passes m_InternalName, so this empty check covers the parameter as
            // well.
            if (String.IsNullOrEmpty(m_InternalName))
            {
                return false;
            }
            // A throwaway object in the current model is used just to run name validation; only
            // EntityInvalidNameException counts as invalid, and any other exception propagates.
            WikiFileKBObject obj = KBObject.Create<WikiFileKBObject>(UIServices.KB.CurrentModel);
            obj.Name = fileName;
            try
            {
                obj.ValidateName(fileName);
            }
            catch (Udm.Framework.Exceptions.EntityInvalidNameException)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Example: "C:\a\My Doc.txt" gives baseName "My_Doc", newName "My_Doc_txt" and pattern
        /// "My_Doc{0:d2}_txt"; if the name is taken, i is pre-incremented, so the candidates run
        /// "My_Doc02_txt", "My_Doc03_txt" and so on.
        /// </summary>
        private static string CalculateDefaultName(string name)
        {
            string baseName = Path.GetFileNameWithoutExtension(name).Replace(' ', '_');
            string extension = Path.GetExtension(name);
            string newName = (baseName + extension).Replace(".", "_");
            string pattern = (baseName + "{0:d2}" + extension).Replace(".", "_");
            int i = 1;
            while (Exists(newName))
            {
                newName = String.Format(pattern, ++i);
            }
            return newName;
        }

        /// <summary>
        /// Looks the name up under the KB's default module.
        /// </summary>
        private static bool Exists(string name)
        {
            return
                UIServices.KB.CurrentModel.GetObjects<WikiFileKBObject>().Exists(
                    new QualifiedName(UIServices.KB.DefaultModule, name));
        }

        #region Windows Form Designer generated code
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private TextBox internalNametb;
        private Label label2;
        private Button openFile;
        private TextBox fileNametb;
        private Label label1;
        private OpenFileDialog openFileDialog;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewFileDialog));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.internalNametb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.openFile = new System.Windows.Forms.Button();
            this.fileNametb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.editParent = new Jalnora.Core.UI.Controls.ModuleFolderEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // internalNametb
            // 
            resources.ApplyResources(this.internalNametb, "internalNametb");
            this.internalNametb.Name = "internalNametb";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // openFile
            // 
            resources.ApplyResources(this.openFile, "openFile");
            this.openFile.Name = "openFile";
            this.openFile.UseVisualStyleBackColor = true;
            this.openFile.Click += new System.EventHandler(this.OpenFileClick);
            // 
            // fileNametb
            // 
            resources.ApplyResources(this.fileNametb, "fileNametb");
            this.fileNametb.Name = "fileNametb";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // editParent
            // 
            resources.ApplyResources(this.editParent, "textBox1");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // NewFileDialog
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.editParent);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.internalNametb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.openFile);
            this.Controls.Add(this.fileNametb);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewFileDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Jalnora.Core.UI.Controls.ModuleFolderEdit editParent;
        private Label label3;
        #endregion
    }
}
