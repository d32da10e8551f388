/*
 * Starts a synchronization of workflow roles with GAM on a background worker, once per knowledge
 * base unless forced. Whether it is enabled depends on a model property in standalone mode and on
 * the design model's integrated-security setting otherwise. A flag kept in the knowledge base
 * properties records that an import was started.
 */
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Elderen.Common.ConfigGx;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.UI.Helpers
{
    public class GamInteropHelper
    {
        #region AutoSync

        /// <summary>
        /// Key of the knowledge base property that marks roles as already imported.
        /// </summary>
        const string PROP_GAM_ROLES_IMPORTED = "GamRolesImported";

        static bool GetGamRolesImportedFlag(KnowledgeBase kb)
        {
            var value = kb.Properties[PROP_GAM_ROLES_IMPORTED];

            // Anything but a boxed true, a missing value included, counts as not imported.
            return (value is bool && (bool)value);
        }

        public static bool IsRolesSyncronizationEnabled
        {
            get
            {
                KBModel model = (UIServices.KB == null || UIServices.KB.WorkingEnvironment == null) ? null : UIServices.KB.WorkingEnvironment.TargetModel;
                if (model != null)
                {
                    // Because && binds tighter than ||, exactly one of the two checks applies,
                    // chosen by whether the standalone product is running.
                    return (AldanixInfoHelper.IsStandaloneRunning && ((PropertiesObject)model).GetPropertyValue<YesNo>(AldanixPropertyNames.PWFEnableGamRolesSynchronization) == YesNo.Yes ||
                            !AldanixInfoHelper.IsStandaloneRunning && ((PropertiesObject)model.GetDesignModel()).GetPropertyValue<bool>(AldanixPropertyNames.EnableIntegratedSecurity));
                }

                //I return false if I cannot locate the model
                return false;
            }
        }

        public static void SyncronizeGamRoles(bool forced, bool automaticBackup, bool checkGamDeploy, AldanixGamSynchronizationType syncType)
        {
            // Skips when sync is disabled, or when the call is not forced and the KB setting
            // DisableGamRolesSync equals exactly the string true.
            if (!IsRolesSyncronizationEnabled || (!forced && IsRolesSyncronizationEnabled && ConfigGx.GetValue(UIServices.KB.CurrentKB, "DisableGamRolesSync") == "true"))
            {
                return;
            }

            KBEnvironment env = UIServices.KB.WorkingEnvironment;

            if (env != null && env.TargetModel != null)
            {
                // A forced call always proceeds; otherwise it runs only while the imported flag is
                // unset.
                if (forced || !GetGamRolesImportedFlag(env.KB))
                {
                    //Set the flag, so we don't import again until the next launch or a forced import
                    UIServices.KB.CurrentKB.Properties[PROP_GAM_ROLES_IMPORTED] = true;

                    GamSyncOptions options = new GamSyncOptions() { SyncType = syncType, AutomaticBackup = automaticBackup, CheckGamDeploy = checkGamDeploy };
                    // No completion handler is attached, so this method returns before the sync
                    // finishes.
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                    worker.RunWorkerAsync(options);                    
                }
            }
        }

        static void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            CommonServices.Output.SelectOutput("Build");
            GamSyncOptions options = (GamSyncOptions)e.Argument;
            // The target model is read again on the worker thread, when the work starts.
            AldanixBLServices.Build.SynchronizeRolesWithGam(UIServices.KB.WorkingEnvironment.TargetModel, options.AutomaticBackup, options.CheckGamDeploy, options.SyncType);
        }

        /// <summary>
        /// Carries the caller's options to the worker as one boxed argument.
        /// </summary>
        private struct GamSyncOptions
        {
            public bool AutomaticBackup;
            public AldanixGamSynchronizationType SyncType;
            public bool CheckGamDeploy;
        }
        #endregion
    }
}
