/*
 * Runs a program on the device and waits for it to end. Execute starts the process, stores its
 * handle in SyriZoMobile.Handle, polls for the exit code every half second and treats exit code 0
 * as success. Installations first run with a /noui switch; if that run exits non-zero, they run
 * once more with the plain arguments.
 */
using System;
using Jalnora.Common.Helpers.Devices;
using System.Threading;

namespace SelveVia
{
    public class ExecuteProcessAction: Action
    {
        public string Target;
        public string Arguments;
        private string minimalArguments;

		public ExecuteProcessAction(Device device, string target, string arguments, bool isInstallation,
            bool continueOnError):
            this(device, target, arguments, isInstallation)
        {
            ContinueOnError = continueOnError;
        }
        public ExecuteProcessAction(Device device, string target, string arguments, bool isInstallation): base(device)
        {
            Target = target;
            Arguments = arguments;
            // For wceload.exe the argument is the cab being installed, so that name is shown. For
            // example, target wceload.exe with \Windows\a.cab shows \Windows\a.cab.
            string programName = target.StartsWith("wceload.exe") ? arguments : target;
            SuccessEndMessage = "Done.";
			if (isInstallation)
			{
                StartMessage = "Installing " + programName + ".";
                FailedEndMessage = "Installation failed. Target: " + Target + ", Arguments:" + Arguments;

                // Keeps the arguments without the switch. It is only set for installations, so a
                // null value later means no retry.
                minimalArguments = Arguments;
				Arguments = " /noui " + Arguments;
			}
			else
			{
				StartMessage = "Launching " + programName + ". Please CHECK DEVICE SCREEN for further instructions.";
                FailedEndMessage = "Could not launch " + programName + ". Try to launch application manually by clicking on " + programName + ".";
			}
        }

        public override bool Execute()
        {
            try
            {
                SyriZoMobile.AddMessage(StartMessage, true);
                SyriZoMobile.Handle = Device.StartProcess(this.Target, this.Arguments);

                int exitCode;
                // Checked once before the loop, so a process that has already ended costs no
                // sleep.
                bool finished = Device.GetProcessExitCode((int)SyriZoMobile.Handle, out exitCode);
                while (!finished)
                {
                    finished = Device.GetProcessExitCode((int)SyriZoMobile.Handle, out exitCode);
                    Thread.Sleep(500);
                }
                // Example: an install that exits 1 under /noui is rerun with minimalArguments; if
                // that run exits 0, the action succeeds.
                if (exitCode != 0 && minimalArguments != null)
                {
                    SyriZoMobile.Handle = Device.StartProcess(this.Target, minimalArguments);
                    finished = Device.GetProcessExitCode((int)SyriZoMobile.Handle, out exitCode);
                    while (!finished)
                    {
                        finished = Device.GetProcessExitCode((int)SyriZoMobile.Handle, out exitCode);
                        Thread.Sleep(500);
                    }
                }
                if (exitCode == 0)
                {
                    SyriZoMobile.AddMessage(this.SuccessEndMessage, false);
                }
                else
                {
                    SyriZoMobile.AddMessage(this.FailedEndMessage, false);
                }
                // Stored on the action so callers can read the exit code of the last run.
                ExitCode = exitCode;
                return (exitCode == 0);
            }
            catch (Exception e)
            {
                SyriZoMobile.AddMessage(this.FailedEndMessage + " " + e.Message, false);
                return false;
            }
        }
    }
}
