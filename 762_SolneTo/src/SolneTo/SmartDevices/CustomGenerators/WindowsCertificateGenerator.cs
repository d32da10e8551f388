/*
 * Ensures a signing certificate file exists in the user's app data and copies it into the Windows
 * storage directory of the app being generated. When the file is missing, Generate requires the
 * Windows SDK, creates a development certificate with makecert, exports it to a PFX with pvk2pfx
 * and installs it into the personal store with certUtil. It throws if creation or export fails.
 * Each external tool runs through RunSDKCommand, which counts a step as successful only if the
 * process started, was waited on and exited with code zero.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices.Helpers;
using static Jalnora.Generators.GeneratorEngine;
using System;
using System.Collections.Generic;
using System.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
    public class WindowsCertificateGenerator : ICustomGenerator
    {
        public SmartDevicesData Data { get; private set; }

        public WindowsCertificateGenerator(SmartDevicesData data)
        {
            this.Data = data;
        }

        public bool Generate(object data, IDictionary<string, object> context)
        {
            MainData main = MainData.From(data, context);
            if (main == null)
            {
                throw new ArgumentException();
            }

            // The file is kept per user, so a certificate created once is reused by every later
            // generation.
            string sourceFileName = Path.Combine(PathHelper.UserAppDataPath, "SmartDevices\\Win10\\CUSTOMER_APPLICATION.pfx");
            if (!File.Exists(sourceFileName))
            {
                if (string.IsNullOrEmpty(MicrosoftSDKs.WindowsSDKPath))
                {
                    throw new Exception(Strings.WinSDKNotFound);
                }
                string dfPath = Path.Combine(PathHelper.UserAppDataPath, "DevelopmentCertificate.pfx");
                string makeCertPath = Path.Combine(Path.Combine(PathHelper.StartupPath, Win.WINDOWS), "certMake.exe");
                // Short-circuits: export runs only after creation succeeds, and the PFX must exist
                // afterwards even when both tools report success.
                if (CreateDevelopmentCertificate(makeCertPath, dfPath) && ExportPFXFile(makeCertPath, dfPath, sourceFileName) && File.Exists(sourceFileName))
                {
                    // The install result is ignored, so a failed install does not stop generation.
                    InstallDevelopmentCertificate(dfPath);
                }
                else
                {
                    throw new Exception(Strings.WinCouldNotCreateCertificate);
                }
            }

            FileInfo fileInfo = new FileInfo(sourceFileName);

            string destinationFileName = new DirectoryInfo(SmartDevicesGenerationHelper.GetStorageDirectory(Data.Model, Win.WINDOWS, main.QualifiedPath)).FullName;

            string destinationFilePath = Path.Combine(destinationFileName, fileInfo.Name);
            // A certificate already in the project folder is kept and is not overwritten by the
            // user-level one.
            if (!File.Exists(destinationFilePath))
                File.Copy(fileInfo.FullName, destinationFilePath);

            return true;
        }

        bool CreateDevelopmentCertificate(string path, string output)
        {
            CommonServices.Output.AddLine(Strings.WinCreatingCertificate);
            // Throws FileNotFoundException carrying the expected tool path when the SDK lacks it,
            // rather than returning false.
            string executable = Path.Combine(MicrosoftSDKs.WindowsSDKPath, @"bin\x86\makecert.exe");
            if (!File.Exists(executable))
            {
                throw new FileNotFoundException(Strings.WinSDKNotFound, executable);
            }
            return RunSDKCommand(executable, string.Format("-r -pe -n \"CN={0}\" -ss my -b 14/04/2009 -e 14/04/2021 {1}", path, output));
        }

        bool ExportPFXFile(string path, string dfPath, string destination)
        {
            string executable = Path.Combine(MicrosoftSDKs.WindowsSDKPath, "bin\\x86\\pvk2pfx.exe");
            if (!File.Exists(executable))
            {
                throw new FileNotFoundException(Strings.WinSDKNotFound, executable);
            }
            // Reads the private key from dfPath with ".pvk" appended, so
            // "DevelopmentCertificate.pfx" becomes "DevelopmentCertificate.pfx.pvk".
            return RunSDKCommand(executable, string.Format("-po \"\" -pi \"\" -pfx {0} -pvk {1}.pvk {2}", new object[]
            {
                path,
                dfPath,
                destination
            }));
        }

        bool InstallDevelopmentCertificate(string path)
        {
            // Passes certUtil without a directory, unlike the SDK tools above.
            return RunSDKCommand("certUtil", string.Format("-addstore my {0}", path));
        }

        bool RunSDKCommand(string executable, string arguments)
        {
            WindowsCommandsRunner windowsCommandsRunner = new WindowsCommandsRunner();
            windowsCommandsRunner.RedirectOutput = WindowsCommandsRunner.OutputLevel.Errors;
            bool success = windowsCommandsRunner.Run(executable, arguments);
            // Starts at -1, so if Run fails, Wait is skipped and the method returns false.
            int num = -1;
            if (success)
            {
                success = windowsCommandsRunner.Wait(out num);
            }
            return success && num == 0;
        }
    }
}
