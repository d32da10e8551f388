/*
 * Deploys and maintains the integrated security library, keyed "GAM", for a knowledge base
 * environment. It installs the library, reorganizes and initializes its database, writes
 * application.gam and connection.gam, deploys the library, then registers applications and
 * permissions through a DbmsHelper. Deploy drives the main path: GetCompatiblePlatform picks the
 * generator and DBMS, GetDeployConfiguration builds a DeployConfig, and Reorganize runs with
 * libSrv_BeforeReorganization subscribed. InitializeGAMData then receives a GAMInitializationData
 * that it updates in place, and RegisterApplications runs last. CurrentModel is set only around
 * reorganization so that handler can read it, and StatusData carries versions between the steps.
 * Event subscriptions write permission files after specify and compile, refresh backend style,
 * clear the repository cache on environment change and reset security properties on KB creation.
 */
using System;
using System.Collections;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.LibraryDeployer;
using Jalnora.Packages.GAM.Interop;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Security.Cryptography;
using Jalnora.Common.Tracing;
using Jalnora.Packages.GAM.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;


namespace Jalnora.Packages.GAM
{
    /// <summary>
    /// The Guid attribute fixes the value returned by typeof(IntegratedSecurityService).GUID. The
    /// class implements the service interface and holds per-instance deploy state (CurrentModel,
    /// StatusData, the registered type list), while the object-name caches are static and shared by
    /// every instance.
    /// </summary>
    [Guid("4184A090-E24D-499E-9CCB-5DE88F36D7F8")]
	public class IntegratedSecurityService : AbstractService, IIntegratedSecurityService
    {
        #region Properties

        /// <summary>
        /// Both names are combined with the generator's full path from KBModelHelper.GetFullPath.
        /// For generators 15 and 41 the two files are also copied into a "bin" subfolder there.
        /// </summary>
        private const string CONNECTION_FILE_NAME = "connection.gam";
        private const string APPLICATION_FILE_NAME = "application.gam";
        /// <summary>
        /// Section ids passed to Output.StartSection and Output.EndSection. Each EndSection call
        /// uses the same id as the StartSection it closes, so the two strings must stay paired.
        /// </summary>
        private const string OUTPUT_PERMISSION_DEFINITION_ID = "GAM Permissions Creation";
        private const string OUTPUT_INITIALIZATION_ID = "Integrated Security Initialization";
        private const string OUTPUT_TABLE_CREATION_ID = "GAM Tables Creation";
        private const string OUTPUT_METADATA_INITIALIZATION_ID = "Integrated Security Data Initialization";
        private const string OUTPUT_DATA_INITIALIZATION_ID = "GAM Data Initialization";
        private const string OUTPUT_REPOSITORY_INITIALIZATION_ID = "GAM Repository Initialization";
        private const string OUTPUT_APPS_REGISTRATION_ID = "GAM Applications Registration";

        /// <summary>
        /// Static caches for object names read from library properties. Null means not loaded yet.
        /// Once a read succeeds the value is kept for the life of the process and never re-read,
        /// whichever instance asked.
        /// </summary>
        static string m_ObjectNameForSD;
        static string m_ObjectNameForWeb;
        static string m_NotAuthorizedObjNameForSD;
        static string m_NotAuthorizedObjNameForWeb;
        static string m_ChangePasswordObjNameForSD;
        static string m_CompleteUserDataObjNameForSD;

        /// <summary>
        /// Object type Guids whose main objects RegisterApplications turns into applications. The
        /// constructor seeds Dashboard, WorkWithDevices and SDPanel, and RegisterType adds more
        /// without duplicates.
        /// </summary>
        List<Guid> RegisteredTypes
        {
            get { return m_RegisteredTypes; }
        }
        readonly List<Guid> m_RegisteredTypes = new List<Guid>();

        /// <summary>
        /// Name of a flag file. If it exists in the KB location or in the startup path,
        /// DisableConnectionGamGeneration returns true and connection.gam is neither generated nor
        /// deleted.
        /// </summary>
        private readonly string DISABLE_CONNECTION_GAM_FLAG = "DisableConnectionGAMGen.config";

        #endregion

        #region Properties

        /// <summary>
        /// Set only while the library service reorganizes (in Deploy and CreateTables) and cleared
        /// afterwards. libSrv_BeforeReorganization calls GetAs on it, so it has to be assigned
        /// before the handler is subscribed.
        /// </summary>
        private KBModel CurrentModel { get; set; }
        /// <summary>
        /// Built during Deploy and left in place afterwards. OnBeforeDBCreation reads
        /// CurrentLibraryVersion from it, and InitializeGAMData writes the new DB version,
        /// connection file content and registration flag back into it.
        /// </summary>
        private GAMInitializationData StatusData { get; set; }

        #endregion Properties

        #region Constructor & Events

        /// <summary>
        /// The three built-in registrations mean a fresh service already treats Dashboard,
        /// WorkWithDevices and SDPanel main objects as applications.
        /// </summary>
        public IntegratedSecurityService() :
            base()
        {
            RegisterType(ObjClass.Dashboard);
            RegisterType(ObjClass.WorkWithDevices);
            RegisterType(ObjClass.SDPanel);
        }

        /// <summary>
        /// Raised from libSrv_BeforeReorganization only when the database has no version yet.
        /// Having any subscriber also sets ContinueOnDBVersionError in Deploy's configuration.
        /// </summary>
        public event EventHandler<VersionEventArgs> BeforeDBCreation;

        /// <summary>
        /// Event that is raised before deploying 
        /// </summary>
        [EventPublication("event://Package/GAM/BeforeDeploy")]
        public event EventHandler<System.ComponentModel.CancelEventArgs> BeforeDeploy;

        /// <summary>
        /// Event that is raised before installing API
        /// </summary>
        [EventPublication("event://Package/GAM/BeforeInstallApi")]
        public event EventHandler<InstallApiEventArgs> BeforeInstallApi;
        #endregion

        #region Private methods

        /// <summary>
        /// Builds a fresh VersionEventArgs pairing the current library version (null if Deploy has
        /// not filled StatusData) with the DB version carried by the library's args. Subscribers
        /// see the sender as null, and their Cancel is copied back so the library service sees it.
        /// </summary>
        private void OnBeforeDBCreation(VersionEventArgs args)
        {
            if (BeforeDBCreation != null)
            {
                string currentDBVersion = null;
                if (this.StatusData != null)
                    currentDBVersion = this.StatusData.CurrentLibraryVersion;
                VersionEventArgs eventArgs = new VersionEventArgs(currentDBVersion, args.DBVersion);
                BeforeDBCreation(null, eventArgs);
                args.Cancel = eventArgs.Cancel;
            }
        }

        /// <summary>
        /// Raises BeforeDeploy with a null sender. A subscriber that sets Cancel makes Deploy
        /// return false before any output section is opened.
        /// </summary>
        private void OnBeforeDeploy(System.ComponentModel.CancelEventArgs arg)
        {
            if (BeforeDeploy != null)
            {
                BeforeDeploy(null, arg);
            }
        }

        /// <summary>
        /// Subscribers receive the KB and library versions and may set ReloadSettings, which makes
        /// Deploy reload the SecurityInfoEntity afterwards.
        /// </summary>
        private void OnBeforeInstallApi(InstallApiEventArgs args)
        {
            if (BeforeInstallApi != null)
            {
                BeforeInstallApi(null, args);
            }
        }

        /// <summary>
        /// Builds a DeployConfig for the "GAM" library. It takes the library path, connection
        /// settings from the environment's GAM datastore via KBModelHelper.GetConnectionConfig, the
        /// given metadata directory and the classpath from AdditionalClasspath. The classpath is
        /// empty unless the generator is 12.
        /// </summary>
        public DeployConfig GetDeployConfiguration(KBEnvironment environment, string metadataDir = null)
        {
            DeployConfig configuration = new DeployConfig("GAM");
            configuration.LibraryPath = CalroRaServices.Library.GetLibraryPath("GAM");
            // Looks up the DataStoresPart by its type GUID and then the datastore named "GAM". A
            // null result is passed unchanged to GetConnectionConfig.
            GxDataStore ds = (((BaseDictionary<Guid, KBModelPart>)(environment.TargetModel.Parts))[typeof(DataStoresPart).GUID] as DataStoresPart).GetDataStore("GAM") as GxDataStore;
            BeldeLia beldeLia = environment.TargetModel.GetAs<BeldeLia>();
            KBModelHelper.GetConnectionConfig(beldeLia.Generator, ds, ref configuration);
            configuration.MetadataDir = metadataDir;
            configuration.Classpath = AdditionalClasspath(beldeLia.Generator.Generator, metadataDir);
            // Only generator 12 gets an interpreter path. With JDK_DIR_JAVA at "C:\jdk" it becomes
            // "C:\jdk\bin\java.exe". A null property logs a warning and leaves the relative path
            // "bin\java.exe".
            if (beldeLia.Generator.Generator == 12)
            {
                DirectoryType jdk = beldeLia.Generator.Properties.GetPropertyValue<DirectoryType>("JDK_DIR_JAVA");
                if (jdk == null)
                    TraceWarn(String.Format("Generator {0} '{1}' property value is null", beldeLia.Generator.Generator, Jalnora.Elderen.Common.Properties.JAVA.JdkDirectoryJavaHome_DisplayName));
                configuration.InterpreterPath = Path.Combine(jdk == null ? string.Empty : jdk.Location, "bin", "java.exe");
            }
            return configuration;
        }

        /// <summary>
        /// Define API for the current target KB.
        /// </summary>
        /// <param name="environment">KB environment</param>
        public bool DefineAPI(KBEnvironment environment, bool force)
        {
            // Installs the library with IgnoreModelUpdate, then aligns the stored library version
            // with what the library service reports for this platform. The version is left alone
            // when that query fails. The method always returns true.
            int generatorId, dbmsId;
            GetCompatiblePlatform(environment.TargetModel, out generatorId, out dbmsId);

            var options = new LibraryInstallationOptions() { IgnoreModelUpdate = true };
            SecurityInfoEntity libraryInfo = SecurityInfoEntity.GetInstance(environment.DesignModel);
            // force is passed straight through as forceImport.
            Install(environment, libraryInfo, force, CommonServices.Output, options);
            var configuration = GetDeployConfiguration(environment, null);
            string dbVer;
            // The configuration has no metadata directory here, because it is only used to query
            // the library version.
            if (CalroRaServices.Library.GetLibraryVersion(environment.TargetModel, "GAM", generatorId, dbmsId, configuration, out dbVer))
            {
                if (dbVer != libraryInfo.Version)
                    libraryInfo.Version = dbVer;
            }
            // Saves only when a property changed, so an unchanged version causes no write.
            if (libraryInfo.Dirty)
                libraryInfo.Save();
            return true;
        }

        #endregion //Private methods

        #region IIntegratedSecurityService Members

        /// <summary>
        /// Shorthand for a deploy with neither table creation nor rebuild forced.
        /// </summary>
        public bool Deploy(KBModel environmentMdl)
        {
			return Deploy(environmentMdl, false, false);
		}

        /// <summary>
        /// DeploySettings takes rebuild first and forceTableCreation second, which is the reverse
        /// of this method's parameter order.
        /// </summary>
        public bool Deploy(KBModel environmentMdl, bool forceTableCreation, bool rebuild)
        {
			return Deploy(environmentMdl, new DeploySettings(rebuild, forceTableCreation));
        }

