/*
 * Runs a generated Windows 8 app on the local machine as a target platform. Compiling only
 * validates the main object, while running walks a fixed chain of external tools. RunApplication
 * checks the OS version, then creates a certificate with makecert, packs the output directory into
 * an .appx with makeappx, signs it with signtool and installs it through a helper runner, each
 * step only if the one before returned true. After install, PowerShell's Get-AppxPackage supplies
 * the package family name, which locates the app's local data folder for an empty log file and
 * forms the launcher argument. Certain install exit codes trigger an uninstall or a
 * developer-license renewal followed by a recursive retry of the install.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Dependencies;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.IO.Zip;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Common.Threading;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Search;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Data;
using Jalnora.Udm.Framework.Links;

namespace SolneTo.SmartDevices.Run
{
    public class Win8Base: MobileBase, ITargetPlatform
    {
        /// <summary>
        /// Read only by the unsupported-OS branch of RunApplication, where a non-empty value is
        /// passed into a second warning message.
        /// </summary>
        string _gxMetroLauncherRelativeLocation;
        #region ITargetPlatformBase Members

        public string Name
        {
            get { return "Win8"; }
        }

        /// <summary>
        /// Does no work and always reports success, so the run is never blocked at setup.
        /// </summary>
        public bool Setup(Jalnora.Elderen.Common.Entities.GxEnvironment env, Jalnora.Udm.Framework.EntityKey objKey)
        {
            return true;
        }

        /// <summary>
        /// Compiling here is only the logo check in ValidateMainObject, and genericError is always
        /// false, so any failure comes with its own specific message.
        /// </summary>
        public bool CompileApplication(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.KBObjectReference main, string applicationDirectory, out bool genericError)
        {
            genericError = false;
            return ValidateMainObject(model, main);
        }

        public bool RunApplication(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.KBObjectReference main, string applicationDirectory)
        {
            bool runOK = false;
            // Without a startup object nothing can be packaged, so the method reports the error
            // and stops before any tool runs.
            if (main == null)
            {
                CommonServices.Output.AddErrorLine(Strings.NoStartupObjectSelected);
                return false;
            }

            try
            {
                // Windows 8 reports version 6.2, so major 6 with minor 2 or above takes the
                // packaging path, and 6.0, 6.1 or any other major version gets the warning
                // instead.
                if (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor >= 2)
                {
                    KBObject mainObj = main.GetKBObject(model);
                    string appName = MainData.GetWin8PackageName(mainObj);
                    string packageFullName = string.Empty;
                    // Short-circuit && fixes the order to certificate, package, signing, install,
                    // and the first false stops the chain with runOK still false.
                    // EnsureWin8AppPackageExists sets packageFullName to the .appx path that
                    // CreateCertificate then signs.
                    if (CreateWindowsStoreCertificate(appName, applicationDirectory) &&
                        EnsureWin8AppPackageExists(appName, applicationDirectory, out packageFullName) &&
                        CreateCertificate(packageFullName) &&
                        InstallWin8AppPackage(appName, packageFullName, 0))
                    {
                        // The family name read from the installed package is used both as the
                        // Packages subfolder for the log file and as the prefix of the launcher
                        // argument.
                        string code = GetPackageProperty(appName, "PackageFamilyName");
                        CreateLogFile(appName, code);
                        runOK = LaunchApp(code);
                    }
                }
                else
                {
                    CommonServices.Output.AddWarningLine(Strings.Win8AppWillNotRun);
                    if (!string.IsNullOrEmpty(_gxMetroLauncherRelativeLocation))
                    {
                        CommonServices.Output.AddWarningLine(Strings.FormatWin8GoToHost(_gxMetroLauncherRelativeLocation));
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by any step, such as FileNotFoundException for a missing tool,
                // end up here and are reported as errors, so the method returns false rather than
                // throwing.
                CommonServices.Output.AddErrorLine(ex);
            }
            return runOK;
        }

        #endregion

        #region Windows 8 process

        /// <summary>
        /// Runs makecert twice. The first run uses the package name as the certificate subject and
        /// the InstalledFiles .cer path as the -sv file. The second run uses that file as its key
        /// and writes a certificate to targetsDir. A missing tool path throws, and a non-zero exit
        /// code reports Win8PackageError and returns false.
        /// </summary>
        private bool CreateWindowsStoreCertificate(string packageName, string targetsDir)
        {
            string sdkPath = InstallPathLocator.RegistryInstallLocator.FindJdkPath();
            if (string.IsNullOrEmpty(sdkPath)) { throw new FileNotFoundException(Strings.Win8SDKNotFound); }
            string makeCert = Path.Combine(sdkPath, "makecert.exe");
            if (!File.Exists(makeCert)) { throw new FileNotFoundException(Strings.Win8SDKNotFound, makeCert); }

            // makecert writes into InstalledFiles, so the folder is created first if it is absent.
            string sdkInstalledFilesDir = Path.Combine(targetsDir, "InstalledFiles");
            if (!Directory.Exists(sdkInstalledFilesDir))
            {
                Directory.CreateDirectory(sdkInstalledFilesDir);
            }
            string certPath = Path.Combine(sdkInstalledFilesDir, "EldeRen-Win8-CA.cer");
            string options = "-n \"CN={0}\" -r -h 0 -eku 1.3.6.1.5.5.7.3.3,1.3.6.1.4.1.311.10.3.13 -e 2020/1/1 -sv {1}";
            {
                ProcessRunner runner = new ProcessRunner();
                runner.ShowExternalOutput = true;
                bool ok = runner.Run(makeCert, string.Format(options, packageName, certPath));
                int exitCode = 0;
                runner.Wait(ref exitCode);
                if (exitCode != 0)
                {
                    CommonServices.Output.AddErrorLine(Strings.Win8PackageError);
                }
                // The step fails if the process could not be started or if it exited non-zero, and
                // in either case the second makecert run is skipped.
                if (!ok || exitCode != 0) { return false; }
            }

            string cerPath = Path.Combine(targetsDir, "EldeRen-Win8-CA.cer");
            // Any existing output certificate is deleted so the second run writes a new one.
            if (File.Exists(cerPath)) { File.Delete(cerPath); }

            {
                ProcessRunner runner = new ProcessRunner();
                runner.ShowExternalOutput = true;
                bool ok = runner.Run(makeCert, string.Format("-r -h 0 -eku 1.3.6.1.5.5.7.3.3,1.3.6.1.4.1.311.10.3.13 -e 2020/1/1 -sv \"{0}\" \"{1}\"", certPath, cerPath));
                int exitCode = 0;
                runner.Wait(ref exitCode);

                if (exitCode != 0)
                {
                    CommonServices.Output.AddErrorLine(Strings.Win8PackageError);
                }

                ok &= exitCode == 0;
                return ok;
            }
        }

        /// <summary>
        /// Packs the whole targetsDir into InstalledFiles\&lt;packageName&gt;.appx, deleting any
        /// earlier package first so makeappx starts from nothing. The out path is assigned before
        /// the tool lookup and packing, so the value exists even when packing then fails.
        /// </summary>
        private bool EnsureWin8AppPackageExists(string packageName, string targetsDir, out string packageFullName)
        {
            CommonServices.Output.AddLine(Strings.Win8CreatingPackage);
            string sdkInstalledFilesDir = Path.Combine(targetsDir, "InstalledFiles");
            if (!Directory.Exists(sdkInstalledFilesDir))
            {
                Directory.CreateDirectory(sdkInstalledFilesDir);
            }
            packageFullName = Path.Combine(sdkInstalledFilesDir, packageName + ".appx");
            if (File.Exists(packageFullName)) { File.Delete(packageFullName); }

            // makeappx is looked up in the same directory that supplies makecert and signtool.
            string makeAppX = Path.Combine(InstallPathLocator.RegistryInstallLocator.FindJdkPath(), @"makeappx.exe");
            if (!File.Exists(makeAppX)) { throw new FileNotFoundException(Strings.Win8SDKNotFound, makeAppX); }

            // Remove Java lib folders if exists to avoid appx packaging to include *.jar files (not accepted by WindowsStore)
            if (Directory.Exists(Path.Combine(targetsDir, @"build\Java\libs")))
                Directory.Delete(Path.Combine(targetsDir, @"build\Java\libs"), true);

            if (Directory.Exists(Path.Combine(targetsDir, @"build\JavaHTTP\libs")))
                Directory.Delete(Path.Combine(targetsDir, @"build\JavaHTTP\libs"), true);

            {
                ProcessRunner runner = new ProcessRunner();
                runner.ShowExternalOutput = true;
                // -d names the directory to pack and -p the package to write. Because
                // InstalledFiles lies inside targetsDir, that folder falls under the packing
                // directory as well.
                bool ok = runner.Run(makeAppX, string.Format("pack -l -d \"{0}\" -p \"{1}\"", targetsDir, packageFullName));
                int exitCode = 0;
                runner.Wait(ref exitCode);

                if (exitCode != 0)
                {
                    CommonServices.Output.AddErrorLine(Strings.Win8PackageError);
                }

                ok &= exitCode == 0;
                return ok;
            }
        }

        /// <summary>
        /// Installs through EldeRenProcessRunner.exe from the startup folder, passing the quoted
        /// .appx path. Exit code 0 succeeds, 1 and 2 throw, 3 and 4 uninstall the package and call
        /// this method again, and 5 renews the developer license and calls again. Other non-zero
        /// codes return false. Example from retry 0: the helper gets 0 and the next install gets 1;
        /// the helper then gets 1 and the next install gets 2; the helper then gets 2 and refuses.
        /// That allows at most two helper attempts and three installs.
        /// </summary>
        private bool InstallWin8AppPackage(string packageName, string packageFullName, int retry)
        {
            int pwshExitCode = 0;
            CommonServices.Output.AddLine(Strings.Win8InstallingApp);
            
            string pwshRunnerPath = Path.Combine(PathHelper.StartupPath, "EldeRenProcessRunner.exe");
            if (!File.Exists(pwshRunnerPath)) { throw new FileNotFoundException(Strings.Win8PSRunnerNotFound, pwshRunnerPath); }

            ProcessRunner runner = new ProcessRunner();
            runner.ShowExternalOutput = true;
            
            bool callOk = runner.Run(pwshRunnerPath, string.Format("\"{0}\"", packageFullName));
            
            // If the runner could not be started, callOk is already false and no exit code is
            // examined.
            if (callOk)
            {
                callOk &= runner.Wait(ref pwshExitCode);
                callOk &= (pwshExitCode == 0);
                if(!callOk)
                {
                    switch (pwshExitCode)
                    {
                        case 1: throw new Exception(Strings.Win8PSRunner1);
                        case 2: throw new Exception(Strings.Win8PSRunner2);
                        case 3:
                            CommonServices.Output.AddLine(Strings.Win8PSRunner3);
                            // retry++ passes the current value to the helper and the incremented
                            // value to the recursive install, and a false from the helper leaves
                            // callOk false.
                            if (UninstallWin8AppPackage(pwshRunnerPath, packageName, retry++))
                                callOk = InstallWin8AppPackage(packageName, packageFullName, retry);
                            break;
                        case 4:
                            CommonServices.Output.AddLine(Strings.Win8PSRunner4);
                            if (UninstallWin8AppPackage(pwshRunnerPath, packageName, retry++))
                                callOk = InstallWin8AppPackage(packageName, packageFullName, retry);
                            break;
                        case 5:
                            CommonServices.Output.AddLine(Strings.Win8PSRunner5);
                            if(ConfigureWindowsDevelopmentLic(pwshRunnerPath, retry++))
                                callOk = InstallWin8AppPackage(packageName, packageFullName, retry);
                            break;
                    }
                }
            }
            return callOk;
        }

        /// <summary>
        /// Creates an empty Win8LogFile.txt in LocalApplicationData\Packages\&lt;family
        /// name&gt;\LocalState\Media\&lt;app name&gt; and posts an information message linking to
        /// that folder. File.Create does not create missing folders, so if that path does not exist
        /// the exception is only traced and the run continues.
        /// </summary>
        private void CreateLogFile(string hostFolder, string packageCode)
        {
            try
            {
                string hostFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Packages", packageCode, "LocalState", @"Media", hostFolder);
                using (FileStream stream = File.Create(Path.Combine(hostFolderPath, @"Win8LogFile.txt")))
                {
                    stream.Close();
                }
                UrlPosition link = new UrlPosition(hostFolderPath, Strings.Win8LogFileLocation);
                OutputError error = new OutputError(Strings.FormatWin8LogFileGenerated(hostFolder, hostFolderPath), MessageLevel.Information, new IPosition[] { link });
                CommonServices.Output.Add(error);
            }
            catch (Exception ex)
            {
                TraceManager.Debug("CreateLogFile method", ex);
            }
        }

        /// <summary>
        /// Runs the helper with the -3 switch and counts only exit code 0 as success, without
        /// checking whether the process started.
        /// </summary>
        private bool ConfigureWindowsDevelopmentLic(string pwshRunnerPath, int retry)
        {
            CommonServices.Output.AddLine(Strings.Win8CallingWDL);
            if (retry > 1) { return false; }//only 2 tries to reset developer license
            ProcessRunner runner = new ProcessRunner();
            runner.ShowExternalOutput = true;
            runner.Run(pwshRunnerPath, "-3");

            int pwshExitCode = 0;
            runner.Wait(ref pwshExitCode);
            return pwshExitCode == 0;
        }
        
        /// <summary>
        /// InstallWin8AppPackage passes the app name here. That name is resolved through
        /// GetPackageProperty to the installed package's Name and handed to the helper with -1
        /// -PackageName. If PowerShell fails, GetPackageProperty throws, and the exception
        /// propagates up to RunApplication.
        /// </summary>
        private bool UninstallWin8AppPackage(string pwshRunnerPath, string appPackageFullName, int retry)
        {
            CommonServices.Output.AddLine(Strings.Win8Uninstalling);
            if (retry > 1) { return false; }//only 2 tries to remove old one and install new one
            string appName = GetPackageProperty(appPackageFullName, "Name");

            ProcessRunner runner = new ProcessRunner();
            runner.ShowExternalOutput = true;
            runner.Run(pwshRunnerPath, string.Format("-1 -PackageName \"{0}\"", appName));

            int pwshExitCode = 0;
            runner.Wait(ref pwshExitCode);
            return pwshExitCode == 0;
        }

        /// <summary>
        /// Signs the .appx with signtool using a certificate kept in the user's app data folder.
        /// The certificate is created there with makecert on first use, and the method throws if it
        /// still does not exist afterwards. Signing is given the app-data path with -f, and success
        /// needs both a started process and exit code 0.
        /// </summary>
        private bool CreateCertificate(string packageName)
        {
            CommonServices.Output.AddLine(Strings.Win8Signing);
            string certificatePath = Path.Combine(PathHelper.UserAppDataPath, "EldeRen-Win8-CA.cer");

            if (!File.Exists(certificatePath))
            {
                //if no certificate found on AppData, creates one.
                CreateCertificateInAppData();
            }
            // The second check is what detects a failed makecert run, since
            // CreateCertificateInAppData does not look at its exit code.
            if (!File.Exists(certificatePath))
            {
                throw new Exception(Strings.Win8CouldNotCreateCertificate);
            }

            //certificate must be in the same folder as the appx file to be signed
            FileInfo certificate = new FileInfo(certificatePath);
            // packageName holds the full .appx path, so its Directory is the InstalledFiles folder
            // and the copy lands beside the package.
            FileInfo packageFile = new FileInfo(packageName);
            string certificateAux = Path.Combine(packageFile.Directory.FullName, certificate.Name);
            if (!File.Exists(certificateAux))
            {
                File.Copy(certificatePath, certificateAux);
            }

            string signtool = Path.Combine(InstallPathLocator.RegistryInstallLocator.FindJdkPath(), "signtool.exe");
            if (!File.Exists(signtool)) { throw new FileNotFoundException(Strings.Win8SDKNotFound, signtool); }
            string options = "sign -fd SHA256 -a -f \"{0}\" \"{1}\"";
            {
                ProcessRunner runner = new ProcessRunner();
                runner.ShowExternalOutput = true;
                bool ok = runner.Run(signtool, string.Format(options, certificatePath, packageName));
                int exitCode = 0;
                runner.Wait(ref exitCode);
                ok &= exitCode == 0;
                return ok;
            }
        }

        /// <summary>
        /// Runs makecert with the user app data folder as working directory so the relative .pvk
        /// and .cer names are written where CreateCertificate looks for them. It waits for the
        /// process to end but does not inspect the exit code.
        /// </summary>
        private void CreateCertificateInAppData()
        {
            CommonServices.Output.AddLine(Strings.Win8CreatingCertificate);
            string makeCert = Path.Combine(InstallPathLocator.RegistryInstallLocator.FindJdkPath(), "makecert.exe");
            if (!File.Exists(makeCert)) { throw new FileNotFoundException(Strings.Win8SDKNotFound, makeCert); }
            ProcessRunner runner = new ProcessRunner();
            runner.ShowExternalOutput = true;
            runner.WorkingDirectory = PathHelper.UserAppDataPath;
            // Doubled braces in the format string produce a literal {text} in the subject.
            runner.Run(makeCert, string.Format("-n \"CN=EldeRen-Win8,OID.1.3.6.1.5.5.7.3.3={{text}}1.3.6.1.5.5.7.3.3,OID.1.3.6.1.4.1.311.10.3.13={{text}}1.3.6.1.4.1.311.10.3.13\" -r -h 0 -eku 1.3.6.1.5.5.7.3.3,1.3.6.1.4.1.311.10.3.13 -e 2020/1/1 -sv EldeRen-Win8-CA.pvk EldeRen-Win8-CA.cer", "EldeRen-Win8-CA.cer"));
            runner.Wait();
        }

        /// <summary>
        /// Appends \gxMetroLauncher.exe to the package family name and passes the result as the
        /// only argument to gxMetroLauncher.exe from the startup folder. For example, family name F
        /// becomes F\gxMetroLauncher.exe.
        /// </summary>
        private bool LaunchApp(string gxMetroLauncherPath)
        {
            gxMetroLauncherPath += @"\gxMetroLauncher.exe";
            string launcher = GetGXMetroLauncher();

            CommonServices.Output.AddText(Strings.FormatWin8Launching(gxMetroLauncherPath));

            ProcessRunner runner = new ProcessRunner();
            runner.ShowExternalOutput = true;
            bool ok = runner.Run(launcher, gxMetroLauncherPath);

            // Starting at -1 means a process that fails to start reports false, since only exit
            // code 0 counts as a launch.
            int exitCode = -1;
            if (ok)
            {
                ok = runner.Wait(ref exitCode);
            }
            return exitCode == 0;
        }

        #endregion

        /// <summary>
        /// A main object with a MethodsScreen value must also have a SmallLogo. Otherwise
        /// Win8LargeWideImage is reported and compiling fails. Objects without MethodsScreen always
        /// pass.
        /// </summary>
        private bool ValidateMainObject(KBModel model, KBObjectReference main)
        {
            var obj = main.GetKBObject(model);
            if (obj.GetPropertyValue("MethodsScreen") != null)
            {
                if (obj.GetPropertyValue("SmallLogo") == null)
                {
                    CommonServices.Output.AddErrorLine(Strings.Win8LargeWideImage);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs a hidden PowerShell command of the form (Get-AppxPackage
        /// $env:APPX_PACKAGE_NAME).&lt;property&gt;. The package name goes through an environment
        /// variable rather than into the command text, so its characters are not parsed as script.
        /// A null name becomes an empty string. A non-zero exit throws with the captured stderr
        /// text.
        /// </summary>
        string GetPackageProperty(string packagePath, string property)
        {
            bool ok;
            string output;
            using (System.Diagnostics.Process p = new System.Diagnostics.Process())
            {
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.ErrorDialog = false;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.FileName = "powershell";

                p.StartInfo.EnvironmentVariables["APPX_PACKAGE_NAME"] = packagePath ?? string.Empty;
                p.StartInfo.Arguments = string.Format("(Get-AppxPackage $env:APPX_PACKAGE_NAME).{0}", property);
                p.Start();
                string error = p.StandardError.ReadToEnd();
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();

                ok = p.ExitCode == 0;
                if (!ok)
                {
                    throw new Exception(Strings.FormatWin8CouldNotRetrievePackageInfo(property, packagePath, error));
                }

                // Line breaks are stripped so the caller gets the value as one string, usable
                // directly in paths and arguments.
                output = output.Replace(Environment.NewLine, string.Empty);
            }
            return output;
        }

        /// <summary>
        /// Resolves gxMetroLauncher.exe in the startup folder and throws FileNotFoundException when
        /// it is missing, which RunApplication catches and reports.
        /// </summary>
        string GetGXMetroLauncher()
        {
            string gxMetroLauncherOutput = Path.Combine(PathHelper.StartupPath, "gxMetroLauncher.exe");
            if (!File.Exists(gxMetroLauncherOutput))
                throw new FileNotFoundException(Strings.Win8GXMetroLauncherNotFound, gxMetroLauncherOutput);
            return gxMetroLauncherOutput;
        }
    }
}
