/*
 * Loads a jenkins.config file that sits beside the executing assembly, creating it on disk if it
 * is absent, and exposes a single lazily built instance through a locked singleton. Each section
 * property asks the loaded Configuration for its named section. When GetSection returns null, the
 * property registers a new empty section under that name, saves the file and reads the section
 * back. All callers share the one Configuration object, so any later Save writes whatever they
 * have changed in any section.
 */
using System.Configuration;
using System.IO;
using System.Reflection;

using EldeRen.ContinuousIntegration.Jenkins.Entities;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
    /// <summary>
    /// App.config for Jenkins
    /// </summary>
    public class JenkinsConfiguration
    {
        /// <summary>
        /// These names are the section keys in the config file; renaming one hides the existing
        /// section, and the next access creates an empty section under the new name.
        /// </summary>
        private const string CONFIG_FILE_NAME = "jenkins.config";
        private const string CONFIG_JENKINS_CONFIGURATION = "jenkinsconfiguration";
        private const string CONFIG_JENKINS_DEFAULTS = "jenkinsdefaults";
        private const string CONFIG_JENKINS_ELDEREN = "elderenelements";
        private const string CONFIG_JENKINS_MSBUILD = "msbuildelements";
        private const string CONFIG_JENKINS_SQLINSTANCE = "sqlinstanceelements";
        private const string CONFIG_JENKINS_CREDENTIALS = "credentialselements";
        private const string CONFIG_JOB_CONFIGURATION = "jobconfiguration";

        /// <summary>
        /// Shared by every section property and by callers that edit elements and then call Save on
        /// it.
        /// </summary>
        internal Configuration ConfigurationFile { get; set; }
        /// <summary>
        /// Resolved from the executing assembly's location, so the file follows the DLL rather than
        /// the process working directory.
        /// </summary>
        private readonly string config_file = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), CONFIG_FILE_NAME);

        // Singleton, just one instance allowed.
        private static JenkinsConfiguration m_instance = null;
        /// <summary>
        /// Guards creation so that concurrent first accesses build only one instance and read the
        /// file only once.
        /// </summary>
        private static readonly object padlock = new object();
        private JenkinsConfiguration() {ConfigurationFile = GetConfiguration();}
        internal static JenkinsConfiguration Instance
        {
            get
            {
                // The lock is taken on every read, not only the first, which keeps the null check
                // simple at the cost of some contention.
                lock (padlock)
                {
                    if (m_instance == null)
                    {
                        m_instance = new JenkinsConfiguration();
                    }
                    return m_instance;
                }
            }
        }

        private Configuration GetConfiguration()
        {
            // Points the exe-configuration loader at the custom path so this file is read as if it
            // were an application config.
            var configFileMap = new ExeConfigurationFileMap { ExeConfigFilename = config_file };
            var configuration = ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);

            // OpenMappedExeConfiguration succeeds even when the file is missing; the forced
            // minimal save writes the file so it exists after the first load.
            if (!File.Exists(config_file))
                configuration.Save(ConfigurationSaveMode.Minimal, forceSaveAll: true);

            return configuration;
        }

        private JenkinsSection CreateConfigurationSection()
        {
            // Reached only when GetSection returned null, which keeps Sections.Add from throwing
            // on a name that is already registered.
            ConfigurationFile.Sections.Add(CONFIG_JENKINS_CONFIGURATION, new JenkinsSection());
            ConfigurationFile.Save();
            return (JenkinsSection)ConfigurationFile.GetSection(CONFIG_JENKINS_CONFIGURATION);
        }

        private JenkinsDefaultsSection CreateConfigurationDefaultsSection()
        {
            ConfigurationFile.Sections.Add(CONFIG_JENKINS_DEFAULTS, new JenkinsDefaultsSection());
            ConfigurationFile.Save();
            return (JenkinsDefaultsSection)ConfigurationFile.GetSection(CONFIG_JENKINS_DEFAULTS);
        }
        private JobSection CreateConfigurationJobSection()
        {
            ConfigurationFile.Sections.Add(CONFIG_JOB_CONFIGURATION, new JobSection());
            ConfigurationFile.Save();
            return (JobSection)ConfigurationFile.GetSection(CONFIG_JOB_CONFIGURATION);
        }

        private EldeRenSection CreateConfigurationEldeRenSection()
        {
            ConfigurationFile.Sections.Add(CONFIG_JENKINS_ELDEREN, new EldeRenSection());
            ConfigurationFile.Save();
            return (EldeRenSection)ConfigurationFile.GetSection(CONFIG_JENKINS_ELDEREN);
        }

        private MSBuildSection CreateConfigurationMSBuildSection()
        {
            ConfigurationFile.Sections.Add(CONFIG_JENKINS_MSBUILD, new MSBuildSection());
            ConfigurationFile.Save();
            return (MSBuildSection)ConfigurationFile.GetSection(CONFIG_JENKINS_MSBUILD);
        }
        private SQLInstanceSection CreateConfigurationSQLInstanceSection()
        {
            ConfigurationFile.Sections.Add(CONFIG_JENKINS_SQLINSTANCE, new SQLInstanceSection());
            ConfigurationFile.Save();
            return (SQLInstanceSection)ConfigurationFile.GetSection(CONFIG_JENKINS_SQLINSTANCE);
        }

        private CredentialsSection CreateConfigurationCredentialsSection()
        {
            ConfigurationFile.Sections.Add(CONFIG_JENKINS_CREDENTIALS, new CredentialsSection());
            ConfigurationFile.Save();
            return (CredentialsSection)ConfigurationFile.GetSection(CONFIG_JENKINS_CREDENTIALS);
        }

        /// <summary>
        /// Each property queries the configuration again on every access; only the first access on
        /// a file lacking the section writes the file. A section of another type stored under the
        /// same name makes the cast throw.
        /// </summary>
        internal JenkinsSection ConfigurationSection => (JenkinsSection)ConfigurationFile.GetSection(CONFIG_JENKINS_CONFIGURATION) ?? CreateConfigurationSection();
        internal JenkinsDefaultsSection ConfigurationDefaultsSection => (JenkinsDefaultsSection)ConfigurationFile.GetSection(CONFIG_JENKINS_DEFAULTS) ?? CreateConfigurationDefaultsSection();
        internal JobSection ConfigurationJobSection => (JobSection)ConfigurationFile.GetSection(CONFIG_JOB_CONFIGURATION) ?? CreateConfigurationJobSection();
        internal EldeRenSection ConfigurationEldeRenSection => (EldeRenSection)ConfigurationFile.GetSection(CONFIG_JENKINS_ELDEREN) ?? CreateConfigurationEldeRenSection();
        internal MSBuildSection ConfigurationMSBuildSection => (MSBuildSection)ConfigurationFile.GetSection(CONFIG_JENKINS_MSBUILD) ?? CreateConfigurationMSBuildSection();

        internal SQLInstanceSection ConfigurationSQLInstanceSection => (SQLInstanceSection)ConfigurationFile.GetSection(CONFIG_JENKINS_SQLINSTANCE) ?? CreateConfigurationSQLInstanceSection();
        internal CredentialsSection ConfigurationCredentialsSection => (CredentialsSection)ConfigurationFile.GetSection(CONFIG_JENKINS_CREDENTIALS) ?? CreateConfigurationCredentialsSection();
    }
}