		public bool Deploy(KBModel environmentMdl, DeploySettings settings)
		{
            // The cancel check comes before any output section or state change, so a cancelled
            // deploy leaves nothing half started.
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            OnBeforeDeploy(e);
            if (e.Cancel)
            {
                return false;
            }
			// False when integrated security is disabled or the environment does not allow
			// reorganizing the GAM database. Reorganization, data initialization and
			// connection.gam generation are then skipped, while install and library deploy still
			// run.
			bool reorgGamDatabase = GetReorganizeGamDatabasePropertyValue(environmentMdl);
			bool success = true;
			bool register = false;
            KBModel designModel = environmentMdl.GetDesignModel();
			try
			{
				CommonServices.Output.Show("Build");
				CommonServices.Output.SelectOutput("Build");
				CommonServices.Output.StartSection(OUTPUT_INITIALIZATION_ID, Messages.SectionGAMInitialization);

				if (!reorgGamDatabase)
				{
					CommonServices.Output.AddWarningLine(Messages.KbConfiguredToNotConnectWithGamDb);
				}

				SecurityInfoEntity info = SecurityInfoEntity.GetInstance(designModel);
				// The last GAM DB version recorded per environment, keyed by the environment
				// model's Id string. It is written by InitializeGAMData.
				Dictionary<string, string> currDBVersions = info.GamDbVersionsByEnvironments;
				
				string kbVersion = info.Version;
				// Null when this environment has never recorded a version, which later forces a
				// reorganization.
				string currGamDBVersion = currDBVersions.ContainsKey(environmentMdl.Id.ToString()) ? currDBVersions[environmentMdl.Id.ToString()] : null;

                string configTargetDir = GetConfigFileDirectory(environmentMdl);
                BeldeLia beldeLia = environmentMdl.GetAs<BeldeLia>();
                // Generator 12 first fetches reorganization dependencies through Gradle into the
                // config directory, which is also used as the metadata directory.
                if (beldeLia.Generator.Generator == 12)
                {
                    GetJavaDependencies(beldeLia, configTargetDir);
                }

                DeployConfig configuration = GetDeployConfiguration(environmentMdl.Environment, configTargetDir);
			
				configuration.OverwriteConfigurationFile = true;
                configuration.ForceCreateDB = settings.ForceTableCreation;
                // Reorganization is skipped only when CS_REORG is "No" and table creation is not
                // forced. ForceTableCreation overrides the generator setting.
                configuration.NoReorg = !configuration.ForceCreateDB && beldeLia.Generator.Properties.GetPropertyValue<string>("CS_REORG") == "No";
				configuration.CheckVersionsForReorgNeed = CheckVersionsForReorg;
				// True when anyone subscribes to BeforeDBCreation, or when the user setting
				// GAMContinueOnDBVersionError equals "true" ignoring case, for example "TRUE".
				configuration.ContinueOnDBVersionError = BeforeDBCreation != null ||
					ConfigurationHelper.TryGetUserSetting("GAMContinueOnDBVersionError", out string value) && string.Compare(value, "true", StringComparison.InvariantCultureIgnoreCase) == 0;

                int generatorId, dbmsId;
                bool gamDataStoreExistent;
                string libraryVer = null;
                // When there is no GAM datastore, dbmsId comes from the environment's default
                // datastore and gamDataStoreExistent is false.
                GetCompatiblePlatform(environmentMdl, out generatorId, out dbmsId, out gamDataStoreExistent);
				BeforeGamInstallation(environmentMdl.Environment, dbmsId);
                // libraryVer stays null without a GAM datastore, which makes forceImport true
                // below.
                if (gamDataStoreExistent)
                    CalroRaServices.Library.GetLibraryVersion(environmentMdl, "GAM", generatorId, dbmsId, configuration, out libraryVer);
                var args = new InstallApiEventArgs(kbVersion, libraryVer);
                OnBeforeInstallApi(args);
                // Reloads the entity so that later version writes go to the state the subscriber
                // left.
                if (args.ReloadSettings)
                {
                    info = SecurityInfoEntity.GetInstance(designModel);
                }
                // Import is forced when the datastore is missing or the versions differ. For
                // example, KB "2.0" against library "2.1" gives true, and equal versions with an
                // existing datastore give false.
                bool forceImport = !gamDataStoreExistent || kbVersion != libraryVer;
                Install(environmentMdl.Environment, info, forceImport, CommonServices.Output, new LibraryInstallationOptions { IgnoreTimestampOnImport = true });
				// The KB's recorded version follows the library version. It may become null when
				// the datastore was missing, and that makes info dirty.
				if (info.Version != libraryVer)
				{
					info.Version = libraryVer;
				}
                // The install may have created the GAM datastore, so the platform and library
                // version are resolved again for the rest of the deploy.
                if (!gamDataStoreExistent)
                {
                    GetCompatiblePlatform(environmentMdl, out generatorId, out dbmsId, out gamDataStoreExistent);
                    CalroRaServices.Library.GetLibraryVersion(environmentMdl, "GAM", generatorId, dbmsId, configuration, out libraryVer);
                }

                CurrentModel = environmentMdl;
				// ForcePgmRegistration starts false. InitializeGAMData sets it when it creates a
				// new repository.
				StatusData = new GAMInitializationData()
				{
					CurrentLibraryVersion = libraryVer,
					CurrentKBVersion = kbVersion,
					GeneratorId = generatorId,
					DbmsId = dbmsId,
					ForcePgmRegistration = register
				};
				if (reorgGamDatabase)
                {
                    // Reorganizes only when this environment has no recorded DB version or it
                    // differs from the library's. The handler is attached just for this call, and
                    // currGamDBVersion receives the version after reorganization.
                    if (string.IsNullOrEmpty(currGamDBVersion) || currGamDBVersion != libraryVer)
					{
						ILibraryService libSrv = CalroRaServices.Library;
						libSrv.BeforeReorganization += new EventHandler<VersionEventArgs>(this.libSrv_BeforeReorganization);
						success = success && libSrv.Reorganize(environmentMdl, "GAM", generatorId, dbmsId, CommonServices.Output, configuration, out currGamDBVersion);
						libSrv.BeforeReorganization -= new EventHandler<VersionEventArgs>(this.libSrv_BeforeReorganization);
					}
				}
				CurrentModel = null;

				// createHelper is success, so a failed reorganization yields no helper. Only the
				// trace warning below follows, and InitializeGAMData is not reached because it
				// also requires success.
				DbmsHelper dbmsHelper = GetHelper(environmentMdl, generatorId, dbmsId, configTargetDir, success, configuration);
				int metadataVersion = -1;
				Version apiVersion = null;
				if (dbmsHelper == null)
				{
					TraceWarn(string.Format("Cannot retrive information about GAM environment (Generator:{0}, DBMS:{1}); resources may not be updated.", generatorId, dbmsId));
				}
				else
				{
					string errMsg;
					// On failure metadataVersion falls back to -1, and StatusData keeps a null
					// metadata version. That null then never matches a recorded one in
					// InitializeGAMData.
					if (!dbmsHelper.GetVersions(out metadataVersion, out apiVersion, out errMsg))
					{
						metadataVersion = -1;
						TraceWarn("Cannot get API and metadata versions (Detail error: '" + errMsg + "')");
					}
					else
					{
                        StatusData.CurrentLibraryMetadataVersion = metadataVersion.ToString();
                    }
				}
				// When the API reports a different version, the library is reinstalled with force,
				// but only if import was not already forced and the recorded API version is lower.
				// For example, recorded 1.0 against API 1.2 reinstalls. The new version is then
				// recorded.
				if (apiVersion != null && info.GamApiVersion != apiVersion)
				{
					if (!forceImport && info.GamApiVersion < apiVersion)
					{
						Install(environmentMdl.Environment, info, true, CommonServices.Output, null);
					}
					info.GamApiVersion = apiVersion;
				}
				if (info.Dirty)
					info.Save();

				// The library config file is generated even when earlier steps failed.
				CalroRaServices.Library.GenerateConfigFile(generatorId, dbmsId, configuration);

                // Starts empty. Only InitializeGAMData can fill it, through StatusData, when it
                // creates a new repository.
                string connectionFileContent = null;
				if (success && reorgGamDatabase)
				{
					StatusData.CurrentDBVersion = currGamDBVersion;
					StatusData.ConnectionFileContent = connectionFileContent;
					// InitializeGAMData updates StatusData in place, so its DB version, KB
					// version, registration flag and connection content are copied back into
					// locals afterwards.
					success = InitializeGAMData(environmentMdl, info, configuration, dbmsHelper, StatusData, settings.ForceBuild);
					currGamDBVersion = StatusData.CurrentDBVersion;
					kbVersion = StatusData.CurrentKBVersion;
					register = StatusData.ForcePgmRegistration;
					connectionFileContent = StatusData.ConnectionFileContent;
				}

                if (success)
                {
                    string gamResourcesDir = KBModelHelper.GetFullPath(beldeLia.Generator);
                    var applicationFilePath = Path.Combine(gamResourcesDir, APPLICATION_FILE_NAME);
                    // Without a forced registration, application.gam is rewritten when it is
                    // missing or its /Application/Id differs, ignoring case, from the design
                    // model's IntegratedSecurityApplicationId.
                    if (!register)
                    {
                        if (File.Exists(applicationFilePath))
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.Load(applicationFilePath);
                            register = string.Compare(XmlNodeHelper.ReadStr(doc.DocumentElement, "/Application/Id"), designModel.GetPropertyValue<string>("IntegratedSecurityApplicationId"), StringComparison.InvariantCultureIgnoreCase) != 0;
                            if (register)
                                Trace("ApplicationID has changed; application file needs to be generated.");
                        }
                        else
                        {
                            Trace("Application file does not exist, needs to be generated.");
                            register = true;
                        }
                    }

                    if (register)
                    {
                        try
                        {
                            CommonServices.Output.AddText(Messages.CreatingApplicationFile);
                            if (!Directory.Exists(gamResourcesDir))
                                Directory.CreateDirectory(gamResourcesDir);
                            var writerSetting = new XmlWriterSettings()
                            {
                                Indent = true
                            };
                            // WriteRaw emits the string without XML escaping, so the id is
                            // inserted exactly as the property holds it.
                            using (XmlWriter writer = XmlWriter.Create(applicationFilePath, writerSetting))
                            {
                                writer.WriteRaw($"<Application><Id>{designModel.GetPropertyValue<string>("IntegratedSecurityApplicationId")}</Id></Application>");
                            }
                            CommonServices.Output.AddLine(Messages.Success);
                        }
                        catch (Exception ex)
                        {
                            CommonServices.Output.AddLine(Messages.Failed);
                            DisplayDetailExceptionMessage(Messages.CannotCreateApplicationFile, ex.GetBaseException().Message, MessageLevel.Warning);
                        }
                    }

                    string connectionFilePath = Path.Combine(gamResourcesDir, CONNECTION_FILE_NAME);
                    // With the flag file present, connection.gam is left as it is and only a
                    // missing file is reported.
                    if (DisableConnectionGamGeneration(environmentMdl?.KB?.Location))
                    {
                        Trace("Generation of Connection.gam file disabled.");
                        if (!File.Exists(connectionFilePath))
                        {
                            CommonServices.Output.AddWarningLine(Messages.NoConnectionGAMFile);
                        }
                    }
                    else
                    {
                        // If nothing forced registration yet, an existing connection.gam is
                        // compared against the environment model saved at the last deploy
                        // timestamp. A differing repository id (ignoring case), connection user
                        // name or password (ordinal) forces regeneration. Without a saved
                        // timestamp register stays false.
                        if (!register)
                        {
                            if (File.Exists(connectionFilePath))
                            {
                                byte[] data;
                                DateTime timestamp;
                                if (environmentMdl.LoadVersionIndependentOutput((int)EntityOutputType.LastDeployDateTime, 0, out timestamp, out data))
                                {
                                    KBModel lastDeployedModel = environmentMdl.KB.Models.GetVersion(environmentMdl.GetDesignModel(), environmentMdl.Key, timestamp);
                                    if (lastDeployedModel != null)
                                    {
                                        register =
                                            string.Compare(lastDeployedModel.GetPropertyValue<string>("IntegratedSecurityRepositoryId"), environmentMdl.GetPropertyValue<string>("IntegratedSecurityRepositoryId"), StringComparison.InvariantCultureIgnoreCase) != 0 ||
                                            string.CompareOrdinal(lastDeployedModel.GetPropertyValue<string>("IntegratedSecurityConnectionUserName"), environmentMdl.GetPropertyValue<string>("IntegratedSecurityConnectionUserName")) != 0 ||
                                            string.CompareOrdinal(lastDeployedModel.GetPropertyValue<string>("IntegratedSecurityConnectionUserPassword"), environmentMdl.GetPropertyValue<string>("IntegratedSecurityConnectionUserPassword")) != 0;
                                        if (register)
                                            Trace("RepositoryID: " + lastDeployedModel.GetPropertyValue<string>("IntegratedSecurityRepositoryId") + " vs. " + environmentMdl.GetPropertyValue<string>("IntegratedSecurityRepositoryId") + ", Connection.gam needs to be generated.");
                                    }
                                    else
                                    {
                                        // Reached when a timestamp exists but no model version is
                                        // found for it.
                                        Trace("No LastDeployDateTime found, Connection.gam needs to be generated.");
                                        register = true;
                                    }
                                }
                            }
                            else
                            {
                                // A missing connection.gam forces generation only if
                                // InitializeGAMData produced no content, since any content it
                                // produced is written below.
                                if (string.IsNullOrEmpty(connectionFileContent))
                                {
                                    Trace("Empty content, Connection.gam needs to be generated.");
                                    register = true;
                                }
                            }
                        }
                        // The content is generated only when the GAM database may be reorganized,
                        // because it is requested from the DbmsHelper using the repository id.
                        if (register && reorgGamDatabase)
                        {
                            bool ok = false;
                            List<DbmsHelper.SdtErrorSDT> messageSDT = null;
                            try
                            {
                                CommonServices.Output.AddText(Messages.CreatingConnectionFile);
                                if (NoReorgServerTablesIsSetted(environmentMdl))
                                {
                                    CommonServices.Output.AddWarningLine(Messages.NoReorgAndGeneratingConnectionFile);
                                }
                                ok = dbmsHelper.GetConnectionFileContent(environmentMdl.GetPropertyValue<string>("IntegratedSecurityRepositoryId"), out connectionFileContent, out messageSDT);
                            }
                            catch (Exception ex)
                            {
                                connectionFileContent = null;
                                DisplayDetailExceptionMessage(Messages.CannotCreateConnectionFile, ex.GetBaseException().Message, MessageLevel.Warning);
                            }
                            finally
                            {
                                // Runs on both a false return and an exception. messageSDT may
                                // still be null after an exception, and it is passed to
                                // DisplayMessages as is.
                                if (!ok)
                                {
                                    dbmsHelper.DisplayMessages(messageSDT, (int)DbmsHelper.MessageType.Error, MessageLevel.Warning);
                                    CommonServices.Output.AddLine(Messages.Failed);
                                }
                                else
                                    CommonServices.Output.AddLine(Messages.Success);

                            }
                        }
                        // The content is parsed as XML and saved, so malformed content ends up as
                        // a warning instead of a written file.
                        if (!string.IsNullOrEmpty(connectionFileContent))
                        {
                            try
                            {
                                if (!Directory.Exists(gamResourcesDir))
                                    Directory.CreateDirectory(gamResourcesDir);
                                XmlDocument doc = new XmlDocument();
                                doc.LoadXml(connectionFileContent);
                                doc.Save(connectionFilePath);
                            }
                            catch (Exception ex)
                            {
                                DisplayDetailExceptionMessage(Messages.CannotCreateConnectionFile, ex.GetBaseException().Message, MessageLevel.Warning);
                            }
                        }
                    }

                    //copy resources to packaged directories
                    if (beldeLia.Generator.Generator == 15 /*GXDLLCSharp*/ || beldeLia.Generator.Generator == 41 /*NetCoreModel*/)
                    {
                        if (File.Exists(connectionFilePath))
                        {
                            string packagedDirectory = Path.Combine(Path.GetDirectoryName(connectionFilePath), "bin");
                            if (!Directory.Exists(packagedDirectory))
                                Directory.CreateDirectory(packagedDirectory);
                            string packagedApplicationFilePath = Path.Combine(packagedDirectory, Path.GetFileName(applicationFilePath));
                            try
                            {
                                File.Copy(applicationFilePath, packagedApplicationFilePath, true);
                            }
                            catch (Exception ex)
                            {
                                DisplayDetailExceptionMessage(Messages.CannotCreateApplicationFile, ex.GetBaseException().Message, MessageLevel.Warning);
                            }
                            string packagedConnectionFilePath = Path.Combine(packagedDirectory, Path.GetFileName(connectionFilePath));
                            try
                            {
                                File.Copy(connectionFilePath, packagedConnectionFilePath, true);
                            }
                            catch (Exception ex)
                            {
                                DisplayDetailExceptionMessage(Messages.CannotCreateConnectionFile, ex.GetBaseException().Message, MessageLevel.Warning);
                            }
                        }
                    }
                }

                // The library is deployed only if everything so far succeeded. The generator id
                // comes directly from the model, which is the same value GetCompatiblePlatform
                // returned.
                success = success &&
					CalroRaServices.Library.DeployLibrary(environmentMdl, "GAM", beldeLia.Generator.Generator, dbmsId, settings.ForceBuild, CommonServices.Output);
                // The style update runs whenever ForceBuild is set, whether or not the deploy
                // succeeded.
                if (settings.ForceBuild)
                {
                    GamBackendHelper.ForceStyleUpdate(environmentMdl);
                }
            }
            catch (Exception ex)
            {
                success = false;
                CommonServices.Output.AddErrorLine(ex.GetBaseException().Message);
                TraceManager.Error(ex.Message, ex);
            }
            finally
            {
                CommonServices.Output.EndSection(OUTPUT_INITIALIZATION_ID, Messages.SectionGAMInitialization, success);
            }

