/*
 * Creates an Android virtual device with avdmanager, then rewrites its config.ini so that a fixed
 * set of hardware and skin settings replaces what the tool wrote. ApplyOptimizationsToAVD runs
 * only after the create command succeeds.
 */
namespace SolneTo.SmartDevices.Android
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Linq;
    using Jalnora.Architecture.Common.Services;
    using SolneTo.Android.Requirements;
    using SolneTo.Android.Requirements.Validators;
    using SolneTo.Android.Requirements.Model;
    using SolneTo.SmartDevices.Run;

    public class AVDManager
    {
        private MobileBase MobileBase;
        private string AVDManagerPath;

        /// <summary>
        /// Settings forced onto every created AVD. Keys already in config.ini are overwritten and
        /// missing ones are added.
        /// </summary>
        private static readonly Dictionary<string, string> PropertiesModifications = new Dictionary<string, string>
        {
            { "hw.sdCard", "no" },
            { "hw.ramSize", "256" },
            { "hw.lcd.density", "160" },
            { "hw.lcd.width", "400" },
            { "hw.lcd.height", "640" },
            { "skin.dynamic", "yes" },
            { "skin.name", "400x640" }
        };

        public AVDManager(MobileBase mobileBase, string avdManagerPath)
        {
            this.MobileBase = mobileBase;
            this.AVDManagerPath = avdManagerPath;
        }

        public void CreateAVD(AndroidVirtualDeviceInfo avd)
        {
            CommonServices.Output.AddLine(Strings.FormatAndroidRunCreateAVDStarted(avd.Name));

            if (!avd.IsOptimized)
                CommonServices.Output.AddWarningLine(Strings.AndroidRunCreateAVDUnoptimized);

            // -f overwrites an AVD of the same name. An unknown --device value is caught from the
            // output text as well as from the exit code.
            if (this.MobileBase.ExecuteCommand(this.AVDManagerPath,
                                               string.Format("create avd -f -n {0} -t {1} --device {2}", avd.Name, avd.Package, avd.Device),
                                               "",
                                               MobileBase.OutputKind.ShowCommand) != 0 || this.MobileBase.Output.Contains("Unknown device name"))
                throw new AndroidRunException(Strings.FormatAndroidRunCreateAVDError(avd.Name, this.MobileBase.Output));

            this.ApplyOptimizationsToAVD(avd);
        }

        private void ApplyOptimizationsToAVD(AndroidVirtualDeviceInfo a)
        {
            // Expects the file under .android\avd\<name>.avd in the user profile; if it is absent,
            // that is reported as a creation error.
            var avdPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".android\\avd", a.Name + ".avd", "config.ini");

            if (!File.Exists(avdPath))
                throw new AndroidRunException(Strings.FormatAndroidRunCreateAVDError(a.Name, ""));

            // Each line is split at its first '=', so "a=b=c" gives key "a" and value "b=c". Lines
            // without '=' are dropped, and a key that appears twice makes ToDictionary throw.
            var properties = File.ReadLines(avdPath)
                .Where(s => !string.IsNullOrWhiteSpace(s))
                .Where(s => s.Contains('='))
                .ToDictionary(s => s.Substring(0, s.IndexOf('=')), s => s.Substring(s.IndexOf('=') + 1));

            PropertiesModifications.Keys.ToList().ForEach(key => properties[key] = PropertiesModifications[key]);

            // Lines are written back in alphabetical order, not their original order, as UTF-8
            // without a byte order mark.
            var content = properties.Select(entry => entry.Key + '=' + entry.Value).OrderBy(s => s);
            File.WriteAllLines(avdPath, content, new UTF8Encoding(encoderShouldEmitUTF8Identifier: false));
        }
    }
}
