/*
 * Registers the Deploy to Azure command and runs it. Earlier wizard answers are loaded from a
 * per-KB XML file, the wizard is shown, and the target model is checked on OK. The answers are
 * saved again and the deployment runs on a BackgroundWorker. The output section opened at the
 * start is closed either by the error handler or by the worker's completion handler, which
 * receives the deployment result.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Deployment.UI.Azure;
using Jalnora.Packages.Elderen.UI.Wizards;
using Jalnora.Common.Tracing;
using Jalnora.Common.Wizard;
using Jalnora.Packages.Deployment.UI.Resources;
using System.Xml.Serialization;

namespace Jalnora.Packages.Deployment.UI.Managers
{
	internal class CommandManager : CommandDelegator
	{
		/// <summary>
		/// Generator ids compared against each environment's Generator in the two checks below.
		/// </summary>
		private const int WebGenerator = 26;
		private const int CSharpGenerator = 15;
		private const string SmartCacheEnabled = "idEnableSmartCache";

		CommandKey m_DeployToAzure = new CommandKey(Package.Guid, "DeploymentDeployToAzure");

		public CommandManager()
		{
			AddCommand(m_DeployToAzure, ExecuteDeployToAzure, QueryDeployToAzure);
		}

		static bool QueryDeployToAzure(CommandData cmdData, ref CommandStatus status)
		{
			// The command is always enabled, whatever the current selection.
			status.State = CommandState.Enabled;
			return true;
		}

		static bool ExecuteDeployToAzure(CommandData cmdData)
		{
			CommonServices.Output.SelectOutput("General");
			CommonServices.Output.StartSection(Messages.WindowsAzureDeployment);

			bool success = false;
			try
			{
				DeployWizardDescriptor wd = new DeployWizardDescriptor();
				DeployModelWizard dw = new DeployModelWizard();
				dw.WizardDescriptor = wd;

				var ser = new XmlSerializer(typeof(Azure.AzureWizardDeploymentData));
				// One settings file per KB name under the user's application data folder, so each
				// KB keeps its own defaults.
				var path = System.IO.Path.Combine(PathHelper.UserAppDataPath, Architecture.UI.Framework.Services.UIServices.KB.CurrentKB.Name + ".azure");
				Azure.AzureWizardDeploymentData defData = null;
				if (System.IO.File.Exists(path))
				{
					using (var sr = new System.IO.StreamReader(path))
					{
						try
						{
							var xr = new System.Xml.XmlTextReader(sr);
							// DTDs are refused and no external resolver is used, so the stored
							// file cannot pull in outside content.
							xr.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
							xr.XmlResolver = null;
							if (ser.CanDeserialize(xr))
								defData = (Azure.AzureWizardDeploymentData)ser.Deserialize(xr);
						}
						catch (Exception ex)
						{
							TraceManager.Debug("Error reading previous info", ex);
							// An unreadable or incompatible file is ignored, and the wizard falls
							// back to fresh defaults.
							defData = null;
						}
					}
				}

				if (defData == null)
                    defData = new Azure.AzureWizardDeploymentData();

				// Model is not serialized, so it has to be set again after every load before the
				// wizard reads the derived defaults.
				defData.Model = Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment.TargetModel;

				dw.Data = defData;
				bool result;
				using (Wizard w = new Wizard())
				{
					w.SetObject(dw);
					result = (w.ShowDialog() == System.Windows.Forms.DialogResult.OK);
				}

				if (result)
				{
					// Both checks throw on a problem. The outer catch then reports it and ends the
					// section as failed, and nothing is saved or deployed.
					CheckCacheManagement(defData);
					CheckValidIISVersion();

					// save the selected information as defaults for next time
					using (var sw = new System.IO.StreamWriter(path))
					{
						var xnsSer = new XmlSerializerNamespaces();
						// An empty prefix-to-namespace mapping keeps the default xsi and xsd
						// declarations out of the saved file.
						xnsSer.Add("", "");

						ser.Serialize(sw, defData, xnsSer);
					}

					var worker = new BackgroundWorker();
					worker.DoWork += worker_DoWork;
					worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
					worker.RunWorkerAsync(defData);
					// True means the deployment was started, not that it finished. The worker
					// reports the real outcome.
					success = true;
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex.Message);
				TraceManager.Error("Could not finish deployment", ex);
				CommonServices.Output.EndSection(Messages.WindowsAzureDeployment, success);
			}
			return success;
		}

		static void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The value returned by DeployToAzureWebRole in worker_DoWork must be a bool.
			bool success = (bool)e.Result;
			CommonServices.Output.EndSection(Messages.WindowsAzureDeployment, success);
		}

		private static void worker_DoWork(object sender, DoWorkEventArgs e)
		{
			AzureWizardDeploymentData data = e.Argument as AzureWizardDeploymentData;
			AzureDeployData obj = data.GetRawData();

			e.Result = CalroRaServices.AzureDeployment.DeployToAzureWebRole(Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment, obj);
		}

		private static void CheckCacheManagement(AzureWizardDeploymentData data)
		{
			// With exactly one instance no check is needed. With 2 instances and smart cache
			// enabled on the web environment, an exception stops the deployment.
			if (data.InstanceCount == 1)
			{
				return;
			}
			BeldeLia tm = Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();
			// Only the first environment whose Generator matches WebGenerator is inspected.
			GxEnvironment webEnv = tm.Environments.Where(env => env.Generator == WebGenerator).FirstOrDefault();
			if (webEnv == null)
			{
				return;
			}
			var cacheControl = webEnv.Properties.GetPropertyValue<string>("smart_cache_controller_generation");
			if (cacheControl == SmartCacheEnabled)
			{
				throw new Exception(Messages.AzureCacheControl);
			}
		}
		private static void CheckValidIISVersion()
		{
			BeldeLia tm = Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment.TargetModel.GetAs<BeldeLia>();

			// Every environment whose Generator matches CSharpGenerator is checked, and the first
			// one set to IIS 6 aborts the deployment.
			foreach (GxEnvironment webEnv in tm.Environments.Where(env => env.Generator == CSharpGenerator))
			{
				var iisType = webEnv.Properties.GetPropertyValue<string>("IIS_VERSION");
				if (iisType == "idIIS_VERSION_IIS6")
				{
					throw new System.IO.InvalidDataException(Messages.IISGreaterThan6);
				}
			}
		}
	}
}
