/*
 * Connects the GAM package to the host's knowledge-base lifecycle and adds checks and prompts
 * around integrated security. The package remembers the open knowledge base from the open and
 * close events. Deploy uses it to offer a GAM installation, and can cancel the deploy through two
 * flags shared with CheckGamInstalled. Other handlers warn when security is enabled without the
 * security module, ask about updating samples when an API install is needed, and ask for
 * confirmation before security tables are created or reorganized. The table-creation handler is
 * attached in PostInitialize and detached in Close.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Controls.Basic;
using Jalnora.Gam.Packager.BL.Services;
using Jalnora.Common;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework;
using Jalnora.Packages.GAM.Resources;
using Jalnora.Packages.GAM.Dialogs;

namespace Jalnora.Packages.GAM.UI
{
	[global::System.Runtime.InteropServices.Guid("178699E5-6124-420c-BAE5-E4BDE9472F8C")]
	public class Package : AbstractPackageUI
	{
		/// <summary>
		/// Holds the most recently constructed instance, which the static My property returns to
		/// code that has no reference to the package.
		/// </summary>
		private static Package _MyPackage;
		private KnowledgeBase _KnowledgeBase = null;
		private bool _OnBeforeBuild = false;
		private bool _CancelBuild = false;
		/// <summary>
		/// Identifier passed to Module.Get to check whether the security module is present in a
		/// model.
		/// </summary>
		private readonly Guid ELDEREN_SECURITY_MODULE_GUID = new Guid("9c06daaa-8132-41f6-a0f7-3afc9b0ab999"); 

		public Package()
			: base()
		{
			_MyPackage = this;
			_OnBeforeBuild = false;
			_CancelBuild = false;
		}

		override public string Name
		{
			get
			{
				return "GAM.UI";
			}
		}
		
		internal static Package My
		{
			get
			{
				return _MyPackage;
			}
		}
		
		public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
		{
			base.Initialize(services);
			Commands.Initialize();
		}

		public override void PostInitialize()
		{
			base.PostInitialize();
			// Attached here rather than in Initialize, and detached in Close so the service no
			// longer calls into a closed package.
			BLServices.IntegratedSecurity.BeforeDBCreation += IntegratedSecurity_BeforeDBCreation;
		}

		public override void Close()
		{
			BLServices.IntegratedSecurity.BeforeDBCreation -= IntegratedSecurity_BeforeDBCreation;
			base.Close();
		}

		public override void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			base.OnAfterOpenKB (sender, e);
			_KnowledgeBase = e.KB;
		}

		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		[EventSubscription("event://KnowledgeBase/AfterVersionOpened")]
		void AfterSetActiveVersion (object sender, KBVersionEventArgs args)
		{
			KBModel model = args.Model;

			if (model != null && model.GetPropertyValue<bool>("EnableIntegratedSecurity"))
            {
				// Warns only for versions that are not frozen and only when the lookup finds no
				// security module.
				if(!args.KBVersion.IsFrozen && Module.Get(model, ELDEREN_SECURITY_MODULE_GUID) == null)
				{
					StandardMessageBox.Warning(Messages.WrnGAMWithModules, StandardMessageBox.DefaultCaptionWarning);
					CommonServices.Output.Show("General");
					CommonServices.Output.Add(new Common.Diagnostics.OutputError(Messages.WrnGAMWithModules, Common.Diagnostics.MessageLevel.Warning,
						new Common.Location.UrlPosition("https://docs.example/es/developers/websac?data=45926", Jalnora.Common.Resources.Messages.ErrorDetails)));
				}
			}
        }

		/// <summary>
		/// To implement the commands within the package.
		/// </summary>
		internal new void AddCommand(CommandKey commandKey, ExecHandler executionHandler, QueryHandler queryHandler)
		{
			base.AddCommand(commandKey, executionHandler, queryHandler);
		}

		/// <summary>
		/// To destroy connections to kb at close
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterCloseKB")]
		public void AfterCloseKB(object sender, EventArgs e)
		{
			KBServices kbs = KBServices.Instance;
			kbs.ReleaseKbInfo();
			kbs.SetKB(null);
			_KnowledgeBase = null;
		}
		
		/// <summary>
		/// To validate if GAM is installed prior to building a project
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Package/GAM/BeforeDeploy")]
		public void OnBeforeGAMDeploy(object sender, CancelEventArgs args)
		{
			// Both flags are set before the check, so CheckGamInstalled can record a refusal in
			// _CancelBuild and this handler can turn it into a cancelled deploy.
			_CancelBuild = false;
			_OnBeforeBuild = true;
			CheckGamInstalled(_KnowledgeBase, true);

			if (_CancelBuild)
				args.Cancel = true;
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Package/GAM/BeforeInstallApi")]
		public void OnInstallApi(object sender, InstallApiEventArgs args)
		{
			// For example, KB version "3" and library version "3" return here; equal versions that
			// are both empty still go on to the prompt.
			if (args.KBVersion == args.LibraryVersion && !String.IsNullOrEmpty(args.KBVersion))
				return; // There's nothing to be done.

			// It is always a good practice to ensure that calls to methods related to UI run in the UI thread
			if (UIServices.Environment.InvokeRequired)
				UIServices.Environment.Invoke(new Action(() => AskUserToUpdateSamples(args)));
			else
				AskUserToUpdateSamples(args);
		}

		/// <summary>
		/// Asks before the security tables change; answering No sets e.Cancel. An empty DBVersion
		/// means the tables are being created, otherwise they are being reorganized.
		/// </summary>
		private void IntegratedSecurity_BeforeDBCreation(object sender, VersionEventArgs e)
		{
			string message;
			MessageBoxIcon icon = MessageBoxIcon.Question;

			if (String.IsNullOrEmpty(e.DBVersion))
			{
				message = Messages.AskConfirmTablesCreation;

				GxDataStore gamDS = null;
				// Stays null when no KB is available or there is no current KB or model, which
				// skips the shared-connection check and keeps the plain question.
				BeldeLia model = UIServices.IsKBAvailable && UIServices.KB.CurrentKB != null && UIServices.KB.CurrentModel != null ? UIServices.KB.CurrentModel.Environment.TargetModel.GetAs<BeldeLia>() : null;

				if (model != null)
				{
					// Takes the first datastore whose category the integrated-security service
					// recognizes as its own.
					foreach (GxDataStore ds in model.DataStores)
					{
						if (BLServices.IntegratedSecurity.IsIntegratedSecurityDatastore(ds.Category.Name))
						{
							gamDS = ds;
							break;
						}
					}
				}

				if (gamDS != null)
				{
					string[] gamProperties = {"CS_SERVER", "CS_DBNAME", "CS_SCHEMA"} ;
					GxDataStore mainDS = model.DataStore;
					// Connections count as shared only if the types match and every applicable
					// server, database and schema value is equal under an invariant comparison. A
					// property that has no descriptor or does not apply is skipped, and the first
					// difference clears the flag and ends the loop.
					bool sameConnection = mainDS.Type == gamDS.Type;
					PropertyManager.PropertySpecDescriptor pd = null;

					for (int i = 0; sameConnection && i < gamProperties.Length; i++)
					{
						pd = mainDS.Properties.GetPropertyDescriptor(gamProperties[i]);
						if (pd == null || !pd.IsApplicable || string.Compare(mainDS.Properties.GetPropertyValue<string>(gamProperties[i]), gamDS.Properties.GetPropertyValue<string>(gamProperties[i]), StringComparison.InvariantCulture) == 0)
						{
							continue;
						}
						sameConnection = false;
					}

					if (sameConnection)
					{
						pd = mainDS.Properties.GetPropertyDescriptor("TRUSTED_CONNECTION");
						// Because && binds tighter than ||, this matches when the user IDs are
						// equal and trusted connection either does not apply or is "No" on both,
						// or when trusted connection is "Yes" on both.
						if ((pd == null || !pd.IsApplicable || (object.Equals(mainDS.Properties.GetPropertyValue("TRUSTED_CONNECTION"), gamDS.Properties.GetPropertyValue("TRUSTED_CONNECTION")) &&
							gamDS.Properties.GetPropertyValue<string>("TRUSTED_CONNECTION") == "No")) && object.Equals(mainDS.Properties.GetPropertyValue("USER_ID"), gamDS.Properties.GetPropertyValue("USER_ID"))
							|| (object.Equals(mainDS.Properties.GetPropertyValue("TRUSTED_CONNECTION"), gamDS.Properties.GetPropertyValue("TRUSTED_CONNECTION")) &&	gamDS.Properties.GetPropertyValue<string>("TRUSTED_CONNECTION") == "Yes"))
						{
							icon = MessageBoxIcon.Warning;
							message = Messages.FormatAskConfirmTablesCreationSameDSSettings(gamDS.Category.Name);
						}
					}
				}
			}
			else
				message = Messages.FormatAskConfirmTablesReorganization(e.DBVersion, e.Version);

			// The caption follows the icon: the warning caption for a shared connection, otherwise
			// the confirmation caption.
			e.Cancel = StandardMessageBox.Show(message,
				(icon == MessageBoxIcon.Warning) ? StandardMessageBox.DefaultCaptionWarning : StandardMessageBox.DefaultCaptionConfirm,
				MessageBoxButtons.YesNo, icon) == DialogResult.No;
		}

		void AskUserToUpdateSamples(InstallApiEventArgs args)
		{
			SecurityInfoEntity info = SecurityInfoEntity.GetInstance(UIServices.KB.CurrentModel);
			// The dialog appears only when the model's security settings say to prompt;
			// ReloadSettings changes only when the user presses OK.
			if (info.UpdateSamples == SecurityInfoEntity.UpdateSampleOptions.Prompt)
			{
				using (ActivationDialog dlg = new ActivationDialog(ActivationDialog.Mode.Prompt, args.KBVersion, args.LibraryVersion)
				{ KBVersion = args.KBVersion, LibraryVersion = args.LibraryVersion, SecurityInfo = info })
				{
					if (dlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
						args.ReloadSettings = dlg.MustReloadSettings;
				}
			}
		}

		/// <summary>
		/// Checks without reloading platforms after installation.
		/// </summary>
		void CheckGamInstalled(KnowledgeBase knowledgebase)
		{
			CheckGamInstalled(knowledgebase, false);
		}

		void CheckGamInstalled(KnowledgeBase knowledgebase, bool reloadPlatforms)
		{
			KBServices kbs = KBServices.Instance;
			kbs.SetKB(knowledgebase);

			bool isCorrupt = false, isOutdated = false;
			// Short-circuit order matters: isOutdated is set only if the environment is supported
			// and GAM is enabled. The popup appears only when GAM is enabled, not yet available
			// for the current platform, and neither corrupt nor outdated.
			if (IsGamSupportedForCurrentEnvironment(knowledgebase) && kbs.IsGamEnabled(out isCorrupt) && 
				!kbs.IsGamAvailableForCurrentPlatform(out isOutdated) && !(isCorrupt || isOutdated))
			{
				DialogResult result;
				// Which popup is shown depends on whether the GAM setup can be run.
				if (kbs.IsGamSetupAvailable())
					result = Manager.ShowPopup(PopupMessages.PopupInstallGam);
				else
					result = Manager.ShowPopup(PopupMessages.PopupCantInstallGam);

				if (result == DialogResult.Yes)
				{
					try
					{
						kbs.StartGamInstallation(true, reloadPlatforms);
						// After installing during a deploy, the GAM platforms are reloaded so the
						// build sees them.
						if (reloadPlatforms && CalroRaServices.IsLibraryAvailable)
						{
							CalroRaServices.Library.LoadPlatforms("GAM", true);
						}
					}
					catch (Exception ex)
					{
						// Installation errors are shown to the user and not rethrown, so a failed
						// install does not cancel the build by itself.
						StandardMessageBox.Error(ex);
					}
				}
				else if (result != DialogResult.OK && _OnBeforeBuild)
				{
					_CancelBuild = true;
				}
			}
		}

		/// <summary>
		/// Returns false only for Windows or text generators. A null KB, a missing target model or
		/// any exception counts as supported, so the install check runs.
		/// </summary>
		bool IsGamSupportedForCurrentEnvironment(KnowledgeBase knowledgebase)
		{
			try
			{
				if (knowledgebase != null && knowledgebase.DesignModel.Environment.TargetModel != null)
				{
					GeneratorType type = GeneratorHelper.GetGeneratorType(knowledgebase.DesignModel.Environment.TargetModel);
					return !GeneratorHelper.IsWinGenerator(type) && !GeneratorHelper.IsTextGenerator(type);
				}
			}
			catch { }

			return true;
		}
	}
}
