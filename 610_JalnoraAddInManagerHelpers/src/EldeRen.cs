/*
 * Describes the running EldeRen installation through one lazily created instance. Its constructor
 * reads version data from ProductVersionHelper, splits the version string into numbers with a
 * regex, and records the startup folder as install directory plus an application-data subfolder
 * name. ConfigManager's type initializer reads this instance; RestartEldeRenIDE reads
 * ConfigManager in turn, but the constructor does not. A static helper looks up values of
 * command-line switches, and the restart method starts an external installer after dispatching the
 * IDE's exit command.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.AddInManager.Helpers
{
    public class EldeRen
    {
        /// <summary>
        /// For 10.03.0123 U5 the groups are version 10, unknown 03, buildnum 0123 and upgrade U5;
        /// the upgrade part is optional and follows one whitespace character.
        /// </summary>
        private const string VERSION_REGEX = @"^(?<version>\d*)\.(?<unknown>\d*)\.(?<buildnum>\d*)(\s(?<upgrade>.+))?$";

        private const string EVO1_APP_DATA_PATH = @"10Ev1\";
        private const int EVO1 = 1;
        private const int EVO2 = 2;
        public static readonly string CMD_CULTURE = "/Culture";
        public static readonly string CMD_HELP = "/Help";
        public static readonly string CMD_IDE_STYLE = "/IDEStyle";
        public static readonly string CMD_INSTALL = "/Install";
        public static readonly string CMD_KB = "/KB";
        public static readonly string CMD_NO_LAST_KB = "/NoLastKB";
        public static readonly string CMD_MEASURE_COMMAND_TIME = "/MeasureCommandTime";
        public static readonly string CMD_NO_WORKSPACE = "/NoWorkspace";
        public static readonly string CMD_VERSION = "/Version";

        public static readonly int MAX_WAIT_TIME = 5000;

        private static EldeRen _Installed = null;
        private static Semaphore _Serializer = new Semaphore(1, 1);

        private int _BuildNumber;
        private int _PackageCompatibilityNumber;
        private int _VersionNumber;
        private string _InstallDir;
        private string _Upgrade;
        private string _Version;
        private string _VersionName;
        private string _AppDataPath;
        private string _FullVersion;
        public static EldeRen Installed
        {
            get
            {
                // On a wait timeout of MAX_WAIT_TIME ms nothing is built and the current
                // _Installed is returned, which is null before the first build.
                if (_Serializer.WaitOne(MAX_WAIT_TIME))
                {
                    if (_Installed == null)
                        _Installed = new EldeRen();
                    _Serializer.Release();
                }
                return _Installed;
            }
        }

        public static string GetCmdLineArgValue(string argName)
        {
            string resultArgValue = null;
            string[] args = Environment.GetCommandLineArgs();

            // The pattern is not anchored and argName is not escaped, so the name can match
            // anywhere inside an argument, ignoring case. The value group always exists in a
            // match, so the first matching argument ends the search: /Culture=es gives es, a bare
            // /Install gives an empty string, and no match at all gives null.
            Regex regex = new Regex(string.Format("{0}(=(?<value>.*))?", argName), RegexOptions.IgnoreCase);

            foreach (string arg in args)
            {
                if (regex.IsMatch(arg))
                {
                    Match matchee = regex.Match(arg);
                    if (matchee.Groups["value"] != null)
                    {
                        resultArgValue = matchee.Groups["value"].Value;
                        break;
                    }
                }
            }

            return resultArgValue;
        }

        public int BuildNumber
        {
            get { return this._BuildNumber; }
        }

        public int PackageCompatibilityNumber
        {
            get { return this._PackageCompatibilityNumber; }
        }

        public int VersionNumber
        {
            get { return this._VersionNumber; }
        }

        public string InstallDir
        {
            get { return this._InstallDir; }
        }

        public string Upgrade
        {
            get { return this._Upgrade; }
        }

        public string Version
        {
            get { return this._Version; }
        }

        public string FullVersion
        {
            get { return this._FullVersion; }
        }

        public string VersionName
        {
            get { return this._VersionName; }
        }

        public string AppDataPath
        {
            get { return this._AppDataPath; }
        }

        public void RestartEldeRenIDE()
        {
            int pid = System.Diagnostics.Process.GetCurrentProcess().Id;
            string[] args = System.Environment.GetCommandLineArgs();
            string[] argsToExit = null;
            // args[0] is the program path, so only the remaining arguments are forwarded to the
            // installer.
            if (args.Length > 1)
            {
                argsToExit = new string[args.Length - 1];
                for (int i = 1; i < args.Length; i++)
                    argsToExit[i - 1] = args[i];
            }
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
            psi.FileName = System.IO.Path.Combine(System.IO.Path.Combine(this._InstallDir, "Packages\\"), "Jalnora.AddInManager.ExtInstaller.exe");
            string installDir = Jalnora.Common.Helpers.IO.PathHelper.StartupPath;
            // Trailing backslashes are cut because these paths are wrapped in quotes, and in
            // standard Windows argument parsing a backslash right before a closing quote escapes
            // it.
            installDir = installDir.EndsWith("\\") ? installDir.Substring(0, installDir.Length - 1) : installDir;
            string storageDir = ConfigManager.Manager[ConfigManager.INSTALL_STORAGE_DIR, true];
            storageDir = storageDir.EndsWith("\\") ? storageDir.Substring(0, storageDir.Length - 1) : storageDir;
            // Installer arguments in order: current process id, quoted install dir, quoted storage
            // dir, quoted extensions register file, then the IDE's own arguments joined by spaces.
            psi.Arguments = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" {4}", pid.ToString(), installDir, storageDir, ConfigManager.Manager[ConfigManager.INSTALL_EXTENSIONS_FILE_REGISTER, true], (argsToExit == null) ? "" : string.Join(" ", argsToExit));
            // The exit command is dispatched before the installer is started; if starting it then
            // fails, the error is only logged and the exit has already been requested.
            UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.Exit);
            try
            {
                System.Diagnostics.Process.Start(psi);
            }
            catch (Exception e)
            {
                Logger.LoggerInstance.DebugLog(
                    Logger.EXCEPTION_CATEGORY,
                    "AddInManager.Helpers.EldeRen.RestartEldeRenIDE()",
                    string.Format("No fue posible iniciar el proceso encargado de llevar a cabo las instalaciones pendientes. Msg: {0}. StackTrace: {1}", e.Message, e.StackTrace));
            }
        }

        private EldeRen()
        {
            this._AppDataPath = Jalnora.Common.ProductVersionHelper.Info.AppDataPath;
            // An empty AppDataPath falls back to 10Ev1\. Any other value gets a trailing backslash
            // if it lacks one (Foo becomes Foo\), so later Path.Combine calls treat it as a
            // folder.
            if (this._AppDataPath == string.Empty)
            {
                this._AppDataPath = EVO1_APP_DATA_PATH;
            }
            else
            {
                if (this._AppDataPath.Last() != '\\')
                    this._AppDataPath += "\\";
            }

            this._FullVersion = Jalnora.Common.ProductVersionHelper.Info.Version;
            this._VersionName = Jalnora.Common.ProductVersionHelper.Info.VersionName;

            Regex versionRegex = new Regex(VERSION_REGEX);
            // If the version string doesn't match, the numbers stay 0 and Version and Upgrade stay
            // null. Version is rebuilt from the parsed integers, so leading zeros drop: 10.03.0123
            // becomes 10.3.123.
            if (versionRegex.IsMatch(this._FullVersion))
            {
                Match matchee = versionRegex.Match(this._FullVersion);
                this._BuildNumber = int.Parse(matchee.Groups["buildnum"].Value);
                this._VersionNumber = int.Parse(matchee.Groups["version"].Value);
                this._Upgrade = matchee.Groups["upgrade"].Value;
                int unknownNumber = int.Parse(matchee.Groups["unknown"].Value);
                this._Version = string.Format("{0}.{1}.{2}", this._VersionNumber, unknownNumber, this._BuildNumber);
            }

            this._PackageCompatibilityNumber = Jalnora.Architecture.Common.Packages.PackageManager.Manager.CompatibilityVersion;

            // Same source as the install directory passed to the installer in RestartEldeRenIDE.
            this._InstallDir = Jalnora.Common.Helpers.IO.PathHelper.StartupPath;
        }
    }
}
