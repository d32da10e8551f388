/*
 * Runs the program that migrates workflow users into GAM once per model, choosing a .NET Framework
 * executable, a .NET Core assembly or a Java class from the workflow generator type. A run is
 * required only while integrated security is enabled and no completion date is stored under
 * property 10302. InternalDo writes that date after success. Unlike the GAM initialization, there
 * is no marker file that skips it.
 */
using System;
using Jalnora.Common.Exceptions;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Aldanix.BL.Build
{
    class MigrateUsersToGamCommand : GamInteropBaseCommand
    {
        private const int GxflowMigratedUsersToGamPropertyId = 10302;

        public MigrateUsersToGamCommand(KBModel targetModel, PlatformDescriptor descriptor) : base(targetModel, descriptor)
        {
        }

        protected override bool GetExecutionRequired()
        {
            bool enableIntegratedSecurity = DesignModel.GetPropertyValue<bool>("EnableIntegratedSecurity");
            if (enableIntegratedSecurity)
            {
                DateTime lastExecution;
                // The date value itself is not used; only whether one exists decides, so a model
                // that was migrated once never runs again.
                return !TargetModel.LoadVersionIndependentDate(GxflowMigratedUsersToGamPropertyId, 1, out lastExecution);
            }
            return false;
        }

        protected override bool InternalDo()
        {
            bool result = false;

            CommonServices.Output.StartSection(Messages.MigrateUsersToGam, Messages.MigrateUsersToGam);
            try
            {
                switch (KBModelHelper.GetWorkflowEnvironmentType(TargetModel))
                {
                    // Other generator types leave result false, which ends the section as failed
                    // without saving the date.
                    case Genexus.Common.Entities.GeneratorType.CSharpWeb:
                    case Genexus.Common.Entities.GeneratorType.CSharpWin:
                        result = ExecGamInteropProcNetFramework("apwfmigrateuserstogam.exe");
                        break;
                    case Genexus.Common.Entities.GeneratorType.NetCore:
                        result = ExecGamInteropProcNetCore("apwfmigrateuserstogam.dll");
                        break;
                    case Genexus.Common.Entities.GeneratorType.JavaWin:
                    case Genexus.Common.Entities.GeneratorType.JavaWeb:
                        result = ExecGamInteropProcJava("com.gxflow.apwfmigrateuserstogam");
                        break;
                }

                if (result)
                {
                    // The date is saved only after success, so a failed migration is attempted
                    // again on the next build.
                    TargetModel.SaveVersionIndependentDate(GxflowMigratedUsersToGamPropertyId, 1, DateTime.Now.ToUniversalTime());
                }

            }
            catch (Exception ex)
            {
                // Exceptions are reported and logged, not rethrown, so EndSection below always
                // runs.
                result = false;
                OutputTarget.AddErrorLine(Messages.UnexpectedError);
                OutputTarget.AddErrorLine(ex);
                ExceptionManager.LogException(ex);
            }
            
            OutputTarget.EndSection(Messages.MigrateUsersToGam, Messages.MigrateUsersToGam, result);

            return result;
        }
    }
}
