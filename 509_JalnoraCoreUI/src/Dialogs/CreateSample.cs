/*
 * Collects a name and parent folder for a new knowledge base made from a sample item, with
 * database connection settings edited in a separate storage form. On load the name box takes the
 * sample's name, made unique within the folder, and each text change reruns UpdateNameLocation,
 * which checks the name and location, enables OK and derives the database name. OK requires server
 * and database names, makes sure both folders exist and the database does not, then writes folder,
 * location and name into the connection info exposed through ConnectionInfo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Core.UI.Resources;
using Jalnora.Core.UI.Resources.Strings;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Controls.Basic;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Core.UI.Help;
using Jalnora.Core.UI.Services;
using Jalnora.Core.UI.Configuration;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Controls;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Core.UI.Dialogs
{
	public partial class CreateSample : Form
	{
		public CreateSample(INewKBItem item)
		{
			InitializeComponent();
			// Must be created before txtLocation.Text is set below: that assignment can raise
			// TextChanged, and UpdateNameLocation then writes to ConnectionEditor.
			ConnectionEditorDialog = new KnowledgeBaseStorageForm();
			txtLocation.Text = this.DefaultDirectory;
			nameError.ContainerControl = this;
			nameError.SetIconAlignment(txtName, ErrorIconAlignment.MiddleRight);
			txtName.Validating += new System.ComponentModel.CancelEventHandler(txtName_Validating);
			Sample = item;
			lblSampleName.Text = item.Name;
		}

		/// <summary>
		/// Location and name combined, recomputed by UpdateNameLocation and read by ValidateName.
		/// </summary>
		string KBFolder
		{
			get;
			set;
		}

		KnowledgeBaseStorageForm ConnectionEditorDialog
		{
			get;
			set;
		}


		public INewKBItem Sample
		{
			get;
			private set;
		}

		public KBConnectionInfo ConnectionInfo
		{
			get
			{
				return ConnectionEditor.ConnectionInfo;
			}
		}

		/// <summary>
		/// Backed by the shared knowledge base settings, so the location accepted on OK becomes the
		/// starting folder next time.
		/// </summary>
		string DefaultDirectory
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
			txtLocation.Text = DefaultDirectory;
			txtName.Text = Sample.Name;
			// true lets the sample name be replaced by the next available directory name in that
			// location.
			UpdateNameLocation(true);
			txtName.SelectAll();
			ConnectionEditor.Initialize();
			base.OnLoad(e);
		}

		KnowledgeBaseStorageEditor ConnectionEditor
		{
			get
			{
				return ConnectionEditorDialog.ConnectionEditor;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(ConnectionEditor.DBName) || string.IsNullOrEmpty(ConnectionEditor.ServerName))
			{
				StandardMessageBox.Error(Strings.selectDB);
				return;
			}
			if (!this.BaseDirectoryExists())
			{
				return;
			}
			// Directory.CreateDirectory also succeeds when the folder already exists, so an
			// existing folder is accepted here.
			if (!this.CreateFolder())
			{
				return;
			}
			if (!NewKBDialogHelper.DatabaseNotExists(ConnectionEditor))
			{
				return;
			}
			// Example: location C:\KBs and name Sample1 give the directory C:\KBs\Sample1.
			ConnectionEditor.ConnectionInfo.Directory = System.IO.Path.Combine(txtLocation.Text, txtName.Text);
			ConnectionEditor.ConnectionInfo.Location = txtLocation.Text;
			ConnectionEditor.ConnectionInfo.KBName = txtName.Text;
			try
			{
				// A failure to save the default directory is reported but does not stop the dialog
				// returning OK.
				DefaultDirectory = txtLocation.Text;
			}
			catch (Exception ex)
			{
				ExceptionManager.HandleException(ex);
			}

			DialogResult = DialogResult.OK;
		}

		private bool CreateFolder()
		{
			try
			{
				System.IO.Directory.CreateDirectory(System.IO.Path.Combine(txtLocation.Text, txtName.Text));
				return true;
			}
			catch
			{
				// Any failure, not only a denied access, gets this message and returns false.
				StandardMessageBox.Error(Messages.FormatAccessDeniedCreatingFolder(System.IO.Path.Combine(txtLocation.Text, txtName.Text)));
				return false;
			}
		}

		private bool BaseDirectoryExists()
		{
			if (System.IO.Directory.Exists(txtLocation.Text))
			{
				return true;
			}
			if (StandardMessageBox.Confirm(Messages.FormatDirectoryDoesNotExist(txtLocation.Text)))
			{
				try
				{
					System.IO.Directory.CreateDirectory(txtLocation.Text);
					return true;
				}
				catch (Exception ex)
				{
					// Creation errors are reported and end in false; declining the prompt also
					// returns false.
					ExceptionManager.HandleException(ex);
				}
			}
			return false;
		}

		private void UpdateNameLocation(bool calculateName)
		{
			// OK starts disabled and is enabled only when neither check below sets an error.
			btnOk.Enabled = false;
			if (!string.IsNullOrEmpty(txtName.Text) && !PathHelper.IsValidFileName(txtName.Text))
			{
				nameError.SetError(txtName, Messages.MMInvalidCharacters);
			}
			else if (!string.IsNullOrEmpty(txtName.Text) && !PathHelper.IsValidPath(txtLocation.Text))
			{
				nameError.SetError(txtName, Messages.MMInvalidLocation);
			}
			else
			{
				btnOk.Enabled = true;
				if (calculateName && !String.IsNullOrEmpty(txtName.Text) && !String.IsNullOrEmpty(txtLocation.Text))
				{
					// Setting txtName.Text raises txtName_TextChanged, which calls back with
					// calculateName false, so the recalculation does not repeat.
					txtName.Text = NewKBDialogHelper.GetNextAvailableDirectory(txtName.Text, this.txtLocation.Text);
				}
				KBFolder = System.IO.Path.Combine(this.txtLocation.Text, txtName.Text);
				if (System.IO.Directory.Exists(KBFolder))
				{
					// Searches the location folder for .gxw files; any match keeps OK disabled.
					string[] files = System.IO.Directory.GetFiles(txtLocation.Text, "*.gxw");
					if (files.Length > 0)
					{
						btnOk.Enabled = false;
					}
				}
			}
			// Runs on every call, even after an error, so the database name always follows the
			// name box.
			ConnectionEditor.DBName = UdmConnectionManager.Connection.GetDefaultDbName(txtName.Text);
		}

		private void btnLocation_Click(object sender, EventArgs e)
		{
			try
			{
				dlgBrowse.SelectedPath = txtLocation.Text;
				if (this.dlgBrowse.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.txtLocation.Text = dlgBrowse.SelectedPath;
					UpdateNameLocation(true);
				}
			}
			finally
			{
				this.dlgBrowse.Dispose();
			}
		}

		void ShowConnectionEditor()
		{
			ConnectionEditorDialog.ShowDialog(this);
		}

		private void btnAdvanced_Click(object sender, EventArgs e)
		{
			ShowConnectionEditor();
		}

		private void txtName_Validating(object sender, EventArgs e)
		{
			// Cancelling keeps focus in the name box while ValidateName reports an existing
			// knowledge base.
			if (!ValidateName(txtName.Text))
			{
				((System.ComponentModel.CancelEventArgs)e).Cancel = true;
			}
		}

		private bool ValidateName(string name)
		{
			// Uses the KBFolder and location left by the last UpdateNameLocation; setting an empty
			// string clears the error icon.
			if (System.IO.Directory.Exists(KBFolder) && System.IO.Directory.GetFiles(txtLocation.Text, "*.gxw").Length > 0)
			{
				nameError.SetError(txtName, Messages.KnowledgeBaseAlreadyExists);
				return false;
			}
			nameError.SetError(txtName, "");
			return true;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void txtLocation_TextChanged(object sender, EventArgs e)
		{
			// Location changes recompute a free name, while name edits pass false so typed text is
			// kept.
			UpdateNameLocation(true);
		}

		private void txtName_TextChanged(object sender, EventArgs e)
		{
			UpdateNameLocation(false);
		}
	}
}
