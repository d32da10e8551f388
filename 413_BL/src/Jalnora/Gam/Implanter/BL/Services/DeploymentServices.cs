/*
 * Validates and deploys a zipped package. ValidatePackageFile extracts the archive into a new
 * folder under the TMP directory and parses its parameters JSON. If tables must be created,
 * reorganized or truncated, DeployPackage first runs a platform-specific deployer and then an
 * initialization tool; it then runs an import tool with positional arguments built from the same
 * parameters. One shared instance, obtained through Service, keeps the current PackageParameters,
 * the last tool's outcome and a reorganization-error flag in fields. Deployer and tool output is
 * scanned for success and error markers and relayed through the StandardOutput and ErrorOutput
 * events. The remaining public helpers read the extracted package, using the DeployTmpDir that
 * ValidatePackageFile sets.
 */
using System.IO;
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Gam.Implanter.BL;
using System.Diagnostics;
using System.Reflection;
using Jalnora.Gam.Common;
using System.Text.RegularExpressions;
using Jalnora.Gam.Interop;
using Jalnora.Gam.Helpers;
using Jalnora.Common.Helpers.Zip;
using Jalnora.LibraryDeployer;
namespace Jalnora.Gam.Implanter.BL.Services
{
    public class DeploymentServices
	{
        #region Constants and delegates

        private const bool FORCE_GENERATE_DEFAULT_CONNECTION = false;
        /// <summary>
        /// Relative file name, resolved against the current directory when the parameters give no
        /// connection file path.
        /// </summary>
        private const string CONNECTION_GAM_FILE_PATH = "connection.gam";

        #endregion

        #region Members

        /// <summary>
        /// Replaced by a new helper on each tool run in ExecToolProc.
        /// </summary>
        private ExecHelper _ExecHelper;

        private object _Locker;

        /// <summary>
        /// Shared by all methods: set by ValidatePackageFile and DeployPackage, then read by
        /// UpdateGamTables and ExecToolProc.
        /// </summary>
        private PackageParameters _PackageParameters;

        /// <summary>
        /// Collects the tool's standard output lines that are not success or error markers, and is
        /// emptied before each tool run.
        /// </summary>
        private StringBuilder _UtilityProcData;

        /// <summary>
        /// Set by the tool output handlers. Its default value 0 matches neither enum member, so it
        /// does not count as Fail.
        /// </summary>
        private UtilityProcResults _UtilityProcResult;

        /// <summary>
        /// Set by Deployer_OutputLine when a line mentions a reorganization error, and reset before
        /// each deploy.
        /// </summary>
        private bool _ReorgError;

        #endregion

        #region Events

        /// <summary>
        /// Receives progress lines from the deployer and the tools, and also status messages.
        /// </summary>
        public event OutputHandler StandardOutput;

        public event OutputHandler ErrorOutput;

        #endregion

        #region Properties

        /// <summary>
        /// Lazily created singleton: the first access builds the instance through the private
        /// constructor, and later accesses reuse it.
        /// </summary>
        public static DeploymentServices Service
        {
            get
            {
                if (_Service != null)
                    return _Service;
                else
                    return _Service = new DeploymentServices();
            }
        }
        #endregion

        #region Public Methods

