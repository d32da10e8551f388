/*
 * Collects the settings for exporting a knowledge base model, either to a remote server or to a
 * local file, and validates them before the dialog may close with OK. The constructor fills the
 * connection fields from the working model's properties, loads the repository or metadata list
 * from the server at the entered URL, and then rearranges the layout for one of three modes: new
 * metadata, existing metadata, or a simple credentials-only form. Callers read the results through
 * the read-only properties after ShowDialog returns. The OK and Cancel clicks set a flag that the
 * FormClosing handler checks, and it cancels the close while any required field is missing.
 * ComboboxItem holds the key and display text for each list entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.GXquery.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.GXquery.Connector
{
	public class ExportDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.GroupBox groupBoxOptions;
		private System.Windows.Forms.TextBox textBoxPwd;
		private System.Windows.Forms.Label labelUser;
		private System.Windows.Forms.TextBox textBoxUser;
		private System.Windows.Forms.Label labelPwd;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Button buttonIncludeQueries;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.TextBox textBoxFileName;
		private System.Windows.Forms.RadioButton radioButtonSave;
		private System.Windows.Forms.RadioButton radioButtonSend;
		private System.Windows.Forms.Button buttonFile;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.GroupBox groupBoxInstallation;
		private System.Windows.Forms.Label labelRepository;
		private System.Windows.Forms.ComboBox comboBoxRepositories;
		private System.Windows.Forms.ComboBox comboBoxMetadatas40;
		private System.Windows.Forms.Label labelMetadata40;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxMetaName;
		private System.Windows.Forms.TextBox textBoxURL;
		private System.Windows.Forms.Label labelURL;
		/// <summary>
		/// Default URL text; validation treats it the same as an empty URL.
		/// </summary>
		private const string nullURL = "http://";
		/// <summary>
		/// Starts empty and is replaced, not edited, each time the query picker returns OK.
		/// </summary>
		private List<string> m_selectedQueries = new List<string>();
		/// <summary>
		/// Set by the OK click and cleared by the Cancel click; FormClosing validates only while it
		/// is true, so Cancel or Escape closes without checks.
		/// </summary>
		private bool validateFields;
		private KBModel m_designModel;
		private KBModel m_workingModel;
		private Dictionary<string, string> m_metadatas40;
		private Dictionary<string, string> m_repositories;
		private bool m_isNewMetadata;
		private bool m_simpleDialog;
		/// <param name="simpleDialog">true if no metadata should be shown in the dialog</param>
		public ExportDialog(KBModel designModel, KBModel workingModel, bool isNewMetadata, bool simpleDialog)
		{
			// Must run before any control is touched, since the controls are created here; the
			// captions then overwrite the designer's default texts.
			InitializeComponent();

			InitializeCaptions();

			m_workingModel = workingModel;
			m_designModel = designModel;
			m_isNewMetadata = isNewMetadata;
			m_simpleDialog = simpleDialog;

			// A null working model leaves all three fields empty, so the URL box shows the
			// placeholder.
			string url = workingModel != null ? workingModel.GetPropertyValueString("GXqueryURL") : "";
			string user = workingModel != null ? workingModel.GetPropertyValueString("GXqueryAdmUser") : "";
			string pwd = workingModel != null ? workingModel.GetPropertyValueString("GXqueryAdmPwd") : "";

			textBoxURL.Text = url == "" ? nullURL : url;
			textBoxUser.Text = user;
			textBoxPwd.Text = pwd;

			if (m_isNewMetadata)
			{
				// A new metadata entry is named after the knowledge base by default.
				textBoxMetaName.Text = workingModel != null ? workingModel.KB.Name : "";
				if (!m_simpleDialog)
				{
					LoadComboRepositories();
				}
			}
			else
			{
				if (!m_simpleDialog)
				{
					LoadComboMetadatas(workingModel);
				}
			}

			this.Text = m_simpleDialog ? Resources.ConnectToGXquery : (m_isNewMetadata ? Resources.CreateGXqueryMetadata : Resources.UpdateGXqueryMetadata);
			// The designer leaves both radio buttons unchecked, so this raises CheckedChanged,
			// which enables the server fields and disables the file fields.
			radioButtonSend.Checked = true;
			
			if (m_simpleDialog)
			{
				HideFieldsForSimpleDialog();
			}
			else
			{
				ArrangeControlsInInstallationGroup();
			}
		}

		private void InitializeCaptions()
		{
			groupBoxInstallation.Text = Resources.GXquerySite;
			labelURL.Text = Resources.URL;
			labelName.Text = Resources.Name;
			labelRepository.Text = Resources.Repository;
			labelMetadata40.Text = Resources.Metadata;
			groupBoxOptions.Text = Resources.Options;
			labelUser.Text = Resources.User;
			labelPwd.Text = Resources.Password;
			radioButtonSend.Text = Resources.ConnectToGXquery;
			radioButtonSave.Text = Resources.SaveLocally;
			labelFileName.Text = Resources.Location;
			buttonIncludeQueries.Text = Resources.IncludeQueries;
			buttonOK.Text = Resources.OK;
			buttonCancel.Text = Resources.Cancel;
		}

		/// <summary>
		/// Rebuilds the metadata list from the server at the current URL text and preselects the
		/// entry whose key equals the id stored in the model; with no match nothing is selected.
		/// Clearing first keeps repeated loads from duplicating entries.
		/// </summary>
		private void LoadComboMetadatas(KBModel workingModel)
		{
			Services services = new Services(textBoxURL.Text);
			m_metadatas40 = services.GetMetadatas();
			string metadataId = workingModel.GetPropertyValue<string>("GXqueryMetaId");
			comboBoxMetadatas40.Items.Clear();
		   
			int index;
			foreach (var item in m_metadatas40)
			{
				index = comboBoxMetadatas40.Items.Add(new ComboboxItem(item.Key, item.Value));
				if (metadataId == item.Key)
				{
					comboBoxMetadatas40.SelectedIndex = index;
				}
			}
		}

		/// <summary>
		/// Rebuilds the repository list from the server at the current URL text and preselects the
		/// entry keyed "2" if the server returns one; otherwise nothing is selected and
		/// RepositoryId returns "".
		/// </summary>
		private void LoadComboRepositories()
		{
			Services services = new Services(textBoxURL.Text);
			m_repositories = services.GetRepositories();
			comboBoxRepositories.Items.Clear();
			int index;
			foreach (var item in m_repositories)
			{
				index = comboBoxRepositories.Items.Add(new ComboboxItem(item.Key, item.Value));
				if (item.Key == "2")
					comboBoxRepositories.SelectedIndex = index;
			}
		}

		public string URL

		{
			get { return textBoxURL.Text; }
		}

		public string User
		{
			get { return textBoxUser.Text; }
		}

		public string Password
		{
			get { return textBoxPwd.Text; }
		}

		public string FileName
		{
			get { return textBoxFileName.Text; }
		}

		/// <summary>
		/// Empty when creating new metadata or when nothing is selected; otherwise the key of the
		/// chosen list entry.
		/// </summary>
		public string Metadata40Id
		{
			get 
			{ 
				if (m_isNewMetadata)
				{
					return "";
				}
				else
				{
					if (comboBoxMetadatas40.SelectedItem == null)
						return "";
					else
						return (comboBoxMetadatas40.SelectedItem as ComboboxItem).Key;
				}
			}
		}

		/// <summary>
		/// For existing metadata this is the display text of the selected entry; for new metadata
		/// it is the typed name.
		/// </summary>
		public string Metadata40Name
		{
			get
			{
				if (!m_isNewMetadata)
				{
					if (comboBoxMetadatas40.SelectedItem == null)
					return "";
					else
						return (comboBoxMetadatas40.SelectedItem as ComboboxItem).Value.ToString();
				}
				else
				{
					return textBoxMetaName.Text;
				}
			}
		}

		public string RepositoryId
		{
			get
			{
				if (comboBoxRepositories.SelectedItem == null)
					return "";
				else
					return (comboBoxRepositories.SelectedItem as ComboboxItem).Key;
			}
		}

		/// <summary>
		/// In the simple dialog the radio buttons are hidden, so this stays true as set by the
		/// constructor.
		/// </summary>
		public bool SendToGXquery
		{
			get { return radioButtonSend.Checked; }
		}

		public List<string> SelectedQueries
		{
			get { return m_selectedQueries; }
		}

		private void ExportDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (validateFields)
			{
				// Every check runs, so all missing fields are flagged at once rather than stopping
				// at the first.
				bool cancelClosing = false;
				if (radioButtonSend.Checked)
				{
					if (textBoxURL.Text == "" || textBoxURL.Text == nullURL)
					{
						errorProvider1.SetError(textBoxURL, Resources.EnterGXqueryURL);
						cancelClosing = true;
					}

					if (textBoxUser.Text == "")
					{
						errorProvider1.SetError(textBoxUser, Resources.EnterGXqueryUserName);
						cancelClosing = true;
					}

					if (textBoxPwd.Text == "")
					{
						errorProvider1.SetError(textBoxPwd, Resources.EnterGXqueryUserPwd);
						cancelClosing = true;
					}

					if (!m_simpleDialog)
					{
						if (m_isNewMetadata)
						{
							if (textBoxMetaName.Text == "")
							{
								errorProvider1.SetError(textBoxMetaName, Resources.EnterMetaName);
								cancelClosing = true;
							}
						}
						else
						{
							// The list is a drop-down list, so its text is empty only when no
							// entry is selected.
							if (comboBoxMetadatas40.Text == "")
							{
								errorProvider1.SetError(comboBoxMetadatas40, Resources.SelectMetaName);
								cancelClosing = true;
							}
						}
					}
				}
				else
				{
					if (textBoxFileName.Text == "")
					{
						errorProvider1.SetError(textBoxFileName, Resources.EnterFileName);
						cancelClosing = true;
					}
				}
				e.Cancel = cancelClosing;
			}
		}

		/// <summary>
		/// Runs before the form closes (the button's DialogResult closes it), so FormClosing sees
		/// the flag already set.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			validateFields = true;
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			validateFields = false;
		}

		private void buttonFile_Click(object sender, System.EventArgs e)
		{
			saveFileDialog.DefaultExt = "export";
			saveFileDialog.Filter = string.Format("{0} (*.export)|*.export|{1} (*.*)|*.*", Resources.ExportFiles, Resources.AllFiles);
			saveFileDialog.FilterIndex = 1;
			// Proposes the knowledge base name plus ".export"; the text box changes only if the
			// user confirms the dialog.
			saveFileDialog.FileName = m_workingModel.KB.Name + ".export";
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.Title = Resources.SelectExportFile;
			if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				textBoxFileName.Text = saveFileDialog.FileName;
		}

		private void radioButtonSend_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDisableFields();
		}

		private void radioButtonSave_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDisableFields();
		}

		/// <summary>
		/// Server fields and file fields are mutually exclusive: exactly one group is enabled,
		/// depending on the send option.
		/// </summary>
		private void EnableDisableFields()
		{
			textBoxURL.Enabled = radioButtonSend.Checked;
			labelURL.Enabled = radioButtonSend.Checked;
			textBoxUser.Enabled = radioButtonSend.Checked;
			labelUser.Enabled = radioButtonSend.Checked;
			textBoxPwd.Enabled = radioButtonSend.Checked;
			labelPwd.Enabled = radioButtonSend.Checked;
			textBoxFileName.Enabled = !radioButtonSend.Checked;
			labelFileName.Enabled = !radioButtonSend.Checked;
			buttonFile.Enabled = !radioButtonSend.Checked;
		}

		private void buttonIncludeQueries_Click(object sender, EventArgs e)
		{
			// Passes the current selection so the picker starts from it; a cancelled picker leaves
			// the list untouched.
			SelectQueries form = new SelectQueries(m_designModel, m_selectedQueries);
			form.ShowDialog();
			if (form.DialogResult == DialogResult.OK)
			{
				m_selectedQueries = form.SelectedQueries;
			}
		}

		/// <summary>
		/// The designer places the name row and the metadata list side by side, with the repository
		/// row beneath. For new metadata the name row widens to the URL column and the repository
		/// row shows; for existing metadata the list takes the URL column and the repository row is
		/// dropped.
		/// </summary>
		private void ArrangeControlsInInstallationGroup()
		{
			if (m_isNewMetadata)
			{
				labelMetadata40.Visible = false;
				comboBoxMetadatas40.Visible = false;

				labelName.Left = labelURL.Left;
				textBoxMetaName.Left = textBoxURL.Left;
				textBoxMetaName.Width = textBoxURL.Width;

				labelRepository.Visible = true;
				labelRepository.Left = labelURL.Left;
				comboBoxRepositories.Visible = true;
				comboBoxRepositories.Left = textBoxURL.Left;
				comboBoxRepositories.Width = textBoxURL.Width;
			}
			else
			{
				labelName.Visible = false;
				textBoxMetaName.Visible = false;

				labelMetadata40.Left = labelURL.Left;
				comboBoxMetadatas40.Left = textBoxURL.Left;
				comboBoxMetadatas40.Width = textBoxURL.Width;

				labelRepository.Visible = false;
				comboBoxRepositories.Visible = false;

				// With designer positions this is 49 - 75 = -26, so the group, everything below it
				// and the form shrink by one row.
				int difference = textBoxMetaName.Top - comboBoxRepositories.Top;
				groupBoxInstallation.Height += difference;
				groupBoxOptions.Top += difference;
				buttonOK.Top += difference;
				buttonCancel.Top += difference;
				this.Height += difference;
			}
		}

		private void HideFieldsForSimpleDialog()
		{
			labelName.Visible = false;
			textBoxMetaName.Visible = false;
			labelMetadata40.Visible = false;
			comboBoxMetadatas40.Visible = false;
			labelRepository.Visible = false;
			comboBoxRepositories.Visible = false;
			
			// With designer positions 26 - 78 = -52, removing the two rows below the URL.
			int difference = labelURL.Top - labelRepository.Top;
			groupBoxInstallation.Height += difference;
			groupBoxOptions.Top += difference;
			buttonOK.Top += difference;
			buttonCancel.Top += difference;
			this.Height += difference;

			radioButtonSend.Visible = false;
			radioButtonSave.Visible = false;
			labelFileName.Visible = false;
			textBoxFileName.Visible = false;
			buttonFile.Visible = false;
			buttonIncludeQueries.Visible = false;

			// Hidden controls keep their positions, so these offsets read the designer layout:
			// left 13 - 36 = -23, top 25 - 51 = -26, moving the user and password rows into the
			// radio button's place.
			int leftDifference = radioButtonSend.Left - labelUser.Left;
			int topDifference = radioButtonSend.Top -labelUser.Top;
			// 107 - 212 = -105; it must be read before the group height changes below, giving a
			// total shrink of 131 (212 down to 81).
			int newTopDifference = radioButtonSave.Top - groupBoxOptions.Height;
			labelUser.Left += leftDifference;
			labelPwd.Left += leftDifference;
			textBoxUser.Left += leftDifference;
			textBoxPwd.Left += leftDifference;
			textBoxURL.Left += leftDifference;
			groupBoxInstallation.Width += leftDifference;
			groupBoxOptions.Width += leftDifference;
			buttonOK.Left += leftDifference;
			buttonCancel.Left += leftDifference;
			this.Width += leftDifference;

			labelUser.Top += topDifference;
			labelPwd.Top += topDifference;
			textBoxUser.Top += topDifference;
			textBoxPwd.Top += topDifference;
			groupBoxOptions.Height += topDifference + newTopDifference;
			buttonOK.Top += topDifference + newTopDifference;
			buttonCancel.Top += topDifference + newTopDifference;
			this.Height += topDifference + newTopDifference;

			groupBoxOptions.Text = Resources.UserInformation;
		}

		private void HideIncludeQueriesButton()
		{
			// With designer sizes (133 + 13) - (174 + 23) + 5 = -46, pulling the group bottom up
			// to just below the file row.
			int difference = (labelFileName.Top + labelFileName.Height) - (buttonIncludeQueries.Top + buttonIncludeQueries.Height) + 5;
			buttonIncludeQueries.Visible = false;
			groupBoxOptions.Height += difference;
			buttonOK.Top += difference;
			buttonCancel.Top += difference;
			this.Height += difference;
		}

		/// <summary>
		/// The lists come from the server at the typed URL, so they are reloaded once the URL box
		/// loses focus after a successful validation; this resets any earlier selection.
		/// </summary>
		private void textBoxURL_Validated(object sender, EventArgs e)
		{
			if (!m_simpleDialog)
			{
				if (m_isNewMetadata)
				{
					LoadComboRepositories();
				}
				else
				{
					LoadComboMetadatas(m_workingModel);
				}
			}
		}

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
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxOptions = new System.Windows.Forms.GroupBox();
			this.buttonFile = new System.Windows.Forms.Button();
			this.buttonIncludeQueries = new System.Windows.Forms.Button();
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
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.groupBoxInstallation.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(340, 344);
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
			this.buttonCancel.Location = new System.Drawing.Point(421, 344);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// groupBoxOptions
			// 
			this.groupBoxOptions.Controls.Add(this.buttonFile);
			this.groupBoxOptions.Controls.Add(this.buttonIncludeQueries);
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
			this.groupBoxOptions.Size = new System.Drawing.Size(487, 212);
			this.groupBoxOptions.TabIndex = 8;
			this.groupBoxOptions.TabStop = false;
			this.groupBoxOptions.Text = "Options";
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
			// buttonIncludeQueries
			// 
			this.buttonIncludeQueries.Location = new System.Drawing.Point(14, 174);
			this.buttonIncludeQueries.Name = "buttonIncludeQueries";
			this.buttonIncludeQueries.Size = new System.Drawing.Size(94, 23);
			this.buttonIncludeQueries.TabIndex = 18;
			this.buttonIncludeQueries.Text = "Include queries";
			this.buttonIncludeQueries.UseVisualStyleBackColor = true;
			this.buttonIncludeQueries.Click += new System.EventHandler(this.buttonIncludeQueries_Click);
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
			this.ClientSize = new System.Drawing.Size(508, 378);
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
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.groupBoxInstallation.ResumeLayout(false);
			this.groupBoxInstallation.PerformLayout();
			this.ResumeLayout(false);
		}
	}

	/// <summary>
	/// Pairs a list key with its display value; the combo box shows entries through ToString.
	/// </summary>
	internal class ComboboxItem
	{
		private string m_key;
		private object m_value;

		public ComboboxItem(string key, object value)
		{
			this.m_key = key;
			this.m_value = value;
		}

		public string Key
		{
			get { return m_key; }
		}

		public object Value
		{
			get { return m_value;  }
		}

		public override string ToString()
		{
			return m_value.ToString();
		}
	}
}
