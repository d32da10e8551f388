/*
 * Registers the package's integrated security commands, each with an execute handler and a query
 * handler that sets visibility or enablement. The enable command is visible only while the current
 * model has EnableIntegratedSecurity off. The rest need it on, integrated security available and
 * no build running. Commands that touch the security database also need the
 * reorganize-GAM-database property or a CS_REORG value other than No. Most execute handlers select
 * the Build output and run a task through the UI task service; others open manager windows or the
 * activation dialog in Edit mode.
 */
using System;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.GAM.Resources;
using Jalnora.Gam.Packager.UI;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using System.Windows.Forms;

namespace Jalnora.Packages.GAM.UI
{
    internal static class Commands
    {
        /// <summary>
        /// Every key shares the Package type's GUID and differs only by name, so each name must
        /// stay unique within the package.
        /// </summary>
        private class CommandKeys
        {
            static CommandKeys()
            {
                EnableGAM = new CommandKey(typeof(Package).GUID, "GAMEnable");
                InitializeMetadata = new CommandKey(typeof(Package).GUID, "GAMInitializeMetadata");
                CreateTables = new CommandKey(typeof(Package).GUID, "GAMCreateTables");
                RegisterApplications = new CommandKey(typeof(Package).GUID, "GAMRegisterApplications");
                CreateGamPackage = new CommandKey(typeof(Package).GUID, "GAMCreateGamPackage");
                UpdateConnectionFile = new CommandKey(typeof(Package).GUID, "GAMUpdateConnectionFile");
                EditInstallationSettings = new CommandKey(typeof(Package).GUID, "GAMEditInstallationSettings");
                ReprocessPermissions = new CommandKey(typeof(Package).GUID, "GAMReprocessPermissions");
                RunBackend = new CommandKey(typeof(Package).GUID, "GAMRunBackend");
            }

            public static CommandKey EnableGAM { get; private set; }
            public static CommandKey InitializeMetadata { get; private set; }
            public static CommandKey CreateTables { get; private set; }
            public static CommandKey RegisterApplications { get; private set; }
            public static CommandKey CreateGamPackage { get; private set; }
            public static CommandKey UpdateConnectionFile { get; private set; }
            public static CommandKey EditInstallationSettings { get; private set; }
            public static CommandKey ReprocessPermissions { get; private set; }      
            public static CommandKey RunBackend { get; private set; }
        }

        /// <summary>
        /// Must run before these commands can be dispatched; it pairs each key with one execute and
        /// one query delegate.
        /// </summary>
        public static void Initialize()
        {
            Package.My.AddCommand(CommandKeys.EnableGAM, ExecuteEnableGAM, QueryEnableGAM); 
            Package.My.AddCommand(CommandKeys.CreateTables, ExecuteCreateTables, QueryCreateTables);
            Package.My.AddCommand(CommandKeys.InitializeMetadata, ExecuteInitializeMetadata, QueryIsSecurityEnabledAndCanConnectToGamDatabase);
            Package.My.AddCommand(CommandKeys.RegisterApplications, ExecuteRegisterApplications, QueryIsSecurityEnabledAndCanConnectToGamDatabase);
            Package.My.AddCommand(CommandKeys.CreateGamPackage, ExecuteCreateGamPackage, QueryIsSecurityEnabledAndCanConnectToGamDatabase);
            Package.My.AddCommand(CommandKeys.ReprocessPermissions, ExecuteReprocessPermissions, QueryIsSecurityEnabledAndCanConnectToGamDatabase);
            Package.My.AddCommand(CommandKeys.UpdateConnectionFile, ExecuteUpdateConnectionFile, QueryIsSecurityEnabled);
            Package.My.AddCommand(CommandKeys.EditInstallationSettings, ExecuteEditInstallationSettings, QueryIsSecurityEnabled);
            Package.My.AddCommand(CommandKeys.RunBackend, ExecuteRunBackend, QueryIsSecurityEnabled);
        }

        private static bool ExecuteEnableGAM(CommandData commandData)
        {
            KBModel kbModel = Architecture.UI.Framework.Services.UIServices.KB.CurrentModel;
            // With no model open nothing happens; GAM is enabled only when it is currently off and
            // the installer dialog returns true.
            bool enableGAM = kbModel != null ? !kbModel.GetPropertyValue<bool>("EnableIntegratedSecurity") : false;
            if (enableGAM && EnableIntegratedSecurityUIValidResolver.ShowGAMInstallerDialog())
            {
                kbModel.SetPropertyValue("EnableIntegratedSecurity", true);
            }
            // Returns true even when nothing changed or the dialog was declined.
            return true;
        }
        private static bool QueryEnableGAM(CommandData commandData, ref CommandStatus status)
        {
            KBModel kbModel = Architecture.UI.Framework.Services.UIServices.KB.CurrentModel;
            // Hidden once integrated security is on, or when no model is loaded.
            bool visible = kbModel != null ? !kbModel.GetPropertyValue<bool>("EnableIntegratedSecurity") : false;
            status.Visible(visible);
            return true;
        }

        public static bool ExecuteCreateTables(CommandData commandData)
        {
            CommonServices.Output.SelectOutput("Build");
            return Architecture.UI.Framework.Services.UIServices.Tasks.Run(new CreateDBTask());
        }

