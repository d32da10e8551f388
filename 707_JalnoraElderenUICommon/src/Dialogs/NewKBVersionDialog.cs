/*
 * Asks for a new KB version name and description, checks the name with a validator before closing
 * with OK, and can let the user mark the version active. The description follows the name until
 * the user types one of their own. Two flags let the name and description TextChanged handlers
 * tell their own programmatic updates apart from user edits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Exceptions;

namespace Jalnora.Elderen.UI.Common.Dialogs
{
	public class NewKBVersionDialog : Form
	{
		private bool m_DefaultDescription;
		private bool m_UpdatingDescription;
		private readonly Action<Entity> m_VersionNameValidator;

		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox nameKBV;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TableLayoutPanel tblLayout;
		private IContainer components;
		private System.Windows.Forms.ErrorProvider errorName;
		private CheckBox chkSetAsActive;
		private TextBox descriptionKBV;
		private Label label3;

		/// <summary>
		/// The default validator calls the entity's own ValidateName.
		/// </summary>
		public NewKBVersionDialog(bool enableActiveVersion = false)
			: this((entity) => entity.ValidateName(), enableActiveVersion)
		{
		}

		/// <summary>
		/// When additionalFilters is given, it goes in table row 3 and spans 3 columns, below the
		/// active-version check box in row 2.
		/// </summary>
		public NewKBVersionDialog(Action<Entity> versionNameValidator, bool enableActiveVersion = false, Control additionalFilters = null)
		{
			m_VersionNameValidator = versionNameValidator;
			InitializeComponent();
			m_DefaultDescription = true;
			chkSetAsActive.Visible = enableActiveVersion;

			errorName.SetIconAlignment(nameKBV, ErrorIconAlignment.MiddleRight);

			if (additionalFilters != null)
			{
				tblLayout.Controls.Add(additionalFilters, 0, 3);

				tblLayout.SetColumnSpan(additionalFilters, 3);
			}
		}

		public string KBVersionName
		{
			get { return nameKBV.Text; }
			set { nameKBV.Text = value; }
		}

		public string KBVersionDescription
		{
			get { return descriptionKBV.Text; }
			set { descriptionKBV.Text = value; }
		}

		public bool SetActiveVersion { get; set; }

		/// <summary>
		/// Builds a KBVersion for the current KB with the typed name and runs the validator on it.
		/// A name exception only shows its message beside the name box; any other exception is also
		/// passed to ExceptionManager. In both cases the dialog stays open, and only success copies
		/// SetActiveVersion and closes with OK.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			bool bClose = false;
			KBVersion newKBV = KBVersion.Create(UIServices.KB.CurrentKB, KBVersionName);

			try
			{
				m_VersionNameValidator(newKBV);
				errorName.SetError(nameKBV, string.Empty);
				bClose = true;
			}
			catch (EntityInvalidNameException ex)
			{
				errorName.SetError(nameKBV, ex.Message);
			}
			catch(Exception ex)
			{
				ExceptionManager.HandleException(ex);
				errorName.SetError(nameKBV, ex.Message);
			}

			if (bClose)
			{
				SetActiveVersion = chkSetAsActive.Checked;
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// An empty name disables OK. In auto mode the description is regenerated from the name,
		/// with m_UpdatingDescription set so the description handler ignores the change.
		/// </summary>
		private void nameKBV_TextChanged(object sender, EventArgs e)
		{
			button1.Enabled = KBVersionName.Length > 0;
			if (m_DefaultDescription)
			{
				m_UpdatingDescription = true;
				KBVersionDescription = Format.GetDescription(KBVersionName);
				m_UpdatingDescription = false;
			}
		}

		/// <summary>
		/// A user edit ends auto mode unless it empties the description; an empty description
		/// restores auto mode and is refilled from the name at once.
		/// </summary>
		private void descriptionKBV_TextChanged(object sender, EventArgs e)
		{
			if (m_UpdatingDescription)
				return;

			m_DefaultDescription = (KBVersionDescription.Length == 0);
			if (m_DefaultDescription)
			{
				m_UpdatingDescription = true;
				KBVersionDescription = Format.GetDescription(KBVersionName);
				m_UpdatingDescription = false;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewKBVersionDialog));
            this.label2 = new System.Windows.Forms.Label();
            this.nameKBV = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.descriptionKBV = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkSetAsActive = new System.Windows.Forms.CheckBox();
            this.errorName = new System.Windows.Forms.ErrorProvider(this.components);
            this.tblLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorName)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // nameKBV
            // 
            resources.ApplyResources(this.nameKBV, "nameKBV");
            this.nameKBV.Name = "nameKBV";
            this.nameKBV.TextChanged += new System.EventHandler(this.nameKBV_TextChanged);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // tblLayout
            // 
            resources.ApplyResources(this.tblLayout, "tblLayout");
            this.tblLayout.Controls.Add(this.label2, 0, 0);
            this.tblLayout.Controls.Add(this.descriptionKBV, 1, 1);
            this.tblLayout.Controls.Add(this.nameKBV, 1, 0);
            this.tblLayout.Controls.Add(this.label3, 0, 1);
            this.tblLayout.Controls.Add(this.chkSetAsActive, 0, 2);
            this.tblLayout.Name = "tblLayout";
            // 
            // descriptionKBV
            // 
            resources.ApplyResources(this.descriptionKBV, "descriptionKBV");
            this.tblLayout.SetColumnSpan(this.descriptionKBV, 2);
            this.descriptionKBV.Name = "descriptionKBV";
            this.descriptionKBV.TextChanged += new System.EventHandler(this.descriptionKBV_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // chkSetAsActive
            // 
            resources.ApplyResources(this.chkSetAsActive, "chkSetAsActive");
            this.tblLayout.SetColumnSpan(this.chkSetAsActive, 3);
            this.chkSetAsActive.Name = "chkSetAsActive";
            this.chkSetAsActive.UseVisualStyleBackColor = true;
            // 
            // errorName
            // 
            this.errorName.ContainerControl = this;
            // 
            // NewKBVersionDialog
            // 
            this.AcceptButton = this.button1;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.Controls.Add(this.tblLayout);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewKBVersionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
