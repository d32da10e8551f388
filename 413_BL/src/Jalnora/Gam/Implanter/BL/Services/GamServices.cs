/*
 * Runs external utility programs, chosen per database platform, that read or change authentication
 * data in a database: the installed version, repositories, applications per repository,
 * administrator credential checks, the connection file and role trees. Each public method stores
 * the package parameters, clears the shared output buffer and error flags, makes sure a template
 * config file exists in the platform directory, builds a space-escaped argument string and calls
 * ExecToolProc. While the program runs, the output handlers sort each printed line into status
 * flags or append it to the buffer. After the run, the method maps those flags and the buffer to
 * an ExternalProcResult and, where there is one, a parsed payload. All of this state lives in the
 * single shared instance, so each call resets it before the run and reads it right after.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Jalnora.LibraryDeployer;
using Jalnora.Gam.Helpers;
using Jalnora.Gam.Common;
using Jalnora.Gam.Interop;
using System.IO;
using System.Reflection;

namespace Jalnora.Gam.Implanter.BL.Services
{
    /// <summary>
    /// Single shared instance whose fields hold the state of the most recent utility run; results
    /// are read from those fields after ExecToolProc returns.
    /// </summary>
    public class GamServices
    {
        #region Constants

        /// <summary>
        /// Status markers printed by the version program, matched case-insensitively anywhere in a
        /// line; only UtilityGetGamVersion_StandardOutput and CheckGamVersion use them.
        /// </summary>
        private static readonly Regex s_GetVersionSuccessRegex = new Regex(">>SUCCESS", RegexOptions.IgnoreCase);
        private static readonly Regex s_GetVersionServerErrorRegex = new Regex(">>SERVER_ERROR", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches a line containing either phrase, so a credential failure is caught whichever
        /// wording the driver prints.
        /// </summary>
        private static readonly Regex s_GetVersionCredentialErrorRegex = new Regex("(access denied)|(login failed)", RegexOptions.IgnoreCase);
        private static readonly Regex s_GetVersionTablesDoNotExistRegex = new Regex(">>GAM_TABLES_DO_NOT_EXIST", RegexOptions.IgnoreCase);
        private static readonly Regex s_GetVersionDBDoesNotExistRegex = new Regex(">>DATABASE_DOES_NOT_EXIST", RegexOptions.IgnoreCase);
        /// <summary>
        /// Requires at least one word character or dot after the colon, so "&gt;&gt;VERSION:3.1.5"
        /// matches in full while "&gt;&gt;VERSION:" alone does not match.
        /// </summary>
        private static readonly Regex s_GetVersionVersionRegex = new Regex(@">>VERSION:[\w.]+", RegexOptions.IgnoreCase);

        #endregion Constants

        #region Fields

        /// <summary>
        /// Replaced with a new instance on every ExecToolProc call, so handlers from a previous run
        /// never stay attached to the next one.
        /// </summary>
        private ExecHelper _ExecHelper;
        /// <summary>
        /// Guards only the creation and event wiring of _ExecHelper, not the run itself or the
        /// flags.
        /// </summary>
        private object _Locker;
        /// <summary>
        /// Overwritten by every public method from its own argument; ExecToolProc reads WorkingDir
        /// and ImpactDbms from it to find the program directory.
        /// </summary>
        private PackageParameters _PackageParameters;
        /// <summary>
        /// Collects payload lines (JSON, version text or unrecognized messages) with no separator
        /// between them; each public method empties it before running a program.
        /// </summary>
        private StringBuilder _UtilityProcData;
        /// <summary>
        /// Written only by the output handlers: Success once a recognized line arrives, Fail when
        /// anything is printed to standard error.
        /// </summary>
        private UtilityProcResults _UtilityProcResult;
        /// <summary>
        /// Set by the standard output handlers when a line names an access-denied or login-failed
        /// condition.
        /// </summary>
        private bool _CredentialError;
        private bool _FatalError;
        /// <summary>
        /// Set when a line reports that the database server could not be reached.
        /// </summary>
        private bool _ServerError;
        /// <summary>
        /// Chooses the root in ExecToolProc: false looks under WorkingDir plus the platforms
        /// folder, true looks directly in WorkingDir.
        /// </summary>
        private bool _InDeployProcess;
        /// <summary>
        /// Set when a line reports an unknown or unopenable database (or the version program's
        /// missing-database marker).
        /// </summary>
        private bool _InvalidDB;
        /// <summary>
        /// Set when a line mentions the syspar table or the 3D000 state, or when the version
        /// program reports missing tables; the callers map it to DbEmpty.
        /// </summary>
        private bool _NotFoundSysParTable;
        /// <summary>
        /// Set for a marked error line that matches none of the specific patterns; callers then
        /// read the buffered JSON as a list of errors.
        /// </summary>
        private bool _ErrorReceivedFromGXProc;
        /// <summary>
        /// Set when one line matches both the access-denied and invalid-object patterns, or when
        /// the version program prints an unrecognized line; that line is kept in the buffer for the
        /// error message.
        /// </summary>
        private bool _ConnectionArgsError;

        #endregion Fields

        #region Singleton

        private static GamServices _Service = null;
        /// <summary>
        /// Creates the instance on first access and returns the same one on every later access.
        /// </summary>
        public static GamServices Service
        {
            get
            {
                if (_Service != null)
                    return _Service;
                return _Service = new GamServices();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Reachable only through Service; the locker and buffer built here are reused across all
        /// calls.
        /// </summary>
        private GamServices()
        {
            _Locker = new object();
            _UtilityProcData = new StringBuilder();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Only stores the parameters; every public method below overwrites them again from its own
        /// argument.
        /// </summary>
        public void SetPackageParameters(PackageParameters parms)
        {
            _PackageParameters = parms;            
        }

        /// <summary>
        /// Runs the version program and reports Success with the parsed version, or one of the
        /// error results. found is true only when a version other than "0" was read; version stays
        /// null when no version line arrived.
        /// </summary>
        public ExternalProcResult CheckGamVersion(List<DBConnectionConfig> dbConnConfs,
                                                  PackageParameters parms, out bool found, out string version)
        {
            var res = new ExternalProcResult();
            found = false;
            version = null;
            _PackageParameters = parms;
            _InDeployProcess = parms.InDeployProcess;
            // Unlike the other methods, this path is WorkingDir plus the platform directory, with
            // no platforms folder in between.
            string baseTemplateConfigDir = Path.Combine(_PackageParameters.WorkingDir, InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory);
            // The template is copied only when it is missing from the platform directory; an
            // existing file is left as it is.
            if (!File.Exists(Path.Combine(baseTemplateConfigDir, InteropServices.TEMPLATE_CONFIG_FILE_NAME)))
            {
                try
                {
                    // The source path is relative, so it resolves against the process's current
                    // directory; the copy overwrites the destination.
                    File.Copy(Path.Combine(InteropServices.PLATFORMS_DIR, InteropServices.TEMPLATE_CONFIG_FILE_NAME),
                              Path.Combine(baseTemplateConfigDir, InteropServices.TEMPLATE_CONFIG_FILE_NAME), true);
                }
                catch (IOException)
                {
                    /** Ruta absoluta del directorio donde se encuentra el programa en ejecucion. **/
                    var currentDir = Path.GetDirectoryName(Path.GetFullPath(Assembly.GetEntryAssembly().GetFiles()[0].Name));

                    /** La ruta al directorio actual de trabajo al arraqnar el instalador. **/
                    baseTemplateConfigDir = Path.Combine(currentDir, Path.Combine(InteropServices.PLATFORMS_DIR, InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory));
                    // Because baseTemplateConfigDir is already rooted at currentDir, the
                    // Path.Combine on the next line returns it unchanged, so the destination is
                    // that directory plus the template file name.
                    string sourceFilePathName = Path.Combine(currentDir, Path.Combine(InteropServices.PLATFORMS_DIR, InteropServices.TEMPLATE_CONFIG_FILE_NAME));
                    string destFilePathName = Path.Combine(currentDir, Path.Combine(baseTemplateConfigDir, InteropServices.TEMPLATE_CONFIG_FILE_NAME));

                    // ExecToolProc builds its own root from _PackageParameters, so the reassigned
                    // baseTemplateConfigDir affects only where this retry copies to.
                    try
                    {
                        File.Copy(sourceFilePathName, destFilePathName, true);
                    }
                    catch (IOException ioEx)
                    {
                        // A second copy failure is logged and swallowed; the version check still
                        // runs.
                        Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY,
                                                       "Jalnora.Gam.Implanter.BL.Services.GamServices.CheckGamVersion(LIst<DBConnectionConfig>, PackageParameters, out bool, out string)", String.Format("Excepcion capturada al leer el archivo template* para generar el client.exe.config. Msg: {0}. StackTrace: {1}",
                                                                   ioEx.Message, ioEx.StackTrace));
                    }
                }
                catch (Exception ex)
                {
                    // Any other copy failure is also only logged, so the method goes on to run the
                    // program.
                    Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY,
                                                   "Jalnora.Gam.Implanter.BL.Services.GamServices.CheckGamVersion(LIst<DBConnectionConfig>, PackageParameters, out bool, out string)", String.Format("Excepcion capturada al leer el archivo template para generar el client.exe.config. Msg: {0}. StackTrace: {1}",
                                                               ex.Message, ex.StackTrace));
                }

            }

            try
            {
                // Buffer and flags are cleared before the run because the handlers only ever set
                // them and never clear them.
                _UtilityProcData.Remove(0, _UtilityProcData.Length);
                _CredentialError = false;
                _FatalError = false;
                _ServerError = false;
                _NotFoundSysParTable = false;
                _InvalidDB = false;
                _ErrorReceivedFromGXProc = false;

                // The same handler receives both streams, so lines on standard error are sorted by
                // marker instead of forcing Fail the way UtilityProc_ErrorOutput would.
                ExecToolProc(InteropServices.Services.GetPrgName(InteropServices.ProgramNames.GetGamVersion), "", dbConnConfs,
                             UtilityGetGamVersion_StandardOutput, UtilityGetGamVersion_StandardOutput);

                if (_UtilityProcResult == UtilityProcResults.Success)
                {
                    var data = _UtilityProcData.ToString();
                    Match match = s_GetVersionVersionRegex.Match(data);
                    // The version is taken from the first match in the whole buffer. Example: the
                    // buffer ">>VERSION:2.4" splits on ':' into ">>VERSION" and "2.4", giving
                    // version "2.4" and found true, while ">>VERSION:0" gives found false.
                    if (s_GetVersionVersionRegex.IsMatch(data) && !_ErrorReceivedFromGXProc)
                    {
                        res.Result = ExternalProcResult.OperationResult.Success;
                        string[] gamVer = match.Value.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                        if (gamVer.Length > 1)
                        {
                            version = gamVer[1].Trim();
                            found = !version.Equals("0");
                        }
                    }
                    else if (_CredentialError)
                        res.Result = ExternalProcResult.OperationResult.CredentialError;
                    else if (_ServerError)
                        res.Result = ExternalProcResult.OperationResult.ServerError;
                    else if (_InvalidDB)
                        res.Result = ExternalProcResult.OperationResult.InvalidDB;
                    else if (_FatalError)
                        res.Result = ExternalProcResult.OperationResult.Fail;
                    else if (_NotFoundSysParTable)
                        res.Result = ExternalProcResult.OperationResult.DbEmpty;
                    else if (_ConnectionArgsError)
                    {
                        res.Result = ExternalProcResult.OperationResult.ConnectionArgsError;
                        // The message is the whole buffer, meaning every unrecognized line the
                        // program printed, joined with no separator.
                        res.Errors.Add(new Error() { Code = 100, Message = _UtilityProcData.ToString() });
                    }

                }
                else
                    res.Result = ExternalProcResult.OperationResult.Fail;

            }
            catch (Exception e)
            {
                // Only exceptions from the run and result mapping reach here; the result is
                // reported as Exception rather than Fail.
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY,
                                               "Jalnora.Gam.Implanter.BL.Services.GamServices.CheckGamversion(DBConnectionConfig, out bool, out bool)",
                                               String.Format("Excepcion capturada al verificar la version de GAM instalada en la BD. Msg: {0}. StackTrace: {1}.",
                                                              e.Message, e.StackTrace));
                res.Result = ExternalProcResult.OperationResult.Exception;
            }

            return res;
        }

        /// <summary>
        /// Runs the repository-listing program with the escaped admin name and password and parses
        /// its JSON output into repositories. Returns an empty list unless the run succeeds with a
        /// JSON array and no generic error flag.
        /// </summary>
        public List<Repository> GetRepositories(List<DBConnectionConfig> dbConnConfs, PackageParameters parms,
                                                out ExternalProcResult result)
        {
            result = new ExternalProcResult();
            _PackageParameters = parms;
            _InDeployProcess = parms.InDeployProcess;
            _UtilityProcData.Remove(0, _UtilityProcData.Length);
            _CredentialError = false;
            _FatalError = false;
            _ServerError = false;
            _InvalidDB = false;
            _ErrorReceivedFromGXProc = false;
            _ConnectionArgsError = false;

            // This path adds the platforms folder under WorkingDir, which matches the root that
            // ExecToolProc uses when not in the deploy process.
            string baseTemplateConfigDir = Path.Combine(_PackageParameters.WorkingDir, InteropServices.PLATFORMS_DIR);
            baseTemplateConfigDir = Path.Combine(baseTemplateConfigDir, InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory);
            // The copy happens only outside the deploy process and only when the template is
            // missing. It does not overwrite and is not caught here, so a copy failure reaches the
            // caller.
            if (!_PackageParameters.InDeployProcess && !File.Exists(Path.Combine(baseTemplateConfigDir, InteropServices.TEMPLATE_CONFIG_FILE_NAME)))
            {
                File.Copy(Path.Combine(InteropServices.PLATFORMS_DIR, InteropServices.TEMPLATE_CONFIG_FILE_NAME),
                          Path.Combine(baseTemplateConfigDir, InteropServices.TEMPLATE_CONFIG_FILE_NAME));
            }

            List<Repository> repositories = new List<Repository>();
            // Each value is escaped separately before joining with a space, so a value that
            // contains spaces still arrives as one argument.
            var strArgs = new string[] { 
                EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserName),
                EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserPass),
            };

            ExecToolProc(InteropServices.Services.GetPrgName(InteropServices.ProgramNames.GetRepositories), String.Join(" ", strArgs), dbConnConfs, UtilityProc_StandardOutput, UtilityProc_ErrorOutput);

            if (_UtilityProcResult == UtilityProcResults.Success)
            {
                string data = _UtilityProcData.ToString();

                // The whole buffer must start with '[' and end with ']'. Because lines are
                // appended without separators, the lines "[{"a":1}," and "{"b":2}]" become
                // "[{"a":1},{"b":2}]", which matches.
                Regex jsonRegex = new Regex(@"^\[.*\]$");

                if (jsonRegex.IsMatch(data))
                {
                    // The same bracketed JSON shape carries errors when a generic error line was
                    // seen, so the flag decides how the buffer is parsed.
                    if (_ErrorReceivedFromGXProc)
                    {
                        result.Result = ExternalProcResult.OperationResult.ErrorFromGX;
                        var errors = Error.GetErrorsFromJson(_UtilityProcData.ToString());

                        result.Errors.AddRange(errors);
                    }
                    else
                    {
                        repositories.AddRange(Repository.GetRepositoriesFromJson(data));
                        result.Result = ExternalProcResult.OperationResult.Success;
                    }
                }
                else
                {
                    // Output that is not a JSON array is mapped by flag in the order credential,
                    // server, invalid DB, connection arguments, and falls back to Fail.
                    if (_CredentialError)
                        result.Result = ExternalProcResult.OperationResult.CredentialError;
                    else if (_ServerError)
                        result.Result = ExternalProcResult.OperationResult.ServerError;
                    else if (_InvalidDB)
                        result.Result = ExternalProcResult.OperationResult.InvalidDB;
                    else if (_ConnectionArgsError)
                    {
                        result.Result = ExternalProcResult.OperationResult.ConnectionArgsError;
                        // Removes the fixed prefix the program writes before its message, so only
                        // the message text reaches the caller.
                        result.Errors.Add(new Error() { Code = 100, Message = _UtilityProcData.ToString().Replace("GeneXus Fast Access:", "") });
                    }
                    else
                        result.Result = ExternalProcResult.OperationResult.Fail;
                }
            }
            else
                result.Result = ExternalProcResult.OperationResult.Fail;

            return repositories;
        }

        /// <summary>
        /// Same flow as GetRepositories with the repository id as a third argument, returning the
        /// applications parsed from the JSON array or an empty list.
        /// </summary>
        public List<Application> GetAppsByRepository(string repositoryId, List<DBConnectionConfig> dbConnConfs,
                                                     PackageParameters parms, out ExternalProcResult result)
        {
            result = new ExternalProcResult();
            List<Application> apps = new List<Application>();
            _PackageParameters = parms;
            _InDeployProcess = parms.InDeployProcess;
            _UtilityProcData.Remove(0, _UtilityProcData.Length);
            _CredentialError = false;
            _FatalError = false;
            _ServerError = false;
            _ConnectionArgsError = false;

            // The template goes into the deploy temp directory, but is copied from WorkingDir's
            // platforms folder when missing; a copy failure is not caught here.
            string baseTemplateConfigDir = Path.Combine(Path.Combine(_PackageParameters.DeployTmpDir, InteropServices.PLATFORMS_DIR), InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory);
            if (!File.Exists(Path.Combine(baseTemplateConfigDir, InteropServices.TEMPLATE_CONFIG_FILE_NAME)))
            {
                File.Copy(Path.Combine(Path.Combine(parms.WorkingDir, InteropServices.PLATFORMS_DIR), InteropServices.TEMPLATE_CONFIG_FILE_NAME),
                          Path.Combine(baseTemplateConfigDir, InteropServices.TEMPLATE_CONFIG_FILE_NAME));
            }

            // repositoryId is passed without escaping, unlike the name and password.
            var strArgs = new string[] { 
                EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserName),
                EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserPass),
                repositoryId
            };

            ExecToolProc(InteropServices.Services.GetPrgName(InteropServices.ProgramNames.GetApplicationsByRepository), String.Join(" ", strArgs),
                                                    dbConnConfs, UtilityProc_StandardOutput, UtilityProc_ErrorOutput);

            if (_UtilityProcResult == UtilityProcResults.Success)
            {
                string data = _UtilityProcData.ToString();
                Regex jsonRegex = new Regex(@"^\[.*\]$");
                if (jsonRegex.IsMatch(data))
                {
                    if (_ErrorReceivedFromGXProc)
                    {
                        result.Result = ExternalProcResult.OperationResult.ErrorFromGX;
                        var errors = Error.GetErrorsFromJson(_UtilityProcData.ToString());

                        result.Errors.AddRange(errors);
                    }
                    else
                    {
                        apps.AddRange(Application.GetApplicationsListFromJson(data));
                        result.Result = ExternalProcResult.OperationResult.Success;
                    }
                }
                else
                {
                    // There is no invalid-database branch here; such a run falls through to Fail.
                    if (_CredentialError)
                        result.Result = ExternalProcResult.OperationResult.CredentialError;
                    else if (_ServerError)
                        result.Result = ExternalProcResult.OperationResult.ServerError;
                    else if (_ConnectionArgsError)
                    {
                        result.Result = ExternalProcResult.OperationResult.ConnectionArgsError;
                        result.Errors.Add(new Error() { Code = 100, Message = _UtilityProcData.ToString().Replace("GeneXus Fast Access:", "") });
                    }
                    else
                        result.Result = ExternalProcResult.OperationResult.Fail;
                }
            }
            else
                result.Result = ExternalProcResult.OperationResult.Fail;

            return apps;
        }

        /// <summary>
        /// Runs the credential-check program and reports Success only when no status flag was
        /// raised. The JSON error list is used only when the buffer is a JSON array and the generic
        /// error flag is set.
        /// </summary>
        public ExternalProcResult ValidateAdministratorCredentials(List<DBConnectionConfig> dbConnConfs, PackageParameters parms)
        {
            ExternalProcResult res = new ExternalProcResult();
            _PackageParameters = parms;
            _InDeployProcess = parms.InDeployProcess;

            try
            {
                _UtilityProcData.Remove(0, _UtilityProcData.Length);
                _CredentialError = false;
                _FatalError = false;
                _ServerError = false;
                _NotFoundSysParTable = false;
                _InvalidDB = false;
                _ErrorReceivedFromGXProc = false;
                _ConnectionArgsError = false;

                var strAdminZargs = new string[] { 
                    EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserName),
                    EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserPass)
                };

                //chequeo basico
                ExecToolProc(InteropServices.Services.GetPrgName(InteropServices.ProgramNames.ValidateAdminCredentials),
                             String.Join(" ", strAdminZargs), dbConnConfs, UtilityProc_StandardOutput, UtilityProc_ErrorOutput);

                if (_UtilityProcResult == UtilityProcResults.Success)
                {
                    string data = _UtilityProcData.ToString();
                    Regex jsonRegex = new Regex(@"^\[.*\]$", RegexOptions.IgnoreCase);
                    // A JSON buffer without the generic error flag does not stop the chain; it
                    // goes on to the flag checks and, with none set, ends as Success.
                    if (jsonRegex.IsMatch(data) && _ErrorReceivedFromGXProc)
                    {
                        res.Result = ExternalProcResult.OperationResult.ErrorFromGX;
                        var errors = Error.GetErrorsFromJson(_UtilityProcData.ToString());

                        res.Errors.AddRange(errors);
                    }
                    else if (_CredentialError)
                        res.Result = ExternalProcResult.OperationResult.CredentialError;
                    else if (_ServerError)
                        res.Result = ExternalProcResult.OperationResult.ServerError;
                    else if (_InvalidDB)
                        res.Result = ExternalProcResult.OperationResult.InvalidDB;
                    else if (_FatalError)
                        res.Result = ExternalProcResult.OperationResult.Fail;
                    else if (_NotFoundSysParTable)
                        res.Result = ExternalProcResult.OperationResult.DbEmpty;
                    else if (_ConnectionArgsError)
                    {
                        res.Result = ExternalProcResult.OperationResult.ConnectionArgsError;
                        res.Errors.Add(new Error() { Code = 100, Message = _UtilityProcData.ToString().Replace("GeneXus Fast Access:", "") });
                    }
                    else
                        res.Result = ExternalProcResult.OperationResult.Success;
                }
                else
                    res.Result = ExternalProcResult.OperationResult.Fail;

            }
            catch (Exception e)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY,
                                               "Jalnora.Gam.Implanter.BL.Services.GamServices.CheckGamversion(DBConnectionConfig, out bool, out bool)",
                                               String.Format("Excepcion capturada al verificar la version de GAM instalada en la BD. Msg: {0}. StackTrace: {1}.",
                                                              e.Message, e.StackTrace));
                res.Result = ExternalProcResult.OperationResult.Exception;
            }
            return res;
        }

        /// <summary>
        /// Runs the connection-file program in Get mode and parses its JSON reply. The flags are
        /// not cleared or read here; success depends only on the program's return value and on
        /// non-empty output.
        /// </summary>
        public WWConnectionFileOutput GetRepositoriesConnections(List<DBConnectionConfig> dbConnConfs,
                                                                 PackageParameters parms,
                                                                 out ExternalProcResult result)
        {
            WWConnectionFileOutput wwOut = null;
            result = new ExternalProcResult();
            _PackageParameters = parms;


            _UtilityProcData.Remove(0, _UtilityProcData.Length);

            // The admin credentials and mode travel inside one JSON document, which is escaped and
            // passed as a single argument.
            var wwInput = new WWConnectionFileInput()
            {
                AdminUserName = parms.AdminUserName,
                AdminUserPass = parms.AdminUserPass,
                Mode = WWConnectionFileInput.OperationModes.Get
            };

            var strArgs = new string[]
            {
                EscapeHelper.SafeEscapeSpaces(wwInput.ToJson())
            };

            try
            {
                // Forced to false, so ExecToolProc always looks under WorkingDir's platforms
                // folder for this call, whatever parms.InDeployProcess says.
                _InDeployProcess = false;
                var procRes = ExecToolProc(InteropServices.Services.GetPrgName(InteropServices.ProgramNames.WWConnectionFile), String.Join(" ", strArgs),
                                           dbConnConfs, UtilityProc_StandardOutput, UtilityProc_ErrorOutput);

                // When the program reports failure, or succeeds with an empty buffer, result keeps
                // its constructed value and wwOut stays null.
                if (procRes)
                {
                    var stdOut = _UtilityProcData.ToString();
                    if (!String.IsNullOrEmpty(stdOut))
                    {
                        wwOut = WWConnectionFileOutput.FromJson(stdOut);
                        result.Result = ExternalProcResult.OperationResult.Success;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "Jalnora.Gam.Implanter.BL.Services.GamServices.GetRepositoriesConnections(...)",
                                               String.Format("Excepcion capturada al intentar obtener la lista de conexiones de repositorios disponibles. Msg: {0}. StackTrace: {1}",
                                                             ex.Message, ex.StackTrace));
                result.Result = ExternalProcResult.OperationResult.Fail;
            }

            // Callers always get an object; a status code of -1 marks that nothing was parsed.
            return wwOut ?? new WWConnectionFileOutput () { Status = new WWConnectionFileOutput.ResponseStatus () { Code = -1 } };
        }

        /// <summary>
        /// Runs the connection-file program in Update mode against parms.ConnectionGamFilePath with
        /// the given filters. Always returns an output object; a status code of -1 marks a failed
        /// run.
        /// </summary>
        public WWConnectionFileOutput UpdateConnectionFile(List<DBConnectionConfig> dbmsConnsConfig, PackageParameters parms, List<WWConnectionFileInput.Filter> filters, out ExternalProcResult result)
        {
            WWConnectionFileOutput wwOut = null;
            result = new ExternalProcResult();
            _PackageParameters = parms;
            _InDeployProcess = _PackageParameters.InDeployProcess;
            try
            {
                _UtilityProcData.Remove(0, _UtilityProcData.Length);

                var wwInput = new WWConnectionFileInput()
                {
                    AdminUserName = _PackageParameters.AdminUserName,
                    AdminUserPass = _PackageParameters.AdminUserPass,
                    Mode = WWConnectionFileInput.OperationModes.Update
                };
                wwInput.TargetDirectories.Add(parms.ConnectionGamFilePath);
                // A null filters list throws here, which the catch below turns into a Fail result
                // with the exception message.
                filters.ForEach(f => wwInput.Filters.Add(f));

                var strArgs = new string[]
                {
                    EscapeHelper.SafeEscapeSpaces(wwInput.ToJson())
                };

                var procRes = ExecToolProc(InteropServices.Services.GetPrgName(InteropServices.ProgramNames.WWConnectionFile), String.Join(" ", strArgs),
                                           dbmsConnsConfig, UtilityProc_StandardOutput, UtilityProc_ErrorOutput);
                if (procRes)
                {
                    var stdOut = _UtilityProcData.ToString();
                    // Non-empty output is parsed as the reply. Empty output is mapped by flag, and
                    // since the flags are not cleared in this method, they may still hold values
                    // from an earlier run.
                    if (!String.IsNullOrEmpty(stdOut))
                    {
                        result.Result = ExternalProcResult.OperationResult.Success;
                        wwOut = WWConnectionFileOutput.FromJson(stdOut);
                    }
                    else
                    {
                        if (_ConnectionArgsError)
                        {
                            // Code 101 marks connection-file errors, unlike the code 100 used by
                            // the listing methods.
                            result.Result = ExternalProcResult.OperationResult.ConnectionArgsError;
                            result.Errors.Add (new Error () { Code = 101, Message = _UtilityProcData.ToString () });
                        }
                        else if(_CredentialError)
                            result.Result = ExternalProcResult.OperationResult.CredentialError;
                        else if (_FatalError)
                            result.Result = ExternalProcResult.OperationResult.Fail;
                        else if (_InvalidDB)
                            result.Result = ExternalProcResult.OperationResult.InvalidDB;
                        else if (_ServerError)
                            result.Result = ExternalProcResult.OperationResult.ServerError;
                    }
                }
                else
                {
                    // The log message includes only the buffered standard output; the program name
                    // argument has no placeholder in the format.
                    Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "Jalnora.Gam.Implanter.BL.Services.GamServices.UpdateConnectionGamFile(...)",
                                                   String.Format("Fue imposible actualizar el archivo connections.gam. El proc externo retorno:\n**** La salida estandar:\n{0}.",
                                                                 _UtilityProcData.ToString(), InteropServices.Services.GetPrgNameByDbms(_PackageParameters.ImpactDbms.Code, InteropServices.ProgramNames.WWConnectionFile)));
                    // A failed run is reported as ErrorFromGX, with the buffer copied into the
                    // output's error list so the caller can show it.
                    result.Result = ExternalProcResult.OperationResult.ErrorFromGX;
                    wwOut = new WWConnectionFileOutput();
                    wwOut.Status = new WWConnectionFileOutput.ResponseStatus () { Code = -1 };
                    wwOut.Status.Errors.Add(new WWConnectionFileOutput.ResponseStatus.Error()
                    {
                        Code = 101,
                        Message = _UtilityProcData.ToString()
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "Jalnora.Gam.Implpanter.BL.Services.GamServices.UpdateConnectionGamFile(...)",
                                               String.Format("Excepcion capturada al intentar ejecutar el utility proc encargado de actualizar el archivo 'connection.gam'. Msg: {0}. StackTrace: {1}.",
                                                             ex.Message, ex.StackTrace));
                // Exceptions also produce a status code -1 object, carrying the exception message
                // as error 101.
                wwOut = new WWConnectionFileOutput() { Status = new WWConnectionFileOutput.ResponseStatus() { Code = -1 } };
                wwOut.Status.Errors.Add(new WWConnectionFileOutput.ResponseStatus.Error()
                {
                    Code = 101,
                    Message = ex.Message
                });
                result.Result = ExternalProcResult.OperationResult.Fail;
            }
            return wwOut;
        }

        /// <summary>
        /// Runs the role-tree program for a repository and role and parses the JSON into role
        /// trees. Unlike the other listing methods, it returns null unless parsing succeeds.
        /// </summary>
        public List<TreeRoleNode> GetTreeRoles(string repositoryId, long roleId, List<DBConnectionConfig> dbConnConfs, PackageParameters parms, out ExternalProcResult result)
        {
            result = new ExternalProcResult();
            List<TreeRoleNode> trees = null;
            _PackageParameters = parms;
            _InDeployProcess = parms.InDeployProcess;
            _UtilityProcData.Remove(0, _UtilityProcData.Length);
            _CredentialError = false;
            _FatalError = false;
            _ServerError = false;
            _ConnectionArgsError = false;

            // roleId is passed in its default decimal string form, for example 42 becomes "42".
            var strArgs = new string[] { 
                EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserName),
                EscapeHelper.SafeEscapeSpaces(_PackageParameters.AdminUserPass),                
                repositoryId,
                roleId.ToString()
            };            

            // Same template handling as GetAppsByRepository: the destination is under DeployTmpDir
            // and the source under WorkingDir; a copy failure is not caught.
            string baseTemplateConfigDir = Path.Combine(Path.Combine(_PackageParameters.DeployTmpDir, InteropServices.PLATFORMS_DIR), InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory);
            if (!File.Exists(Path.Combine(baseTemplateConfigDir, InteropServices.TEMPLATE_CONFIG_FILE_NAME)))
            {
                File.Copy(Path.Combine(Path.Combine(parms.WorkingDir, InteropServices.PLATFORMS_DIR), InteropServices.TEMPLATE_CONFIG_FILE_NAME),
                          Path.Combine(baseTemplateConfigDir, InteropServices.TEMPLATE_CONFIG_FILE_NAME));
            }


            ExecToolProc(InteropServices.Services.GetPrgName(InteropServices.ProgramNames.GetTreeRoles), String.Join(" ", strArgs), dbConnConfs, UtilityProc_StandardOutput, UtilityProc_ErrorOutput);

            if (_UtilityProcResult == UtilityProcResults.Success)
            {
                string data = _UtilityProcData.ToString();
                Regex jsonRegex = new Regex(@"^\[.*\]$");

                if (jsonRegex.IsMatch(data))
                {
                    if (_ErrorReceivedFromGXProc)
                    {
                        result.Result = ExternalProcResult.OperationResult.ErrorFromGX;
                        var errors = Error.GetErrorsFromJson(_UtilityProcData.ToString());

                        result.Errors.AddRange(errors);
                    }
                    else
                    {
                        // Copies the parsed sequence into a new list so the caller gets a concrete
                        // List.
                        trees = new List<TreeRoleNode>(TreeRoleNode.ListFromJson(data));
                        result.Result = ExternalProcResult.OperationResult.Success;
                    }
                }
                else
                {
                    // As in GetAppsByRepository, there is no invalid-database branch; an unmatched
                    // run ends as Fail.
                    if (_CredentialError)
                        result.Result = ExternalProcResult.OperationResult.CredentialError;
                    else if (_ServerError)
                        result.Result = ExternalProcResult.OperationResult.ServerError;
                    else if (_ConnectionArgsError)
                    {
                        result.Result = ExternalProcResult.OperationResult.ConnectionArgsError;
                        result.Errors.Add(new Error() { Code = 100, Message = _UtilityProcData.ToString().Replace("GeneXus Fast Access:", "") });
                    }
                    else
                        result.Result = ExternalProcResult.OperationResult.Fail;
                }
            }
            else
                result.Result = ExternalProcResult.OperationResult.Fail;

            return trees;
        } 

        #endregion Public Methods
      
        #region Event Handlers
        
        /// <summary>
        /// Any line on standard error marks the run as failed. The standard output handler can set
        /// Success again, so the final value depends on which stream's line arrives last.
        /// </summary>
        private void UtilityProc_ErrorOutput(object sender, DataEventArgs data)
        {
            Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "Jalnora.Gam.Implanter.BL.Services.GamServices.GetRepositories_ErrorOutput(object, DataEventArgs)", "El programa imprimio por la salida de error: " + data.Data);
            _UtilityProcResult = UtilityProcResults.Fail;
        }

        /// <summary>
        /// Sorts each standard output line. A success marker sets Success and is not buffered. An
        /// error-marked or prefixed line sets Success plus at most one flag. Every other line is
        /// payload and is appended to the buffer.
        /// </summary>
        private void UtilityProc_StandardOutput(object sender, DataEventArgs data)
        {
            // The patterns are rebuilt for every line received; none of them is shared with the
            // static version patterns.
            Regex errorRegex = new Regex(">>> error", RegexOptions.IgnoreCase);
            Regex sucessRegex = new Regex(">>> success", RegexOptions.IgnoreCase);
            Regex gxMessageRegex = new Regex("genexus fast access", RegexOptions.IgnoreCase);
            Regex accessDeniedRegeX = new Regex("(access denied)|(login failed)", RegexOptions.IgnoreCase);
            Regex serverErrorRegexMS = new Regex("(server was not found)|(can't connect)|(Unknown MySQL server host)|(Unable to read data from the transport connection)", RegexOptions.IgnoreCase);
            Regex fatalError = new Regex(@"(.*gam\.syspar)|(fatal: 3d000)", RegexOptions.IgnoreCase);
            Regex invalidObjectNameRegeX = new Regex("(invalid object name.*Repository)|(unknown database)|(cannot open database)", RegexOptions.IgnoreCase);

            if (sucessRegex.IsMatch(data.Data))
            {
                _UtilityProcResult = UtilityProcResults.Success;
            }
            else if (errorRegex.IsMatch(data.Data) || gxMessageRegex.IsMatch(data.Data))
            {
                _UtilityProcResult = UtilityProcResults.Success;

                // The first two checks need one pattern without the other, so a line matching both
                // skips them and, unless it also matches a server or fatal pattern, reaches the
                // connection-arguments branch. Example: ">>> error access denied ... cannot open
                // database" sets only _ConnectionArgsError.
                if (invalidObjectNameRegeX.IsMatch(data.Data) && !accessDeniedRegeX.IsMatch(data.Data))
                    _InvalidDB = true;
                else if (accessDeniedRegeX.IsMatch(data.Data) && !invalidObjectNameRegeX.IsMatch(data.Data))
                    _CredentialError = true;
                else if (serverErrorRegexMS.IsMatch(data.Data))
                    _ServerError = true;
                else if (fatalError.IsMatch(data.Data))
                    _NotFoundSysParTable = true;
                else if (accessDeniedRegeX.IsMatch(data.Data) && invalidObjectNameRegeX.IsMatch(data.Data))
                {
                    _ConnectionArgsError = true;
                    // Only this error case adds its line to the buffer, so that the line becomes
                    // the error message. The other error lines are logged but not buffered.
                    _UtilityProcData.Append(data.Data);

                }
                else
                    _ErrorReceivedFromGXProc = true;
                Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "Jalnora.Gam.Implanter.BL.Services.GamServices.GetGamversion_StandardOutput(object, DataEventArgs)", "El programa imprimio por la estandar el mensaje: " + data.Data);
            }
            else
                _UtilityProcData.Append(data.Data);
        }

        /// <summary>
        /// Handles both streams of the version program. The first marker that matches wins. Every
        /// recognized marker sets Success; an unrecognized line sets the connection-arguments flag
        /// and is buffered without changing the result.
        /// </summary>
        private void UtilityGetGamVersion_StandardOutput(object sender, DataEventArgs data)
        {
            if (s_GetVersionSuccessRegex.IsMatch(data.Data))
                _UtilityProcResult = UtilityProcResults.Success;
            else if (s_GetVersionServerErrorRegex.IsMatch(data.Data))
            {
                _ServerError = true;
                _UtilityProcResult = UtilityProcResults.Success;
            }
            else if (s_GetVersionCredentialErrorRegex.IsMatch(data.Data))
            {
                // A credential line clears the server flag set by an earlier line, so credential
                // failure takes precedence, and the line is buffered as detail.
                _ServerError = false;
                _CredentialError = true;
                _UtilityProcData.Append(data.Data);

                _UtilityProcResult = UtilityProcResults.Success;
            }
            else if (s_GetVersionTablesDoNotExistRegex.IsMatch(data.Data))
            {
                _NotFoundSysParTable = true;
                _UtilityProcResult = UtilityProcResults.Success;
            }
            else if (s_GetVersionDBDoesNotExistRegex.IsMatch(data.Data))
            {
                _InvalidDB = true;
                _UtilityProcResult = UtilityProcResults.Success;
            }
            else if (s_GetVersionVersionRegex.IsMatch(data.Data))
            {
                // Only version lines and unrecognized lines reach the buffer. Example:
                // ">>VERSION:3.0" then ">>SUCCESS" leaves the buffer as ">>VERSION:3.0" with
                // result Success.
                _UtilityProcData.Append(data.Data);
                _UtilityProcResult = UtilityProcResults.Success;
            }
            else
            {
                _ConnectionArgsError = true;
                _UtilityProcData.Append(data.Data);
            }

            Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "Jalnora.Gam.Implanter.BL.Services.GamServices.GetGamversion_StandardOutput(object, DataEventArgs)", "El programa imprimio por la estandar el mensaje: " + data.Data);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Wires the given handlers to a fresh helper, resolves the platform program directory and
        /// runs the named program there. The helper's return value is passed back; the handlers
        /// have filled the buffer and flags by the time callers read them.
        /// </summary>
        private bool ExecToolProc(string pgName, string args, List<DBConnectionConfig> dbConnConfs, OutputHandler standardOutput, OutputHandler standardError)
        {
            lock (_Locker)
            {
                _ExecHelper = new ExecHelper();
                _ExecHelper.StandardError += standardError;
                _ExecHelper.StandardOutput += standardOutput;
            }

            // In the deploy process the platform directory sits directly under WorkingDir;
            // otherwise it sits under WorkingDir's platforms folder. Either way the platform
            // directory name is appended next.
            string root = !_InDeployProcess ? Path.Combine(_PackageParameters.WorkingDir, InteropServices.PLATFORMS_DIR) : _PackageParameters.WorkingDir;
            root = Path.Combine(root, InteropServices.Services.GetPlatform(_PackageParameters.ImpactDbms).Directory);

            // A null configuration list is replaced by an empty array, so the helper always
            // receives a collection.
            if (dbConnConfs == null)
            {
                return _ExecHelper.ExecuteGamNetUtilityProc(root, root, new DBConnectionConfig[0], true, InteropServices.TEMPLATE_CONFIG_FILE_NAME, pgName, new string[] { args });
            }

            // All arguments arrive as one pre-joined string in a single-element array; the spaces
            // and escaping added by the callers separate them.
            return _ExecHelper.ExecuteGamNetUtilityProc(root, root, dbConnConfs, true, InteropServices.TEMPLATE_CONFIG_FILE_NAME, pgName, new string[] { args });

        } 

        #endregion

        #region Types

        /// <summary>
        /// Explicit values start at 1, so the default 0 of an unassigned field matches neither
        /// Success nor Fail.
        /// </summary>
        private enum UtilityProcResults
        {
            Success = 1,
            Fail = 2
        } 

        #endregion
    }
}
