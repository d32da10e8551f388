/*
 * Hosts the user control where a new knowledge base is set up: the user picks an item in an
 * embedded selection control, a name and a parent folder, and database settings in a separate
 * storage form. Selection changes enable the inputs and propose a default name. Every edit to the
 * name or location reruns UpdateNameLocation, which checks the input, picks a free folder name and
 * derives the database name. OK checks the connection, creates the folders, confirms the database
 * does not exist, and then closes the parent form before passing the connection info and selected
 * item to the caller's handler. Command routing is forwarded to the selection control.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Core.UI.Controls;
using Jalnora.Core.UI.Help;
using Jalnora.Core.UI.Resources;
using Jalnora.Core.UI.Resources.Strings;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Layers.Common;
using Jalnora.Core.UI.Configuration;
using Jalnora.Common.Framework.Commands;
using System.Globalization;

namespace Jalnora.Core.UI.Dialogs
{
	public class NewKBDialog :  System.Windows.Forms.UserControl, ICommandTarget
	{
		/// <summary>
		/// Needs a hosting form: ParentForm is dereferenced directly, so this is only called from
		/// OnLoad, once the control is parented.
		/// </summary>
		internal void UpdateFormDefaultActions()
		{
			this.ParentForm.CancelButton = btnCancel;
			this.ParentForm.AcceptButton = btnOk;
		}

		private bool advancedVisible;

		/// <summary>
		/// Called once, after every OK check passes and the parent form has closed.
		/// </summary>
		private System.Action<KBConnectionInfo, INewKBItem> m_NewKBHandler;
		private NewKBSelectionControl m_SelectionDialog;
		private Func<INewKBItem, string> m_GetDefaultName;
		/// <summary>
		/// The default name last proposed for a selection, so reselecting an item with the same
		/// default keeps whatever the user has typed.
		/// </summary>
		private string m_DefaultKBName;
		/// <summary>
		/// The name and location folder computed by the last UpdateNameLocation call; ValidateName
		/// reads it instead of its own argument.
		/// </summary>
		private string m_KBFolder;
		/// <summary>
		/// Created and owned by this control; ConnectionEditor and the Advanced button both use it.
		/// </summary>
		private KnowledgeBaseStorageForm m_ConnectionEditorDialog;
		private NewKBCustomEditorControl m_CustomEditorControl;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.FolderBrowserDialog dlgBrowse;
		private System.Windows.Forms.ErrorProvider nameError;
		private System.Windows.Forms.GroupBox grpLocalKB;
		private System.Windows.Forms.Button btnAdvanced;
		private System.Windows.Forms.Button btnLocation;
		private System.Windows.Forms.Label lblLocation;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtLocation;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TableLayoutPanel tableKBSelection;
		private System.Windows.Forms.Panel panelCustomEditor;
		private Infragistics.Win.Misc.UltraPanel KBSelectionPanel;

        /// <summary>
        /// The selection control fills the upper panel. The optional custom editor either resizes
        /// its panel or, when absent, has its row removed so the control shrinks. Inputs start
        /// disabled until an item is selected.
        /// </summary>
        public NewKBDialog(string name, string description, bool disableCollation, NewKBSelectionControl selectionDialog, NewKBCustomEditorControl customEditorControl, System.Action<KBConnectionInfo, INewKBItem> newKBHandler, Func<INewKBItem, string> getDefaultName)
		{
			InitializeComponent();
			this.m_ConnectionEditorDialog = new KnowledgeBaseStorageForm();
			m_ConnectionEditorDialog.ConnectionEditor.DisableCollation = disableCollation;
			this.ConnectionEditor.DataChanged += new EventHandler(connectionEditor_DataChanged);
            m_SelectionDialog = selectionDialog;
            m_SelectionDialog.SelectionChangedEvent += NewKBItemSelectionChanged;
            KBSelectionPanel.ClientArea.Controls.Add(selectionDialog);
            this.tableKBSelection.RowStyles[1].Height = this.KBSelectionPanel.Height;
            selectionDialog.Dock = DockStyle.Fill;
            m_SelectionDialog.Dock = System.Windows.Forms.DockStyle.Fill;
			m_NewKBHandler = newKBHandler;
			m_GetDefaultName = getDefaultName;
			txtLocation.Text = this.DefaultDirectory;

			nameError.ContainerControl = this;
			nameError.SetIconAlignment(txtName, ErrorIconAlignment.MiddleRight);
			txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            
            if (customEditorControl != null)
            {
                // Grows or shrinks the control by the size change, e.g. a 40-pixel panel holding a
                // 100-pixel editor adds 60.
                int hDif = panelCustomEditor.Height;
                m_CustomEditorControl = customEditorControl;
				panelCustomEditor.Controls.Add(customEditorControl);
                panelCustomEditor.Height = customEditorControl.Height;
                customEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.Height += panelCustomEditor.Height - hDif;
            }
            else
            {
                int ch = this.tableKBSelection.Height;
                this.tableKBSelection.RowStyles.RemoveAt(2);
                panelCustomEditor.Visible = false;
                // Shrinks by the height of the removed area, e.g. a 300-pixel table with a
                // 200-pixel first row takes 100 off the control.
                this.Height -= ch - (int)this.tableKBSelection.RowStyles[1].Height;
                this.tableKBSelection.Height = (int)this.tableKBSelection.RowStyles[1].Height;
            }
			EnableControls(false);
		}

        private string DefaultDirectory
		{
			get
			{
				return KnowledgeBaseSettings.Settings.DefaultDirectory;
			}
			set
			{
				KnowledgeBaseSettings.Settings.DefaultDirectory = value;
			}
		}


        protected override void OnLoad(EventArgs e)
		{
			// Rereads the stored location so any change since construction shows. The placeholder
			// name is used only when selection has not already proposed one.
			Advanced = false;
			txtLocation.Text = this.DefaultDirectory;
			if(String.IsNullOrEmpty(txtName.Text))
			{
				txtName.Text = Messages.MMKBDefaultName;
			}
			txtName.SelectAll();
			ConnectionEditor.Initialize();
			this.UpdateFormDefaultActions();
			// Base Load runs last, so Load subscribers see the filled fields.
			base.OnLoad (e);
		}
        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			ParentForm.Close();
		}

		private bool Advanced
		{
			get
			{
				return this.advancedVisible;
			}
			set
			{
				this.advancedVisible= value;
				this.OnAdvancedChanged();
			}
		}

		private void OnAdvancedChanged()
		{
		}

		private KnowledgeBaseStorageEditor ConnectionEditor 
        {
            get { return m_ConnectionEditorDialog.ConnectionEditor; } 
        }
		
        private void btnOk_Click(object sender, System.EventArgs e)
		{
            // Written before the connection check, so the connection editor opened below already
            // sees the chosen folder and name.
            ConnectionEditor.ConnectionInfo.Directory = Path.Combine(txtLocation.Text, txtName.Text);
            ConnectionEditor.ConnectionInfo.Location = txtLocation.Text;
            ConnectionEditor.ConnectionInfo.KBName = txtName.Text;

            // Without a server and database the user is sent back to the connection editor, and
            // nothing is created.
            if (String.IsNullOrEmpty(ConnectionEditor.DBName) || String.IsNullOrEmpty(ConnectionEditor.ServerName))
			{
				StandardMessageBox.Error(Strings.selectDB);
				this.ShowConnectionEditor();
			}
			else
			{
				if (BaseDirectoryExists())
				{
					if(CreateFolder())
					{
                        if (NewKBDialogHelper.DatabaseNotExists(ConnectionEditor))
						{
							try
							{
								this.DefaultDirectory = txtLocation.Text;
								// The form is hidden and closed before the handler runs. Any
								// exception from the handler goes to ExceptionManager instead of
								// the click handler.
								ParentForm.Hide();
								ParentForm.Close();
								m_NewKBHandler(ConnectionEditor.ConnectionInfo, m_SelectionDialog.SelectedItem);
							}
							catch(Exception ex)
							{
								ExceptionManager.HandleException(ex);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Any exception is reported as an access-denied message and yields false. A folder that
		/// already exists still counts as success.
		/// </summary>
		private bool CreateFolder()
		{
			try
			{
				Directory.CreateDirectory(Path.Combine(txtLocation.Text, txtName.Text));
				return true;
			}
			catch
			{
                StandardMessageBox.Error(Messages.FormatAccessDeniedCreatingFolder(Path.Combine(txtLocation.Text, txtName.Text)));
				return false;
			}
		}

		/// <summary>
		/// A missing location is created only if the user confirms. A refusal, or a failed create
		/// handled by ExceptionManager, returns false and stops OK.
		/// </summary>
		private bool BaseDirectoryExists()
		{
			bool exists = Directory.Exists(txtLocation.Text);

			if (exists == false)
			{
				bool ok = StandardMessageBox.Confirm(Messages.FormatDirectoryDoesNotExist(txtLocation.Text));

				if (ok)
				{
					try
					{
						Directory.CreateDirectory(txtLocation.Text);
						exists = true;
					}
					catch (Exception ex)
					{
						ExceptionManager.HandleException(ex);
					}
				}
			}

			return exists;
		}

        /// <summary>
        /// The custom editor is re-instantiated even when the selection is null. The name is
        /// replaced only when the new item's default differs from the last default applied.
        /// </summary>
        private void NewKBItemSelectionChanged(object sender, EventArgs args)
        {
            INewKBItem selection = m_SelectionDialog.SelectedItem;
            if (m_CustomEditorControl != null)
            {
                m_CustomEditorControl.Instantiate(selection);
            }

            if (selection != null)
            {
                EnableControls(true);
                if (m_DefaultKBName != m_GetDefaultName(selection))
                {
                    m_DefaultKBName = m_GetDefaultName(selection);
                    txtName.Text = m_DefaultKBName;
                    UpdateNameLocation(true);
                }
            }
            else
            {
                EnableControls(false);
            }
        }

        private void EnableControls(bool enable)
		{
			txtLocation.Enabled = enable;
			txtName.Enabled = enable;            
			btnOk.Enabled = enable;
			btnLocation.Enabled = enable;
			btnAdvanced.Enabled = enable;
		}

		private void txtLocation_TextChanged(object sender, System.EventArgs e)
		{
			UpdateNameLocation(true);
		}

		private void txtName_TextChanged(object sender, System.EventArgs e)
		{
			UpdateNameLocation(false);
		}

		/// <summary>
		/// The name and location errors go on the name box, and OK stays disabled unless the input
		/// is valid and an item is selected. calculateName is false only for edits to the name
		/// itself, so typing a name never gets a suffix appended.
		/// </summary>
		private void UpdateNameLocation(bool calculateName)
		{
			btnOk.Enabled = false;
			if (!String.IsNullOrEmpty(txtName.Text)
                && !PathHelper.IsValidFileName(txtName.Text))
			{
				nameError.SetError (txtName, Messages.MMInvalidCharacters);
			}
			else if (!String.IsNullOrEmpty( txtName.Text) 
                && !PathHelper.IsValidPath(txtLocation.Text))
			{
				nameError.SetError (txtName, Messages.MMInvalidLocation);
			}
			else
			{
				nameError.SetError (txtName, String.Empty);
			
				btnOk.Enabled = m_SelectionDialog.SelectedItem != null;
				if (calculateName == true)
				{
					string name = txtName.Text;
					if (!String.IsNullOrEmpty(name))
					{
						int n = 1;
						// Suffixes are added to the original text, not chained: with folders KB
						// and KB1 already present, KB becomes KB2.
						while(Directory.Exists(Path.Combine(txtLocation.Text, name)))
						{
							name = txtName.Text + n.ToString(CultureInfo.CurrentCulture);
							n++;
						}
						// Setting the text raises TextChanged, which reruns this method with
						// calculateName false and no suffixing.
						txtName.Text = name;
					}

				}
				m_KBFolder = Path.Combine(txtLocation.Text, txtName.Text);
				// A folder that already holds .gxw files blocks OK, even if the name is otherwise
				// valid.
				if (Directory.Exists(m_KBFolder) && Directory.GetFiles(m_KBFolder, "*.gxw").Length > 0)
				{
					btnOk.Enabled = false;
				}
			}
            // Runs in every branch, so the database name follows the typed name even while it is
            // flagged invalid.
            ConnectionEditor.DBName = Udm.Architecture.Common.UdmConnectionManager.Connection.GetDefaultDbName(txtName.Text);
		}
		

		/// <summary>
		/// Selecting a folder applies suffixing again, since the new location may already contain
		/// the current name.
		/// </summary>
		private void btnLocation_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.dlgBrowse.SelectedPath = txtLocation.Text;
				DialogResult result = this.dlgBrowse.ShowDialog();
				if (result == DialogResult.OK)
				{
					txtLocation.Text = this.dlgBrowse.SelectedPath;
					this.UpdateNameLocation(true);
				}
			}
			finally
			{
				this.dlgBrowse.Dispose();
			}
		}

		private void connectionEditor_DataChanged(object sender, EventArgs e)
		{
			
		}

        private void ShowConnectionEditor()
        {
            this.m_ConnectionEditorDialog.ShowDialog(this);
        }
		
        private void btnAdvanced_Click(object sender, System.EventArgs e)
		{
            this.ShowConnectionEditor();
		}
        /// <summary>
        /// Returns false when the selection control does not implement ICommandTarget. Otherwise it
        /// returns that control's result.
        /// </summary>
        public bool Exec(CommandKey cmdKey, CommandData cmdData)
        {
            return m_SelectionDialog is ICommandTarget && ((ICommandTarget)m_SelectionDialog).Exec(cmdKey, cmdData);
        }

        public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
        {
            return m_SelectionDialog is ICommandTarget && ((ICommandTarget)m_SelectionDialog).QueryState(cmdKey, cmdData, ref status);
        }

		/// <summary>
		/// Cancelling keeps focus in the name box. btnCancel has CausesValidation off, so
		/// cancelling stays possible.
		/// </summary>
		private void txtName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!ValidateName(txtName.Text))
				e.Cancel = true;
		}
		/// <summary>
		/// Before any UpdateNameLocation call m_KBFolder is null, Directory.Exists returns false,
		/// and validation passes.
		/// </summary>
		private bool ValidateName(string name)
		{
			if (Directory.Exists(m_KBFolder) && Directory.GetFiles(m_KBFolder, "*.gxw").Length > 0)
			{
				nameError.SetError (txtName, Messages.KnowledgeBaseAlreadyExists);
				return false;
			}
			else
			{
				nameError.SetError (txtName, "");
				return true;
			}
		}

		private void txtName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Marks only this key character as handled so the box ignores it; all other input goes
			// through.
			if(e.KeyChar == 22)
				e.Handled = true;
		}

		private void txtLocation_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 22)
				e.Handled = true;
		}

        public void UpdateItemsCollections(NewKBDialogItemsListModifiedEventArgs args)
        {
            m_SelectionDialog.UpdateItemsCollections(args);
        }

        /// <summary>
        /// Escape sets the parent form's result to Cancel, which closes a modally shown form.
        /// Returning true stops further key handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                ParentForm.DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewKBDialog));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.dlgBrowse = new System.Windows.Forms.FolderBrowserDialog();
			this.nameError = new System.Windows.Forms.ErrorProvider(this.components);
			this.grpLocalKB = new System.Windows.Forms.GroupBox();
			this.btnAdvanced = new System.Windows.Forms.Button();
			this.btnLocation = new System.Windows.Forms.Button();
			this.lblLocation = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.tableKBSelection = new System.Windows.Forms.TableLayoutPanel();
			this.panelCustomEditor = new System.Windows.Forms.Panel();
			this.KBSelectionPanel = new Infragistics.Win.Misc.UltraPanel();
			((System.ComponentModel.ISupportInitialize)(this.nameError)).BeginInit();
			this.grpLocalKB.SuspendLayout();
			this.tableKBSelection.SuspendLayout();
			this.KBSelectionPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.CausesValidation = false;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// nameError
			// 
			this.nameError.ContainerControl = this;
			// 
			// grpLocalKB
			// 
			resources.ApplyResources(this.grpLocalKB, "grpLocalKB");
			this.grpLocalKB.BackColor = System.Drawing.Color.Transparent;
			this.grpLocalKB.Controls.Add(this.btnAdvanced);
			this.grpLocalKB.Controls.Add(this.btnLocation);
			this.grpLocalKB.Controls.Add(this.lblLocation);
			this.grpLocalKB.Controls.Add(this.lblName);
			this.grpLocalKB.Controls.Add(this.txtLocation);
			this.grpLocalKB.Controls.Add(this.txtName);
			this.grpLocalKB.Name = "grpLocalKB";
			this.grpLocalKB.TabStop = false;
			// 
			// btnAdvanced
			// 
			resources.ApplyResources(this.btnAdvanced, "btnAdvanced");
			this.btnAdvanced.Name = "btnAdvanced";
			this.btnAdvanced.UseVisualStyleBackColor = true;
			this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
			// 
			// btnLocation
			// 
			resources.ApplyResources(this.btnLocation, "btnLocation");
			this.btnLocation.Name = "btnLocation";
			this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
			// 
			// lblLocation
			// 
			resources.ApplyResources(this.lblLocation, "lblLocation");
			this.lblLocation.Name = "lblLocation";
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// txtLocation
			// 
			resources.ApplyResources(this.txtLocation, "txtLocation");
			this.txtLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.TextChanged += new System.EventHandler(this.txtLocation_TextChanged);
			this.txtLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLocation_KeyPress);
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
			// 
			// tableKBSelection
			// 
			resources.ApplyResources(this.tableKBSelection, "tableKBSelection");
			this.tableKBSelection.BackColor = System.Drawing.Color.Transparent;
			this.tableKBSelection.Controls.Add(this.panelCustomEditor, 0, 1);
			this.tableKBSelection.Controls.Add(this.KBSelectionPanel, 0, 0);
			this.tableKBSelection.Name = "tableKBSelection";
			// 
			// panelCustomEditor
			// 
			this.panelCustomEditor.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.panelCustomEditor, "panelCustomEditor");
			this.panelCustomEditor.Name = "panelCustomEditor";
			// 
			// KBSelectionPanel
			// 
			this.KBSelectionPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			resources.ApplyResources(this.KBSelectionPanel, "KBSelectionPanel");
			this.KBSelectionPanel.Name = "KBSelectionPanel";
			// 
			// NewKBDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tableKBSelection);
			this.Controls.Add(this.grpLocalKB);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Name = "NewKBDialog";
			((System.ComponentModel.ISupportInitialize)(this.nameError)).EndInit();
			this.grpLocalKB.ResumeLayout(false);
			this.grpLocalKB.PerformLayout();
			this.tableKBSelection.ResumeLayout(false);
			this.KBSelectionPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

    }
}
