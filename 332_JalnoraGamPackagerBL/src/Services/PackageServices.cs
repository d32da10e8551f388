/*
 * Builds a package archive and reports which database platforms are ready for it.
 * GenerateGamPackage stores the parameters and runs the platform's export utility through
 * ExecToolProc into a fresh temporary folder, while the output handlers set _ExportError when a
 * line signals failure. Only if no failure was flagged does it move the exported JSON files into a
 * Data subfolder, write the parameter file, zip the folder to ExportFilePath and delete the
 * folder. Progress goes both to the StandardOutput and ErrorOutput events and to the shared
 * OutputWindowWrapper. Each call overwrites _PackageParameters and _ExportError, and
 * GetAvailablesDbmsFromDir also replaces _PackageParameters.
 */
namespace Jalnora.Gam.Packager.BL.Services
{
    using Jalnora.Gam.Common;
    using Jalnora.Gam.Helpers;
    using Jalnora.Gam.Interop;
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;

    public class PackageServices
    {
        #region Constants

        /// <summary>
        /// Written at the root of the temporary folder, so it ends up at the top of the archive
        /// beside the Data folder.
        /// </summary>
        public static readonly string PACKAGE_PARAMS_FILE_PATH = "__package_params__.json";
        public static readonly string REORGS_DESCRIPTOR_FILE_NAME = "ReorgsDescriptor.xml";
        public static readonly string JALNORA_SECURITY_DLL = "Jalnora.Security.dll";
        /// <summary>
        /// Subfolder of the temporary folder that receives the exported JSON files before zipping.
        /// </summary>
        public static readonly string DATA_DIR = "Data";

        #endregion

        #region Members

        private static PackageServices _Service = null;

        private object _Locker;
        private ExecHelper _ExecHelper;
        private PackageParameters _PackageParameters;
        /// <summary>
        /// Set by the export output handlers and read by GenerateGamPackage once the utility
        /// returns; it is reset to false at the start of each package run.
        /// </summary>
        private bool _ExportError;

        #endregion

        #region Events

        /// <summary>
        /// Raised with each progress or export line; with no subscribers the Fire helpers do
        /// nothing.
        /// </summary>
        public event OutputHandler StandardOutput;
        public event OutputHandler ErrorOutput;

        #endregion

        #region Constructor

        private PackageServices()
        {
            _Locker = new object();
            _ExportError = false;
        }
        #endregion

        #region Singleton 

        public static PackageServices Service
        {
            get
            {
                if (PackageServices._Service != null)
                {
                    return PackageServices._Service;
                }
                return PackageServices._Service = new PackageServices();
            }
        } 

        #endregion

        #region Methods