        private static bool ExecuteInitializeMetadata(CommandData commandData)
        {
            CommonServices.Output.SelectOutput("Build");
            return Architecture.UI.Framework.Services.UIServices.Tasks.Run(new InitializeMetadataTask());
        }

        private static bool ExecuteRegisterApplications(CommandData commandData)
        {
            CommonServices.Output.SelectOutput("Build");
            return Architecture.UI.Framework.Services.UIServices.Tasks.Run(new RegisterApplicationsTask());
        }

        public static bool ExecuteRunBackend(CommandData commandData)
        {
            CommonServices.Output.SelectOutput("Build");
            return Architecture.UI.Framework.Services.UIServices.Tasks.Run(new RunBackendTask());
        }

        private static bool QueryIsSecurityEnabled(CommandData commandData, ref CommandStatus status)
        {
            // No KB or model hides the command. Otherwise it is enabled only if security is
            // available, enabled in the model and no build is running; any other case disables it.
            if (Architecture.UI.Framework.Services.UIServices.KB == null || Architecture.UI.Framework.Services.UIServices.KB.CurrentModel == null)
            {
                status.State = CommandState.Invisible;
            }
            else if (Jalnora.Architecture.BL.Framework.Services.BLServices.IsIntegratedSecurityAvailable
                && Architecture.UI.Framework.Services.UIServices.KB.CurrentModel.GetPropertyValue<bool>("EnableIntegratedSecurity")
                && !Elderen.Common.Services.IxroRenServices.Build.IsBuilding
                )
            {
                status.State = CommandState.Enabled;
            }
            else
            {
                status.State = CommandState.Disabled;
            }
            return true;
        }

        private static bool QueryCreateTables(CommandData commandData, ref CommandStatus status)
        {
            // Example: security enabled with the reorganize-GAM-database property true stays
            // Enabled in the base query, but a CS_REORG of No then turns it Disabled here.
            bool result = QueryIsSecurityEnabledAndCanConnectToGamDatabase(commandData, ref status);
            if (status.State == CommandState.Enabled && 
                Architecture.UI.Framework.Services.UIServices.KB.CurrentModel.Environment.TargetModel.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generator.Properties.GetPropertyValue<string>("CS_REORG") == "No")
            {
                //Never ask for table creation when no database is associated. Especially true for .NET Core backends.
                status.State = CommandState.Disabled;
            }
            return result;
        }

        private static bool QueryIsSecurityEnabledAndCanConnectToGamDatabase(CommandData commandData, ref CommandStatus status)
        {
            QueryIsSecurityEnabled(commandData, ref status);
            if (status.State == CommandState.Enabled)
            {
                Architecture.BL.Framework.Services.IBLIntegratedSecurity service = Architecture.BL.Framework.Services.BLServices.IntegratedSecurity;
                // Disabled only when the reorganize-GAM-database property is false and CS_REORG is
                // No together; either one alone keeps the command enabled.
                if (!service.GetReorganizeGamDatabasePropertyValue(Architecture.UI.Framework.Services.UIServices.KB.CurrentModel.Environment.TargetModel)
                    && Architecture.UI.Framework.Services.UIServices.KB.CurrentModel.Environment.TargetModel.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generator.Properties.GetPropertyValue<string>("CS_REORG") == "No")
                {
                    status.State = CommandState.Disabled;
                }
            }
            // Always returns true; the outcome is carried in status.
            return true;
        }

        private static bool ExecuteCreateGamPackage(CommandData commandData)
        {
            bool result = true;
            ManagerUI.Manager.ShowPackageWindow();
            return result;
        }

        private static bool ExecuteReprocessPermissions(CommandData commandData)
        {
            // Unlike the other task commands, this one shows and clears the Build output before
            // its task writes to it.
            CommonServices.Output.Show("Build");
            CommonServices.Output.SelectOutput("Build");
            CommonServices.Output.Clear();
            return Architecture.UI.Framework.Services.UIServices.Tasks.Run(new ReprocessPermissionsTask());
        }

        private static bool ExecuteUpdateConnectionFile(CommandData commandData)
        {
            bool result = true;
            ManagerUI.Manager.ShowGenerateConnectionFileWindow();
            return result;
        }

        private static bool ExecuteEditInstallationSettings(CommandData commandData)
        {
            // The using block disposes the dialog, so ForceInstallation is read inside it right
            // after ShowDialog returns.
            using (Dialogs.ActivationDialog dlg = new Dialogs.ActivationDialog(Dialogs.ActivationDialog.Mode.Edit))
            {
                if (dlg.ShowDialog(Architecture.UI.Framework.Services.UIServices.Environment.MainWindow) == DialogResult.OK)
                {
                    // DefineAPI runs on every OK, whether or not settings changed;
                    // ForceInstallation is true only when Repair was clicked.
                    Architecture.BL.Framework.Services.BLServices.IntegratedSecurity.DefineAPI(Architecture.UI.Framework.Services.UIServices.KB.WorkingEnvironment, dlg.ForceInstallation);
                }
            }
            return true;
        }
    }
}
