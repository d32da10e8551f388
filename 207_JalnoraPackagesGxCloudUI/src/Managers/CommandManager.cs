/*
 * Registers the cloud package's commands with the delegator and routes each one to a handler.
 * Handlers take the single selected Application from the command context through CollectionHelper
 * and call the cloud UI service. The deploy and connect handlers run that service work off the
 * calling thread. Commands that change deployment state share one status query, which hides them
 * when no KB is open and disables them while the cloud business service is busy.
 */
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.GxCloud.Common;
using Jalnora.GxCloud.Common.Entities;
using Jalnora.Packages.GxCloud.UI.Helpers;
using System;
using System.Diagnostics;
using System.Linq;

namespace Jalnora.Packages.GxCloud.UI.Managers {
	internal class CommandManager : CommandDelegator {
		/// <summary>
		/// All keys share the Package type GUID and differ only by name.
		/// </summary>
		public readonly CommandKey Deploy = new CommandKey(typeof(Package).GUID, "Deploy");
		public readonly CommandKey SetTargetEnvironment = new CommandKey(typeof(Package).GUID, "SetTargetEnvironment");
		public readonly CommandKey OpenMainURL = new CommandKey(typeof(Package).GUID, "OpenMainURL");
		public readonly CommandKey OpenGXCloudHome = new CommandKey(typeof(Package).GUID, "OpenGXCloudHome");
		public readonly CommandKey OpenGXCloudManager = new CommandKey(typeof(Package).GUID, "OpenGXCloudManager");
		public readonly CommandKey ConnectToExistingApp = new CommandKey(typeof(Package).GUID, "ConnectToExistingApp");
		public readonly CommandKey RemoveConnectionToApp = new CommandKey(typeof(Package).GUID, "RemoveConnectionToApp");
		/// <summary>
		/// The URL-opening commands get no status query, so the busy check never disables them.
		/// </summary>
		public CommandManager() {
			AddCommand(Deploy, HandleDeploy, QueryDeployerNotBusy);
			AddCommand(SetTargetEnvironment, HandleSetTargetEnvironment, QueryDeployerNotBusy);
			AddCommand(OpenMainURL, HandleOpenMainURL);
			AddCommand(RemoveConnectionToApp, HandleRemoveConnectionToApp, QueryDeployerNotBusy);
			AddCommand(OpenGXCloudHome, HandleOpenGXCloudHome);
			AddCommand(OpenGXCloudManager, HandleOpenGXCloudManager);
			AddCommand(ConnectToExistingApp, HandleConnectToExistingApp, QueryDeployerNotBusy);
		}

		private bool HandleRemoveConnectionToApp(CommandData cmddata) {
			// Does nothing when zero or several applications are selected, yet still reports the
			// command as handled.
			var app = CollectionHelper<Application>.TryGetOnlyOneObjectFrom(cmddata.Context);
			if (app != null) {
				CloudUI.RemoveConnectionToApp(app.Guid);
			}
			return true;
		}

		/// <summary>
		/// Returns true on both paths; the outcome is carried in status.
		/// </summary>
		static bool QueryDeployerNotBusy(CommandData cmddata, ref CommandStatus status) {
			if (UIServices.KB.CurrentKB == null) {
				status.State = CommandState.Hidden;
				return true;
			}
			// The command stays visible but is disabled while a cloud operation is running.
			status.Enable(!CloudBL.IsBusy());

			return true;
		}

		static bool HandleDeploy(CommandData cmddata) {
			return HandleAsync(CloudUI.Deploy);
		}

		/// <summary>
		/// Starts handle on a thread-pool thread through the delegate's BeginInvoke and returns
		/// immediately, discarding its bool result.
		/// </summary>
		static bool HandleAsync(Func<bool> handle) {
			AsyncCallback cb = new AsyncCallback((ar) => { });
			handle.BeginInvoke(cb, null);
			return true;
		}

		static bool HandleSetTargetEnvironment(CommandData cmddata) {
			var app = CollectionHelper<Application>.TryGetOnlyOneObjectFrom(cmddata.Context);
			if (app != null) {
				// Picks the first environment of the app whose design model Id matches the current
				// model. For example, with environments in models 3 and 5 and current model 5, the
				// second one is chosen.
				var versionEnv = CloudDataEntity.Get(UIServices.KB.CurrentKB).GetEnvironmentsOfApp(app.Guid).FirstOrDefault(t => t.GetDesignModel().Id == UIServices.KB.CurrentModel.Id);

				if (versionEnv != null) {
					Jalnora.Architecture.Common.Objects.KBUser kbUser = UIServices.KB.CurrentKB.User;
					// Sets and saves the user's target, then notifies the navigator and the
					// selection tracker so the UI shows the new environment.
					kbUser.SetTargetModel(versionEnv.GetDesignModel(), versionEnv);
					UIServices.Objects.Save(kbUser);
					UIServices.Navigator.GetNavigator().OnCurrentModelChanged(versionEnv);
					UIServices.TrackSelection.OnSelectChange(versionEnv, versionEnv);
				}
				else {
					// Reached when the app has no environment in the current model.
					StandardMessageBox.Information("The selected application is not being deployed from any environment in the current active version.");
				}
			}

			return true;
		}

		static bool HandleOpenMainURL(CommandData cmddata) {
			var app = CollectionHelper<Application>.TryGetOnlyOneObjectFrom(cmddata.Context);
			if (app != null) {
				// Opens the console address with the shell's default handler; a null or empty
				// address shows a message instead.
				if (!string.IsNullOrEmpty(app.ConsoleURL)) {
					Process.Start(app.ConsoleURL);
				}
				else {
					StandardMessageBox.Information("There is no information of the Application URL.");
				}
			}

			return true;
		}

		static bool HandleOpenGXCloudHome(CommandData cmddata) {
			Process.Start("http://cloud-home.example/cloud");
			return true;
		}

		static bool HandleOpenGXCloudManager(CommandData cmddata) {
			Process.Start("http://cloud-manager.example");
			return true;
		}

		static bool HandleConnectToExistingApp(CommandData cmddata) {
			return HandleAsync(CloudUI.ConnectToExistingApplication);
		}

		/// <summary>
		/// Resolved from the service registry on every access rather than cached.
		/// </summary>
		static Jalnora.GxCloud.Common.Services.ICloudServiceUI CloudUI {
			get {
				return Jalnora.Architecture.Common.Services.Services.GetService<Jalnora.GxCloud.Common.Services.ICloudServiceUI>();
			}
		}

		static Jalnora.GxCloud.Common.Services.ICloudServiceBL CloudBL {
			get {
				return Jalnora.Architecture.Common.Services.Services.GetService<Jalnora.GxCloud.Common.Services.ICloudServiceBL>();
			}
		}
	}
}
