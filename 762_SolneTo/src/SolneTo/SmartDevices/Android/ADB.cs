/*
 * Drives the adb command-line tool through a shared MobileBase runner to install and start a
 * package, list attached devices and wait for boot to finish. Each method runs one command with
 * ExecuteCommand and then reads MobileBase.Output, so the text it inspects belongs to the command
 * just run. A nonzero exit code or recognized failure text becomes an AndroidRunException.
 */
namespace SolneTo.SmartDevices.Android
{
    using Jalnora.Architecture.Common.Services;
    using SolneTo.SmartDevices.Run;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    public class ADB
    {
        private MobileBase MobileBase;
        private string ADBPath;

        public ADB(MobileBase mobileBase, string abdPath)
        {
            this.MobileBase = mobileBase;
            this.ADBPath = abdPath;
        }

        public void InstallPackage(string deviceId, string packagePath)
        {
            // -s picks one device when several are attached, -r reinstalls over an existing copy,
            // and the path is quoted so spaces survive.
            string argument = string.Format("-s {0} install -r \"{1}\"", deviceId, packagePath);
            var filtersOnOut = new List<MobileBase.Filter>() { new MobileBase.RegexFilter(Strings.AndroidRunFailedToInstallTargetPackageRegex), new MobileBase.SubstringFilter(Strings.AndroidRunFailedToInstallTargetPackageSuggestion) };
            var filtersOnErr = new List<MobileBase.Filter>() { new MobileBase.SubstringFilter("Invalid APK file") };

            var command = new MobileBase.Command(this.ADBPath, argument)
            {
                FilterOutput = filtersOnOut,
                FilterErrors = filtersOnOut,
                DowngradeErrors = filtersOnErr
            };

            // A zero exit code alone is not accepted as success, because output containing
            // "Failure [" also throws.
            if (this.MobileBase.ExecuteCommand(command) != 0 ||
                this.MobileBase.Output.Trim().Contains("Failure ["))
                throw new AndroidRunException(Strings.AndroidRunUnknownError);
        }

        public void RunPackage(string deviceId, string className)
        {
            if (this.MobileBase.ExecuteCommand(this.ADBPath, string.Format("-s {0} shell am start -n {1}", deviceId, className)) != 0 ||
                this.MobileBase.Output.Contains("Error:"))
                throw new AndroidRunException(Strings.AndroidRunUnknownError);
        }

        public List<string> GetOnlineDevices()
        {
            if (this.MobileBase.ExecuteCommand(this.ADBPath, "devices", "", MobileBase.OutputKind.ShowNothing) != 0)
                throw new AndroidRunException(Strings.AndroidRunUnknownError);

            // Keeps only "serial<TAB>state" lines whose state is exactly "device". For example,
            // "emulator-5554\tdevice" and "R58M\tunauthorized" yield just ["emulator-5554"].
            return this.MobileBase.Output.Split('\n')
                .Select(line => line.Trim())
                .Where(line => !line.StartsWith("List of devices attached"))
                .Where(line => line.Contains('\t'))
                .Where(deviceIdAndState => 
                {
                    var parts = deviceIdAndState.Split('\t');
                    return parts.Length == 2 && !string.IsNullOrEmpty(parts[0]) && parts[1] == "device";
                })
                .Select(deviceIdAndState => deviceIdAndState.Split('\t')[0])
                .Select(deviceId => deviceId.Trim())
                .ToList();
        }

        public void WaitForDeviceToBeReady()
        {
            //wait for boot complete
            Jalnora.Architecture.Common.Services.CommonServices.Output.AddLine(Strings.WaitingAndroid);

            // Probes once per second. After 359 failed probes, attempts reaches 360 and the method
            // throws, so the wait lasts about six minutes.
            int attempts = 1;
            int maxAttempts = 360;
            while (attempts < maxAttempts)
            {
                // Boot counts as finished only when the command succeeds and the trimmed property
                // reads exactly "1".
                if (this.MobileBase.ExecuteCommand(this.ADBPath, "shell getprop sys.boot_completed", "", MobileBase.OutputKind.ShowNothing) == 0 &&
                    this.MobileBase.Output.Trim() == "1")
                {
                    break;
                }

                Thread.Sleep(1000);
                attempts += 1;

                if (attempts == maxAttempts)
                    throw new AndroidRunException(Strings.AndroidRunWaitForDeviceTimeout);
            }
        }
    }
}
