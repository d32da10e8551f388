/*
 * A dialog for building an ordered list of path strings, held in m_pathList and shown row for row
 * in lvwPathList. Paths come from a folder picker, a file picker, the text box, or in-place label
 * editing. The remove, up and down handlers change both lists together so their indexes stay
 * aligned. Each change calls SetModified, which enables OK. The caller sets PathList before
 * ShowDialog and reads it afterwards; read-only mode hides the editing controls and unhooks the
 * key handlers.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Controls.Basic;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    internal class ClassPathTypeEditorControl : System.Windows.Forms.Form
    {
        #region Fields
        private System.ComponentModel.IContainer components;

        //indicates if there is new item to save			
        private bool m_isNewItem = false;
        private ComponentResourceManager m_resources = new ComponentResourceManager(typeof(ClassPathTypeEditorControl));
        /// <summary>
        /// The item currently in label edit, or null. KeyDown and KeyUp start no new edit while it
        /// is set.
        /// </summary>
        private ListViewItem m_editingItem = null;
        /// <summary>
        /// Set by SetModified and read through IsModified.
        /// </summary>
        private bool m_isModified = false;
        /// <summary>
        /// Set after a successful label edit so the next Return KeyUp does not add a placeholder
        /// row. KeyUp clears it.
        /// </summary>
        private bool m_fromAfterLabelEdit = false;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnAddDirectory;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAddFile;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ListView lvwPathList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TextBox txtNewPath;
        private System.Windows.Forms.Button btnAddText;
        private System.Windows.Forms.Label lblPathList;
        /// <summary>
        /// Holds the paths in display order. The PathList setter always replaces it with a copy.
        /// </summary>
        private List<string> m_pathList = new List<string> ();
        private TableLayoutPanel tblLayout;
        private Panel pnlActions;
        #endregion

        #region Constructors/Destructors
        internal ClassPathTypeEditorControl( bool isReadonly) : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must run after InitializeComponent, since it hides controls and removes handlers
            // that InitializeComponent creates and attaches.
            this.InitializeMode(isReadonly);
        }

        #endregion

        #region Properties
        /// <summary>
        /// The setter copies the array, so later changes to the caller's array do not show here,
        /// and null loads an empty list. The getter returns a new array on each call.
        /// </summary>
        internal string[] PathList
        {
            set 
            { 
                m_pathList = (value != null) ? new List<string>(value) : new List<string>();
                SynchronizePathList();
            }
            get 
            { 
                return m_pathList.ToArray(); 
            }
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Rebuilds the list view from m_pathList and restores the selection by text. If exactly
        /// one row was selected, the row with the same text is selected again; if none was, the
        /// first row is. Empty strings stay in m_pathList but get no row.
        /// </summary>
        private void SynchronizePathList() 
        {
            string sModifiedPath = null;
            if (lvwPathList.SelectedItems.Count == 1)
                sModifiedPath = lvwPathList.SelectedItems[0].Text;
            lvwPathList.Items.Clear();
            if (m_pathList != null)
            {
                foreach (string sPath in m_pathList)
                {
                    if (sPath != "")
                    {
                        ListViewItem item = lvwPathList.Items.Add(sPath);
                        if (sModifiedPath == sPath)
                            item.Selected = true;
                    }
                }
            }

            if (sModifiedPath == null && lvwPathList.Items.Count > 0)
            {
                lvwPathList.Items[0].Selected = true;
            }
        }
        internal bool IsModified()
        {
            return m_isModified;
        }

        private void SetModified(bool isModified)
        {
            m_isModified = isModified;
            // OK is enabled exactly when the modified flag is set.
            btnOK.Enabled = isModified;
        }

        private bool IsValidPath(string path)
        {
            // Only blank or whitespace-only paths fail; the text is not checked against the file
            // system.
            return path.Trim() != "";
        }

        #endregion

    #region Events
        private void InitializeMode(bool isReadonly)
        {
            // Hiding the buttons and unhooking KeyDown/KeyUp removes F2, Return and Delete
            // handling, leaving the list for viewing only.
            if (isReadonly)
            {
                this.lblPathList.Visible = false;
                this.txtNewPath.Visible = false;
                this.btnAddDirectory.Visible = false;
                this.btnAddFile.Visible = false;
                this.btnAddText.Visible = false;
                this.btnDown.Visible = false;
                this.btnRemove.Visible = false;
                this.btnUp.Visible = false;
                this.lvwPathList.KeyDown -= new KeyEventHandler(this.lvwPathList_KeyDown);
                this.lvwPathList.KeyUp -= new KeyEventHandler(this.lvwPathList_KeyUp);
            }
        }
        private void lvwPathList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Example: with three rows and row 0 selected, Remove and Down are enabled and Up is
            // disabled. With row 2 selected, Down is disabled.
            btnRemove.Enabled = (lvwPathList.SelectedItems.Count > 0);
            btnUp.Enabled = (lvwPathList.SelectedItems.Count > 0) && (lvwPathList.SelectedItems[0].Index > 0);
            btnDown.Enabled = (lvwPathList.SelectedItems.Count > 0) && (lvwPathList.SelectedItems[0].Index < lvwPathList.Items.Count - 1);
        }

        private bool AddPath(string path)
        {
            // The duplicate check is an exact, case-sensitive string match, and it runs before the
            // blank check.
            if (m_pathList.Contains(path))
            {
                StandardMessageBox.Error("Path must not be present in ClassPath");
                return false;
            }
            if (!IsValidPath(path))
            {
                StandardMessageBox.Error("The input path must be a directory or a .jar/.zip file");
                return false;
            }
            // The new row is appended and selected, matching the Add to m_pathList below so the
            // indexes stay aligned.
            lvwPathList.Items.Add(path).Selected = true;
            lvwPathList.Select();
            m_pathList.Add(path);
            this.SetModified(true);
            return true;
        }

        /// <summary>
        /// Validates like AddPath, then renames the first row whose text is oldPath and replaces
        /// oldPath in m_pathList at its index. When oldPath is not in m_pathList, as with the "New
        /// Path" placeholder row that KeyUp appends, newPath is appended, which keeps it at the
        /// same end position as the row. The caller is responsible for SetModified.
        /// </summary>
        private bool EditPath(string newPath, string oldPath)
        {
            if (m_pathList.Contains(newPath))
            {
                StandardMessageBox.Error("Path must not be present in ClassPath");
                return false;
            }
            if (!IsValidPath(newPath))
            {
                StandardMessageBox.Error("The input path must be a directory or a .jar/.zip file");
                return false;
            }
            foreach (ListViewItem li in lvwPathList.Items)
            {
                if (li.Text == oldPath)
                {
                    li.Text = newPath;
                    break;
                }
            }
            int nIdx = m_pathList.IndexOf(oldPath);
            if (nIdx != -1) {
            m_pathList[nIdx] = newPath;
            }else
            {
                m_pathList.Add(newPath);
            }
            return true;
        }
        private void btnAddDirectory_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.AddPath(folderBrowserDialog.SelectedPath);
                }
            }
            finally
            {
                folderBrowserDialog.Dispose();
            }
        }

        private void btnAddFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddPath(openFileDialog.FileName);
                }
            }
            finally
            {
                openFileDialog.Dispose();
            }
        }
        private void btnRemove_Click(object sender, System.EventArgs e)
        {
            if (lvwPathList.SelectedItems.Count > 0)
            {
                int idx = lvwPathList.SelectedItems[0].Index;
                string sRemoved = lvwPathList.SelectedItems[0].Text;
                lvwPathList.Items.RemoveAt(idx);
                // Selects the row now at the same index, or the last row if the removed one was
                // last. For example, removing index 2 of 3 selects index 1.
                if (lvwPathList.Items.Count > idx)
                    lvwPathList.Items[idx].Selected = true;
                else if (lvwPathList.Items.Count > 0)
                    lvwPathList.Items[lvwPathList.Items.Count - 1].Selected = true;
                lvwPathList.Select();
                // Removing by text drops the first matching entry. AddPath and EditPath reject
                // duplicates, so that entry belongs to the removed row.
                m_pathList.Remove(sRemoved);
                this.SetModified(true);
            }
        }

        private void btnUp_Click(object sender, System.EventArgs e)
        {
            if (lvwPathList.SelectedItems.Count > 0)
            {
                // Relies on Up being disabled for row 0, so idx is at least 1 here. For example,
                // the row at index 2 moves to index 1 in both lists.
                int idx = lvwPathList.SelectedItems[0].Index;
                string sCurrent = lvwPathList.Items[idx].Text;
                lvwPathList.Items.RemoveAt(idx);
                idx -= 1;
                lvwPathList.Items.Insert(idx, sCurrent);
                lvwPathList.Items[idx].Selected = true;
                lvwPathList.Select();
                m_pathList.Remove(sCurrent);
                m_pathList.Insert(idx, sCurrent);
                this.SetModified(true);
            }
        }

        private void btnDown_Click(object sender, System.EventArgs e)
        {
            if (lvwPathList.SelectedItems.Count > 0)
            {
                int idx = lvwPathList.SelectedItems[0].Index;
                // Skips the last row, which has no row below it.
                if (idx < lvwPathList.Items.Count - 1)
                {
                    string sCurrent = lvwPathList.Items[idx].Text;
                    lvwPathList.Items.RemoveAt(idx);
                    idx += 1;
                    lvwPathList.Items.Insert(idx, sCurrent);
                    lvwPathList.Items[idx].Selected = true;
                    lvwPathList.Select();
                    m_pathList.Remove(sCurrent);
                    m_pathList.Insert(idx, sCurrent);
                    this.SetModified(true);
                }
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            
        }

        /// <summary>
        /// The button's DialogResult, set in InitializeComponent, is what ShowDialog returns to the
        /// caller; here the form is only hidden, not disposed.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }		
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClassPathTypeEditorControl));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnAddDirectory = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAddFile = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.lvwPathList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.txtNewPath = new System.Windows.Forms.TextBox();
			this.btnAddText = new System.Windows.Forms.Button();
			this.lblPathList = new System.Windows.Forms.Label();
			this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
			this.pnlActions = new System.Windows.Forms.Panel();
			this.tblLayout.SuspendLayout();
			this.pnlActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnUp
			// 
			resources.ApplyResources(this.btnUp, "btnUp");
			this.btnUp.Name = "btnUp";
			this.btnUp.UseVisualStyleBackColor = true;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnDown
			// 
			resources.ApplyResources(this.btnDown, "btnDown");
			this.btnDown.Name = "btnDown";
			this.btnDown.UseVisualStyleBackColor = true;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnAddDirectory
			// 
			resources.ApplyResources(this.btnAddDirectory, "btnAddDirectory");
			this.btnAddDirectory.Name = "btnAddDirectory";
			this.btnAddDirectory.UseVisualStyleBackColor = true;
			this.btnAddDirectory.Click += new System.EventHandler(this.btnAddDirectory_Click);
			// 
			// btnRemove
			// 
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAddFile
			// 
			resources.ApplyResources(this.btnAddFile, "btnAddFile");
			this.btnAddFile.Name = "btnAddFile";
			this.btnAddFile.UseVisualStyleBackColor = true;
			this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
			// 
			// folderBrowserDialog
			// 
			resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
			// 
			// openFileDialog
			// 
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			// 
			// lvwPathList
			// 
			resources.ApplyResources(this.lvwPathList, "lvwPathList");
			this.lvwPathList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.lvwPathList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvwPathList.HideSelection = false;
			this.lvwPathList.LabelEdit = true;
			this.lvwPathList.MultiSelect = false;
			this.lvwPathList.Name = "lvwPathList";
			this.tblLayout.SetRowSpan(this.lvwPathList, 6);
			this.lvwPathList.UseCompatibleStateImageBehavior = false;
			this.lvwPathList.View = System.Windows.Forms.View.Details;
			this.lvwPathList.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvwPathList_AfterLabelEdit);
			this.lvwPathList.SelectedIndexChanged += new System.EventHandler(this.lvwPathList_SelectedIndexChanged);
			this.lvwPathList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvwPathList_KeyDown);
			this.lvwPathList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvwPathList_KeyUp);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// txtNewPath
			// 
			resources.ApplyResources(this.txtNewPath, "txtNewPath");
			this.txtNewPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtNewPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.txtNewPath.Name = "txtNewPath";
			this.txtNewPath.TextChanged += new System.EventHandler(this.txtNewPath_TextChanged);
			this.txtNewPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNewPath_KeyDown);
			// 
			// btnAddText
			// 
			resources.ApplyResources(this.btnAddText, "btnAddText");
			this.btnAddText.Name = "btnAddText";
			this.btnAddText.UseVisualStyleBackColor = true;
			this.btnAddText.Click += new System.EventHandler(this.btnAddText_Click);
			// 
			// lblPathList
			// 
			resources.ApplyResources(this.lblPathList, "lblPathList");
			this.lblPathList.Name = "lblPathList";
			// 
			// tblLayout
			// 
			resources.ApplyResources(this.tblLayout, "tblLayout");
			this.tblLayout.Controls.Add(this.lblPathList, 0, 0);
			this.tblLayout.Controls.Add(this.btnDown, 1, 7);
			this.tblLayout.Controls.Add(this.btnRemove, 1, 4);
			this.tblLayout.Controls.Add(this.btnUp, 1, 6);
			this.tblLayout.Controls.Add(this.btnAddFile, 1, 3);
			this.tblLayout.Controls.Add(this.lvwPathList, 0, 2);
			this.tblLayout.Controls.Add(this.btnAddText, 1, 1);
			this.tblLayout.Controls.Add(this.btnAddDirectory, 1, 2);
			this.tblLayout.Controls.Add(this.txtNewPath, 0, 1);
			this.tblLayout.Controls.Add(this.pnlActions, 0, 8);
			this.tblLayout.Name = "tblLayout";
			// 
			// pnlActions
			// 
			resources.ApplyResources(this.pnlActions, "pnlActions");
			this.tblLayout.SetColumnSpan(this.pnlActions, 2);
			this.pnlActions.Controls.Add(this.btnCancel);
			this.pnlActions.Controls.Add(this.btnOK);
			this.pnlActions.Name = "pnlActions";
			// 
			// ClassPathTypeEditorControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tblLayout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimizeBox = false;
			this.Name = "ClassPathTypeEditorControl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.tblLayout.ResumeLayout(false);
			this.tblLayout.PerformLayout();
			this.pnlActions.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Whitespace-only text is ignored. On success the box is cleared; on failure its text is
        /// selected for correction. Focus returns to the box either way.
        /// </summary>
        private void btnAddText_Click(object sender, EventArgs e)
        {
            string sPath = txtNewPath.Text;
            if (sPath.Trim() == "")
                return;
            if (AddPath(sPath))
                txtNewPath.Text = "";
            else
                txtNewPath.SelectAll();
            txtNewPath.Select();
        }
        private void txtNewPath_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty text, even spaces only, enables Add; btnAddText_Click then ignores
            // blank input.
            btnAddText.Enabled = (txtNewPath.Text != "");
        }
        private void txtNewPath_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void lvwPathList_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // A null Label means the edit was cancelled. A placeholder row added by Return is
            // removed here, since it has no entry in m_pathList.
            if (e.Label == null)
            {
                if (m_editingItem != null)
                {
                    if (m_isNewItem)
                    {
                        lvwPathList.Items.Remove(m_editingItem);
                        m_isNewItem = false;
                    }
                    m_editingItem = null;
                }
                return;
            }
            // The trimmed label is compared with the row's current text, and an unchanged label is
            // handled like a cancel.
            string sNewValue = e.Label.Trim();
            string sOldValue = lvwPathList.Items[e.Item].Text;
            if (sOldValue == sNewValue)
            {
                if (m_editingItem != null)
                {
                    if (m_isNewItem)
                    {
                        lvwPathList.Items.Remove(m_editingItem);
                        m_isNewItem = false;
                    }
                    m_editingItem = null;
                }
                e.CancelEdit = true;
                return;
            }
            // For a rejected path, the edit is cancelled and restarted on the same row so the user
            // can correct it. m_editingItem stays set.
            if (!EditPath(sNewValue, sOldValue))
            {
                e.CancelEdit = true;
                lvwPathList.Items[e.Item].BeginEdit();
                return;
            }
            this.SetModified(true);
            m_isNewItem = false;
            m_editingItem = null;
            // Tells the KeyUp for a Return that may have committed this edit not to open another
            // placeholder.
            m_fromAfterLabelEdit = true;
        }

        private void lvwPathList_KeyDown(object sender, KeyEventArgs e)
        {
            if (lvwPathList.SelectedItems.Count > 0)
            {
                // F2 with no modifiers starts editing the selected row unless an edit is already
                // running. The row is marked as existing, so cancelling keeps it.
                if (e.KeyCode == Keys.F2 && e.Modifiers == Keys.None)
                {
                    e.Handled = true;
                    if (m_editingItem == null)
                    {
                        m_isNewItem = false;
                        m_editingItem = lvwPathList.SelectedItems[0];
                        m_editingItem.BeginEdit();
                    }
                    return;
                }
            }
        }

        private void lvwPathList_KeyUp(object sender, KeyEventArgs e)
        {
            // Return outside an edit adds a "New Path" row to the list view only and starts
            // editing it. The path enters m_pathList only when AfterLabelEdit accepts a changed
            // name. The flag is cleared on every Return.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (m_editingItem == null && !m_fromAfterLabelEdit)
                {
                    m_isNewItem = true;
                    m_editingItem = lvwPathList.Items.Add("New Path");
                    m_editingItem.BeginEdit();
                }
                m_fromAfterLabelEdit = false;
                return;
            }
            // Delete reuses the Remove button logic; with no selection, nothing happens.
            if (e.KeyCode == Keys.Delete)
            {
                btnRemove_Click(null, null);
                e.Handled = true;
                return;
            }
        }
    }
}