        public bool ValidatePackageFile(string packageFilePath, out PackageParameters packageParameters)
        {
            bool validPackage = false;
            packageParameters = null;
            // A GUID-named folder gives each validation its own extraction directory under TMP.
            string packageTmpDir = Path.Combine(USER_TMP_DIR, Guid.NewGuid().ToString());
            if (!Directory.Exists(packageTmpDir))
            {
                Directory.CreateDirectory(packageTmpDir);
            }

            try
            {
                Zipper.ExtractZip(packageFilePath, packageTmpDir);
                string paramFileContent = string.Empty;
                // The parameters file must sit at the root of the archive, or opening it throws
                // and the package is rejected.
                using (StreamReader sr = new StreamReader(Path.Combine(packageTmpDir, PACKAGE_PARAMS_FILE_PATH)))
                {
                    paramFileContent = sr.ReadToEnd();
                }

                try
                {
                    // Parse failures are logged here so that the outer catch is reached only by
                    // extraction or read errors.
                    _PackageParameters = PackageParameters.FromPartialJson(paramFileContent);
                }
                catch (Exception e)
                {
                    Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "Jalnora.Gam.Implanter.BL.Services.Deployment ValidatePackageFile(string, out PackageParameters).",
                        string.Format("Excepcion capturada al crear un PackageParameters a partir de su JSON. Msg: {0}. StackTrace: {1}.", e.Message, e.StackTrace));
                }

                // The package counts as valid when the shared field is non-null after the parse
                // attempt.
                validPackage = _PackageParameters != null;
                if (validPackage)
                {
                    _PackageParameters.DeployTmpDir = Path.GetFullPath(packageTmpDir);
                    string implanterFile = Assembly.GetEntryAssembly().GetFiles()[0].Name;
                    string implanterPath = Path.GetFullPath(implanterFile);
                    // Removing the file name from the full path leaves its directory with a
                    // trailing separator. For example, C:\tools\implanter.exe becomes C:\tools\,
                    // and the platforms relative directory is appended to that.
                    _PackageParameters.WorkingDir = Path.Combine(implanterPath.Replace(Path.GetFileName(implanterFile), ""), InteropServices.PLATFORMS_DIR_RELATIVE);
                    packageParameters = _PackageParameters;
                }
            }
            catch (Exception e)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "Jalnora.Gam.Implanter.BL.Services.Deployment ValidatePackageFile(string, out PackageParameters).",
                        string.Format("Excepcion capturada al intentar validar el archivo de deploy. Msg: {0}. StackTrace: {1}.", e.Message, e.StackTrace));
            }

            return validPackage;
        }

        public bool DeployPackage(PackageParameters parms)
        {
            _PackageParameters = parms;

            bool result = true;

            // Any of the three table flags triggers the deployer. Otherwise the schema step is
            // skipped, and result stays true.
            if (_PackageParameters.CreateTables ||
                _PackageParameters.ReorgTables ||
                _PackageParameters.TruncateTables)
                result = UpdateGamTables();
            else
                FireStandardOutput("It was not necessary to reorganize GAM´s schema, the detected version in database is the last available.");

            if (!result)
            {
                FireErrorOutput("Could not reorganize GAM database correc>tly.");
                return false;
            }

            bool ok = true;
            try
            {
                if (!_PackageParameters.PackageFileNotSpecified)
                {
                    // Import runs only when a package file was given. The finally block below
                    // still runs when it was not.
                    string appsToImport = PackageParameters.AppsToImport.ToJson(_PackageParameters.ApplicationsToImport);
                    string appsIdString = string.Join(",", _PackageParameters.AppsIds);
                    string connectionFilePath = string.IsNullOrEmpty(_PackageParameters.ConnectionGamFilePath) ? Path.Combine(Directory.GetCurrentDirectory(), CONNECTION_GAM_FILE_PATH) : _PackageParameters.ConnectionGamFilePath;

                    var newRepoConf = _PackageParameters.NewRepoConf == null ? new NewRepositorySettings().ToJson() : _PackageParameters.NewRepoConf.ToJson();
                    // The repository settings JSON is escaped because all arguments travel as a
                    // single space-joined string.
                    newRepoConf = EscapeHelper.SafeEscapeSpaces(newRepoConf);

                    // Twenty positional arguments, whose order must match what the import tool
                    // reads. Placeholders such as none, __invalid_guid__ and __invalid_role__
                    // stand in for empty values, so that no slot is left empty in the joined
                    // string.
                    string[] args = new string[] {
                            EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserName),
                            EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserPass),
                            string.IsNullOrEmpty(_PackageParameters.ExportedUserName)?_PackageParameters.AdminUserName:_PackageParameters.ExportedUserName,
                            EscapeHelper.EscapeSpaces(Path.Combine(_PackageParameters.DeployTmpDir, DATA_DIR)) + Path.DirectorySeparatorChar,
                            (_PackageParameters.UpdateRepo && !_PackageParameters.CreateNewRepository).ToString(),
                            _PackageParameters.UpdateSecPolicies.ToString(),
                            _PackageParameters.UpdateUsers.ToString(),
                            _PackageParameters.UpdateRoles.ToString(),
                            string.IsNullOrEmpty(appsIdString) ? "none" : appsIdString,
                            _PackageParameters.GamVersion,
                            _PackageParameters.UseExportedRepositoryConnection.ToString(),
                            _PackageParameters.GenerateDefualtRepositoryConnection.ToString(),
                            EscapeHelper.EscapeSpaces(connectionFilePath),
                            _PackageParameters.CreateNewRepository.ToString(),
                            string.IsNullOrEmpty(_PackageParameters.UseThisRepositoryGUID) ? "__invalid_guid__" : _PackageParameters.UseThisRepositoryGUID,
                            newRepoConf,
                            false.ToString(),
                            _PackageParameters.UpdateAuthenticationTypes.ToString(),
                            string.IsNullOrEmpty(_PackageParameters.AdminRoleGuid) ? "__invalid_role__" : _PackageParameters.AdminRoleGuid,
                            appsToImport
                        };


                    // The tool starts without any connection file left at this path from an
                    // earlier run.
                    if (File.Exists(connectionFilePath))
                        File.Delete(connectionFilePath);

                    _UtilityProcData.Remove(0, _UtilityProcData.Length);
                    // ok is false when the tool could not be run, or when its output handlers
                    // recorded Fail. Output with no marker at all leaves ok true.
                    if (ExecToolProc(InteropServices.Services.GetPrgName(InteropServices.ProgramNames.GAM_IMPLANTER), string.Join(" ", args, 0, args.Length), _PackageParameters.DBConnections,
                                    new OutputHandler(ImportGamData_StandardOutput),
                                    new OutputHandler(ImportGamData_ErrorOutput)))
                        ok = !(_UtilityProcResult == UtilityProcResults.Fail);
                    else
                        ok = false;
                }
                else
                    if (_PackageParameters.InDeployProcess) FireStandardOutput("Import data not executed: package file was not specified");
            }
            catch (Exception e)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "Jalnora.Gam.Implanter.BL.Services.GamServices.CheckGamversion(DBConnectionConfig, out bool, out bool)",
                                    string.Format("Excepcion capturada al verificar la version de GAM instalada en la BD. Msg: {0}. StackTrace: {1}.", e.Message, e.StackTrace));
                ok = false;
            }
            finally
            {
                // Cleanup runs whatever the outcome: copy the platform's client.exe.config to the
                // requested path, overwriting it, then delete the extraction folder unless asked
                // to keep it. Errors here are swallowed, so they never change the returned ok.
                try
                {
                    if(!string.IsNullOrEmpty(_PackageParameters.ConfigFilePath))
                    {
                        try
                        {
                            File.Copy(Path.Combine(Path.Combine(_PackageParameters.WorkingDir, InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory), "client.exe.config"), _PackageParameters.ConfigFilePath, true);
                            Logger.LoggerInstance.Log($"[{Logger.INFO_MESSAGE}] Copyed config file to {_PackageParameters.ConfigFilePath}");

                        }
                        catch(Exception e)
                        {
                            Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "Jalnora.Gam.Implanter.BL.Services.DeploymentServices.DeployPackage(PackageParameters)",
                                    $"Failed to copy config file to {_PackageParameters.ConfigFilePath}. Msg: {e.Message}. StackTrace: {e.StackTrace}");

                        }
                    }
                    if(!_PackageParameters.DoNotDeleteDeployTmpDir)
                    {
                        Directory.Delete(_PackageParameters.DeployTmpDir, true);
                        Logger.LoggerInstance.Log($"[{Logger.INFO_MESSAGE}] Deleted temporal directory {_PackageParameters.DeployTmpDir}.");
                    }
                }
                catch
                {
                }
            }

            return ok;
        }

        /// <summary>
        /// A platform is listed only when the extracted package has that platform's folder and the
        /// library file inside it. This needs the DeployTmpDir set by ValidatePackageFile.
        /// </summary>
        public List<DbmsTypes> GetAvailableDbms(PackageParameters parms)
        {
            List<DbmsTypes> dbmsTypes = new List<DbmsTypes>();

            foreach (var platform in InteropServices.Services.AvailablePlatforms)
            {
                if (this.IsPlatformAvailableToImport(parms, platform))
                    dbmsTypes.Add(platform.Dbms);
            }
            return dbmsTypes;
        }

        public bool IsPlatformAvailableToImport(PackageParameters parms, Platform platform)
        {
            string fullPackagePlatformDirPath = Path.Combine(parms.DeployTmpDir, platform.Directory);

            return Directory.Exists(fullPackagePlatformDirPath) && File.Exists(Path.Combine(fullPackagePlatformDirPath, LIBRARY_NAME));
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so the only instance is the one built by Service.
        /// </summary>
        private DeploymentServices()
        {
            _PackageParameters = null;
            _UtilityProcData = new StringBuilder();
            _Locker = new object();

            return;
        }

        #endregion

        #region Private Methods

        private bool UpdateGamTables()
        {
            bool ok = true;
            // Passed as-is to DeployerFactory together with the DBMS code and version to select
            // the deployer.
            int securityHashCode = 15;
            int dbmsType = (int)_PackageParameters.ImpactDbms.Code;
            string platformVersion = _PackageParameters.KBEnvironmentDbmsVersion;

            string metadataDir;
            // Inside a deploy process, WorkingDir already ends with the platforms relative
            // directory, as set in ValidatePackageFile. Otherwise that directory is inserted
            // before the platform folder.
            if (_PackageParameters.InDeployProcess)
                metadataDir = Path.Combine(_PackageParameters.WorkingDir, InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory);
            else
                metadataDir = Path.Combine(_PackageParameters.WorkingDir, Path.Combine(InteropServices.PLATFORMS_DIR_RELATIVE, InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory));


            // Create and truncate both force database creation. Reorg alone leaves it false, so
            // the deployer reorganizes the existing schema.
            bool forceCreate = _PackageParameters.CreateTables || _PackageParameters.TruncateTables;
            PlatformSpecificDeployer deployer = DeployerFactory.GetDeployer(securityHashCode, dbmsType, platformVersion);
            DeployConfig config = new DeployConfig(SECURITY_LIBRARY_NAME)
            {
                OverwriteConfigurationFile = false,
                MetadataDir = metadataDir,
                ForceCreateDB = forceCreate,
                NoReorg = false,
                ContinueOnDBVersionError = false,
                ExportPath = metadataDir
            };


            _ReorgError = false;
            // The handler is attached only for this deploy. Removing a new delegate works because
            // delegates compare equal by target and method.
            deployer.OutputLine += new LineEvent(Deployer_OutputLine);
            ok = deployer.Deploy(config);
            deployer.OutputLine -= new LineEvent(Deployer_OutputLine);

            // The init tool runs only after a clean deploy. A reorganization error reported in the
            // output fails the step even when Deploy returned true.
            if (ok && !_ReorgError)
            {
                string[] args = new string[] {
                    EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserName),
                    EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserPass)
                };
                _UtilityProcData.Remove(0, _UtilityProcData.Length);

                FireStandardOutput($"{DeploymentServices.SEPARATOR} {"Init GAM data"} {DeploymentServices.SEPARATOR}");
                // Uses the overload without connection configs, so ExecToolProc passes an empty
                // array and false.
                if (ExecToolProc(InteropServices.Services.GetPrgName(InteropServices.ProgramNames.INIT_USER), string.Join(" ", args, 0, args.Length),
                                new OutputHandler(ImportGamData_StandardOutput),
                                new OutputHandler(ImportGamData_ErrorOutput)))
                    ok = !(_UtilityProcResult == UtilityProcResults.Fail);
                else
                    ok = false;
            }


            return ok && !_ReorgError;
        }

        private void FireStandardOutput(string data)
        {
            // With no subscribers the message is dropped.
            if (StandardOutput != null)
                StandardOutput(this, new DataEventArgs(data));
        }

        private void FireErrorOutput(string data)
        {
            if (ErrorOutput != null)
                ErrorOutput(this, new DataEventArgs(data));
        }


        private bool ExecToolProc(string pgName, string args, List<DBConnectionConfig> dbConnConfs, OutputHandler standardOutput, OutputHandler standardError)
        {
            // The lock covers only replacing the helper and wiring its handlers, not the
            // execution.
            lock (_Locker)
            {
                _ExecHelper = new ExecHelper();

                _ExecHelper.StandardError += standardError;
                _ExecHelper.StandardOutput += standardOutput;
            }

            string metaDir = Path.Combine(_PackageParameters.WorkingDir, InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory);

            // A null list is sent as an empty array with the flag false; a real list is sent with
            // the flag true. In both cases the joined argument string is passed as a single array
            // element.
            if (dbConnConfs == null)
                return _ExecHelper.ExecuteGamNetUtilityProc(
                        metaDir,
                        metaDir,
                        Array.Empty<DBConnectionConfig>(),
                        false,
                        InteropServices.TEMPLATE_CONFIG_FILE_NAME,
                        pgName,
                        new string[] { args }
                        );
            else
                return _ExecHelper.ExecuteGamNetUtilityProc(
                        metaDir,
                        metaDir,
                        dbConnConfs,
                        true,
                        InteropServices.TEMPLATE_CONFIG_FILE_NAME,
                        pgName,
                        new string[] { args }
                        );
        }

        private bool ExecToolProc(string pgName, string args, OutputHandler standardOutput, OutputHandler standardError)
        {
            return ExecToolProc(pgName, args, null, standardOutput, standardError);
        }


        private void ImportGamData_ErrorOutput(object sender, DataEventArgs data)
        {
            // Any line on standard error marks the run as failed, but a later success marker on
            // standard output overrides it.
            _UtilityProcResult = UtilityProcResults.Fail;
            FireErrorOutput(data.Data);
        }

        private void ImportGamData_StandardOutput(object sender, DataEventArgs data)
        {
            Regex rx = new Regex(">>> error", RegexOptions.IgnoreCase);
            Regex rxSucc = new Regex(">>> success", RegexOptions.IgnoreCase);

            // Success is tested first, so a line holding both markers counts as success. Matching
            // ignores case: ">>> SUCCESS: done" sets Success. Marker lines are neither buffered
            // nor forwarded, and the last marker seen decides the result.
            if (rxSucc.IsMatch(data.Data))
                _UtilityProcResult = UtilityProcResults.Success;
            else if (rx.IsMatch(data.Data))
                _UtilityProcResult = UtilityProcResults.Fail;
            else
            {
                _UtilityProcData.Append(data.Data);
                FireStandardOutput(data.Data);
            }
        }

        private void Deployer_OutputLine(LineEventArgs args)
        {
            // For Success and Failure lines the text is framed by SEPARATOR on both sides, for
            // example "=========Done=========". Other lines pass through unchanged.
            string format = "{0}{1}{0}";

            Regex rx = new Regex("reorganization error", RegexOptions.IgnoreCase);

            if (args.Type == LineEventType.Succes || args.Type == LineEventType.Failure)
                format = string.Format(format, DeploymentServices.SEPARATOR, args.Line);
            else
            {
                // Only lines that are neither Success nor Failure are checked for a reorganization
                // error.
                if (rx.IsMatch(args.Line))
                    _ReorgError = true;
                format = string.Format(format, string.Empty, args.Line);
            }

            // Only Error lines go to ErrorOutput, while Failure lines go to standard output.
            if (args.Type == LineEventType.Error)
                FireErrorOutput(format);
            else
                FireStandardOutput(format);
        }

        /// <summary>
        /// Returns one "guid;name" entry per non-empty line of Data/Roles.json. Each line is read
        /// as a single role, and only the first match per line is used.
        /// </summary>
        public List<string> GetRolesFromPackage(PackageParameters parms)
        {
            List<string> guidsSlashNames = new List<string>();
            string exporterDestinationPath = Path.Combine(parms.DeployTmpDir, DATA_DIR);

            // Values may contain only word characters, whitespace and hyphens. A name with any
            // other character does not match and becomes empty. For example,
            // {"RoleGUID":"a-1","RoleName":"Admin"} yields "a-1;Admin".
            Regex guidRex = new Regex("\"RoleGUID\":\"(?<guid>[\\w\\s-]*)\"");
            Regex nameRx = new Regex("\"RoleName\":\"(?<name>[\\w\\s-]*)\"");
            using (StreamReader sr = new StreamReader(Path.Combine(exporterDestinationPath, "Roles.json")))
            {
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();

                    if (!string.IsNullOrEmpty(line))
                    {
                        string guid = guidRex.Match(line).Groups["guid"].Value;
                        string roleName = nameRx.Match(line).Groups["name"].Value;
                        roleName = string.IsNullOrEmpty(roleName) ? string.Empty : roleName.Trim();
                        guid = string.IsNullOrEmpty(guid) ? string.Empty : guid.Trim();
                        // The constants are lowercase, so the GUID is lowercased before comparing.
                        // Lines with no GUID are kept as ";name".
                        if (guid.ToLower() != DeploymentServices.UNKNOWN_ROLE_GUID && guid.ToLower() != DeploymentServices.ANONYMOUS_SD_ROLE_GUID)
                            guidsSlashNames.Add(string.Format("{0};{1}", guid, roleName));
                    }
                }
            }
            return guidsSlashNames;
        }

        /// <summary>
        /// Reads the first non-empty line of Data/Repositories.json. Any read error returns false,
        /// with both outputs left empty.
        /// </summary>
        public bool GetExportedRepositoryInfo(PackageParameters parms, out string repName, out string repNamespace)
        {
            repName = string.Empty;
            repNamespace = string.Empty;
            bool ok = false;
            string exporterDestinationPath = Path.Combine(parms.DeployTmpDir, DATA_DIR);

            Regex repNameRx = new Regex("\"RepName\":\"(?<name>[\\w\\s-]*)\"");
            // Unlike the name, the namespace pattern also admits dots.
            Regex repNamespaceRx = new Regex("\"RepNameSpace\":\"(?<namespace>[\\w\\s-\\.]*)\"");

            try
            {
                using (StreamReader sr = new StreamReader(Path.Combine(exporterDestinationPath, "Repositories.json")))
                {
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();

                        if (!string.IsNullOrEmpty(line))
                        {
                            repName = repNameRx.Match(line).Groups["name"].Value;
                            repNamespace = repNamespaceRx.Match(line).Groups["namespace"].Value;
                            repName = string.IsNullOrEmpty(repName) ? string.Empty : repName.Trim();
                            repNamespace = string.IsNullOrEmpty(repNamespace) ? string.Empty : repNamespace.Trim();
                            ok = true;
                            break; // siempre va a haber una sola linea con la información de los repositorios!
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return ok;
        }


        /// <summary>
        /// Returns true only on an exact, case-sensitive name match. When nothing matches but roles
        /// exist, roleGuid still receives the first role's GUID while the method returns false.
        /// With no roles it stays null.
        /// </summary>
        public bool GetRoleExportedRoleByName(PackageParameters parms, string roleName, out string roleGuid)
        {
            bool result = false;
            roleGuid = null;
            List<string> guidsSlashNames = GetRolesFromPackage(parms);
            if (guidsSlashNames.Count > 0)
            {
                string firstGuid = guidsSlashNames[0].Split(";".ToCharArray(), 2)[0];
                foreach (string guidSlashName in guidsSlashNames)
                {
                    // Splitting into at most two parts keeps any semicolons inside the role name.
                    string[] partes = guidSlashName.Split(";".ToCharArray(), 2);
                    if (partes[1] == roleName)
                    {
                        roleGuid = partes[0];
                        result = true;
                        break;
                    }
                }

                if (string.IsNullOrEmpty(roleGuid))
                    roleGuid = firstGuid;
            }
            return result;
        }
        #endregion

        #region Enum

        /// <summary>
        /// Success is 1 and Fail is 2, so the default value 0 means no marker has been seen.
        /// </summary>
        public enum UtilityProcResults
        {
            Success = 1,
            Fail
        }

        #endregion
        public static readonly string SECURITY_LIBRARY_NAME = "GAM";
        public static readonly string PACKAGE_PARAMS_FILE_PATH = "__package_params__.json";
        public static readonly string DATA_DIR = "Data";
        public static readonly string SEPARATOR = "=========";

        private const string UNKNOWN_ROLE_GUID = "ee6c4c2a-909b-4701-8874-3412e3f68c98";
        private const string ANONYMOUS_SD_ROLE_GUID = "ee6c4c2a-909b-4702-8874-3412e3f68c88";
        private static DeploymentServices _Service = null;
        /// <summary>
        /// Read once, when the type is first used.
        /// </summary>
        private static string USER_TMP_DIR = Environment.GetEnvironmentVariable("TMP");
        /// <summary>
        /// The file whose presence marks a package platform folder as importable.
        /// </summary>
        private static string LIBRARY_NAME = "Jalnora.Security.API.Common.dll";

    }
}
