/*
 * Runs a generated Windows Phone 8 app through the Windows Phone 8.0 SDK's XapDeployCmd tool.
 * Compiling does nothing and always succeeds. RunApplication first runs Parse_WMAppManifest on
 * <qualified name>.xap in the application directory, and only if that exits with 0 does it deploy.
 * Deployment probes XapDeployCmd for emulators, resets the install for the app's product GUID,
 * then installs and launches the first .xap found under the directory. ExecuteCommand and the
 * Output text it fills are inherited members.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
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
    public class WindowsPhoneBase : MobileBase, ITargetPlatform
    {
        #region ITargetPlatformBase Members

        public string Name
        {
            get { return "WindowsPhone"; }
        }

        public bool Setup(Jalnora.Elderen.Common.Entities.GxEnvironment env, Jalnora.Udm.Framework.EntityKey objKey)
        {
            return true;
        }

        public bool CompileApplication(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.KBObjectReference main, string applicationDirectory, out bool genericError)
        {
            genericError = false;
            return true;
        }

        public bool RunApplication(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.KBObjectReference main, string applicationDirectory)
        {
            if (main == null)
            {
                CommonServices.Output.AddErrorLine(Strings.NoStartupObjectSelected);
                return false;
            }

            // The fully qualified name doubles as the .xap file name that ParseManifest passes to
            // the manifest tool.
            string packageId = main.GetFullQualifiedName(model);

            KBObject mainObj = main.GetKBObject(model);
            bool isSilverlight = mainObj.GetPropertyValue<bool>("IsSilverlight");
            // The object's Guid in upper case serves as the product id for the reset command and
            // for the printed Silverlight command.
            string productId = ((Entity)mainObj).Guid.ToString().ToUpper();

            // Deployment runs only if manifest parsing exits with 0, and the result is true only
            // when both steps succeed.
            return ParseManifest(packageId, applicationDirectory) &&
            RunXapApplication(applicationDirectory, productId, isSilverlight, model.KB.Location);
        }

        /// <summary>
        /// Throws if the SDK XapDeploy folder is missing under Program Files. The exit code of the
        /// reset call is ignored. The first .xap that Directory.GetFiles returns is installed, and
        /// if none is found the quoted path is empty. Success means exit code 0 from
        /// /installlaunch. For Silverlight apps a follow-up command is only printed, never run.
        /// </summary>
        private bool RunXapApplication(string directory, string productId, bool isSilverlight, string appOutput)
        {
            string workingDirectory = GetXapDeploy();
            string sdkDir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            string path = Path.Combine(sdkDir, @"Microsoft SDKs\Windows Phone\v8.0\Tools\XapDeploy");
            if (!Directory.Exists(path))
            {
                throw new Exception(Strings.WindowsPhoneSDKNotFound);
            }
            string xapDeployExeFile = Path.Combine(path, "XapDeployCmd.exe");
            string resetIsolatedStorageOptions = string.Format("/installMode:Reset /targetdevice:xd /devtarget:SmartPhone /guid:{0} /taskid:the_task", productId, workingDirectory);
            ExecuteCommand(xapDeployExeFile, resetIsolatedStorageOptions, string.Empty, OutputKind.Standard, WaitKind.Standard);

            string xapFilePath = string.Empty;
            foreach (string xap in Directory.GetFiles(directory, "*.xap", SearchOption.AllDirectories))
            {
                xapFilePath = xap;
                break;
            }

            // The /guid value here is the string returned by GetXapDeploy, not productId.
            string runXapOptions = string.Format("/installlaunch \"{0}\" /targetdevice:xd /devtarget:SmartPhone /guid:{1}", xapFilePath, workingDirectory);
            bool runOK = ExecuteCommand(xapDeployExeFile, runXapOptions, string.Empty, OutputKind.Standard, WaitKind.Standard) == 0;

            if (runOK)
            {
                if (isSilverlight)
                {
                    // The printed command is built from a folder under the XapDeploy path and the
                    // product id and is output text only.
                    string expressionBlendDir = Path.Combine(path, @"Microsoft SDKs\Expression\Blend\WindowsPhone\v8.0\Tools\GalleryInstalls");
                    string dradeMexHelpCommand = string.Format(@"""{0}\GenXus.exe"" ""http://help.vendor.example/help/index.html?appsso={1}#/86105""", expressionBlendDir, productId, appOutput);
                    CommonServices.Output.AddLine("Executing: ");
                    CommonServices.Output.AddLine(dradeMexHelpCommand);
                }
            }
            return runOK;
        }

        /// <summary>
        /// Runs XapDeployCmd with no arguments and inspects the inherited Output text. It returns
        /// one fixed identifier when the run fails or reports no emulator. Otherwise it prints a
        /// slice starting at "Emulator Id:", with "Emulator Name:" removed, and returns another
        /// fixed identifier.
        /// </summary>
        private string GetXapDeploy()
        {
            string command = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Microsoft SDKs\Windows Phone\v8.0\Tools\XapDeploy\XapDeployCmd.exe");
            bool res = ExecuteCommand(command, string.Empty, string.Empty, OutputKind.Standard, WaitKind.Standard) == 0;
            if (!res)
            {
                return "f1855a07";
            }
            if (Output.Contains("No Emulator Device Found"))
            {
                return "f1855a07";
            }
            string subs = Output.Substring(Output.IndexOf("Emulator Id:"), Output.Substring(Output.IndexOf("Emulator Name:")).IndexOf("\r")).Replace("Emulator Name:", "");
            CommonServices.Output.AddLine(subs);
            return "17f1a9b9";
        }

        /// <summary>
        /// Saves the AddProductHub environment variable and clears it while Parse_WMAppManifest.exe
        /// from the install's Tools folder runs on &lt;fileName&gt;.xap. It restores the saved
        /// value in finally, even if the call throws. Setting a variable to an empty string removes
        /// it from the process environment. Success means exit code 0.
        /// </summary>
        private bool ParseManifest(string fileName, string directory)
        {
            string productHub = "AddProductHub";
            string itemToChange = Environment.GetEnvironmentVariable(productHub);
            Environment.SetEnvironmentVariable(productHub, "");
            try
            {
                string batchCommand = string.Format("\"{0}\\Parse_WMAppManifest\\Parse_WMAppManifest.exe\"", Path.Combine(InstallPathLocator.RegistryInstallLocator.FindInstallPath(), "Tools"));

                string options = string.Format("\"{0}\"", Path.Combine(directory, fileName + ".xap"));
                return ExecuteCommand(batchCommand, options, "", OutputKind.Standard, WaitKind.Standard) == 0;
            }
            finally
            {
                Environment.SetEnvironmentVariable(productHub, itemToChange);
            }
        }
        #endregion
    }
}