            // Registration runs after the initialization section is closed, and only on success.
            // It is forced when a repository or configuration file was regenerated, or when
            // ForceBuild is set.
            success = success && RegisterApplications(environmentMdl, register || settings.ForceBuild, false, settings.MainObject);
            // The UTC timestamp with an empty payload is what the next deploy reads back to find
            // the last deployed model version.
            if (success)
                environmentMdl.SaveVersionIndependentOutput((int)EntityOutputType.LastDeployDateTime, 0, DateTime.UtcNow, new byte[0]);
            PermissionSpecifier.GetSecurityDirectory(designModel.KB, true);

            return success;
        }

        /// <summary>
        /// Compares two version strings for CheckVersionsForReorgNeed and for InitializeGAMData. It
        /// returns 0 when equal, 1 when platformVer is newer and -1 when older, and unparsable
        /// strings count as VersionString.Zero.
        /// </summary>
        private int CheckVersionsForReorg(string platformVer, string dbVer)
        {
            Version version1;
            if (!VersionString.TryParse(platformVer, out version1))
            {
                version1 = VersionString.Zero;
            }
            Version version2;
            if (!VersionString.TryParse(dbVer, out version2))
            {
                version2 = VersionString.Zero;
            }

            // Discard build and revision from version number
            if (version1.Major >= 4 && version1.Minor >= 1)
                version1 = new Version(version1.Major, version1.Minor);
            if (version2.Major >= 4 && version2.Minor >= 1)
                version2 = new Version(version2.Major, version2.Minor);

            if (version1 == version2)
                return 0;
            else if (version1 > version2)
                return 1;
            else
                return -1;
        }
        
        /// <summary>
        /// Fetches the Java dependencies needed to reorganize the GAM database
        /// </summary>
        /// <param name="beldeLia">Genexus Model</param>
        /// <param name="metadataDir">Config metadataDir</param>
        private void GetJavaDependencies(BeldeLia beldeLia, string metadataDir)
        {
            // Runs Gradle twice in the startup "gxjava" project: cleanDeps, then getReorgDeps. The
            // second run passes the generator's standard classes version, the metadata path and
            // DBMS properties taken from the first "GAM" datastore.
            var gamJavaGenTempPath = Path.Combine(PathHelper.StartupPath, "gxjava");

            string args = "--no-daemon --project-dir \"" + gamJavaGenTempPath + "\" cleanDeps";
            args = args + " -PGAM_MODEL_PATH=\"" + metadataDir + "\"";
            GeneratorHelper.CallGradle(gamJavaGenTempPath, args, false);

            args = "--no-daemon --project-dir \"" + gamJavaGenTempPath + "\" getReorgDeps";
            args = args + " -PGENEXUS_VERSION=" + beldeLia.Generator.Properties.GetPropertyValue<string>("STANDARD_CLASSES_SPECIFIC_VERSION");
            args = args + " -PGAM_MODEL_PATH=\"" + metadataDir + "\"";

            List<string> dbType = new List<string>();
            // FirstOrDefault passes null when the model has no "GAM" datastore, and
            // SetGradleArgumentDBMSInfo receives that null.
            GeneratorHelper.SetGradleArgumentDBMSInfo(beldeLia.DataStores.FirstOrDefault(ds => ds.Category.Name == "GAM"), dbType);
            foreach (var arg in dbType)
            {
                args = args + " -P" + arg;
            }

            GeneratorHelper.CallGradle(gamJavaGenTempPath, args, false);
        }

        /// <summary>
        /// Maps a datastore DBMS id to a Gradle -P flag. For MySQL a second flag carries the
        /// datastore's MySQL version. Any id not listed returns null.
        /// </summary>
        private string GetDBMSArgumentString(GxDataStore ds)
        {
            String returnStr = null;
            switch (ds.Dbms)
            {
                case 4:
                    returnStr = " -PDB2ISERIES";
                    break;
                case 7:
                    returnStr = " -PORACLE";
                    break;
                case 12:
                    returnStr = " -PSQLSERVER";
                    break;
                case 15:
                    returnStr = " -PPOSTGRESQL";
                    break;
                case 18:
                    returnStr = " -PMYSQL";
                    returnStr = returnStr + " -PDBMS_MYSQL_VERSION=" + Jalnora.Elderen.Common.Properties.DS_MYSQL.GetMySQLVersion(ds.Properties);
                    break;
                case 22:
                    returnStr = " -PDAMENG";
                    break;
            }
            return returnStr;
        }