        public void GenerateGamPackage(PackageParameters parms, bool externalPackager)
        {
            OutputWindowWrapper wrapper = OutputWindowWrapper.Wrapper;
            string outputLine = string.Empty;
            _PackageParameters = parms;
            _ExportError = false;

            string platformDir;
            // For an external packager, the stored WorkingDir itself is extended with the
            // platforms folder and the platform's directory, and that same path becomes the tool
            // directory. Otherwise the tool directory is a relative path and WorkingDir is left as
            // given.
            if (externalPackager)
            {
                _PackageParameters.WorkingDir = Path.Combine(Path.Combine(_PackageParameters.WorkingDir, InteropServices.PLATFORMS_DIR), InteropServices.Services.GetPlatform(_PackageParameters.KBEnvironmentDbms).Directory);
                platformDir = _PackageParameters.WorkingDir;
            }
            else
            {
                platformDir = Path.Combine(InteropServices.PLATFORMS_DIR, InteropServices.Services.GetPlatform(_PackageParameters.KBEnvironmentDbms).Directory);
            }
            string dirPackageFile = Path.GetDirectoryName(_PackageParameters.ExportFilePath);
            // A new GUID per run keeps repeated runs from sharing a folder; Path.Combine throws if
            // the TMP variable is not set.
            string tmpWorkingDir = Path.Combine(Environment.GetEnvironmentVariable("TMP"), Guid.NewGuid().ToString());

            if (!Directory.Exists(dirPackageFile))
            {
                Directory.CreateDirectory(dirPackageFile);
            }
            if (!Directory.Exists(tmpWorkingDir))
            {
                Directory.CreateDirectory(tmpWorkingDir);
            }

            if (!Directory.Exists(Path.Combine(tmpWorkingDir, DATA_DIR)))
            {
                Directory.CreateDirectory(Path.Combine(tmpWorkingDir, DATA_DIR));
            }

            // The arguments are joined with single spaces, so spaces inside the user name and
            // password are encoded as %20, with any existing %20 doubled first to keep it
            // distinct. For example, "a b" becomes "a%20b" and "a%20b" becomes "a%20%20b". The
            // temporary path is quoted instead.
            string[] args = new string[] 
            {
                    _PackageParameters.AdminUserName.Replace("%20", "%20%20").Replace(" ", "%20"),
                    _PackageParameters.AdminUserPass.Replace("%20", "%20%20").Replace(" ", "%20"),
                    "\"" + tmpWorkingDir + "\"",
                    _PackageParameters.ExportUsers.ToString(),
                    _PackageParameters.ExportAllRoles.ToString(),
                    _PackageParameters.RepositoryId,
                    string.Join(",", _PackageParameters.AppsIds),
                    _PackageParameters.ChoosenRolesGuid.ToJson(),
            };

            // The return value of ExecToolProc is ignored; failure is decided from _ExportError,
            // which the two handlers set while the utility writes output.
            ExecToolProc(InteropServices.ProgramNames.Export.GetStringValue(), string.Join(" ", args), platformDir, this.ExportData_StandardOutput, this.ExportData_StandardError);
            if (_ExportError)
            {
                FireStandardOutput("Could not complete package process.");
                return;
            }

            // Only top-level JSON files are moved, and this happens before the parameter file is
            // written, so that file, though also .json, stays at the root.
            String[] files = Directory.GetFiles(tmpWorkingDir, "*.json");
            foreach (String file in files)
            {
                File.Move(file, Path.Combine(Path.Combine(tmpWorkingDir, DATA_DIR), Path.GetFileName(file)));
            }

            using ( StreamWriter outputFile = new StreamWriter(Path.Combine(tmpWorkingDir, PACKAGE_PARAMS_FILE_PATH), false)) 
            {
                string partialJson = PackageParameters.GetPartialJson(_PackageParameters);
                outputFile.WriteLine(partialJson);
            }

            try
            {
                FireStandardOutput("");
                outputLine = "Creating package file";
                FireStandardOutput(string.Format("========  {0} ========", outputLine));
                wrapper.StartSection(outputLine);
                wrapper.Show();

                // The ".*" filter is a regular expression matching every name, and recursion is
                // on, so the archive holds the Data folder and the parameter file.
                FastZip fastzip = new FastZip();
                fastzip.CreateZip(_PackageParameters.ExportFilePath, tmpWorkingDir, true, @".*");

                outputLine = "Package file successfully created.";
                FireStandardOutput(outputLine);
                wrapper.AddLine(outputLine);
                wrapper.Show();
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY,
                    "Jalnora.Gam.Packager.BL.Services.PackageServices.GenerateGamPackage(PackageParameters)",
                    string.Format("Excepcion capturada al intentar comprimir el archivo de empaquetado {0}. Msg: {1}. StackTrace: {2}",
                    _PackageParameters.ExportFilePath,
                    ex.Message,
                    ex.StackTrace));
                outputLine = string.Format("Failed to create package file {0}", _PackageParameters.ExportFilePath);
                FireErrorOutput(outputLine);
                wrapper.AddErrorLine(outputLine + ": " + ex.Message);
                wrapper.AddLine(ex.StackTrace);
                wrapper.Show();
            }

            try
            {
                Directory.Delete(tmpWorkingDir, true);
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY,
                    "Jalnora.Gam.Packager.BL.Service.PackageServices.GenerateGamPackage(PackageParameters)",
                    string.Format("Excepcion capturada al intentar eliminar el directorio temporal del empaquetad. Msg: {0}. StackTrace: {1}",
                    ex.Message,
                    ex.StackTrace));
            }

