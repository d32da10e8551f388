/*
 * Collects settings for exporting pending database reorganizations and runs the export. On Load, a
 * controller for the current target model is fetched; if it has no pending reorganizations the
 * form warns and closes, otherwise the controller's data and texts fill the controls. Create
 * copies the controls back into that data, lets the controller save it into a timestamped folder
 * and a temp folder, closes the form, and runs an MSBuild target whose output goes to the Output
 * window through Logger. The event handlers depend on Load having set both fields.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities.Data;
using Jalnora.Elderen.Common.Parts.SDT;

using Jalnora.Packages.Elderen.UI.Dialogs.Controllers;
using Jalnora.Packages.Elderen.UI.Resources;

using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Connectivity;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	public partial class ExportReorgDialog : Form
	{
		/// <summary>
		/// The controller chosen in Load; it supplies the texts, field visibility, file extension,
		/// paths, saving and build properties.
		/// </summary>
		ExportReorgController m_controller;
		/// <summary>
		/// Filled from the controller in Load, edited by the handlers, and handed back to SaveData
		/// and GetProperties.
		/// </summary>
		ReorgData m_data;

		public ExportReorgDialog()
		{
			InitializeComponent();
			Icon = Jalnora.Elderen.UI.Resources.Images.ActionImpactDatabaseTables;
		}

		private void ExportReorgDialog_Load(object sender, EventArgs e)
		{
			m_controller = ExportReorgController.GetController(Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>());

			if (!m_controller.HasPendingReorgs)
			{
				// There's nothing to reorg, so nothing to do here.
				StandardMessageBox.Warning(Messages.NoPendingReorg);
				// The return stops Load from continuing to use a controller that has nothing to
				// export.
				Close();
				return;
			}

			Size = m_controller.FormSize;

			if (m_controller is ExportReorgControllerJava)
			{
				LoadTargets();
			}

			ClearData();

			// GetData runs on a worker thread, but GetResult blocks the UI thread until it
			// finishes and rethrows any failure here.
			m_data = Task.Run<ReorgData>(() => m_controller.GetData()).GetAwaiter().GetResult();

			SetData();
		}

		private void LoadTargets()
		{
			// Binding happens only once, while the combo box has no data source.
			if (cmbJDK.DataSource == null)
			{
				cmbJDK.DataSource = JavaJDK.GetOptions();
				cmbJDK.ValueMember = "Value";
				cmbJDK.DisplayMember = "Description";
				// Preselects the option whose Value is 9, if the list contains one.
				cmbJDK.SelectedValue = 9;
			}
		}

		private void SetData()
		{
			// The checkbox is hidden when the controller supplies no text for it.
			chkIncludeInJar.Visible = !string.IsNullOrEmpty(m_controller.CheckBoxText);
			chkIncludeInJar.Text = m_controller.CheckBoxText;
			btnCreate.Text = m_controller.ButtonText;
			this.labelText.Text = m_controller.DialogText;
			this.txtFileName.Text = m_data.Filename;
			this.txtJDBCUrl.Text = m_data.JDBCUrl;
			this.txtJDBCDriver.Text = m_data.JDBCDriver;
			this.txtUser.Text = m_data.User;
			this.txtPassword.Text = m_data.Password;
			txtJDBCDriver.Visible = m_controller.ShowJavaFields;
			txtJDBCUrl.Visible = m_controller.ShowJavaFields;
			label2.Visible = m_controller.ShowJavaFields;
			label3.Visible = m_controller.ShowJavaFields;
			lblJDK.Visible = m_controller.ShowJavaFields;
			cmbJDK.Visible = m_controller.ShowJavaFields;
			// A trusted connection disables the credential boxes and checks the box.
			this.txtUser.Enabled = !m_data.TrustedConnection;
			this.txtPassword.Enabled = !m_data.TrustedConnection;
			this.chkIncludeInJar.Checked = m_data.TrustedConnection;
		}

		private void ClearData()
		{
			this.txtFileName.Text = "";
			this.txtJDBCUrl.Text = "";
			this.txtJDBCDriver.Text = "";
			this.txtUser.Text = "";
			this.txtPassword.Text = "";
		}

		private async void btnCreate_Click(Object sender, EventArgs e)
		{
			string destination;
			string tempDir;
			try
			{
				// Every exception in this block, including this empty-name check, is shown in an
				// error box.
				if (string.IsNullOrEmpty(this.txtFileName.Text))
				{
					throw new Exception("Filename cannot be empty");
				}
				// If FileExtension were ".jar", "reorg" would become "reorg.jar", while
				// "REORG.JAR" would stay as it is.
				if (!this.txtFileName.Text.ToLower().EndsWith(m_controller.FileExtension, StringComparison.InvariantCultureIgnoreCase))
				{
					this.txtFileName.Text += m_controller.FileExtension;
				}
				string timestampedDirectory = "Reorganization_" + m_controller.Timestamp;
				m_data.Filename = this.txtFileName.Text;
				m_data.TrustedConnection = this.chkIncludeInJar.Checked;
				// The destination is SourcePath\Reorgs\Reorganization_<Timestamp>. The temp folder
				// is created or reused under the system temp path.
				destination = Path.Combine(m_controller.SourcePath, "Reorgs", timestampedDirectory);
				tempDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Reorg_" + m_controller.Timestamp)).FullName;
				m_data.JDBCUrl = this.txtJDBCUrl.Text.Trim();
				m_data.JDBCDriver = this.txtJDBCDriver.Text.Trim();
				m_data.User = this.txtUser.Text.Trim();
				m_data.Password = this.txtPassword.Text.Trim();
				// When no JDK is selected, for example because the list was never loaded for a
				// non-Java controller, TargetJRE is -1.
				m_data.TargetJRE = cmbJDK.SelectedValue != null ? (int)cmbJDK.SelectedValue : -1;

				Task.Run(() =>
				{
					m_controller.SaveData(m_data, destination, tempDir);
				}).GetAwaiter().GetResult();

				CommonServices.Output.Show(CommonServices.Output.GetDefaultOutputId());
				CommonServices.Output.SelectOutput(CommonServices.Output.GetDefaultOutputId());
				CommonServices.Output.Clear();
				// The form closes before the export is awaited; destination, tempDir and m_data
				// are already captured for RunExport.
				this.Close();
				await RunExport(destination, tempDir);
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex);
			}
		}

		private async Task RunExport(string destination, string tempDir)
		{
			// If ExecuteMSbuild throws, success stays false, so the finally block still closes the
			// section and reports it as failed.
			bool success = false;
			try
			{
				CommonServices.Output.StartSection(Messages.ExportReorg);
				Logger logger = new Logger();
				var properties = m_controller.GetProperties(m_data, destination, tempDir);
				success = await CommandExecuter.ExecuteMSbuild(
					Path.Combine(PathHelper.StartupPath, "Deploy.msbuild"),
					"ExportReorganization",
					properties,
					"minimal",
					"/nologo /noconsolelogger /logger:DeployLogger,\"" + PathHelper.StartupPath + "EldeRen.Deploy.MSBuild.Tasks.dll\"",
					logger);
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.ExportReorg, success);
			}
		}
		/// <summary>
		/// Relays MSBuild error, normal and warning lines to the Output window, trimmed.
		/// </summary>
		public class Logger : IProcessLog
		{
			public void AddErrorLine(string value)
			{
				CommonServices.Output.AddErrorLine(value.Trim());
			}

			public void AddLine(string value)
			{
				CommonServices.Output.AddLine(value.Trim());
			}

			public void AddWarningLine(string value)
			{
				CommonServices.Output.AddWarningLine(value.Trim());
			}
		}

		private void chkIncludeInJar_CheckedChanged(object sender, EventArgs e)
		{
			// When the Java fields are shown, the checkbox leaves the credentials alone.
			if (m_controller.ShowJavaFields)
				return;
			this.txtUser.Enabled = !chkIncludeInJar.Checked;
			this.txtPassword.Enabled = !chkIncludeInJar.Checked;
			// Checking the box blanks the credentials; unchecking it restores the user and
			// password held in m_data.
			this.txtUser.Text = chkIncludeInJar.Checked ? string.Empty : m_data.User;
			this.txtPassword.Text = chkIncludeInJar.Checked ? string.Empty : m_data.Password;
			m_data.TrustedConnection = chkIncludeInJar.Checked;
		}
	}
}