        /// <summary>
        /// Returns true if Connection.gam generation is disabled.
        /// </summary>
        /// <param name="kbLocation">KB.Location</param>
        /// <returns>true or false</returns>
        private bool DisableConnectionGamGeneration(string kbLocation)
        {
            // The KB location is checked only when it is non-empty, then the startup path is
            // checked. An exception while checking is logged and treated as not disabled, so
            // generation proceeds.
            try
            {
                return (!string.IsNullOrEmpty(kbLocation) && File.Exists(Path.Combine(kbLocation, DISABLE_CONNECTION_GAM_FLAG))) ||
                    File.Exists(Path.Combine(PathHelper.StartupPath, DISABLE_CONNECTION_GAM_FLAG));
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException($"Error checking for {DISABLE_CONNECTION_GAM_FLAG} existence", ex);
                return false;
            }
        }
        /// <summary>
        /// Runs only when the database has no version yet, which is the creation case. A cancel
        /// from BeforeDBCreation subscribers is passed back to the library. For cloud deploys, an
        /// invalid connection string cancels creation. Outside ObroLio's cloud, the database is
        /// created through the deploy helper.
        /// </summary>
        private void libSrv_BeforeReorganization(object sender, VersionEventArgs e)
        {
            // A non-empty Version means the database already exists, so this handler acts only on
            // creation.
            if (!string.IsNullOrEmpty(e.Version))
                return;

            OnBeforeDBCreation(e);
            if (e.Cancel)
                return;

            // Depends on CurrentModel having been set by the caller before Reorganize.
            BeldeLia beldeLia = CurrentModel.GetAs<BeldeLia>();
            if (beldeLia != null && beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
            {
                // The webroot property is used as the working directory passed to CreateDB.
                string gamResourcesDir = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");

                CloudConnectionData dataForReorganize = new CloudConnectionData(CloudConnectionData.DBTypes.gamdb);
                if (!CloudHelper.CheckConnectionString(CurrentModel, "GAM", ref dataForReorganize, true))
                {
                    e.Cancel = true;
                    return;
                }
                if (!CloudHelper.UseObroLioCloud())
                {
                    if (string.IsNullOrEmpty(e.DBVersion))
                    {
                        string zipFilename = string.Empty;
                        // The zip file name returned by reference is not read afterwards.
                        Jalnora.Packages.CalroRa.Services.RunServices.DeployCloudHelper.CreateDB(gamResourcesDir, beldeLia.DataStore.Dbms, dataForReorganize.DBName, dataForReorganize.DBUserName, dataForReorganize.DBUserPassword, ref zipFilename);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a classpath only for generator 12: every .jar in startup\gxjava\drivers followed
        /// by ";", then metadataDir\lib\*. For example, drivers a.jar and b.jar with metadataDir
        /// "M" give "...\a.jar;...\b.jar;M\lib\*". A null metadataDir leaves "lib\*", and any other
        /// generator gets an empty string.
        /// </summary>
        private static string AdditionalClasspath(int generator, string metadataDir)
        {
            string retValue = string.Empty;
            if (generator == 12)
            {
                StringBuilder jarList = new StringBuilder();
                string driversDir = Path.Combine(PathHelper.StartupPath, "gxjava", "drivers");
                if (Directory.Exists(driversDir))
                {
                    foreach (string driver in Directory.GetFiles(driversDir, "*.jar"))
                    {
                        jarList.Append(driver + ";");
                    }
                }
                retValue = jarList.ToString() + Path.Combine(metadataDir ?? string.Empty, "lib", "*");
            }
            return retValue;
        }

        public bool ExecuteUtility(BeldeLia environment, string executable, string args, LibraryDeployer.OutputHandler standardOutput, LibraryDeployer.OutputHandler standardError)
        {
            // Strips a trailing ".exe" in any case, so "Setup.EXE" becomes "Setup" before
            // DbmsHelper.ExecuteMethod is called.
            if (executable.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                executable = executable.Substring(0, executable.Length - 4);

            KBModel environmentMdl = environment.Model;
            int generatorId, dbmsId;
            GetCompatiblePlatform(environmentMdl, out generatorId, out dbmsId);
            string configTargetDir = GetConfigFileDirectory(environmentMdl);
            const bool createHelper = true;
            // A helper is always created here. The public GetHelper builds its configuration with
            // no metadata directory.
            DbmsHelper helper = GetHelper(environmentMdl, generatorId, dbmsId, configTargetDir, createHelper);
            return helper.ExecuteMethod(executable, args, standardOutput, standardError);
        }

        /// <summary>
        /// Same as ExecuteUtility, but without a KB model: the caller supplies the platform path,
        /// ids, configuration, library service and model path.
        /// </summary>
        public bool ExecuteUtilityStandalone(string platformPath, int generatorId, int dbmsId, string metadataDir, string executable, string args, LibraryDeployer.OutputHandler standardOutput, LibraryDeployer.OutputHandler standardError, DeployConfig configuration, ILibraryService libraryService, string modelFullPath)
        {
            if (executable.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                executable = executable.Substring(0, executable.Length - 4);

            const bool createHelper = true;
            DbmsHelper helper = GetHelperStandalone(platformPath, generatorId, dbmsId, metadataDir, createHelper, configuration, libraryService, modelFullPath);
            return helper.ExecuteMethod(executable, args, standardOutput, standardError);
        }

        /// <summary>
        /// Forces creation of the GAM tables. It refuses with an error line when the database may
        /// not be reorganized or CS_REORG is "No", and throws into its own catch when there is no
        /// GAM datastore.
        /// </summary>
        public bool CreateTables(KBModel environmentMdl)
        {
            CommonServices.Output.Show("Build");
            CommonServices.Output.SelectOutput("Build");
            CommonServices.Output.StartSection(OUTPUT_TABLE_CREATION_ID, Messages.SectionGAMTablesCreation);

            bool success = true;

			ILibraryService libSrv = null;
			if (!GetReorganizeGamDatabasePropertyValue(environmentMdl))
			{
				CommonServices.Output.AddErrorLine(Messages.NoCreatedGamTablesWithoutConnection + " " + Messages.KbConfiguredToNotConnectWithGamDb);
			}
			else if (environmentMdl.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<string>("CS_REORG") == "No")
			{
				CommonServices.Output.AddErrorLine(Messages.FormatGAMTableCreationDisabled(environmentMdl.GetAs<BeldeLia>().Generator.Properties.GetPropertyDescriptor("CS_REORG").DisplayName));
			}
			else
			{
				try
				{
					string configTargetDir = GetConfigFileDirectory(environmentMdl);

					BeldeLia beldeLia = environmentMdl.GetAs<BeldeLia>();
					if (beldeLia.Generator.Generator == 12)
					{
						GetJavaDependencies(beldeLia, configTargetDir);
					}

					DeployConfig configuration = GetDeployConfiguration(environmentMdl.Environment, configTargetDir);

					configuration.OverwriteConfigurationFile = true;
					// ForceCreateDB is set without regard to CS_REORG, which has already been
					// checked above.
					configuration.ForceCreateDB = true;

					int generatorId;
					int dbmsId;
					GetCompatiblePlatform(environmentMdl, out generatorId, out dbmsId, out bool gamDatastoreExists);
					BeforeGamInstallation(environmentMdl.Environment, dbmsId);

					if (!gamDatastoreExists)
						throw new GxException("'GAM' datastore does not exist");

					CurrentModel = environmentMdl;
					libSrv = CalroRaServices.Library;
					// The handler is attached before Reorganize and detached in finally, together
					// with clearing CurrentModel, so an exception does not leave them in place.
					libSrv.BeforeReorganization += new EventHandler<VersionEventArgs>(this.libSrv_BeforeReorganization);
					success = success && libSrv.Reorganize(environmentMdl, "GAM", generatorId, dbmsId, CommonServices.Output, configuration, out string reorganizedGamVersion);
					// Deletes connection.gam after table creation, whatever Reorganize returned,
					// so the next deploy regenerates it.
					RemoveConnectionFile(environmentMdl);
				}
				catch (Exception ex)
				{
					success = false;
					CommonServices.Output.AddErrorLine(ex.GetBaseException().Message);
				}
				finally
				{
					CurrentModel = null;
					if (libSrv != null)
						libSrv.BeforeReorganization -= new EventHandler<VersionEventArgs>(this.libSrv_BeforeReorganization);
				}
			}

            CommonServices.Output.EndSection(OUTPUT_TABLE_CREATION_ID, Messages.SectionGAMTablesCreation, success);
            return success;
        }

        /// <summary>
        /// Reinitializes GAM metadata for the environment and always passes rebuild as true. The
        /// library and DB versions are read fresh, and a failing DB version query is swallowed,
        /// leaving the DB version null.
        /// </summary>
        public bool InitializeMetadata(KBModel environmentMdl)
        {
            CommonServices.Output.Show("Build");
            CommonServices.Output.SelectOutput("Build");

            bool success = true;
            CommonServices.Output.StartSection(OUTPUT_METADATA_INITIALIZATION_ID, Messages.SectionGAMMetadataInitialization);
            var designModel = environmentMdl.GetDesignModel();
			if (!GetReorganizeGamDatabasePropertyValue(environmentMdl))
				CommonServices.Output.AddErrorLine(Messages.NotInitiatedGamMetadaWithoutConnection + " " + Messages.KbConfiguredToNotConnectWithGamDb);
			else
			{	
				try
                {
					SecurityInfoEntity info = SecurityInfoEntity.GetInstance(designModel);
					string gamLibVersion = null, gamDBVersion = null;
					string configTargetDir = GetConfigFileDirectory(environmentMdl);

                    BeldeLia beldeLia = environmentMdl.GetAs<BeldeLia>();
                    if (beldeLia.Generator.Generator == 12)
                    {
                        GetJavaDependencies(beldeLia, configTargetDir);
                    }

                    DeployConfig configuration = GetDeployConfiguration(environmentMdl.Environment, configTargetDir);

					configuration.OverwriteConfigurationFile = true;
					int generatorId, dbmsId;
					GetCompatiblePlatform(environmentMdl, out generatorId, out dbmsId);

					CalroRaServices.Library.GetLibraryVersion(environmentMdl, "GAM", generatorId, dbmsId, configuration, out gamLibVersion);
					try
					{
						// A null DB version makes InitializeGAMData treat the database as new and
						// create a repository.
						if (CalroRaServices.Library.GetDBVersion(environmentMdl, "GAM", generatorId, dbmsId, configuration, out string dbVersion))
						{
							gamDBVersion = dbVersion;
						}
					}
					catch { }

					// success is still true here, so a helper is always created.
					DbmsHelper dbmsHelper = GetHelper(environmentMdl, generatorId, dbmsId, configTargetDir, success, configuration);

					if (success)
                    {
						GAMInitializationData data = new GAMInitializationData
						{
							CurrentLibraryVersion = gamLibVersion,
							CurrentDBVersion = gamDBVersion,
							CurrentKBVersion = info.Version,
							GeneratorId = generatorId,
							DbmsId = dbmsId
						};
						// CurrentLibraryMetadataVersion is not set in this data, so the skip check
						// in InitializeGAMData cannot match a recorded metadata version.
						success = InitializeGAMData(environmentMdl, info, configuration, dbmsHelper, data, true);
                        // Removes connection.gam after reinitialization, whatever the result, so
                        // the next deploy recreates it.
                        RemoveConnectionFile(environmentMdl);
                    }
                }
                catch (Exception ex)
                {
                    success = false;
                    CommonServices.Output.AddErrorLine(ex.GetBaseException().Message);
                }
            }
            CommonServices.Output.EndSection(OUTPUT_METADATA_INITIALIZATION_ID, Messages.SectionGAMMetadataInitialization, success);
            return success;
        }

		/// <summary>
		/// Copies the library's GAMInitResources folder next to metadataDir. For example, "X\Work"
		/// gives "X\GAMInitResources". Nothing happens when the source is missing. Otherwise it
		/// copies when rebuild is set (after emptying the destination) or when the destination does
		/// not exist yet.
		/// </summary>
		private void CopyGamInitResources(DeployConfig configuration, string metadataDir, bool rebuild)
		{
			string libResourcesPath = Path.Combine(configuration.LibraryPath, "GAMInitResources");
			if (Directory.Exists(libResourcesPath))
			{
				string destDir = Path.Combine(Directory.GetParent(metadataDir).FullName, "GAMInitResources");
				if (rebuild || !Directory.Exists(destDir))
				{
					var gamLib = new DirectoryInfo(libResourcesPath);
					var dest = new DirectoryInfo(destDir);
					if (rebuild)
					{
						Jalnora.Common.Helpers.IO.Directories.CleanupDirectory(dest, "*.*");
					}
					Jalnora.Common.Helpers.IO.Directories.CopyFiles(gamLib, dest, "*.*", Jalnora.Common.Helpers.IO.Directories.CopyOptions.OverwriteAll);
				}
			}
		}

		/// <summary>
		/// Initializes GAM data in the database and returns whether it succeeded. When versions
		/// already match it only reuses credentials and records versions. Otherwise it runs
		/// metadata initialization, creates a repository if the database had no version, records
		/// versions per environment and runs cloud cleanup.
		/// </summary>
		private bool InitializeGAMData(KBModel environmentMdl, SecurityInfoEntity info, DeployConfig configuration, DbmsHelper dbmsHelper, GAMInitializationData data, bool rebuild)
		{
			bool result = true;
			KBModel designModel = environmentMdl.GetDesignModel();

			//copy initialization resources
			CopyGamInitResources(configuration, dbmsHelper.WorkingDir, rebuild);

			//Messages from DBMS is in Console output stream.
			using (var stdOuputReader = new Jalnora.Packages.GAM.Helpers.StandardOutputReader())
			{
				var repositoryId = environmentMdl.GetPropertyValue<string>("IntegratedSecurityRepositoryId");

				{
					Dictionary<string, string> metadataVersions = info.GamMetadataVersionsByEnvironments;
					string currKbIndependentKey = environmentMdl.Id.ToString();

					// && binds tighter than ||. The initialization is skipped either when library
					// and KB versions are equal, the DB version compares equal and the recorded
					// metadata version matches, or when NoReorg is set.
					if (data.CurrentLibraryVersion == data.CurrentKBVersion &&
                        CheckVersionsForReorg(data.CurrentLibraryVersion, data.CurrentDBVersion) == 0 &&
						metadataVersions.ContainsKey(currKbIndependentKey) && data.CurrentLibraryMetadataVersion == metadataVersions[currKbIndependentKey] ||
							configuration.NoReorg)
					{
						// Copies credentials only if this environment has none and another
						// environment shares the repository and the GAM database.
						CopyRepositoryDataFromExistentEnvironment(environmentMdl, repositoryId);
						if (result)
						{
							//Save in this moment information about the DB version.
							info.AddGamVersionByEnvironment(currKbIndependentKey, data.CurrentDBVersion);
							info.AddMetadataVersionByEnvironment(currKbIndependentKey, data.CurrentLibraryMetadataVersion);
							if (info.Dirty)
								info.Save();
						}
						return result;
					}
				}

				// Decided before initialization rewrites CurrentDBVersion. An empty DB version
				// means the repository must also be created.
				bool needInitiateMetadata = string.IsNullOrEmpty(data.CurrentDBVersion);
				KBVersion kbVersion = designModel.KBVersion;
				// KB "Sales" with version "sales" gives "Sales". With version "Dev" it gives
				// "Sales.Dev". The comparison ignores case.
				string kbMetadataVersion = string.Compare(kbVersion.KB.Name, kbVersion.Name, true) == 0 ? kbVersion.Name : string.Format("{0}.{1}", kbVersion.KB.Name, kbVersion.Name);
				string adminUName = null, adminUPwd = null, connUName = null, connUPwd = null;

				// Credentials are passed only when the matching user name is set. Otherwise both
				// name and password stay null.
				string adminUserNameValue = environmentMdl.GetPropertyValue<string>("IntegratedSecurityAdministratorUserName");
				if (!string.IsNullOrEmpty(adminUserNameValue))
				{
					adminUName = adminUserNameValue;
					adminUPwd = environmentMdl.GetPropertyValue<string>("IntegratedSecurityAdministratorUserPassword");
				}
				adminUserNameValue = environmentMdl.GetPropertyValue<string>("IntegratedSecurityConnectionUserName");
				if (!string.IsNullOrEmpty(adminUserNameValue))
				{
					connUName = adminUserNameValue;
					connUPwd = environmentMdl.GetPropertyValue<string>("IntegratedSecurityConnectionUserPassword");
				}

				string mdtInitResponse = null;
				try
				{
					CommonServices.Output.StartSection(OUTPUT_DATA_INITIALIZATION_ID, Messages.SectionGAMDataInitialization);
					// The DB version is re-read after initialization, so the version recorded
					// later is the post-initialization one.
					dbmsHelper.ExecuteMetadataInitialization(repositoryId, kbMetadataVersion, kbMetadataVersion, adminUName, adminUPwd, connUName, connUPwd, out result, out mdtInitResponse);
					string gamDBVersion;
					CalroRaServices.Library.GetDBVersion(environmentMdl, "GAM", data.GeneratorId, data.DbmsId, configuration, out gamDBVersion);
					data.CurrentDBVersion = gamDBVersion;
				}
				catch (Exception e)
				{
					result = false;
					CommonServices.Output.AddErrorLine(e.GetBaseException().Message);
					ExceptionManager.LogException(e);
				}
				finally
				{
					// The helper's response text is shown only on failure.
					if (!result && !string.IsNullOrEmpty(mdtInitResponse))
						CommonServices.Output.AddErrorLine(mdtInitResponse);
					CommonServices.Output.EndSection(OUTPUT_DATA_INITIALIZATION_ID, Messages.SectionGAMDataInitialization, result);
				}

				// Creates the repository only for a database that had no version. On success the
				// new credentials go to the environment model, a default ApplicationId is set to
				// null on the design model, and the connection content and registration flag are
				// returned through data.
				if (result && needInitiateMetadata)
				{
					List<DbmsHelper.SdtErrorSDT> messageSDT = null;
					try
					{
						CommonServices.Output.StartSection(OUTPUT_REPOSITORY_INITIALIZATION_ID, Messages.SectionGAMRepositoryInitialization);
						CommonServices.Output.AddLine(Messages.CreatingKBRepository);

						DbmsHelper.SdtRepositoryCreateNewSDT repositoryCreateSDT;
						result = dbmsHelper.ExecuteRepositoryCreation(repositoryId, kbMetadataVersion, kbMetadataVersion, adminUName, adminUPwd, connUName, connUPwd, out repositoryCreateSDT, out messageSDT);

						if (result)
						{
							UpdateRepositoryData(environmentMdl, repositoryId, repositoryCreateSDT.AdministratorUserName, repositoryCreateSDT.AdministratorUserPassword, repositoryCreateSDT.ConnectionUserName, repositoryCreateSDT.ConnectionUserPassword);
							if (designModel.IsPropertyDefault("IntegratedSecurityApplicationId"))
								designModel.SetPropertyValue("IntegratedSecurityApplicationId", null);
                            designModel.Save();
							data.ConnectionFileContent = repositoryCreateSDT.ConnectionFile;
							data.ForcePgmRegistration = true;
							Trace("New GAM repository created; update GAM configuration files.");
						}
					}
					catch (Exception e)
					{
						result = false;
						CommonServices.Output.AddErrorLine(e.GetBaseException().Message);
					}
					finally
					{
						if (!result)
							dbmsHelper.DisplayMessages(messageSDT, (int)DbmsHelper.MessageType.Error);
						CommonServices.Output.EndSection(OUTPUT_REPOSITORY_INITIALIZATION_ID, Messages.SectionGAMRepositoryInitialization, result);
					}
				}

				// Versions are keyed by the environment model's Id string, the same key Deploy
				// uses to look up currGamDBVersion.
				if (result)
				{
					info.AddGamVersionByEnvironment(environmentMdl.Id.ToString(), data.CurrentDBVersion);
					info.AddMetadataVersionByEnvironment(environmentMdl.Id.ToString(), data.CurrentLibraryMetadataVersion);
					if (info.Dirty)
						info.Save();
				}

                if (result)
                {
                    // On success, deletes the last cloud transfer file when cloud deploy is on.
                    AfterGAMCreation(environmentMdl);
                }
            }

			return result;
		}

		/// <summary>
		/// Runs only when both user name properties are at their defaults. It looks at other
		/// environment models with the same repository id, a non-empty administrator name and a
		/// connection password, and takes the first whose GAM datastore has the same CS_SERVER,
		/// CS_DBNAME and USER_ID. It returns whether credentials were copied.
		/// </summary>
		private bool CopyRepositoryDataFromExistentEnvironment(KBModel environmentMdl, string repositoryId)
		{
			bool envConfigModified = false;
			if (environmentMdl.IsPropertyDefault("IntegratedSecurityAdministratorUserName") &&
				environmentMdl.IsPropertyDefault("IntegratedSecurityConnectionUserName"))
			{
				foreach (KBModel model in environmentMdl.KB.Models.Where(mdl =>
					mdl.Type == Jalnora.Udm.Framework.ModelType.Environment &&
					mdl != environmentMdl &&
					mdl.GetPropertyValue<string>("IntegratedSecurityRepositoryId") == repositoryId &&
					!string.IsNullOrEmpty(mdl.GetPropertyValue<string>("IntegratedSecurityAdministratorUserName")) &&
					!string.IsNullOrEmpty(mdl.GetPropertyValue<string>("IntegratedSecurityConnectionUserPassword"))))
				{	//copy values from other environment
					GxDataStore gxDsA = model.GetAs<BeldeLia>().DataStores.FirstOrDefault(ds => ds.Category.Name == "GAM");
					if (gxDsA != null)
					{
						GxDataStore gxDsB = environmentMdl.GetAs<BeldeLia>().DataStores.FirstOrDefault(ds => ds.Category.Name == "GAM");
						if (gxDsB != null &&
							gxDsA.Properties.GetPropertyValue<string>("CS_SERVER") == gxDsB.Properties.GetPropertyValue<string>("CS_SERVER") &&
							gxDsA.Properties.GetPropertyValue<string>("CS_DBNAME") == gxDsB.Properties.GetPropertyValue<string>("CS_DBNAME") &&
							gxDsA.Properties.GetPropertyValue<string>("USER_ID") == gxDsB.Properties.GetPropertyValue<string>("USER_ID")
						   )
						{
							UpdateRepositoryData(environmentMdl, repositoryId, model.GetPropertyValue<string>("IntegratedSecurityAdministratorUserName"), model.GetPropertyValue<string>("IntegratedSecurityAdministratorUserPassword"), model.GetPropertyValue<string>("IntegratedSecurityConnectionUserName"), model.GetPropertyValue<string>("IntegratedSecurityConnectionUserPassword"));
							envConfigModified = true;
							break;
						}
					}
				}
			}
			return envConfigModified;
		}

		/// <summary>
		/// Writes the repository id and both credential pairs to the environment model and saves
		/// it.
		/// </summary>
		private void UpdateRepositoryData(KBModel environmentMdl, string repositoryId, string adminUName, string adminUPwd, string connUName, string connUPwd)
		{
			environmentMdl.SetPropertyValue("IntegratedSecurityRepositoryId", repositoryId);
			// If the assigned id equals the property's default, the property is set to null
			// instead.
			if (environmentMdl.IsPropertyDefault("IntegratedSecurityRepositoryId"))
				environmentMdl.SetPropertyValue("IntegratedSecurityRepositoryId", null);
			environmentMdl.SetPropertyValue("IntegratedSecurityAdministratorUserName", adminUName);
			environmentMdl.SetPropertyValue("IntegratedSecurityAdministratorUserPassword", adminUPwd);
			environmentMdl.SetPropertyValue("IntegratedSecurityConnectionUserName", connUName);
			environmentMdl.SetPropertyValue("IntegratedSecurityConnectionUserPassword", connUPwd);
			environmentMdl.Save();
		}

        /// <summary>
        /// Deletes the generator's connection.gam unless generation is disabled by the flag file. A
        /// failure only adds a warning, which shows the bare file name if it happened before the
        /// path was built.
        /// </summary>
        private void RemoveConnectionFile(KBModel model)
        {
            string connectionFilePath = CONNECTION_FILE_NAME;
            try
            {
                if (!DisableConnectionGamGeneration(model?.KB?.Location))
                {
                    connectionFilePath = Path.Combine(KBModelHelper.GetFullPath(model.GetAs<BeldeLia>().Generator), CONNECTION_FILE_NAME);
                    if (File.Exists(connectionFilePath))
                    {
                        CommonServices.Output.AddLine(Messages.FormatDeletingFile(connectionFilePath));
                        File.Delete(connectionFilePath);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddWarningLine(Messages.FormatCannotDeleteFileEx(connectionFilePath, ex.GetBaseException().Message));
            }
        }

        /// <summary>
        /// Registers applications for the environment's target model with registration forced and
        /// no main object, so a missing SD login object is only ever reported as a warning.
        /// </summary>
        public bool RegisterApplications(KBModel model)
        {
            bool success = true;
            KBModel environmentMdl = model.Environment.TargetModel;
            int generatorId, dbmsId;
            GetCompatiblePlatform(environmentMdl, out generatorId, out dbmsId);
            var configuration = GetConfigFileDirectory(environmentMdl);
            GetHelper(environmentMdl, generatorId, dbmsId, configuration, success);
            return success && RegisterApplications(environmentMdl, true, true, null);
        }

        /// <summary>
        /// Opens the backend dashboard by passing WebRoot plus a page or class name to
        /// Process.Start. Only CSharpModelCore initializes its execution environment first. The
        /// method always returns true once Process.Start returns.
        /// </summary>
        public bool RunBackend(KBModel model)
        {
            GxGenerator gen = model.GetAs<BeldeLia>().Generator;
            string runCommand = "";
            GamBackendHelper.UpdateBackendStyle(model, false);
            // run backend app according to generator type
            if (gen.GeneratorType == GeneratorType.JavaEnvironment)
            {
                runCommand += gen.Properties.GetPropertyValue<string>("WebRoot");
                runCommand += "genexus.security.backend.gam_dashboard";
            }
            else
            {
                runCommand += gen.Properties.GetPropertyValue<string>("WebRoot");
                runCommand += "gam_dashboard.aspx";
            }

            //Initialize execution environment before run backend
            if (gen.GeneratorType == GeneratorType.CSharpModelCore)
            {
                CalroRaServices.Run.InitializeExecutionEnvironment(model, null);
            }

            Process.Start(runCommand);

            return true;
        }

        /// <summary>
        /// Registers the KB application when forced, then collects main objects of registered types
        /// that need (re)registration. It sends them to the helper in one batch and stores the
        /// returned keys. Missing SD login objects, duplicated client ids and an empty workload are
        /// reported.
        /// </summary>
        private bool RegisterApplications(KBModel environmentMdl, bool forceRegistration, bool createConfig, EntityKey mainObjKey)
        {
            CommonServices.Output.Show("Build");
            CommonServices.Output.SelectOutput("Build");
            CommonServices.Output.StartSection(OUTPUT_APPS_REGISTRATION_ID, Messages.SectionGAMApplicationsRegistration);

            bool success = true;
			// Without a database connection this is only a warning, and success stays true.
			if (!GetReorganizeGamDatabasePropertyValue(environmentMdl))
				CommonServices.Output.AddWarningLine(Messages.NotRegisteredGamApplicationsWithoutConnection + " " + Messages.KbConfiguredToNotConnectWithGamDb);
			else
			{
				using (var stdOuputReader = new Jalnora.Packages.GAM.Helpers.StandardOutputReader())
				{
					try
					{
						string configurationTargetDir = GetConfigFileDirectory(environmentMdl);
						var repositoryId = environmentMdl.GetPropertyValue<string>("IntegratedSecurityRepositoryId");
						int generatorId;
						int dbmsId;
						GetCompatiblePlatform(environmentMdl, out generatorId, out dbmsId);
						DbmsHelper dbmsHelper = GetHelper(environmentMdl, generatorId, dbmsId, configurationTargetDir, success);

						KBModel kbMdl = environmentMdl.GetDesignModel();
						string appId = kbMdl.GetPropertyValue<string>("IntegratedSecurityApplicationId");
						List<DbmsHelper.SdtApplicationCreateSDT_Language> supportedLanguages = null;
						bool ok2 = false;
						int appCount = 0;

						object loginName = kbMdl.GetPropertyValue("IntegratedSecurityLoginWeb");
						string securityLevelStr = kbMdl.GetPropertyValue<string>("IntegratedSecurityLevel");
						// "SecurityLow" and "SecurityHigh" map directly. Any other value,
						// including null, is treated as SecurityNone.
						Jalnora.Elderen.Common.Properties.MODEL.IntegratedSecurityLevel_Enum securityLevel = securityLevelStr == "SecurityLow" ? Jalnora.Elderen.Common.Properties.MODEL.IntegratedSecurityLevel_Enum.SecurityLow :
							(securityLevelStr == "SecurityHigh" ? Jalnora.Elderen.Common.Properties.MODEL.IntegratedSecurityLevel_Enum.SecurityHigh : Jalnora.Elderen.Common.Properties.MODEL.IntegratedSecurityLevel_Enum.SecurityNone);
						if (securityLevel != Jalnora.Elderen.Common.Properties.MODEL.IntegratedSecurityLevel_Enum.SecurityNone && loginName == null)
						{
							CommonServices.Output.AddWarningLine(Messages.FormatWrnNoLoginObjectSetted(kbMdl.GetPropertyDefinition("IntegratedSecurityLevel").DisplayName, securityLevel, kbMdl.GetPropertyDefinition("IntegratedSecurityLoginWeb").DisplayName));
						}

						// The KB-level application is created only when registration is forced.
						// The languages it returns are reused for the object batch below.
						if (success && forceRegistration)
						{
							if (NoReorgServerTablesIsSetted(environmentMdl))
							{
								CommonServices.Output.AddWarningLine(string.Format(Messages.NoReorgAndImportingSomething, Messages.NoReorgAndImportingSomething_Applications));
							}
							try
							{
								appCount++;
								CommonServices.Output.AddText(Messages.FormatRegisteringObject(environmentMdl.KB.Name));
								List<DbmsHelper.SdtErrorSDT> creationMessageSDT;
								if (!dbmsHelper.ExecuteApplicationCreation(repositoryId, appId, environmentMdl, out supportedLanguages, out creationMessageSDT))
									dbmsHelper.DisplayMessages(creationMessageSDT, (int)DbmsHelper.MessageType.Warning);
								else
									ok2 = true;
							}
							catch (Exception e)
							{
								CommonServices.Output.AddErrorLine(Messages.FormatCannotRegisterApplication2(environmentMdl.KB.Name));
								ExceptionManager.LogException(e);
							}
							finally
							{
								success &= ok2;
								CommonServices.Output.AddLine(ok2 ? Messages.Success : Messages.Failed);
							}
						}

						ApplicationsSpecifier applications = new ApplicationsSpecifier(PermissionSpecifier.GetSecurityDirectory(kbMdl.KB), forceRegistration);
						// With no recorded applications, the KB application is added as Web, keyed
						// by the environment model's Guid.
						if (applications.ApplicationsCount == 0)
						{
							applications.Add(appId, ApplicationsSpecifier.ApplicationType.Web, environmentMdl.Guid.ToString());
						}

						Dictionary<string, DbmsHelper.GAMApplication> registerApplications = new Dictionary<string, DbmsHelper.GAMApplication>();
						Dictionary<String, AppInfo> duplicateClientId = new Dictionary<String, AppInfo>();
						string duplicatedGuidWarn = null;
						string loginObjectError = null;
						MessageLevel loginObjectMessageLevel = MessageLevel.Message;
                        object SDLoginName = kbMdl.GetPropertyValue("IntegratedSecurityLoginSD");

						foreach (KBObject obj in kbMdl.Objects.GetByPropertyValue("IsMain", true))
						{
							if (RegisteredTypes.Contains(obj.Type))
							{
								bool enableAnonymousUser = obj.GetPropertyValue<bool>("IntegratedSecurityAnonymous");
								// An object that is not anonymous, has a security level other than
								// SecurityNone and finds no SD login object produces a message. It
								// is an Error when the object is mainObjKey and a Warning
								// otherwise. Once an Error is held, later objects cannot replace
								// it.
								if (!enableAnonymousUser && SDLoginName == null)
								{
									if (loginObjectError == null || loginObjectMessageLevel != MessageLevel.Error)
									{
										string level = obj.GetPropertyValue<string>("IntegratedSecurityLevel");
										if (level != "SecurityNone")
										{
											loginObjectError = Messages.FormatSDLoginObjectRequired(obj.GetFullName(),
												Enumeration.GetEnum<Jalnora.Elderen.Common.Properties.TRN.IntegratedSecurityLevel_Enum>(level), obj.GetPropertyDefinition("IntegratedSecurityLevel").DisplayName, kbMdl.GetPropertyDefinition("IntegratedSecurityLoginSD").DisplayName);
											loginObjectMessageLevel = obj.Key == mainObjKey ? MessageLevel.Error : MessageLevel.Warning;
										}
									}
								}

								bool needRegistration =
									NeedRegisterGamApplication(environmentMdl, obj, out string clientId, out string clientSecret, out bool enableAnonymousUserLast);
								// The first object seen with a client id is remembered. A later
								// object with the same id but a different anonymous flag or secret
								// produces one warning, after which checking stops.
								if (duplicatedGuidWarn == null)
								{
									if (duplicateClientId.ContainsKey(clientId))
									{
										AppInfo info = duplicateClientId[clientId];
										if (info.AutoregisterAnonymousUser != enableAnonymousUser || clientSecret != info.ClientSecret)
										{
											duplicatedGuidWarn = Messages.FormatDuplicatedClientIdAndDiffProps(
												obj.GetPropertyDescriptor("IntegratedSecurityObjClientID").DisplayName,
												obj.GetPropertyDescriptor("IntegratedSecurityObjClientSecret").DisplayName,
												"Auto-register Anonymous User");
										}
									}
									else
									{
										AppInfo info = new AppInfo(enableAnonymousUser, clientSecret);
										duplicateClientId.Add(clientId, info);
									}
								}

								// Queues the object when its stored data changed after
								// registration, its anonymous flag differs from the stored one,
								// registration is forced, or no secret is stored.
								if (needRegistration || enableAnonymousUser != enableAnonymousUserLast || forceRegistration || string.IsNullOrEmpty(clientSecret))
								{
									// The NoReorg warning appears at most once, because appCount
									// is zero only before the first registration of this run.
									if (appCount == 0 && NoReorgServerTablesIsSetted(environmentMdl))
									{
										CommonServices.Output.AddWarningLine(string.Format(Messages.NoReorgAndImportingSomething, Messages.NoReorgAndImportingSomething_Applications));
									}
									appCount++;
									// The dictionary key is the Guid in "N" format (32 hex digits,
									// no hyphens). Helper responses are matched back by this key.
									string key = GetGUIDKey(obj.Guid);
									var app = new DbmsHelper.GAMApplication
									{
										KBObject = obj,
										Name = obj.Name,
										ObjGuid = key,
										EnableAnonymousUser = enableAnonymousUser
									};
									app.Id = clientId;
									app.Secret = clientSecret;
									registerApplications.Add(key, app);
								}
							}
						}

						if (loginObjectError != null)
						{
							CommonServices.Output.Add(new OutputError(loginObjectError, loginObjectMessageLevel));
							// An Error-level login message fails the run, but the queued
							// applications are still registered below.
							if (loginObjectMessageLevel == MessageLevel.Error)
								success = false;
						}

						if (duplicatedGuidWarn != null)
						{
							CommonServices.Output.AddWarningLine(duplicatedGuidWarn);
						}

						ok2 = false;
						if (registerApplications.Count > 0)
						{
							try
							{
								if (supportedLanguages == null)
								{
									supportedLanguages = new List<DbmsHelper.SdtApplicationCreateSDT_Language>();
									supportedLanguages.AddRange(dbmsHelper.GetApplicationLanguages(environmentMdl));
								}
								List<DbmsHelper.SdtApplicationCreateSDT> applicationsResponse;
								List<DbmsHelper.SdtErrorSDT> messageSDT;
								if (!dbmsHelper.ExecuteApplicationRegistration(repositoryId, registerApplications.Values.GetEnumerator(), supportedLanguages, out applicationsResponse, out messageSDT))
								{
									CommonServices.Output.AddErrorLine(Messages.CannotRegisterApplication);
									dbmsHelper.DisplayMessages(messageSDT, (int)DbmsHelper.MessageType.Error);
								}
								else
								{
									// Each response is matched to its queued object by trimmed
									// GUID, and its secret and encryption key are saved. ok2
									// becomes true if at least one response arrives, so an empty
									// response list reports Failed.
									foreach (Packages.GAM.Interop.DbmsHelper.SdtApplicationCreateSDT app in applicationsResponse)
									{
										KBObject kbObject = (KBObject)registerApplications[app.GUID.Trim()].KBObject;
										SaveApplicationChanges(environmentMdl, kbObject, app.ClientSecret, app.ClientEncriptionKey);
										applications.Add(kbObject.Type, app.ClientId, app.GUID.Trim());
										ok2 = true;
									}
								}
							}
							catch (Exception e)
							{
								CommonServices.Output.AddText(Messages.FormatExceptionDetail(e.GetBaseException().Message));
								ExceptionManager.LogException(e);
							}
							finally
							{
								success &= ok2;
								CommonServices.Output.AddLine(ok2 ? Messages.Success : Messages.Failed);
							}
						}

						// The applications list is saved even when nothing was registered.
						applications.Save();
						if (appCount == 0)
						{
							CommonServices.Output.AddLine(Messages.NoApplicationsForRegistration);
						}
					}
					catch (Exception e)
					{
						success = false;
						CommonServices.Output.AddErrorLine(e.GetBaseException().Message);
						ExceptionManager.LogException(e);
					}
				}
			}
			CommonServices.Output.EndSection(OUTPUT_APPS_REGISTRATION_ID, Messages.SectionGAMApplicationsRegistration, success);
            return success;
        }

        /// <summary>
        /// Ignores duplicates, so registering a type twice has no effect.
        /// </summary>
        public void RegisterType(Guid objectType)
        {
            if (!this.RegisteredTypes.Contains(objectType))
            {
                this.RegisteredTypes.Add(objectType);
            }
        }
	
		public bool IsIntegratedSecurityDatastore(string datastoreName)
		{
            // Case-insensitive, so "gam" and "Gam" both count.
            return string.Compare(datastoreName, "GAM", true) == 0;
        }
        #endregion

        #region IIntegratedSecurity Members

        public string ObjectOnAuthenticationFailureReferenceForSD
        {
            // The library property is read only while the cache is null. A failed read returns
            // null and is retried on the next access.
            get
            {
                string name;
                if (m_ObjectNameForSD == null && CalroRaServices.Library.GetLibraryProperty("GAM", "ObjectOnAuthenticationFailureSD", out name))
                    m_ObjectNameForSD = name;

                return m_ObjectNameForSD;
            }
        }

        public string ObjectOnAuthenticationFailureReferenceForWeb
        {
            get
            {
                string name;
                if (m_ObjectNameForWeb == null && CalroRaServices.Library.GetLibraryProperty("GAM", "ObjectOnAuthenticationFailureWeb", out name))
                    m_ObjectNameForWeb = name;

                return m_ObjectNameForWeb;
            }
        }

        public string NotAuthorizedObjectReferenceForSD
        {
            get
            {
                // Same lazy, static caching as the two properties above, done through
                // LoadObjectReference.
                return LoadObjectReference(ref m_NotAuthorizedObjNameForSD, "NotAuthorizedSDObject");
            }
        }

        public string NotAuthorizedObjectReferenceForWeb
        {
            get
            {
                return LoadObjectReference(ref m_NotAuthorizedObjNameForWeb, "NotAuthorizedWebObject");
            }
        }

        public string ChangePasswordObjectReferenceForSD
        {
            get
            {
                return LoadObjectReference(ref m_ChangePasswordObjNameForSD, "ChangePasswordSDObject");
            }
        }

        public string CompleteUserDataObjectReferenceForSD
        {
            get
            {
                return LoadObjectReference(ref m_CompleteUserDataObjNameForSD, "CompleteUserDataSDObject");
            }
        }

		public bool GetReorganizeGamDatabasePropertyValue(KBModel model)
		{
			// Requires integrated security on the design model and the ReorganizeGamDatabase
			// property on the given environment model.
			return IsEnabledIntegratedSecurity(model) && model.GetPropertyValue<bool>(GAMConstants.Properties.Environment.ReorganizeGamDatabase);
		}
		internal static bool GAMIsEnabled(KBModel model)
		{
			// Null-safe, and always reads the design model even when given an environment model.
			return model != null && model.GetDesignModel().GetPropertyValue<bool>("EnableIntegratedSecurity");
		}
		public bool IsEnabledIntegratedSecurity(KBModel model)
		{
			return GAMIsEnabled(model);
		}

		private string LoadObjectReference(ref string member, string libPropertyName)
		{
			// member is a reference to one of the static caches, so a successful read fills it for
			// all later calls.
			string name;
			if (member == null && CalroRaServices.Library.GetLibraryProperty("GAM", libPropertyName, out name))
				member = name;

			return member;
		}

		public bool HasAutomaticPermissions(KBObject obj)
		{
			// WebPanels qualify only when WEB_COMP is exactly "No" or "Yes". Procedures qualify as
			// HTTP main programs or as SOAP or REST web services.
			bool hasAutomaticPermissions = (
				(obj.Type == ObjClass.Transaction) ||
				(obj.Type == ObjClass.API) ||
				(obj.Type == ObjClass.WebPanel && (obj.GetPropertyValue<string>("WEB_COMP") == "No" || obj.GetPropertyValue<string>("WEB_COMP") == "Yes")) ||
				(obj.Type == ObjClass.Procedure && obj.GetPropertyValue<bool>("IsMain") && obj.GetPropertyValue<string>("CALL_PROTOCOL") == "HTTP") ||
				(obj.Type == ObjClass.Procedure && obj.GetPropertyValue<bool>("idISPRCWEBSERVICE") && (obj.GetPropertyValue<bool>("SOAP") || obj.GetPropertyValue<bool>("REST"))) ||
				(obj.Type == ObjClass.DataProvider) ||
                (obj.Type == ObjClass.Dashboard) ||
                (obj.Type == ObjClass.WorkWithDevices) ||
                (obj.Type == ObjClass.SDPanel) ||
                (obj.Type == ObjClass.OfflineDatabase) ||
				(obj.Type == ObjClass.Query) ||
				(obj.Type == ObjClass.QueryDashboard)
			);
			return hasAutomaticPermissions;
		}

		public IEnumerable<ObjectPermissionDefinition> GetObjectDefaultPermissions(KBObject obj)
        {
			return GetObjectDefaultPermissions(obj, null);
		}

        /// <summary>
        /// A lazy iterator: property values are read only as results are enumerated. Nothing is
        /// yielded unless the object has automatic permissions and its level is exactly
        /// "SecurityHigh". Every definition uses the IntegratedSecurityPermissionPrefix value and
        /// the qualified program name.
        /// </summary>
        public IEnumerable<ObjectPermissionDefinition> GetObjectDefaultPermissions(KBObject obj, List<ObjectPermissionSetting> additionalPermissions)
        {
			if (HasAutomaticPermissions(obj))
            {
				string programName = obj.QualifiedName.ToString();
				if (obj.GetPropertyValue<string>("IntegratedSecurityLevel") == "SecurityHigh")
				{
					string prmName = obj.GetPropertyValue<string>("IntegratedSecurityPermissionPrefix");
					// A procedure that is both a web service and an HTTP main program yields two
					// definitions with the same prefix.
					if (obj.Type == ObjClass.Procedure)
					{
						if (obj.GetPropertyValue<bool>("idISPRCWEBSERVICE"))
						{
							if (obj.GetPropertyValue<bool>("SOAP") || obj.GetPropertyValue<bool>("REST"))
							{
								yield return new ObjectPermissionDefinition(prmName, obj.Description, null, ObjectPermissionDefinition.BasicType.Execute, ObjectPermissionDefinition.CategoryType.Group, programName);
							}
						}
						if (obj.GetPropertyValue<bool>("IsMain") && obj.GetPropertyValue<string>("CALL_PROTOCOL") == "HTTP")
						{
							yield return new ObjectPermissionDefinition(prmName, obj.Description, programName);
						}
					}
					else if (obj.Type == ObjClass.DataProvider)
					{
						// A DataProvider that is not a web service yields nothing apart from any
						// additional permissions.
						if (obj.GetPropertyValue<bool>("idISWEBSERVICE"))
						{
							yield return new ObjectPermissionDefinition(prmName, obj.Description, null, ObjectPermissionDefinition.BasicType.Execute, ObjectPermissionDefinition.CategoryType.Group, programName);
						}
					}
					else if (obj.Type == ObjClass.OfflineDatabase)
					{
						yield return new ObjectPermissionDefinition(prmName, obj.Description, null, ObjectPermissionDefinition.BasicType.Execute, ObjectPermissionDefinition.CategoryType.Group, programName);						
					}
					else if (obj.Type == ObjClass.API)
					{
						API api = obj as API;
						// One Invoke permission per public method, except methods whose
						// PathAttributes start with "gxsec:".
						foreach (Signature signature in api.GetPublicMethods())
						{
							if (!signature.Data.PathAttributes.StartsWith("gxsec:"))
							{
								string memberName = signature.Data.Name;
								yield return new ObjectPermissionDefinition(prmName, obj.Description, memberName, ObjectPermissionDefinition.BasicType.Invoke, ObjectPermissionDefinition.CategoryType.Group, programName);
							}
						}
					}
					else if (obj.Type == ObjClass.WorkWithDevices || obj.Type == ObjClass.SDPanel)
					{
						ObjectPermissionDefinition permission = null;
						const string WWDSufix = "_Services";
						// Only a WorkWithDevices or SDPanel under a Transaction, with the default
						// prefix ending in "_Services", has the suffix stripped and gets an
						// Execute group permission. For example, "Customer_Services" becomes
						// "Customer".
						if (obj.Parent != null && obj.Parent.Type == ObjClass.Transaction && obj.IsPropertyDefault("IntegratedSecurityPermissionPrefix") && prmName.EndsWith(WWDSufix))
						{
							prmName = prmName.Substring(0, prmName.Length - WWDSufix.Length);
							permission = new ObjectPermissionDefinition(prmName, obj.Description, null, ObjectPermissionDefinition.BasicType.Execute, ObjectPermissionDefinition.CategoryType.Group, programName);
						}
						else
						{
							permission = new ObjectPermissionDefinition(prmName, obj.Description, programName);
							permission.Category = ObjectPermissionDefinition.CategoryType.Group;
						}
						yield return permission;
					}
					else
					{
						// Transactions, web panels, dashboards, queries and query dashboards all
						// get this execute definition.
						yield return new ObjectPermissionDefinition(prmName, obj.Description, programName); // execute

						// Transactions add Select, Update and Delete, and four more group
						// permissions when they are business component web services.
						if (obj.Type == ObjClass.Transaction)
						{
							yield return new ObjectPermissionDefinition(prmName, obj.Description, ObjectPermissionDefinition.BasicType.Select, programName);
							yield return new ObjectPermissionDefinition(prmName, obj.Description, ObjectPermissionDefinition.BasicType.Update, programName);
							yield return new ObjectPermissionDefinition(prmName, obj.Description, ObjectPermissionDefinition.BasicType.Delete, programName);

							if (obj.GetPropertyValue<bool>("idISBCWEBSERVICE"))
							{
								yield return new ObjectPermissionDefinition(prmName, obj.Description, null, ObjectPermissionDefinition.BasicType.Execute, ObjectPermissionDefinition.CategoryType.Group, programName);
								yield return new ObjectPermissionDefinition(prmName, obj.Description, null, ObjectPermissionDefinition.BasicType.Select, ObjectPermissionDefinition.CategoryType.Group, programName);
								yield return new ObjectPermissionDefinition(prmName, obj.Description, null, ObjectPermissionDefinition.BasicType.Update, ObjectPermissionDefinition.CategoryType.Group, programName);
								yield return new ObjectPermissionDefinition(prmName, obj.Description, null, ObjectPermissionDefinition.BasicType.Delete, ObjectPermissionDefinition.CategoryType.Group, programName);
							}
						}
					}

					if (additionalPermissions != null)
					{
						// Extra settings apply only to objects of their filter type and only at
						// SecurityHigh.
						foreach (ObjectPermissionSetting extraPermission in additionalPermissions.Where(x => x.KBObjectTypeFilter == obj.Type))
						{
							yield return new ObjectPermissionDefinition(prmName, obj.Description, null, extraPermission.BasicType, extraPermission.CategoryType, programName);
						}
					}
				}
			}
		}

		public bool IsObjectTypeRegistered(KBObject kbObject)
		{
			return this.RegisteredTypes.Contains(kbObject.Type);
		}

		/// <summary>
		/// Stores the secret only when the object's property is empty, and the encryption key only
		/// when it differs from the property. Each property is reset after its value is stored. A
		/// registration timestamp is always saved, and NeedRegisterGamApplication compares it with
		/// the other timestamps.
		/// </summary>
		private void SaveApplicationChanges(KBModel environmentMdl, KBObject kbObject, string clientSecret, string encryptionKey)
		{
			if (string.IsNullOrEmpty(kbObject.GetPropertyValue<string>("IntegratedSecurityObjClientSecret")))
			{
				Entity.SaveEntityIndependentOutput(environmentMdl, kbObject.Key, (int)EntityOutputType.SecurityClientSecret, 0, DateTime.UtcNow, Jalnora.Common.Helpers.Convert.ToByteArray(clientSecret.Trim()));
				kbObject.ResetProperty("IntegratedSecurityObjClientSecret");
			}

			string value = encryptionKey.Trim();
			if (kbObject.GetPropertyValue<string>("IntegratedSecurityObjClientEncriptionKey") != value)
			{
				Entity.SaveEntityIndependentOutput(environmentMdl, kbObject.Key, (int)EntityOutputType.SecurityClientEncriptionKey, 0, DateTime.UtcNow, Jalnora.Common.Helpers.Convert.ToByteArray(value.Trim()));
				kbObject.ResetProperty("IntegratedSecurityObjClientEncriptionKey");
			}

			// Only the timestamp of this record is read back, and the payload is a fixed text.
			Entity.SaveEntityIndependentOutput(environmentMdl, kbObject.Key, (int)EntityOutputType.SecurityClientRegistrationDateTime, 0, DateTime.UtcNow, Jalnora.Common.Helpers.Convert.ToByteArray("no_value"));
		}

		/// <summary>
		/// Loads the stored client id, secret and anonymous flag and tracks the newest timestamp
		/// among them. It returns true when none exist or the newest one is later than the
		/// registration record. For example, secret saved at 10:00 and registration at 09:00 gives
		/// true.
		/// </summary>
		private bool NeedRegisterGamApplication(KBModel environmentMdl, KBObject obj, out string clientId, out string clientSecret, out bool enableAnonymousUser)
		{
			DateTime timestamp;
			DateTime lastChangeData = DateTime.MinValue;
			DateTime registerDate = DateTime.MinValue;
			clientId = clientSecret = null;
			enableAnonymousUser = false;
			byte[] output;
			if (Entity.LoadEntityIndependentOutput(environmentMdl, obj.Key, (int)EntityOutputType.SecurityClientId, 0, out timestamp, out output))
			{
				clientId = Jalnora.Common.Helpers.Convert.ToString(output);
				if (timestamp > lastChangeData)
					lastChangeData = timestamp;
			}
			if (string.IsNullOrEmpty(clientId))
			{
				// With no stored id, the object Guid in lowercase without hyphens becomes the
				// client id and is saved. That save does not count as a change in this call.
				clientId = obj.Guid.ToString().ToLower().Replace("-", "").Trim();
				Entity.SaveEntityIndependentOutput(environmentMdl, obj.Key, (int)EntityOutputType.SecurityClientId, 0, DateTime.UtcNow, Jalnora.Common.Helpers.Convert.ToByteArray(clientId));
			}
			if (Entity.LoadEntityIndependentOutput(environmentMdl, obj.Key, (int)EntityOutputType.SecurityClientSecret, 0, out timestamp, out output))
			{
				clientSecret = Jalnora.Common.Helpers.Convert.ToString(output);
				if (timestamp > lastChangeData)
					lastChangeData = timestamp;
			}
			if (Entity.LoadEntityIndependentOutput(environmentMdl, obj.Key, (int)EntityOutputType.SecurityClientEnableAnonymousUser, 0, out timestamp, out output))
			{
				// bool.Parse accepts only "True" or "False" (any case, surrounding whitespace
				// allowed) and throws on anything else.
				enableAnonymousUser = bool.Parse(Jalnora.Common.Helpers.Convert.ToString(output));
				if (timestamp > lastChangeData)
					lastChangeData = timestamp;
			}

			// A missing registration record leaves registerDate at DateTime.MinValue, so any
			// stored change counts as newer.
			Entity.LoadEntityIndependentOutput(environmentMdl, obj.Key, (int)EntityOutputType.SecurityClientRegistrationDateTime, 0, out registerDate, out output);
			return (lastChangeData == DateTime.MinValue || lastChangeData > registerDate);
		}

		private bool NoReorgServerTablesIsSetted(KBModel environmentMdl)
		{
			return environmentMdl.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<string>("CS_REORG") == "No";
		}

		public void ReprocessPermissions(KBEnvironment environment)
        {
            // Selects the Build output without showing it, then reprocesses with pending .pr0
            // files renamed.
            CommonServices.Output.SelectOutput("Build");
            this.ProcessPermissions(environment.TargetModel, true);
        }

        /// <summary>
        /// Returns null when createHelper is false, leaving config untouched. Otherwise
        /// config.ExportPath is set to the library platform path and the helper is given the
        /// model's full path.
        /// </summary>
        private DbmsHelper GetHelper(KBModel environmentMdl, int generatorId, int dbmsId, string metadataDir, bool createHelper, DeployConfig config)
        {
            DbmsHelper dbmsHelper = null;
            if (createHelper)
            {
                config.ExportPath = CalroRaServices.Library.GetPlatformPath(environmentMdl, "GAM", generatorId, dbmsId);
                dbmsHelper = new DbmsHelper(environmentMdl, config.ExportPath, generatorId, dbmsId, metadataDir, config, KBModelHelper.GetFullPath(environmentMdl), CalroRaServices.Library);
            }
            return dbmsHelper;
        }

        private DbmsHelper GetHelperStandalone(string platformPath, int generatorId, int dbmsId, string metadataDir, bool createHelper, DeployConfig config, ILibraryService libraryService, string modelFullPath)
        {
            DbmsHelper dbmsHelper = null;
            if (createHelper)
            {
                // For generator 12 the interpreter is the JDK, then the JRE, then a bare
                // "java.exe" resolved from PATH.
                if (generatorId == 12)
                {
                    config.Classpath = AdditionalClasspath(generatorId, metadataDir);
                    string jdkPath = JavaCompilerDefaultResolver.JDKPath(null);
                    if (jdkPath == null)
                    {
                        jdkPath = JavaCompilerDefaultResolver.JREPath;
                        if (jdkPath == null)
                        {
                            config.InterpreterPath = "java.exe"; //asume that is in the path
                        }
                    }
                    if (jdkPath != null)
                    {
                        config.InterpreterPath = Path.Combine(jdkPath, "bin", "java.exe");
                    }
                }
                config.MetadataDir = metadataDir;
                // Without a model path, the process's current directory is used.
                dbmsHelper = new DbmsHelper(platformPath, generatorId, dbmsId, metadataDir, config,
                    string.IsNullOrEmpty(modelFullPath) ? System.IO.Directory.GetCurrentDirectory() : modelFullPath,
                    libraryService);
            }
            return dbmsHelper;
        }

        public DbmsHelper GetHelper(KBModel environmentMdl, int generatorId, int dbmsId, string metadataDir, bool createHelper)
        {
            // The configuration is built with no metadata directory, and metadataDir is passed to
            // the helper separately.
            DeployConfig configuration = GetDeployConfiguration(environmentMdl.Environment, null);
            return GetHelper(environmentMdl, generatorId, dbmsId, metadataDir, createHelper, configuration);
        }

        private static string ReverseEncrypt(string value)
        {
            // Null becomes an empty string, then a checksum is added before reverse Base64
            // encryption.
            if (value == null)
                value = string.Empty;
            return Crypto.ReverseEncrypt64(Crypto.AddChecksum(value, 6));
        }

        private static string Encrypt(string value)
        {
            // Same as ReverseEncrypt but with Crypto.Encrypt64.
            if (value == null)
                value = string.Empty;

            return Crypto.Encrypt64(Crypto.AddChecksum(value, 6));
        }

        public bool GetCompatiblePlatform(KBModel environmentMdl, out int generatorId, out int dbmsId)
        {
            // Same as the private overload, with the datastore flag discarded.
            return GetCompatiblePlatform(environmentMdl, out generatorId, out dbmsId, out var _);
        }

        /// <summary>
        /// Always returns true. The DBMS defaults to 12 and switches to the GAM datastore's DBMS,
        /// or the default datastore's when there is no GAM datastore, only if the library reports
        /// that platform as compatible. For example, DBMS 7 compatible gives 7, and incompatible
        /// stays 12.
        /// </summary>
        private bool GetCompatiblePlatform(KBModel environmentMdl, out int generatorId, out int dbmsId, out bool gamDSExists)
        {
            BeldeLia beldeLia = environmentMdl.GetAs<BeldeLia>();
            generatorId = beldeLia.Generator.Generator;
            dbmsId = 12 /*SQLServer*/;

            GxDataStore gxDs = GetGAMDatastore(environmentMdl);
            if (gxDs == null)
            {
                gxDs = environmentMdl.GetAs<BeldeLia>().DataStore;
                gamDSExists = false;
            }
            else
                gamDSExists = true;

            if (gxDs != null && dbmsId != gxDs.Dbms && CalroRaServices.Library.IsCompatiblePlatform(environmentMdl, "GAM", generatorId, gxDs.Dbms))
                dbmsId = gxDs.Dbms;

            return true;
        }

        public string GetConfigFileDirectory(KBModel environmentMdl, bool createDir = true)
        {
            // Resolves to "<model full path>\Library\GAM", created on demand unless createDir is
            // false.
            var connectionFileDirectory = Path.Combine(Path.Combine(KBModelHelper.GetFullPath(environmentMdl), "Library"), "GAM");
            if (createDir && !Directory.Exists(connectionFileDirectory))
                Directory.CreateDirectory(connectionFileDirectory);

            return connectionFileDirectory;
        }

        private string GetDbmsPort(int generatorType, GxDataStore gamDS, GxDataStore defaultDS)
        {
            // For DBMS 12 with generators 15 or 41, returns null when neither datastore sets
            // DBMS_PORT. Otherwise it returns the GAM datastore's port.
            if (gamDS.Dbms == 12 /*SQLServer*/ && (generatorType == 15 /*GXDLLCSharp*/ || generatorType == 41 /*NetCoreModel*/))
            {
                if (gamDS.Properties.IsPropertyDefault("DBMS_PORT") && defaultDS.Properties.IsPropertyDefault("DBMS_PORT"))
                    return null;
            }

            return gamDS.Properties.GetPropertyValue<string>("DBMS_PORT");
        }

        private static string GetGUIDKey(Guid guid)
        {
            // "N" gives 32 lowercase hex digits with no hyphens or braces.
            return guid.ToString("N");
        }

        private void AfterGAMCreation(KBModel model)
        {
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            if (beldeLia != null && beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
            {
                try
                {
                    // Exceptions are swallowed, so cleanup never fails the initialization.
                    CloudHelper.DeleteLastTransferFile(beldeLia);
                }
                catch
                {
                }
            }
        }

        private void DisplayDetailExceptionMessage(string message, string exceptionDetail)
        {
            DisplayDetailExceptionMessage(message, exceptionDetail, MessageLevel.Error);
        }

        private void DisplayDetailExceptionMessage(string message, string exceptionDetail, MessageLevel level)
        {
            // A null detail shows the plain message. Warning level adds a warning line, and any
            // other level adds an error line.
            string displayMessage = null;
            if (exceptionDetail == null)
                displayMessage = message;
            else
                displayMessage = Messages.FormatMessageWithExceptionDetail(message, exceptionDetail);
            if (level == MessageLevel.Warning)
            {
                CommonServices.Output.AddWarningLine(displayMessage);
            }
            else
            {
                CommonServices.Output.AddErrorLine(displayMessage);
            }
        }

		/// <summary>
		/// Carries versions and flags into InitializeGAMData. That method writes back
		/// CurrentDBVersion, ConnectionFileContent and ForcePgmRegistration for the caller to read.
		/// </summary>
		class GAMInitializationData
		{
			public string CurrentLibraryVersion { get; set; }
			public string CurrentLibraryMetadataVersion { get; set; }
			public string CurrentKBVersion { get; set; }
			public string CurrentDBVersion { get; set; }
			public int GeneratorId { get; set; }
			public int DbmsId { get; set; }
			public bool ForcePgmRegistration { get; set; }
			public string ConnectionFileContent { get; set; }
		}

		/// <summary>
		/// Anonymous flag and secret of the first object seen for a client id, used to detect
		/// conflicting duplicates.
		/// </summary>
		private struct AppInfo
		{
			public bool AutoregisterAnonymousUser;
			public string ClientSecret;

			public AppInfo(bool autoregisterAnonUser, string clientSecret)
			{
				AutoregisterAnonymousUser = autoregisterAnonUser;
				ClientSecret = clientSecret;
			}
		}

		/// <summary>
		/// Each value is the output type id for entity- and version-independent outputs, so a
		/// record saved under one value is read back only with that same value.
		/// </summary>
		internal enum EntityOutputType
		{
			SecurityClientId = 1550,
			SecurityClientSecret = 1551,
			SecurityClientEncriptionKey = 1552,
			SecurityClientEnableAnonymousUser = 1553,
			SecurityClientRegistrationDateTime = 1554,
			LastDeployDateTime = 1555,
		}

		/// <summary>
		/// Fills sample options from the entity unless UpdateSamplesOption is DontUpdate. Prompt
		/// sets the user prompt, SD samples add MobileWeb, and the web administrator adds Web and
		/// imports user control translations. The library is then installed with generator 0 and
		/// the default datastore's DBMS.
		/// </summary>
		private void Install(KBEnvironment environment, SecurityInfoEntity libraryInfo, bool forceImport, IOutputTarget output, LibraryInstallationOptions options)
		{
			if (options == null)
				options = new LibraryInstallationOptions();

            SecurityInfoEntity.UpdateSampleOptions isOption = libraryInfo.GetPropertyValue<SecurityInfoEntity.UpdateSampleOptions>("UpdateSamplesOption");
            if (isOption != SecurityInfoEntity.UpdateSampleOptions.DontUpdate)
            {
                options.PromptUserIfContinueWithImport = (isOption == SecurityInfoEntity.UpdateSampleOptions.Prompt);
                if (libraryInfo.IncludeSDSamples &&
                    ((options.IncludeSamples & LibraryInstallationOptions.Platforms.MobileWeb) == 0))
                {
                    options.IncludeSamples |= LibraryInstallationOptions.Platforms.MobileWeb;
                }
                if (libraryInfo.IncludeWebAdministrator &&
                    ((options.IncludeSamples & LibraryInstallationOptions.Platforms.Web) == 0))
                {
                    options.IncludeSamples |= LibraryInstallationOptions.Platforms.Web;
                    Jalnora.GXplorer.Common.Helpers.LanguageHelper.ImportUsercontrolsTranslations(environment.DesignModel);
                }
            }

			CalroRaServices.Library.Install(environment, libraryInfo, 0, environment.TargetModel.GetAs<BeldeLia>().DataStore.Dbms, forceImport, output, options);
		}

		/// <summary>
		/// Only CSharpModelCore builds dependencies. DBMS 5, 9 or 11 adds Db2Support and 7 adds
		/// OracleSupport, so both give "-p:Db2Support=true -p:OracleSupport=true -p:GenInit=false".
		/// Errors are only traced.
		/// </summary>
		public void BeforeGamInstallation(KBEnvironment environment, int dbmsId)
		{
			if (environment != null)
			{
				GeneratorType genType = environment.TargetModel.GetAs<BeldeLia>().Generator.GeneratorType;
				if (genType == GeneratorType.CSharpModelCore)
				{
					try
					{
						string extraBuildArgs = string.Empty;
						if (environment.TargetModel.GetAs<BeldeLia>().DataStores.Any(x => x.Dbms == 5 || x.Dbms == 9 || x.Dbms == 11))
							extraBuildArgs = "-p:Db2Support=true";

						if (environment.TargetModel.GetAs<BeldeLia>().DataStores.Any(x => x.Dbms == 7))
							extraBuildArgs += " -p:OracleSupport=true";

						string targetedPath = CalroRaServices.Library.GetPlatformPath(environment.TargetModel, "GAM", (int)genType, dbmsId);
						CalroRaServices.Run.InitializeDependencies(environment.TargetModel, targetedPath, targetedPath, true, extraBuildArgs + " -p:GenInit=false");
					}
					catch (Exception ex)
					{
						TraceManager.Error(ex.Message, ex);
					}
				}
			}
		}
		protected static void ProcDataReceived(object sender, DataReceivedEventArgs e)
		{
			// DataReceivedEventArgs.Data is null when the stream closes, so that final event
			// writes nothing.
			if (e.Data != null)
			{
				CommonServices.Output.AddLine(e.Data);
			}
		}
		[EventSubscription("event://Genexus/AfterSpecifyObject")]
		public void OnAfterSpecifyObject(object sender, KBObjectSpecifyEventArgs args)
		{
			// Writes the object's permission file when integrated security is enabled, with the
			// second argument false.
			if (args.Model.GetDesignModel().GetPropertyValue<bool>("EnableIntegratedSecurity"))
			{
				PermissionSpecifier.WritePermission(args.KBObject, false);
			}
		}
		[EventSubscription("event://Genexus/AfterGenerate")]
		public void OnAfterBuild(object sender, KBModelEventArgs args)
		{
			// Refreshes backend style after generation, with the same false argument RunBackend
			// uses.
			if (args.KBModel.GetDesignModel().GetPropertyValue<bool>("EnableIntegratedSecurity"))
			{
				GamBackendHelper.UpdateBackendStyle(args.KBModel, false);
			}
		}

		[EventSubscription("event://Genexus/AfterCompile")]
		public void OnProcessPermissions(object sender, KBObjectCollectionEventArgs args)
		{
			// The cached applications file is saved first, then reporting permissions are written,
			// so ProcessPermissions sees both.
			ApplicationsSpecifier.SaveCachedApplicationsFile();
			GenerateReportingPermissions(args.Model);
			ProcessPermissions(args.Model);
		}

		private void GenerateReportingPermissions(KBModel model)
		{
			if (model.GetDesignModel().GetPropertyValue<bool>("EnableIntegratedSecurity"))
			{
				// The pending list is written and cleared only when integrated security is
				// enabled. Otherwise it is left as it is.
				var objectsToGenerate = BuildEventHandlerBase.ReportingPermissionsToGenerate;
				foreach (KBObject object_ in objectsToGenerate)
				{
					PermissionSpecifier.WritePermission(object_, true);
				}
				BuildEventHandlerBase.ReportingPermissionsToGenerate.Clear();
			}
		}
		/// <summary>
		/// Sends permission definitions to the helper. With forceReprocess, .pr0 files are first
		/// renamed to .prm. Nothing is sent when there are no .prm files and no new application.
		/// The section opens only once there is work, and finally closes it only if it was opened.
		/// </summary>
		private void ProcessPermissions(KBModel environmentModel, bool forceReprocess = false)
		{
            if (environmentModel.GetDesignModel().GetPropertyValue<bool>("EnableIntegratedSecurity"))
			{
				if (!GetReorganizeGamDatabasePropertyValue(environmentModel))
				{
					CommonServices.Output.AddWarningLine(Messages.NotRegisteredGamPermissionsWithoutConnection + " " + Messages.KbConfiguredToNotConnectWithGamDb);
					return;
				}
				string sectionText = null;
				bool ok = true;

				try
				{
					string securityDir = PermissionSpecifier.GetSecurityDirectory(environmentModel.KB);
					if (forceReprocess)
					{
						string[] oldFiles = Directory.GetFiles(securityDir, "*.pr0");
						if (oldFiles != null && oldFiles.Length > 0)
						{
							if (sectionText == null)
							{
								sectionText = Messages.SectionGAMPermissionCreation;
								CommonServices.Output.StartSection(OUTPUT_PERMISSION_DEFINITION_ID, sectionText);
							}
							CommonServices.Output.AddLine(Messages.ChangingExtensionOfPermissionFiles);
							foreach (string file in oldFiles)
							{
								// File.Move throws if the .prm target already exists. The catch
								// below then logs it and reports an error.
								File.Move(file, Path.ChangeExtension(file, ".prm"));
							}
						}
					}

					bool noPermissions = Directory.GetFiles(securityDir, "*.prm").Length == 0 && !ApplicationsSpecifier.ExistsNewApplication(securityDir);
					if (noPermissions)
					{
						if (forceReprocess)
						{
							CommonServices.Output.AddLine(Messages.NoPermissionDefinition);
						}
						return;
					}

					int generatorId, dbmsId;
					GetCompatiblePlatform(environmentModel, out generatorId, out dbmsId);
					var configuration = GetConfigFileDirectory(environmentModel);
					DbmsHelper dbmsHelper = GetHelper(environmentModel, generatorId, dbmsId, configuration, ok);

					if (sectionText == null)
					{
						sectionText = Messages.SectionGAMPermissionCreation;
						CommonServices.Output.StartSection(OUTPUT_PERMISSION_DEFINITION_ID, sectionText);
					}
					if (NoReorgServerTablesIsSetted(environmentModel))
					{
						CommonServices.Output.AddWarningLine(Messages.FormatNoReorgAndImportingSomething(Messages.NoReorgAndImportingSomething_Permissions));
					}
					//Messages from DBMS is in Console output stream.
					using (var stdOuputReader = new Jalnora.Packages.GAM.Helpers.StandardOutputReader())
					{
						dbmsHelper.ExecuteCreateApplicationsPermissions(environmentModel.GetPropertyValue<string>("IntegratedSecurityRepositoryId"), securityDir);
					}
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
					CommonServices.Output.AddErrorLine(Messages.CannotGenerateApplicationPermissions);
					ok = false;
				}
				finally
				{
					if (sectionText != null)
						CommonServices.Output.EndSection(OUTPUT_PERMISSION_DEFINITION_ID, Messages.SectionGAMPermissionCreation, ok);
				}
			}
		}
		[EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
		public void KBEnvironmentChanged(object sender, KBEnvironmentEventArgs e)
		{
            // The template content is reset on every environment change, whether or not security
            // is enabled.
            PlatformSpecificDeployer.ConfigTemplateContent = null;
            if (e.DesignModel.GetPropertyValue<bool>("EnableIntegratedSecurity") &&
                !string.IsNullOrEmpty(e.TargetModel.GetPropertyValue<string>("IntegratedSecurityConnectionUserName")))
            {
                var targetModel = e.TargetModel;
				// The directory is checked without creating it, and the cache is cleared only if a
				// previous deploy created it.
				string libFilesDir = GetConfigFileDirectory(targetModel, false);
                if (!Directory.Exists(libFilesDir))
                    return;

                int generatorId, dbmsId;
                GetCompatiblePlatform(targetModel, out generatorId, out dbmsId);
                var configuration = GetConfigFileDirectory(targetModel);
                DbmsHelper dbmsHelper = GetHelper(targetModel, generatorId, dbmsId, configuration, true);
                var repositoryId = targetModel.GetPropertyValue<string>("IntegratedSecurityRepositoryId");
                try
				{
					dbmsHelper.ExecuteDeleteRepositoryCache(repositoryId, targetModel);
				}
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
            }
        }

		[EventSubscription("event://KnowledgeBase/Internal/InternalKBCreated")]
		public void KBCreated(object sender, KBInternalCreationArgs args)
		{
			// Acts only on KBs created from a Url with FromBCP set. Design models clear their
			// recorded GAM versions, and environment models reset the listed credential and
			// reorganize properties.
			if (args != null && args.Url != null && args.FromBCP)
			{
				string[] envResettableProperties =
				{
					"IntegratedSecurityAdministratorUserName",
					"IntegratedSecurityAdministratorUserPassword",
					"IntegratedSecurityConnectionUserName",
					"IntegratedSecurityConnectionUserPassword",
					"IntegratedSecurityRepositoryId",
					GAMConstants.Properties.Environment.ReorganizeGamDatabase
				};
				foreach (KBModel model in args.KnowledgeBase.Models)
				{
					//The first time that we deploy one environment we obtain the GAMDB Version and Metadata Version 
					//from the API, then the DLL update this information in the SecurityInfoEntity, because of this we need
					//to clean this information in this moment.
					if (model.Type == Jalnora.Udm.Framework.ModelType.Design)
					{
						var info = SecurityInfoEntity.GetInstance(model);
						info.ClearGamVersions();
						info.Save();
					}
					else
					{
						bool modelModifyed = false;
						foreach (string propertyName in envResettableProperties)
						{
							if (!model.IsPropertyDefault(propertyName))
							{
								model.ResetProperty(propertyName);
								modelModifyed = true;
							}
						}
						// Each environment model is saved only if at least one property was reset.
						if (modelModifyed)
							model.Save();
					}
				}
			}
		}

		private void Trace(string message)
		{
			// The "[GAM] " prefix marks these lines in the shared trace.
			TraceManager.Info("[GAM] " + message);
		}

		private void TraceWarn(string message)
		{
			TraceManager.Warn("[GAM] " + message);
		}


		private static GxDataStore GetGAMDatastore(KBModel environmentModel)
		{
			// Null when the DataStoresPart or the "GAM" datastore is missing.
			// GetCompatiblePlatform then falls back to the default datastore.
			return (((BaseDictionary<Guid, KBModelPart>)environmentModel.Parts)[typeof(DataStoresPart).GUID] as DataStoresPart)?.GetDataStore("GAM") as GxDataStore;
		}
		#endregion
	}
}