            outputLine = string.Empty;
            FireStandardOutput(outputLine);
            wrapper.AddLine(outputLine);
            outputLine = "Package completed";
            FireStandardOutput(outputLine);
            wrapper.AddLine(outputLine);
            wrapper.Show();
        }

        public bool IsEnvironmentAvailableToDeploy(DbmsTypes dbmsType)
        {
            return IsEnvironmentAvailableToDeploy(dbmsType, false);
        }

        /// <summary>
        /// A platform counts as available only if it is registered, its directory exists and it
        /// contains Jalnora.Security.dll. An unregistered dbms returns false without logging.
        /// </summary>
        public bool IsEnvironmentAvailableToDeploy(DbmsTypes dbmsType, bool externalPackager)
        {
            Platform availablePlatform = InteropServices.Services.GetPlatform(dbmsType);

            bool isValidPlatform = availablePlatform != null;
            if (isValidPlatform)
            {
                string dirPlatform = Path.Combine(InteropServices.PLATFORMS_DIR, availablePlatform.Directory);
                if (externalPackager)
                {
                    // For an external packager, the relative platform path is anchored at the
                    // folder of the entry assembly's first file, so the check does not depend on
                    // the current directory.
                    dirPlatform = Path.Combine(Path.GetDirectoryName(System.IO.Path.GetFullPath(Assembly.GetEntryAssembly().GetFiles()[0].Name)), dirPlatform);
                }
                string pathJalnoraSecurity = Path.Combine(dirPlatform, JALNORA_SECURITY_DLL);

                isValidPlatform = Directory.Exists(dirPlatform) && File.Exists(pathJalnoraSecurity);

                Logger.LoggerInstance.DebugLog(Logger.INFO_MESSAGE,
                    "Jalnora.Gam.Packager.BL.Services.PackageServices.GetAvailableDbmsFromDir(PackageParameters, bool)",
                    string.Format("Validating platform for dbms {0}({1}) in directory {2}: is available => {3}", dbmsType.Name, dbmsType.Code, dirPlatform, isValidPlatform));
            }

            return isValidPlatform;
        }

        public List<DbmsTypes> GetAvailablesDbmsFromDir(PackageParameters parms, bool externalPackage)
        {
            _PackageParameters = parms;
            // The base path is taken once before the loop, so each platform's WorkingDir is the
            // base plus its own directory rather than growing per platform; after the loop,
            // WorkingDir holds the last platform's path.
            string WorkingDir = _PackageParameters.WorkingDir;
            if (externalPackage)
            {
                WorkingDir = Path.Combine(_PackageParameters.WorkingDir, InteropServices.PLATFORMS_DIR);
            }
            List<DbmsTypes> availableDbms = new List<DbmsTypes>();

            foreach (Platform platform in InteropServices.Services.AvailablePlatforms)
            {
                if (externalPackage)
                {
                    _PackageParameters.WorkingDir = Path.Combine(WorkingDir, platform.Directory);
                }
                if (IsEnvironmentAvailableToDeploy(platform.Dbms, externalPackage))
                {
                    availableDbms.Add(platform.Dbms);
                }
            }

            return availableDbms;
        }

        #endregion

        #region Helper Methods

        private bool ExecToolProc(string pgName, string args, string platformDir, OutputHandler standardOutput, OutputHandler standardError)
        {
            // Under the lock, a new ExecHelper wired to this call's handlers replaces the previous
            // one; the process itself runs outside the lock.
            lock (_Locker)
            {
                _ExecHelper = new ExecHelper();
                _ExecHelper.StandardError += standardError;
                _ExecHelper.StandardOutput += standardOutput;
            }

            // Config is overwritten when the parameters ask for it or when KBServices reports that
            // the current model is not a C# model.
            bool overwriteConfig = !KBServices.Instance.IsCSharpModel();

            return _ExecHelper.ExecuteGamNetUtilityProc(
                platformDir,
                _PackageParameters.WorkingDir,
                _PackageParameters.DBConnections,
                _PackageParameters.OverwriteConfig || overwriteConfig,
                InteropServices.TEMPLATE_CONFIG_FILE_NAME,
                pgName,
                args);
        }

        private void ExportData_StandardOutput(Object sender, DataEventArgs e)
        {
            string line = e.Data;
            Regex rextr = new Regex(">>> success", RegexOptions.IgnoreCase);
            Regex rextrE = new Regex(">>> error", RegexOptions.IgnoreCase);
            Regex rextrExcep = new Regex(".*exception.*", RegexOptions.IgnoreCase);

            // Checks run in order and the first match wins. A ">>> success" line is neither raised
            // nor shown, a ">>> error" line goes out as standard output but flags failure, and any
            // other line containing "exception" in any case goes out as error output and flags
            // failure. For example, "Unhandled Exception" sets _ExportError, while ">>> success:
            // exception handled" is dropped without flagging. Every non-success line is also added
            // to the output window as a plain line.
            bool writeToWindow = true;
            if (rextr.IsMatch(line))
            {
                writeToWindow = false;
            }
            else if (rextrE.IsMatch(line))
            {
                FireStandardOutput(e.Data);
                _ExportError = true;
            }
            else if (rextrExcep.IsMatch(e.Data))
            {
                FireErrorOutput(e.Data);
                _ExportError = true;
            }
            else
            {
                FireStandardOutput(e.Data);
            }

            if (writeToWindow)
            {
                OutputWindowWrapper wrapper = OutputWindowWrapper.Wrapper;
                wrapper.AddLine(e.Data);
                wrapper.Show();
            }
        }

        private void ExportData_StandardError(Object sender, DataEventArgs e)
        {
            // Any line on standard error marks the export as failed, whatever its content; it is
            // logged at info level and shown as an error line.
            _ExportError = true;
            string msg = e.Data;
            Logger.LoggerInstance.DebugLog(Logger.INFO_MESSAGE,
                "Jalnora.Gam.Packager.BL.Services.PackageServices.ExportData_StandardError(object, DataEventArgs)", msg);
            FireErrorOutput(e.Data);

            OutputWindowWrapper wrapper = OutputWindowWrapper.Wrapper;
            wrapper.AddErrorLine(e.Data);
            wrapper.Show();
        }

        private void FireStandardOutput(string output)
        {
            if (StandardOutput != null)
            {
                StandardOutput(this, new DataEventArgs(output));
            }
        }

        private void FireErrorOutput(string output)
        {
            if (ErrorOutput != null)
            {
                ErrorOutput(this, new DataEventArgs(output));
            }
        }
        #endregion
    }
}
