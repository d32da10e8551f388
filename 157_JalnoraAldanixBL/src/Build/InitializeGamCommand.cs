/*
 * Runs the workflow environment's GAM initialization program once per model, choosing a .NET
 * Framework executable, a .NET Core assembly or a Java class by generator type.
 * GetExecutionRequired asks for a run only when integrated security is on, no WFDontInitGam file
 * sits in the model folder and no completion date is stored under property 10304. InternalDo
 * stores that date after a successful run, which turns later runs off.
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
    class InitializeGamCommand : GamInteropBaseCommand
    {
        private const int GxflowInitializedGamPropertyId = 10304;

        public InitializeGamCommand(KBModel targetModel, PlatformDescriptor descriptor) : base(targetModel, descriptor)
        {
        }

        protected override bool GetExecutionRequired()
        {
            bool enableIntegratedSecurity = DesignModel.GetPropertyValue<bool>("EnableIntegratedSecurity");
            if (enableIntegratedSecurity)
            {
                // A file named WFDontInitGam in the model's full path opts the model out of
                // initialization.
                bool doNotInitializeGAM = System.IO.File.Exists(System.IO.Path.Combine(KBModelHelper.GetFullPath(TargetModel), "WFDontInitGam"));
                if (doNotInitializeGAM) { return false; }

                DateTime lastExecution;
                // Only whether a date exists matters, not its value: a stored date means an
                // earlier run succeeded, so a run is required only when none is found.
                return !TargetModel.LoadVersionIndependentDate(GxflowInitializedGamPropertyId, 1, out lastExecution); 
            }
            return false;
        }

        protected override bool InternalDo()
        {
            bool result = false;

            CommonServices.Output.StartSection(Messages.InitializeGam, Messages.InitializeGam);
            try
            {
                switch (KBModelHelper.GetWorkflowEnvironmentType(TargetModel))
                {
                    // Generator types not listed leave result false, so the section ends as failed
                    // and no date is saved.
                    case Genexus.Common.Entities.GeneratorType.CSharpWeb:
                    case Genexus.Common.Entities.GeneratorType.CSharpWin:
                        result = ExecGamInteropProcNetFramework("apwfinitializegam.exe");
                        break;
                    case Genexus.Common.Entities.GeneratorType.NetCore:
                        result = ExecGamInteropProcNetCore("apwfinitializegam.dll");
                        break;
                    case Genexus.Common.Entities.GeneratorType.JavaWin:
                    case Genexus.Common.Entities.GeneratorType.JavaWeb:
                        result = ExecGamInteropProcJava("com.gxflow.apwfinitializegam");
                        break;
                }

                if (result)
                {
                    // The date is saved only on success, so a failed run is attempted again on the
                    // next build.
                    TargetModel.SaveVersionIndependentDate(GxflowInitializedGamPropertyId, 1, DateTime.Now.ToUniversalTime());
                }
            }
            catch(Exception ex)
            {
                // Errors are written to the output and logged rather than rethrown, so the section
                // is still closed below.
                result = false;
                OutputTarget.AddErrorLine(Messages.UnexpectedError);
                OutputTarget.AddErrorLine(ex);
                ExceptionManager.LogException(ex);
            }
            OutputTarget.EndSection(Messages.InitializeGam, Messages.InitializeGam, result);

            return result;
        }
    }
}
