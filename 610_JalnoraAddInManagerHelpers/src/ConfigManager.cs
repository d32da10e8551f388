/*
 * Loads the add-in manager's key=value settings from AddInManager.ini and serves them through one
 * lazily created instance. The configuration folder is chosen once at type initialization, and a
 * default file is written first if none exists. Two dictionaries back the lookups:
 * _ConfigParameters holds what the file says, and _ConstantsParameters holds fixed names plus
 * paths the constructor derives from file values, the APPDATA folder from LocalMachine, and
 * EldeRen.Installed. Values change only in memory through ChangeParameterValue and reach disk when
 * Save rewrites the file line by line. Type initialization already touches EldeRen.Installed, and
 * the constructor also needs LocalMachine.Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Jalnora.AddInManager.Helpers
{
    public class ConfigManager
    {
        /// <summary>
        /// Key names for the indexer. The keys the constructor puts into _ConstantsParameters need
        /// staticParam true: internal data dir, default image, home path, cache file name, login
        /// file, log file, storage dir and extensions register. The rest are read from the ini file
        /// and need false.
        /// </summary>
        public static readonly string ADDIN_DEFAULT_IMAGE = "AddinDefaultImage";
        public static readonly string CACHE_FILE_NAME = "AddinsLocalSource";
        public static readonly string INTERNAL_DATA_DIR = "CacheMainDir";
        public static readonly string FORCE_LOG = "ForceLog";
        public static readonly string FULL_USER_HOME_PATH = "UserHomePath";
        public static readonly string GX_APP_DIR = "GXAppDir";
        public static readonly string INSTALL_STORAGE_DIR = "InstallStorageDir";
        public static readonly string LANGUAGE = "Language";
        public static readonly string LAST_SYNC_DATE = "LastSync";
        public static readonly string LOG_FILE_PATH = "LogFile";
        public static readonly string LOGIN_FILE_NAME = "LoginFilePath";
        public static readonly string MKPURL_DOWNLOAD_ADDIN = "DownloadAddin";
        public static readonly string MKPURL_GET_ALL_PRODUCTS_INFO = "GetAllProductsInfo";
        public static readonly string MKPURL_GET_PRODUCT_INFO = "GetProductInfo";
        public static readonly string MKPURL_MAKE_REVIEW = "MakeReview";
        public static readonly string MKPURL_SEARCH = "SearchAddins";
        public static readonly string MKPURL_AUTH = "AuthService";
        public static readonly string PACKAGE_NAME = "PackageName";
        public static readonly string PATTERNS_INSTALL_DIR = "PatternsInstallDir";
        public static readonly string USER_CONTROLS_INSTALL_DIR = "UserControlsInstallDir";
        public static readonly string TEMP_DIR = "TempDir";
        public static readonly string GX_MKP_URL = "GXMKPURL";
        public static readonly string CACHE_REFRESH_PERIOD = "CacheRefreshPeriod";
        public static readonly string INSTALL_EXTENSIONS_FILE_REGISTER = "InstallExtensionsFileRegister";
        public static readonly string FORCE_CACHE_UPDATE = "ForceUpdateCache";
        public static readonly string CLEAN_CACHE = "CleanCache";

        /// <summary>
        /// Milliseconds that Manager and Save wait for their semaphores before giving up.
        /// </summary>
        private static int WAIT_ONE_TIME = 2000;

        private static string CONFIG_DIR_PATH; // relativo a la carpeta instalación

        private static string CONFIG_FILE_NAME = "AddInManager.ini";
        private static char[] PARAMS_SEPARATOR = new char[] { '=' };
        private static char[] EOL = new char[] { '\n', '\r' };

        /// <summary>
        /// Guards the lazy creation in Manager so that only one ConfigManager is built even when
        /// several threads ask at once.
        /// </summary>
        private static Semaphore _ConstructorSerializer = new Semaphore(1, 1);
        private static ConfigManager _Manager = null;

        private static readonly string ADDIN_DEFAULT_IMAGE_VALUE = "/Jalnora.AddInManager.Core;component/Resources/Images/no_photo.png";
        /// <summary>
        /// Composite format string; CacheFileFullPath fills {0} with the EldeRen version.
        /// </summary>
        private static readonly string CACHE_FILE_NAME_VALUE = "addins_{0}.cache";
        private static readonly string FULL_USER_HOME_PATH_VALUE;
        private static readonly string INSTALL_STORAGE_DIR_VALUE = "Storage\\";
        private static readonly string LOG_FILE_NAME = "installation_log.log";
        private static readonly string LOGIN_FILE_NAME_VALUE = "gxl.gxl";
        private static readonly string INSTALL_EXTENSIONS_FILE_REGISTER_VALUE = "install.register";

        /// <summary>
        /// Values parsed from the ini file; only keys already present here can be changed or saved.
        /// </summary>
        private Dictionary<string, string> _ConfigParameters;
        /// <summary>
        /// Fixed and derived values filled once by the constructor; ChangeParameterValue never
        /// touches them.
        /// </summary>
        private Dictionary<string, string> _ConstantsParameters;
        private Semaphore _SaveSerializer;
        /// <summary>
        /// Set by ChangeParameterValue; while it is false, Save leaves the file alone and returns
        /// false.
        /// </summary>
        private bool _ConfigParamtersChange;

        static ConfigManager()
        {
            // Reaching EldeRen.Installed here builds that singleton before ConfigManager is
            // ready, so the EldeRen constructor must not reach ConfigManager.Manager.
            string gxInstallDir = EldeRen.Installed.InstallDir;
            string gxProgramDir = Environment.GetEnvironmentVariable("GX_PROGRAM_DIR");
            string configDir = "Packages\\Config\\";

            // The folder is chosen in this order: the installed EldeRen directory, then the
            // GX_PROGRAM_DIR environment variable, each only when non-empty and free of invalid
            // path characters. Next comes the folder of the entry assembly's first file, and last
            // the relative path Packages\Config.
            if (!string.IsNullOrEmpty(gxInstallDir) && !PathHasInvalidChars(gxInstallDir))
                CONFIG_DIR_PATH = Path.Combine(EldeRen.Installed.InstallDir, configDir);
            else if (!string.IsNullOrEmpty(gxProgramDir) && !PathHasInvalidChars(gxProgramDir))
                CONFIG_DIR_PATH = Path.Combine(gxProgramDir, configDir);
            else
            {
                // FileStream.Name is the full path of the first file GetFiles returns, so the
                // config folder is placed next to that file.
                FileStream entryAssemblyFile = System.Reflection.Assembly.GetEntryAssembly().GetFiles().FirstOrDefault();
                if (entryAssemblyFile != null)
                    CONFIG_DIR_PATH = Path.Combine(Path.GetDirectoryName(entryAssemblyFile.Name), configDir);
                else
                    CONFIG_DIR_PATH = "Packages\\Config";
            }

            try
            {
                // HOMEPATH holds the home folder without its drive letter. If reading it throws
                // SecurityException, the value stays null and the FULL_USER_HOME_PATH constant
                // will be null too.
                FULL_USER_HOME_PATH_VALUE = Environment.GetEnvironmentVariable("HOMEPATH");
            }
            catch (System.Security.SecurityException ex)
            {
                Logger.LoggerInstance.LogException(ex, "Jalnora.AddInManager.Helpers.ConfigManager.static_ctor()");
            }
        }

        private static bool PathHasInvalidChars(string path)
        {
            // Null or empty paths count as valid here; the callers check emptiness separately.
            return !string.IsNullOrEmpty(path) && (path.IndexOfAny(Path.GetInvalidPathChars()) >= 0);
        }

        public static ConfigManager Manager
        {
            get
            {
                // If the semaphore can't be taken within 2000 ms, nothing is built and the current
                // _Manager is returned, which is null before the first successful call. Release
                // runs only after a successful wait.
                if (_ConstructorSerializer.WaitOne(WAIT_ONE_TIME))
                {
                    if (_Manager == null)
                        _Manager = new ConfigManager();
                    _ConstructorSerializer.Release();
                }
                return _Manager;
            }
        }

        public string this[string parameterName, bool staticParam]
        {
            get
            {
                // staticParam picks which dictionary to search; an unknown name returns null in
                // both cases instead of throwing.
                if (staticParam)
                {
                    if (this._ConstantsParameters.ContainsKey(parameterName))
                        return this._ConstantsParameters[parameterName];
                }
                else
                {
                    if (this._ConfigParameters.ContainsKey(parameterName))
                        return this._ConfigParameters[parameterName];
                }
                return null;
            }
        }

        public string GetStaticParameter(string parameterName)
        {
            // Same lookup as the indexer with staticParam true.
            if (this._ConstantsParameters.ContainsKey(parameterName))
                return this._ConstantsParameters[parameterName];
            return null;
        }

        public void ChangeParameterValue(string paramName, string paramNewValue)
        {
            // Only names already loaded from the file can change; an unknown name is ignored
            // without error and nothing is added. The new value stays in memory until Save.
            if (this._ConfigParameters.ContainsKey(paramName))
            {
                this._ConfigParameters[paramName] = paramNewValue;
                this._ConfigParamtersChange = true;
            }
        }

        public bool Save()
        {
            bool result = false;
            // Returns true only when the file was read and fully rewritten; a timed-out wait, no
            // pending change, or a read or write error all give false.
            if (this._SaveSerializer.WaitOne(WAIT_ONE_TIME))
            {
                if (this._ConfigParamtersChange)
                {
                    string filePath = Path.Combine(CONFIG_DIR_PATH, CONFIG_FILE_NAME);
                    string[] inputLines = null;
                    try
                    {
                        using (StreamReader streamReader = new StreamReader(filePath))
                        {
                            // Splitting on CR and LF separately keeps empty entries, so a CRLF
                            // file yields an empty string between every two lines: a CR LF b
                            // splits into a, empty, b. The writer below rebuilds line breaks from
                            // those empty entries.
                            inputLines = streamReader.ReadToEnd().Split(EOL);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.LoggerInstance.LogException(ex, "Jalnora.AddInManager.Helpers.ConfigManager.Save()", string.Format("Could not open configuration file {0} for reading.", filePath));
                    }
                    if (inputLines != null)
                    {
                        // Lines are written with Write, so line breaks come only from empty
                        // entries, and the flag makes every other empty entry emit one WriteLine.
                        // For a, empty, empty, empty, b (a blank line in a CRLF file), the first
                        // and third empties each write a break and the second writes none, keeping
                        // one blank line between a and b.
                        bool previousLineEmpty = false;
                        try
                        {
                            // false truncates the file, so while it is rewritten the lines read
                            // above exist only in inputLines.
                            using (StreamWriter streamWriter = new StreamWriter(filePath, false))
                            {
                                try
                                {
                                    foreach (string inputLine in inputLines)
                                    {
                                        if (inputLine.Length == 0) // linea vacia
                                        {
                                            if (!previousLineEmpty)
                                                streamWriter.WriteLine();
                                            previousLineEmpty = !previousLineEmpty;
                                        }
                                        else if (inputLine[0] == '!') // linea de comentario
                                        {
                                            // Comment lines starting with '!' are kept exactly as
                                            // read.
                                            streamWriter.Write(inputLine);
                                            previousLineEmpty = false;
                                        }
                                        else
                                        {
                                            // Splits at every '='. Only the key (the first part)
                                            // is used, and the value written comes from memory, so
                                            // the file's old value is replaced.
                                            string[] splitedLine = inputLine.Split(PARAMS_SEPARATOR);
                                            // Lines without '=' are logged and left out of the
                                            // rewritten file.
                                            if (splitedLine.Length < 2) // no se pudo parsear bien la línea
                                            {
                                                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "ConfigManager.LoadConfigParameters()", "ParamLine not properly formed: param.Length < 2");
                                            }
                                            else
                                            {
                                                // For a key listed twice, LoadConfigParameters kept
                                                // the first value, and both occurrences are written
                                                // with it.
                                                string paramValue = this._ConfigParameters[splitedLine[0]];
                                                streamWriter.Write(string.Format("{0}{1}{2}", splitedLine[0], new string(PARAMS_SEPARATOR), paramValue));
                                                previousLineEmpty = false;
                                            }
                                        }
                                    }
                                    result = true;
                                }
                                catch (IOException ex)
                                {
                                    Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.ConfigManager.Save()", string.Format("Unable to write to configuration file {0}.", filePath));
                                }
                            }
                        }
                        catch (IOException ex)
                        {
                            Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.ConfigManager.Save()", string.Format("Could not open or create configuration file {0} for writing.", filePath));
                        }
                        catch (UnauthorizedAccessException ex)
                        {
                            Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.ConfigManager.Save()", string.Format("User has no permission to open or create file {0} in writing mode.", filePath));
                        }
                    }
                }
                // Reached after both successful and failed writes, so the next Save can take the
                // semaphore.
                this._SaveSerializer.Release();
            }
            return result;
        }

        public string CacheFileFullPath
        {
            // Combines INTERNAL_DATA_DIR with addins_{0}.cache and then formats the whole path
            // with EldeRen.Installed.Version; version 10.3.12345 gives
            // ...\addins_10.3.12345.cache.
            get { return string.Format(System.IO.Path.Combine(ConfigManager.Manager[ConfigManager.INTERNAL_DATA_DIR, true], ConfigManager.Manager[ConfigManager.CACHE_FILE_NAME, true]), EldeRen.Installed.Version); }

        }

        private ConfigManager()
        {
            this._ConfigParameters = new Dictionary<string, string>();
            this._ConfigParamtersChange = false;
            // The file is loaded first because the derived paths below read GXAppDir and TempDir
            // from it.
            this.LoadConfigParameters();

            this._ConstantsParameters = new Dictionary<string, string>();
            // APPDATA and GXAppDir are joined by plain concatenation, so GXAppDir needs its own
            // leading backslash, as in the default \Jalnora\EldeRen\. With APPDATA C:\AppData and
            // an EldeRen AppDataPath of 10Ev1\, the internal data dir becomes
            // C:\AppData\Jalnora\EldeRen\10Ev1\.
            if (this._ConfigParameters.ContainsKey(GX_APP_DIR))
                this._ConstantsParameters.Add(ConfigManager.INTERNAL_DATA_DIR, Path.Combine(LocalMachine.Instance.AppDataPath + this._ConfigParameters[GX_APP_DIR], EldeRen.Installed.AppDataPath));
            else
                this._ConstantsParameters.Add(ConfigManager.INTERNAL_DATA_DIR, Path.Combine(LocalMachine.Instance.AppDataPath + @"\Jalnora\EldeRen\", EldeRen.Installed.AppDataPath));

            this._ConstantsParameters.Add(ConfigManager.ADDIN_DEFAULT_IMAGE, ConfigManager.ADDIN_DEFAULT_IMAGE_VALUE);
            this._ConstantsParameters.Add(ConfigManager.FULL_USER_HOME_PATH, ConfigManager.FULL_USER_HOME_PATH_VALUE);
            this._ConstantsParameters.Add(ConfigManager.CACHE_FILE_NAME, ConfigManager.CACHE_FILE_NAME_VALUE);
            this._ConstantsParameters.Add(ConfigManager.LOGIN_FILE_NAME, ConfigManager.LOGIN_FILE_NAME_VALUE);
            // The derived paths below are built on INTERNAL_DATA_DIR, so it must be added first.
            // Each key is added once, since Dictionary.Add throws on a repeat.
            this._ConstantsParameters.Add(ConfigManager.LOG_FILE_PATH, Path.Combine(this._ConstantsParameters[ConfigManager.INTERNAL_DATA_DIR], LOG_FILE_NAME));
            // With the default TempDir=Tmp\, the storage dir is <internal data dir>\Tmp\Storage\;
            // without a TempDir entry, the folder Temp is used instead.
            if (this._ConfigParameters.ContainsKey(TEMP_DIR))
                this._ConstantsParameters.Add(ConfigManager.INSTALL_STORAGE_DIR, Path.Combine(Path.Combine(this._ConstantsParameters[ConfigManager.INTERNAL_DATA_DIR], this._ConfigParameters[TEMP_DIR]), INSTALL_STORAGE_DIR_VALUE));
            else
                this._ConstantsParameters.Add(ConfigManager.INSTALL_STORAGE_DIR, Path.Combine(Path.Combine(this._ConstantsParameters[ConfigManager.INTERNAL_DATA_DIR], "Temp"), INSTALL_STORAGE_DIR_VALUE));
            this._ConstantsParameters.Add(ConfigManager.INSTALL_EXTENSIONS_FILE_REGISTER, Path.Combine(this._ConstantsParameters[ConfigManager.INTERNAL_DATA_DIR], INSTALL_EXTENSIONS_FILE_REGISTER_VALUE));

            this._SaveSerializer = new Semaphore(1, 1);
        }

        private void LoadConfigParameters()
        {
            string filePath = Path.Combine(CONFIG_DIR_PATH, CONFIG_FILE_NAME);
            // A missing file is replaced by the default template before reading.
            if (!File.Exists(filePath))
                CreateDefaultConfigFile(CONFIG_DIR_PATH, CONFIG_FILE_NAME);

            using (StreamReader streamReader = new StreamReader(filePath))
            {
                // Empty entries are removed here, so CR, LF and blank lines produce no parameters.
                string[] istrChainOfParams = streamReader.ReadToEnd().Split(EOL, StringSplitOptions.RemoveEmptyEntries);
                foreach (string iter in istrChainOfParams)
                {
                    if (iter.Length != 0 && iter[0] != '!') // no es comentario
                    {
                        // The limit of 2 splits only at the first '=', so a value may itself
                        // contain '=': a=b=c stores key a with value b=c. Values are trimmed, keys
                        // are not.
                        string[] param = iter.Split(PARAMS_SEPARATOR, 2);
                        if (param.Length >= 2 && !this._ConfigParameters.ContainsKey(param[0])) //Solo agregamos el primer valor del Key.
                            this._ConfigParameters.Add(param[0], param[1].Replace('\n', ' ').Trim());
                    }
                }
            }
        }

        private void CreateDefaultConfigFile(string directoryPath, string fileName)
        {
            // The directory is created outside the try, so a failure there propagates to the
            // caller, while errors writing the file are swallowed below.
            if (!Directory.Exists(directoryPath))
                Directory.CreateDirectory(directoryPath);

            string filePath = Path.Combine(directoryPath, fileName);
            try
            {
                // Opened in append mode; LoadConfigParameters calls this only when the file is
                // missing, so the template lands in a new file.
                using (StreamWriter file = new StreamWriter(filePath, true))
                {
                    file.WriteLine("");
                    file.WriteLine("! This line is a comment.");
                    file.WriteLine("");
                    file.WriteLine("");
                    file.WriteLine("!#################################################################################################################");

                    file.WriteLine("! This file contains configuration parameters used by EldeRen X Add-Ins Manager. Paramaters are loaded before");
                    file.WriteLine("! manager start, any change after not be noted.");
                    file.WriteLine("! Please dont changed any value unless you know what you are doing.");

                    file.WriteLine("!#################################################################################################################");
                    file.WriteLine("");
                    file.WriteLine("");
                    file.WriteLine("! Parameters format:");
                    file.WriteLine("! <ParmName>=<ParamValue>");
                    file.WriteLine("");
                    file.WriteLine("");
                    file.WriteLine("! Add-Ins Manager Name");
                    file.WriteLine("PackageName=Add-Ins Manager");
                    file.WriteLine("");
                    file.WriteLine("! Path to cache main folder.");
                    file.WriteLine(@"GXAppDir=\Jalnora\EldeRen\");
                    file.WriteLine("");
                    file.WriteLine("! Temp directory");
                    file.WriteLine(@"TempDir=Tmp\");
                    file.WriteLine("");
                    file.WriteLine("! User controls directory path (inside EldeRen install directory).");
                    file.WriteLine(@"UserControlsInstallDir=\UserControls\");
                    file.WriteLine("");
                    file.WriteLine("! Patterns directory path (inside EldeRen install directory).");
                    file.WriteLine(@"PatternsInstallDir=\Packages\Patterns\");
                    file.WriteLine("");
                    file.WriteLine("! Force log. Out log file is \"DebuggerFileLog.deb\"");
                    file.WriteLine("ForceLog=true");
                    file.WriteLine("");
                    file.WriteLine("! GUI language.");
                    file.WriteLine("Language=en");
                    file.WriteLine("");
                    file.WriteLine("! INI GX-MKP Services locations");
                    file.WriteLine("GXMKPURL=http://store.example/test/home.aspx");
                    file.WriteLine("GetAllProductsInfo=http://store.example/test/aam_servicegetallproductsinfo.aspx?");
                    file.WriteLine("GetProductInfo=http://store.example/test/aam_servicegetproductinfo.aspx?");
                    file.WriteLine("DownloadAddin=http://store.example/test/aam_servicedownloadaddin.aspx?");
                    file.WriteLine("SearchAddins=http://store.example/test/aam_servicesearchaddins.aspx?");
                    file.WriteLine("MakeReview=http://store.example/test/aam_servicemakereview.aspx?");
                    file.WriteLine("AuthService=http://store.example/test/aam_authservices.aspx");
                    file.WriteLine("! END GX-MKP Services locations");
                    file.WriteLine("");
                    file.WriteLine("! Last syncronization with GX-MKP");
                    file.WriteLine("LastSync=01/01/2001");
                    file.WriteLine("");
                    file.WriteLine("! Period of time (in seconds) taken between two full consecutive updates of cache.");
                    file.WriteLine("! Default is 3 days.");
                    // 259200 seconds is 3 × 24 × 3600, the three days stated in the comment line
                    // above.
                    file.WriteLine("CacheRefreshPeriod=259200");
                    file.WriteLine("");

                }
            }
            catch
            {
            }
        }
    }
}
