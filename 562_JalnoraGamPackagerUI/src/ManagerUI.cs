/*
 * Drives the GAM packaging wizard and its related dialogs through one lazily created ManagerUI
 * instance. ShowPackageWindow first calls Initialize to check that GAM is available, then opens
 * the main window. The step controls call NextStep and PrevStep, which move an index over a fixed
 * array of step types; along the way NextStep validates credentials, loads repository applications
 * and skips some steps. BeginPackage runs the export on a BackgroundWorker that gathers parameters
 * from KBServices and GlobalConfiguration, relays the service's output through StandardOutput and
 * ErrorOutput, and raises PackageCompleted at the end. Wizard settings live in
 * GlobalConfiguration, which is reset when the wizard window closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Jalnora.Gam.Helpers;
using Jalnora.Gam.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Gam.Packager.BL.Services;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Gam.Packager.UI
{
	public class ManagerUI
	{
		#region Implementation of the singleton pattern

		private static ManagerUI _Manager;
		//
		private System.ComponentModel.BackgroundWorker _PackageWorker;
		private System.ComponentModel.BackgroundWorker _InitializeWorker;

		private MainWindow _MainWindow;
		/// <summary>
		/// Index into _StepControlsOrder; -1 means no step is shown yet, so the first NextStep call
		/// lands on index 0.
		/// </summary>
		private int _CurrentStep;

		/// <summary>
		/// Array order is wizard order, and IStepControl.Step is the index plus one, so the seven
		/// entries show as steps 1 to 7. Each type needs a public parameterless constructor,
		/// because the step methods build them through GetConstructor(Type.EmptyTypes).
		/// </summary>
		private static Type[] _StepControlsOrder = new Type[] {
			typeof(PackagerStepCero),
			typeof(PackagerStepOne),
			typeof(PackagerStepTwo),
			typeof(PackagerChoosePlatforms),
			typeof(PackagerStepThree),
			typeof(PackagerStepFour),
			typeof(PackagerStepFive)
		};

		public static ManagerUI Manager
		{
			get
			{
				// The instance is created on first access and reused afterwards, so _CurrentStep
				// and both workers persist across every window opened through it.
				if (_Manager != null)
					return _Manager;

				_Manager = new ManagerUI();
				return _Manager;
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Raised only from PackageWorker_RunWorkerCompleted; the two output events relay
		/// PackageServices output while GenerateGamPackage runs.
		/// </summary>
		public event PackageCompletedEventHandler PackageCompleted;
		public event OutputHandler StandardOutput;
		public event OutputHandler ErrorOutput;

		#endregion
		#region Public Methods

		public enum PopupMessages
		{
			UnavailableGamPlatform,
			UnavailableGamPlatformWantInstall
		}

		/// <summary>
		/// Shows up the windows to generate the GAM package.
		/// </summary>
		public void ShowPackageWindow()
		{
			if (Initialize())
			{
				// Resetting the index here makes the first NextStep call start at index 0, even if
				// an earlier session left it elsewhere.
				_CurrentStep = -1;
				// The using block disposes the window as soon as ShowDialog returns.
				using (_MainWindow = new MainWindow())
				{
					_MainWindow.ShowDialog(UIServices.Environment.MainWindow);
				}
				//On close de packager userControl we reset the GlobalConfiguration singleton instance:
				GlobalConfiguration.Config.Initialize();
			}
		}

		public void ShowGenerateConnectionFileWindow()
		{
			if (Initialize())
			{
				using (ChoseConnections cs = new ChoseConnections())
				{
					cs.ShowDialog(UIServices.Environment.MainWindow);
				}
			}
		}

		/// <summary>
		/// Only the install prompt offers Yes/No, so only that case can return Yes. An unlisted
		/// enum value shows nothing and returns DialogResult.Ignore, which Initialize treats like
		/// No.
		/// </summary>
		public DialogResult ShowPopup(PopupMessages popupMessage)
		{
			string title = Strings.GAM_DETAIL_NAME;
			string text = string.Empty;
			MessageBoxButtons buttons;
			MessageBoxIcon icon;

			bool isShow = true;
			switch (popupMessage)
			{
				case PopupMessages.UnavailableGamPlatform:
					text = Strings.FormatPOPUP_MSG_GAM_NO_INST(Strings.GAM_DOWNLOAD_URL);
					buttons = MessageBoxButtons.OK;
					icon = MessageBoxIcon.Asterisk;
					break;
				case PopupMessages.UnavailableGamPlatformWantInstall:
					text = Strings.POPUP_MSG_GAM_NO_INST_WANT_INST;
					buttons = MessageBoxButtons.YesNo;
					icon = MessageBoxIcon.Asterisk;
					break;
				default:
					buttons = MessageBoxButtons.OK;
					icon = MessageBoxIcon.Asterisk;
					isShow = false;
					break;
			}
			if (isShow)
				return StandardMessageBox.Show(text, title, buttons, icon);
			else
				return DialogResult.Ignore;
		}
		#endregion
		#region Internal Properties

		internal bool EventHandlersAttached { get; set; }

		internal int CurrentStep
		{
			get { return _CurrentStep; }
		}

		#endregion
		#region Internal Methods

		/// <summary>
		/// Moves to next step.
		/// If current step is the last one, then null is returned.
		/// </summary>
		/// <returns></returns>
		internal IStepControl NextStep()
		{
			// Trace with no failed checks: from -1 the index goes to 0, then to 1, then to 2, or
			// to 4 under the plain model because index 3 is always skipped. From 2 it goes through
			// 3 to 4, then to 5, then to 6. At 6 the guard fails and null is returned, which marks
			// the end of the wizard.
			IStepControl nextStep = null;

			if (_CurrentStep < _StepControlsOrder.Length - 1)
			{
				_CurrentStep++;

				#region Authentications Step validation
				// When validation fails the index drops back to 0, so the first step is rebuilt
				// and returned rather than null. Errors are joined with no separator; for example,
				// message "Invalid user" with code 12 becomes "Invalid user (GAM12)".
				if (_CurrentStep == 1)
				{
					ExternalProcResult result = KBServices.Instance.ValidateAdministratorCredentials(GlobalConfiguration.Config.GamAdminName, GlobalConfiguration.Config.GamAdminPass);
					if (result.Result != ExternalProcResult.OperationResult.Success)
					{
						string message = string.Empty;
						string caption = Strings.GRAL_ERROR_CAPTION;

						result.Errors.ForEach(e => message += string.Format("{0} (GAM{1})", e.Message, e.Code));

						if (string.IsNullOrEmpty(message))
							message = Strings.UNKNOWN_ERROR;

						StandardMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						_CurrentStep--;
					}
				}
				#endregion

				#region Applications loading

				// Load the applications only once to ensure performance
				if (_CurrentStep == 2 && !GlobalConfiguration.Config.AppsEstablished)
				{
					ExternalProcResult result;
					// Runs only while AppsEstablished is false, and it runs before the plain-model
					// skip, so applications are loaded even when index 2 is then bumped to 4. Each
					// loaded application goes to AddApp with true as the last argument. On failure
					// the warning lists one error per line, and the wizard still moves on.
					List<Jalnora.Gam.Common.Application> repoApps = KBServices.Instance.LoadRepositoryApplications(GlobalConfiguration.Config.GamAdminName, GlobalConfiguration.Config.GamAdminPass, KBServices.Instance.GetKBInfo().RepositoryID, out result);

					if (result.Result == ExternalProcResult.OperationResult.Success)
					{
						foreach (Jalnora.Gam.Common.Application app in repoApps)
							GlobalConfiguration.Config.AddApp(app.Guid, app.Name, app.Version, app.Description, true);
					}
					else
					{
						string message = string.Empty;
						string caption = Strings.GRAL_ERROR_CAPTION;

						result.Errors.ForEach(e => message += string.Format("{0} (GAM{1})\n", e.Message, e.Code));

						if (string.IsNullOrEmpty(message))
							message = Strings.UNKNOWN_ERROR;

						StandardMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				#endregion

				#region Disable some not used options

				//If the user wants the plain model, skips the SPs configuration.
				if (_CurrentStep == 2 && GlobalConfiguration.Config.ExportType == GlobalConfiguration.PlainModelType)
					_CurrentStep++;

				//Skip the choose platforms step.
				if (_CurrentStep == 3)
					_CurrentStep++;

				#endregion

				#region Control that the file name is no empty

				// Path.GetFileName gives an empty string when ExportFilePath is null, empty or
				// ends with a separator (for example "C:\out\"). In that case the index returns to
				// 4 and that step is rebuilt after the warning.
				if (_CurrentStep == 5 && string.IsNullOrEmpty(Path.GetFileName(GlobalConfiguration.Config.ExportFilePath)))
				{
					string message = Strings.ERROR_PACKAGE_FILE_NAME_EMPTY_MSG;
					string title = Strings.GAM_DETAIL_NAME;	
					StandardMessageBox.Warning(message, title);
					_CurrentStep--;
				}
			
				#endregion

				#region Selection of the current control step

				// A new control instance is created on every call, including when a failed check
				// left the index unchanged, so a step control's own fields do not carry over
				// between visits.
				nextStep = (IStepControl)_StepControlsOrder[_CurrentStep].GetConstructor(Type.EmptyTypes).Invoke(new object[] { });
				nextStep.Step = _CurrentStep + 1;

				#endregion
			}

			return nextStep;
		}

		/// <summary>
		/// Moves to previous step.
		/// If current step is the first one, then null is returned.
		/// </summary>
		/// <returns></returns>
		internal IStepControl PrevStep()
		{
			// From index 4 the index goes to 3 and then to 2, whatever ExportType is set to. At 0
			// or -1 nothing changes and null is returned.
			IStepControl prevStep = null;

			if (_CurrentStep > 0)
			{
				_CurrentStep--;

				//Skip the choose platforms step.
				if (_CurrentStep == 3)
					_CurrentStep--;

				prevStep = (IStepControl)_StepControlsOrder[_CurrentStep].GetConstructor(Type.EmptyTypes).Invoke(new object[] { });
				prevStep.Step = _CurrentStep + 1;
			}

			return prevStep;
		}

		internal void BeginPackage()
		{
			// RunWorkerAsync throws InvalidOperationException while the worker is running, so a
			// second request during an export is ignored.
			if (!_PackageWorker.IsBusy)
				_PackageWorker.RunWorkerAsync();
		}

		internal void CancelPackage()
		{
		}

		/// <summary>
		/// Initialize the packaging process.
		/// It checks that GAM is available for the current platform and updates the KB information.
		/// </summary>
		/// <returns>Return the result of the operation.</returns>
		internal bool Initialize()
		{
			// Returns true only when GAM is available for this platform and UpdateKbInfo succeeds.
			// If availability could not be determined (error is true), no message is shown.
			// Otherwise the user is told; answering Yes to the install prompt starts the
			// installation, but the result stays false, so the caller opens no window.
			bool result = false;
			bool error;
			if (!KBServices.Instance.IsGamAvailableForCurrentPlatform(out error))
			{
				if (!error)
				{
					PopupMessages popuoMessages;
					if (KBServices.Instance.IsGamSetupAvailable())
						popuoMessages = PopupMessages.UnavailableGamPlatformWantInstall;
					else
						popuoMessages = PopupMessages.UnavailableGamPlatform;

					
					if (ShowPopup(popuoMessages) == DialogResult.Yes)
					{
						try
						{
							KBServices.Instance.StartGamInstallation();
						}
						catch (Exception e)
						{
							// Failures to start the installation are shown to the user instead of
							// propagating, and Initialize still returns false.
							StandardMessageBox.Error(e);
						}
					}
				}
			}
			else
			{
				KBServices.UtilityProcResult result1 = KBServices.Instance.UpdateKbInfo();
				if (result1 == KBServices.UtilityProcResult.Success)
					result = true; // Si estoy aca, es porque esta todo OK
				else
				{
					string message = Strings.POPUP_MSG_GAM_METADATA_NOT_FOUND;
					string title = Strings.GAM_DETAIL_NAME;
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					MessageBoxIcon icon = MessageBoxIcon.Asterisk;
						StandardMessageBox.Show(message,title,buttons,icon);
				}
			}

			return result;
		}

		internal KBInfo GetKbInfo()
		{
			return KBServices.Instance.GetKBInfo();
		}

		/// <summary>
		/// Exceptions are logged and converted into an output with status code -1 and one error,
		/// coded 101, that carries the exception message. Callers therefore inspect Status rather
		/// than catching.
		/// </summary>
		internal WWConnectionFileOutput GetRepositoriesConnections(string adminUser, string adminPass)
		{
			try
			{
				return KBServices.Instance.GetRepositoriesConnections(adminUser, adminPass);
			}
			catch (Exception ex)
			{
				Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "Jalnora.Gam.Packager.UI.ManagerUI.GetRepositoriesConnections()",
					string.Format("Excepcion caputada al listar las conexiones deisponibles para los distintos repositorios. Msg: {0}. StackTrace: {1}", ex.Message, ex.StackTrace));

				WWConnectionFileOutput ret = new WWConnectionFileOutput();
				ret.Status = new WWConnectionFileOutput.ResponseStatus();
				ret.Status.Code = -1;
				ret.Status.Errors.Add(new WWConnectionFileOutput.ResponseStatus.Error() { Code = 101, Message = "Exception caught obtaining list of repositories connections: " + ex.Message });
				return ret;
			}
		}
		/// <summary>
		/// Unlike GetRepositoriesConnections, the failure output here has status code -1 but no
		/// errors, and nothing is logged.
		/// </summary>
		internal WWConnectionFileOutput GenerateConnectionFile(string adminUser, string adminPass, List<WWConnectionFileInput.Filter> filters)
		{
			try
			{
				return KBServices.Instance.UpdateConnectionGamFile(adminUser, adminPass, filters);
			}
			catch (Exception)
			{
				WWConnectionFileOutput output = new WWConnectionFileOutput();
				output.Status = new WWConnectionFileOutput.ResponseStatus();
				output.Status.Code = -1;
				return output;
			}
		}

		#endregion
		#region Private Methods + Constructors

		private ManagerUI()
		{
			// Each worker's handlers are wired exactly once, here, because the instance is reused
			// for the whole session.
			this._CurrentStep = -1;

			#region Initialize background workers
			this._PackageWorker = new System.ComponentModel.BackgroundWorker();
			this._PackageWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PackageWorker_DoWork);
			this._PackageWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.PackageWorker_RunWorkerCompleted);
			this._InitializeWorker = new System.ComponentModel.BackgroundWorker();
			this._InitializeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.InitializeWorker_DoWork);
			this._InitializeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.InitializeWorker_RunWorkerCompleted);
			#endregion
		}

		private void InitializeWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			System.Threading.Thread.Sleep(50);
		}

		private void InitializeWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			this.Initialize();
		}

		/// <summary>
		/// Executed when worker starts.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PackageWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// The start time is passed through e.Result, so the reported duration runs from when
			// the work started until the completed handler runs.
			DateTime start = DateTime.Now;

			PackageParameters param = new PackageParameters();
			KBInfo kbInfo = KBServices.Instance.GetKBInfo();
			param.DBConnections = kbInfo.DBConnections;
			param.GamVersion = kbInfo.GamVersion;
			param.KBEnvironmentDbmsVersion = kbInfo.DbmsVersion;
			param.KBEnvironmentDbms = DbmsTypes.GetByCode(kbInfo.Dbms);
			param.KBEnvironmentLanguage = kbInfo.Language;
			param.OverwriteConfig = false;
			param.WorkingDir = kbInfo.ModelBinDir;
			param.AdminUserName = GlobalConfiguration.Config.GamAdminName;
			param.AdminUserPass = GlobalConfiguration.Config.GamAdminPass;
			param.ExportedUserName = kbInfo.GamAdminName;

			// Only applications marked SelectedToExport go into both AppsIds and
			// ExportedApplications, in the order of Config.Applications.
			foreach (GlobalConfiguration.App app in GlobalConfiguration.Config.Applications)
			{
				if (app.SelectedToExport)
				{
					param.AppsIds.Add(app.Guid);
					param.ExportedApplications.Add(new Jalnora.Gam.Common.Application() { Description = app.Description, Guid = app.Guid, Name = app.Name, Version = app.Version });
				}
			}

			param.ExportFilePath = GlobalConfiguration.Config.ExportFilePath;
			param.ExportRepositoryConf = GlobalConfiguration.Config.ExportRepository;
			param.ExportAllRoles = GlobalConfiguration.Config.ExportRoles;
			param.ExportSecurityPolicies = GlobalConfiguration.Config.ExportSecurityPolicies;
			param.ExportUsers = GlobalConfiguration.Config.ExportUsers;
			param.RepositoryId = kbInfo.RepositoryID;
			// Cleared first so ToExportDbms holds exactly the checked platforms; if none are
			// checked, it stays empty.
			param.ToExportDbms.Clear();

			foreach (GlobalConfiguration.Platform plat in GlobalConfiguration.Config.Platforms)
			{
				if (plat.IsChecked)
					param.ToExportDbms.Add(plat.Dbms);
			}

			#region Echoes and Logging
			// The relays are subscribed only while GenerateGamPackage runs. Because this code runs
			// in DoWork, relayed output reaches subscribers on the worker thread whenever the
			// service raises it synchronously. Removal works because delegates built from the same
			// method and target compare equal.
			PackageServices.Service.ErrorOutput +=
				new OutputHandler(PackageService_ErrorOutput);
			PackageServices.Service.StandardOutput +=
				new OutputHandler(PackageService_StandardOutput);

			PackageServices.Service.GenerateGamPackage(param, false);

			PackageServices.Service.ErrorOutput -=
				new OutputHandler(PackageService_ErrorOutput);
			PackageServices.Service.StandardOutput -=
				new OutputHandler(PackageService_StandardOutput);

			#endregion

			// The completed handler reads this array by position: index 0 holds the start time and
			// index 1 holds the parameters.
			e.Result = new object[] { start, param };
		}

		private void PackageService_StandardOutput(object sender, DataEventArgs data)
		{
			this.FireStandardOutput(data.Data);
		}

		private void PackageService_ErrorOutput(object sender, DataEventArgs data)
		{
			this.FireErrorOutput(data.Data);
		}

		/// <summary>
		/// Executed when worker has finished.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PackageWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// When nobody has subscribed, the result is never read and no event arguments are
			// built.
			if (PackageCompleted != null)
			{
				DateTime start = (DateTime)((object[])e.Result)[0];
				PackageParameters arguments = (PackageParameters)((object[])e.Result)[1];
				PackageCompletedEventArgs event_args = new PackageCompletedEventArgs()
				{
					Canceled = false,
					FinishMessage = "Export fisinhed",
					OutputFilePath = arguments.ExportFilePath,
					Success = true,
					TimeDuration = DateTime.Now - start
				};
				PackageCompleted(this, event_args);
			}
		}

		/// <summary>
		/// Passes this manager as the sender, so subscribers see ManagerUI rather than the package
		/// service.
		/// </summary>
		private void FireStandardOutput(string output)
		{
			if (this.StandardOutput != null)
				this.StandardOutput(this, new DataEventArgs(output));
		}

		private void FireErrorOutput(string output)
		{
			if (this.ErrorOutput != null)
				this.ErrorOutput(this, new DataEventArgs(output));
		}
		#endregion

		/// <summary>
		/// Fills only the KB environment part of PackageParameters (no credentials, applications or
		/// export settings), with the working directory set to the KB's ModelBinDir. It asks
		/// PackageServices for the DBMS types found there and copies them into a new list.
		/// </summary>
		internal List<DbmsTypes> GetAvailableDbms()
		{
			PackageParameters param = new PackageParameters();
			KBInfo kbInfo = KBServices.Instance.GetKBInfo();
			param.DBConnections = kbInfo.DBConnections;
			param.KBEnvironmentDbmsVersion = kbInfo.DbmsVersion;
			param.KBEnvironmentDbms = DbmsTypes.GetByCode(kbInfo.Dbms);
			param.KBEnvironmentLanguage = kbInfo.Language;
			param.OverwriteConfig = false;
			param.WorkingDir = kbInfo.ModelBinDir;

			return new List<DbmsTypes>(PackageServices.Service.GetAvailablesDbmsFromDir(param, false));
		}
	}
}
