/*
 * Maps the XML configuration sections for SQL instances, credentials, Jenkins servers, Jenkins
 * defaults and jobs onto System.Configuration element, collection and section classes. Each
 * section holds one default collection, so its items sit directly inside the section element under
 * the collection's AddItemName tag. The element classes convert to and from the shared entity
 * types (UserCredentials, Provider, Defaults, Project), and most offer Edit, which copies every
 * attribute from another element in place. The collections add and remove through the base class
 * and find items with case-insensitive ordinal matches over their elements.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Config;

namespace EldeRen.ContinuousIntegration.Jenkins.Entities
{
    /// <summary>
    /// Holds the sqlinstance entries. Lookups compare each entry's url and name.
    /// </summary>
    [ConfigurationCollection(typeof(SQLInstanceElement), AddItemName = "sqlinstance")]
    public class SQLInstanceElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() { return new SQLInstanceElement(); }

        public void Add(SQLInstanceElement element)
        {
            BaseAdd(element);
        }

        /// <summary>
        /// Returns the first instance whose url and name both match, ignoring case. If either
        /// argument is null or empty, no filter applies: the first instance of the whole collection
        /// comes back, or null when the collection is empty. For example, Get("", "main") returns
        /// the first entry in enumeration order.
        /// </summary>
        public SQLInstanceElement Get(string url, string key)
        {
            var userSQLInstances = this.OfType<SQLInstanceElement>();
            if (!string.IsNullOrEmpty(key) && !String.IsNullOrEmpty(url))
            {
                userSQLInstances = userSQLInstances.Where(gx => StringComparer.OrdinalIgnoreCase.Equals(gx.url, url) && StringComparer.OrdinalIgnoreCase.Equals(gx.name, key));
            }
            return userSQLInstances.FirstOrDefault();
        }

        /// <summary>
        /// Lists every instance for one url, ignoring case; a null or empty url returns all
        /// instances. The result is a new list, so adding to it does not change the collection.
        /// </summary>
        public List<SQLInstanceElement> Get(string url)
        {
            var userSQLInstances = this.OfType<SQLInstanceElement>();
            if (!String.IsNullOrEmpty(url))
            {
                userSQLInstances = userSQLInstances.Where(gx => StringComparer.OrdinalIgnoreCase.Equals(gx.url, url));
            }
            return userSQLInstances.ToList();
        }

        public void Remove(SQLInstanceElement element)
        {
            BaseRemove(element);
        }

        /// <summary>
        /// The element itself serves as its key, not any single attribute. That is why Remove takes
        /// an element rather than a string.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            var userSQLInstancesElement = (SQLInstanceElement)element;
            return userSQLInstancesElement;
        }
    }

    /// <summary>
    /// Because the collection is the default one, sqlinstance items appear directly inside the
    /// section element with no wrapping collection element.
    /// </summary>
    public class SQLInstanceSection : ConfigurationSection
    {
        [ConfigurationProperty("sqlinstanceelements", IsDefaultCollection = true)]
        public SQLInstanceElementCollection SQLInstanceElements { get { return (SQLInstanceElementCollection)this["sqlinstanceelements"]; } set { this["sqlinstanceelements"] = value; } }
    }

    /// <summary>
    /// One stored credential. url, id and user are all required attributes, so a config entry that
    /// lacks any of them fails to load. The element converts to and from UserCredentials field by
    /// field.
    /// </summary>
    public class CredentialsElement : ConfigurationElement
    {
        [ConfigurationProperty("url", IsRequired = true)]
        public string url { get { return this["url"] as string; } set { this["url"] = value; } }

        [ConfigurationProperty("id", IsRequired = true)]
        public string id { get { return this["id"] as string; } set { this["id"] = value; } }

        [ConfigurationProperty("user", IsRequired = true)]
        public string user { get { return this["user"] as string; } set { this["user"] = value; } }
        public CredentialsElement() { }
        public CredentialsElement(UserCredentials credentials)
        {
            this.url = credentials.Url;
            this.id = credentials.Id;
            this.user = credentials.User;
        }
        /// <summary>
        /// Copies the three attributes from another element onto this one, so an element already in
        /// the collection is updated in place rather than removed and added again.
        /// </summary>
        public void Edit(CredentialsElement credentials)
        {
            this.url = credentials.url;
            this.id = credentials.id;
            this.user = credentials.user;
        }
        public UserCredentials ToCredentials()
        {
            return new UserCredentials(this.url, this.id, this.user);
        }
    }

    /// <summary>
    /// Follows the same lookup rules as the SQL instance collection, but matches credentials by url
    /// and id.
    /// </summary>
    [ConfigurationCollection(typeof(CredentialsElement), AddItemName = "credential")]
    public class CredentialsElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() { return new CredentialsElement(); }

        public void Add(CredentialsElement element)
        {
            BaseAdd(element);
        }

        /// <summary>
        /// Filtering needs both url and key to be non-empty. Otherwise the first credential in the
        /// collection is returned whatever its url, and null comes back only when the collection is
        /// empty.
        /// </summary>
        public CredentialsElement Get(string url, string key)
        {
            var userCredentials = this.OfType<CredentialsElement>();
            if (!string.IsNullOrEmpty(key) && !String.IsNullOrEmpty(url))
            {
                userCredentials = userCredentials.Where(gx => StringComparer.OrdinalIgnoreCase.Equals(gx.url, url) && StringComparer.OrdinalIgnoreCase.Equals(gx.id, key));
            }
            return userCredentials.FirstOrDefault();
        }

        /// <summary>
        /// A null or empty url returns every credential. Otherwise only those whose url matches
        /// ignoring case are returned, as a new list.
        /// </summary>
        public List<CredentialsElement> Get(string url)
        {
            var userCredentials = this.OfType<CredentialsElement>();
            if (!String.IsNullOrEmpty(url))
            {
                userCredentials = userCredentials.Where(gx => StringComparer.OrdinalIgnoreCase.Equals(gx.url, url));
            }
            return userCredentials.ToList();
        }

        public void Remove(CredentialsElement element)
        {
            BaseRemove(element);
        }

        /// <summary>
        /// Keys each credential by the element object itself, so Remove must be given the element
        /// to drop.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            var userCredentialsElement = (CredentialsElement)element;
            return userCredentialsElement;
        }
    }

    /// <summary>
    /// The credential items sit directly under the section element, because the collection is the
    /// default one.
    /// </summary>
    public class CredentialsSection : ConfigurationSection
    {
        [ConfigurationProperty("credentialselements", IsDefaultCollection = true)]
        public CredentialsElementCollection CredentialsElements { get { return (CredentialsElementCollection)this["credentialselements"]; } set { this["credentialselements"] = value; } }
    }

    /// <summary>
    /// A Jenkins server entry with required url, user and token. Its Url also serves as the
    /// collection key.
    /// </summary>
    public class JenkinsElement : ConfigurationElement
    {
        [ConfigurationProperty("url", IsRequired = true)]
        public string Url { get { return this["url"] as string; } set { this["url"] = value; } }

        [ConfigurationProperty("user", IsRequired = true)]
        public string User { get { return this["user"] as string; } set { this["user"] = value; } }

        [ConfigurationProperty("token", IsRequired = true)]
        public string Token { get { return this["token"] as string; } set { this["token"] = value; } }

        public JenkinsElement() { }

        /// <summary>
        /// Reads User and Token from provider.Credentials, so the provider must carry credentials.
        /// </summary>
        public JenkinsElement(Provider provider)
        {
            Url = provider.Url;
            User = provider.Credentials.User;
            Token = provider.Credentials.Token;
        }

        /// <summary>
        /// The reverse of the Provider constructor: rebuilds a Provider whose BasicCredentials come
        /// from the stored user and token.
        /// </summary>
        public Provider ToProvider()
        {
            return new Provider { Url = Url, Credentials = new BasicCredentials(User, Token) };
        }

        public void Edit(JenkinsElement element)
        {
            Url = element.Url;
            User = element.User;
            Token = element.Token;
        }
    }

    /// <summary>
    /// Jenkins servers, keyed by Url, each under the jenkins tag.
    /// </summary>
    [ConfigurationCollection(typeof(JenkinsElement), AddItemName = "jenkins")]
    public class JenkinsElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() { return new JenkinsElement(); }

        public void Add(JenkinsElement element)
        {
            BaseAdd(element);
        }

        /// <summary>
        /// Finds a server by url, ignoring case. A null or empty key skips the filter and yields
        /// the first server, or null if none are configured.
        /// </summary>
        public JenkinsElement Get(string key)
        {
            var jenkinses = this.OfType<JenkinsElement>();
            if (!string.IsNullOrEmpty(key))
            {
                jenkinses = jenkinses.Where(je => StringComparer.OrdinalIgnoreCase.Equals(je.Url, key));
            }
            return jenkinses.FirstOrDefault();
        }

        /// <summary>
        /// Returns the first server in enumeration order, or null when the collection is empty,
        /// which is the same result as Get with an empty key.
        /// </summary>
        public JenkinsElement GetAny()
        {
            return this.OfType<JenkinsElement>().FirstOrDefault();
        }

        /// <summary>
        /// Removes by the Url that GetElementKey supplies as the key.
        /// </summary>
        public void Remove(string key)
        {
            BaseRemove(key);
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((JenkinsElement)element).Url;
        }
    }

    public class JenkinsSection : ConfigurationSection
    {
        [ConfigurationProperty("jenkinselements", IsDefaultCollection = true)]
        public JenkinsElementCollection JenkinsElements { get { return (JenkinsElementCollection)this["jenkinselements"]; } set { this["jenkinselements"] = value; } }
    }

    /// <summary>
    /// Default job settings for one Jenkins url. url, serverurl, folder, credentials, elderen,
    /// msbuild and sqlserver are required; forcerebuild, sqlservercredentials, runtests and
    /// deploytocloud may be absent.
    /// </summary>
    public class JenkinsDefaultsElement : ConfigurationElement
    {
        [ConfigurationProperty("url", IsRequired = true)]
        public string Url { get { return this["url"] as string; } set { this["url"] = value; } }

        [ConfigurationProperty("serverurl", IsRequired = true)]
        public string ServerUrl { get { return this["serverurl"] as string; } set { this["serverurl"] = value; } }

        [ConfigurationProperty("folder", IsRequired = true)]
        public string Folder { get { return this["folder"] as string; } set { this["folder"] = value; } }

        [ConfigurationProperty("credentials", IsRequired = true)]
        public string Credentials { get { return this["credentials"] as string; } set { this["credentials"] = value; } }

        [ConfigurationProperty("elderen", IsRequired = true)]
        public string Elderen { get { return this["elderen"] as string; } set { this["elderen"] = value; } }

        [ConfigurationProperty("forcerebuild", IsRequired = false)]
        public string ForceRebuild { get { return this["forcerebuild"] as string; } set { this["forcerebuild"] = value; } }

        [ConfigurationProperty("msbuild", IsRequired = true)]
        public string MSBuild { get { return this["msbuild"] as string; } set { this["msbuild"] = value; } }

        [ConfigurationProperty("sqlserver", IsRequired = true)]
        public string SQLServer { get { return this["sqlserver"] as string; } set { this["sqlserver"] = value; } }

        [ConfigurationProperty("sqlservercredentials", IsRequired = false)]
        public string SQLServerCredentials { get { return this["sqlservercredentials"] as string; } set { this["sqlservercredentials"] = value; } }

        [ConfigurationProperty("runtests", IsRequired = false)]
        public string RunTests { get { return this["runtests"] as string; } set { this["runtests"] = value; } }

        [ConfigurationProperty("deploytocloud", IsRequired = false)]
        public string DeployToCloud { get { return this["deploytocloud"] as string; } set { this["deploytocloud"] = value; } }


        public JenkinsDefaultsElement() { }

        /// <summary>
        /// Reads eleven values from defaults.items, using the same keys that ToDefaults writes. So
        /// converting a Defaults to an element and back keeps each value.
        /// </summary>
        public JenkinsDefaultsElement(Defaults defaults)
        {
            Url = defaults.items["url"];
            ServerUrl = defaults.items["serverurl"];
            Folder = defaults.items["folder"];
            Credentials = defaults.items["credentials"];
            Elderen = defaults.items["elderen"];
            ForceRebuild = defaults.items["forcerebuild"];
            MSBuild = defaults.items["msbuild"];
            SQLServer = defaults.items["sqlserver"];
            SQLServerCredentials = defaults.items["sqlservercredentials"];
            RunTests = defaults.items["runtests"];
            DeployToCloud = defaults.items["deploytocloud"];
        }

        /// <summary>
        /// Uses collection-initializer syntax with no new, so the eleven pairs are added to the
        /// items instance that the new Defaults already holds. Each value goes under its XML
        /// attribute name.
        /// </summary>
        public Defaults ToDefaults()
        {
            return new Defaults
            {
                items = {
                    {"url", Url },
                    {"serverurl", ServerUrl },
                    {"folder", Folder },
                    {"credentials", Credentials },
                    {"elderen", Elderen },
                    {"forcerebuild", ForceRebuild },
                    { "msbuild", MSBuild},
                    {"sqlserver", SQLServer },
                    {"sqlservercredentials", SQLServerCredentials },
                    {"runtests", RunTests },
                    {"deploytocloud", DeployToCloud }
                }
            };
        }

        /// <summary>
        /// Copies every attribute from elem, Url included, and returns this element so the result
        /// can be chained or stored.
        /// </summary>
        public JenkinsDefaultsElement Edit(JenkinsDefaultsElement elem)
        {
            Url = elem.Url;
            ServerUrl = elem.ServerUrl;
            Folder = elem.Folder;
            Credentials = elem.Credentials;
            Elderen = elem.Elderen;
            ForceRebuild = elem.ForceRebuild;
            MSBuild = elem.MSBuild;
            SQLServer = elem.SQLServer;
            SQLServerCredentials = elem.SQLServerCredentials;
            RunTests = elem.RunTests;
            DeployToCloud = elem.DeployToCloud;
            return this;
        }
    }

    /// <summary>
    /// Jenkins defaults entries, keyed by Url like the servers, each under the jenkinsdefaults tag.
    /// </summary>
    [ConfigurationCollection(typeof(JenkinsDefaultsElement), AddItemName = "jenkinsdefaults")]
    public class JenkinsDefaultsElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() { return new JenkinsDefaultsElement(); }

        public void Add(JenkinsDefaultsElement element)
        {
            BaseAdd(element);
        }

        /// <summary>
        /// Matches Url ignoring case. An empty key returns the first defaults entry, or null when
        /// none exist.
        /// </summary>
        public JenkinsDefaultsElement Get(string key)
        {
            var jenkinses = this.OfType<JenkinsDefaultsElement>();
            if (!string.IsNullOrEmpty(key))
            {
                jenkinses = jenkinses.Where(je => StringComparer.OrdinalIgnoreCase.Equals(je.Url, key));
            }
            return jenkinses.FirstOrDefault();
        }

        /// <summary>
        /// Returns the first defaults entry or null, the same result as Get with an empty key.
        /// </summary>
        public JenkinsDefaultsElement GetAny()
        {
            return this.OfType<JenkinsDefaultsElement>().FirstOrDefault();
        }

        /// <summary>
        /// The key must be the Url, because that is what GetElementKey returns.
        /// </summary>
        public void Remove(string key)
        {
            BaseRemove(key);
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((JenkinsDefaultsElement)element).Url;
        }
    }

    /// <summary>
    /// The defaults entries sit directly under the section element, because the collection is the
    /// default one.
    /// </summary>
    public class JenkinsDefaultsSection : ConfigurationSection
    {
        [ConfigurationProperty("jenkinsdefaultselements", IsDefaultCollection = true)]
        public JenkinsDefaultsElementCollection JenkinsDefaults { get { return (JenkinsDefaultsElementCollection)this["jenkinsdefaultselements"]; } set { this["jenkinsdefaultselements"] = value; } }
    }

    /// <summary>
    /// One CI job, with name as its collection key. Eleven attributes are required: serverurl,
    /// kbname, kbversion, environment, forcerebuild, localkbpath, localkbversion, msbuild,
    /// sqlserver, color and jenkins. The jenkins attribute is what GetJobsByProvider matches
    /// against.
    /// </summary>
    public class JobElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string name { get { return this["name"] as string; } set { this["name"] = value; } }

        [ConfigurationProperty("friendlyname", IsRequired = false)]
        public string friendlyname { get { return this["friendlyname"] as string; } set { this["friendlyname"] = value; } }

        [ConfigurationProperty("serverurl", IsRequired = true)]
        public string serverurl { get { return this["serverurl"] as string; } set { this["serverurl"] = value; } }

        [ConfigurationProperty("credentials", IsRequired = false)]
        public string credentials { get { return this["credentials"] as string; } set { this["credentials"] = value; } }

        [ConfigurationProperty("kbname", IsRequired = true)]
        public string kbname { get { return this["kbname"] as string; } set { this["kbname"] = value; } }

        [ConfigurationProperty("kbversion", IsRequired = true)]
        public string kbversion { get { return this["kbversion"] as string; } set { this["kbversion"] = value; } }

        [ConfigurationProperty("environment", IsRequired = true)]
        public string environment { get { return this["environment"] as string; } set { this["environment"] = value; } }

        [ConfigurationProperty("forcerebuild", IsRequired = true)]
        public string ForceRebuild { get { return this["forcerebuild"] as string; } set { this["forcerebuild"] = value; } }

        [ConfigurationProperty("localkbpath", IsRequired = true)]
        public string localKbPath { get { return this["localkbpath"] as string; } set { this["localkbpath"] = value; } }

        [ConfigurationProperty("localkbversion", IsRequired = true)]
        public string localKbVersion { get { return this["localkbversion"] as string; } set { this["localkbversion"] = value; } }

        [ConfigurationProperty("elderen", IsRequired = false)]
        public string elderen { get { return (this["elderen"] as string); } set { this["elderen"] = value; } }

        [ConfigurationProperty("msbuild", IsRequired = true)]
        public string msbuild { get { return this["msbuild"] as string; } set { this["msbuild"] = value; } }

        [ConfigurationProperty("sqlserver", IsRequired = true)]
        public string sqlServer { get { return this["sqlserver"] as string; } set { this["sqlserver"] = value; } }

        [ConfigurationProperty("sqlservercredentials", IsRequired = false)]
        public string sqlServerCredentials { get { return this["sqlservercredentials"] as string; } set { this["sqlservercredentials"] = value; } }

        /// <summary>
        /// When ConfigHelper builds the job configuration, the value "never" becomes an empty
        /// schedule.
        /// </summary>
        [ConfigurationProperty("schedule", IsRequired = false)]
        public string schedule { get { return this["schedule"] as string; } set { this["schedule"] = value; } }

        [ConfigurationProperty("localsettings", IsRequired = false)]
        public string localSettings { get { return this["localsettings"] as string; } set { this["localsettings"] = value; } }

        [ConfigurationProperty("customsettings", IsRequired = false)]
        public string customsettings { get { return this["customsettings"] as string; } set { this["customsettings"] = value; } }

        /// <summary>
        /// ConfigHelper uses this as the file name of the pipeline template, read from the assembly
        /// directory.
        /// </summary>
        [ConfigurationProperty("pipeline", IsRequired = false)]
        public string pipeline { get { return this["pipeline"] as string; } set { this["pipeline"] = value; } }


        [ConfigurationProperty("runtests", IsRequired = false)]
        public string runTests { get { return this["runtests"] as string; } set { this["runtests"] = value; } }

        [ConfigurationProperty("deploytocloud", IsRequired = false)]
        public string deployToCloud { get { return this["deploytocloud"] as string; } set { this["deploytocloud"] = value; } }

        [ConfigurationProperty("applicationbaseurl", IsRequired = false)]
        public string applicationBaseURL { get { return this["applicationbaseurl"] as string; } set { this["applicationbaseurl"] = value; } }

        [ConfigurationProperty("color", IsRequired = true)]
        public string color { get { return this["color"] as string; } set { this["color"] = value; } }

        [ConfigurationProperty("lastbuild", IsRequired = false)]
        public string lastBuild { get { return this["lastbuild"] as string; } set { this["lastbuild"] = value; } }

        [ConfigurationProperty("lastbuildtimestamp", IsRequired = false)]
        public string lastbuildTimestamp { get { return this["lastbuildtimestamp"] as string; } set { this["lastbuildtimestamp"] = value; } }

        [ConfigurationProperty("volunteer", IsRequired = false)]
        public string volunteer { get { return this["volunteer"] as string; } set { this["volunteer"] = value; } }

        [ConfigurationProperty("creator", IsRequired = false)]
        public string creator { get { return this["creator"] as string; } set { this["creator"] = value; } }

        [ConfigurationProperty("jenkins", IsRequired = true)]
        public string jenkins { get { return this["jenkins"] as string; } set { this["jenkins"] = value; } }


        public JobElement() { }

        /// <summary>
        /// Copies the six fields that Project holds directly, then reads every other attribute from
        /// project.Properties by its XML name. Any key absent from Properties becomes an empty
        /// string rather than null.
        /// </summary>
        public JobElement(Project project)
        {
            name = project.InternalName;
            friendlyname = project.FriendlyName;
            kbname = project.KnowledgeBase;
            kbversion = project.Version;
            environment = project.Environment;
            schedule = project.Schedule;

            serverurl = GetPropertyValue(project, "serverurl");
            credentials = GetPropertyValue(project, "credentials");
            ForceRebuild = GetPropertyValue(project, "forcerebuild");
            localKbPath = GetPropertyValue(project, "localkbpath");
            localKbVersion = GetPropertyValue(project, "localkbversion");
            elderen = GetPropertyValue(project, "elderen");
            msbuild = GetPropertyValue(project, "msbuild");
            sqlServer = GetPropertyValue(project, "sqlserver");
            sqlServerCredentials = GetPropertyValue(project, "sqlservercredentials");
            localSettings = GetPropertyValue(project, "localsettings");
            runTests = GetPropertyValue(project, "runtests");
            deployToCloud = GetPropertyValue(project, "deploytocloud");
            applicationBaseURL = GetPropertyValue(project, "applicationbaseurl");
            color = GetPropertyValue(project, "color");
            lastBuild = GetPropertyValue(project, "lastbuild");
            lastbuildTimestamp = GetPropertyValue(project, "lastbuildtimestamp");
            volunteer = GetPropertyValue(project, "volunteer");
            creator = GetPropertyValue(project, "creator");
            jenkins = GetPropertyValue(project, "jenkins");
            customsettings = GetPropertyValue(project, "customsettings");
            pipeline = GetPropertyValue(project, "pipeline");
        }

        /// <summary>
        /// Returns the stored value for property, or an empty string when the key is absent. For
        /// example, a Project without "pipeline" yields pipeline = "".
        /// </summary>
        private string GetPropertyValue(Project project, string property)
        {
            string returnValue;
            if (project.Properties.TryGetValue(property, out returnValue))
                return project.Properties[property];
            return string.Empty;
        }

        /// <summary>
        /// The inverse of the Project constructor. The six direct fields go to Project's own
        /// members, and the other twenty-one attributes are added to Properties under the same keys
        /// the constructor reads, so each value survives a round trip.
        /// </summary>
        public Project ToProject()
        {
            return new Project
            {
                InternalName = name,
                FriendlyName = friendlyname,
                KnowledgeBase = kbname,
                Version = kbversion,
                Environment = environment,
                Schedule = schedule,
                Properties = { { "serverurl", serverurl }, { "credentials", credentials },
    { "forcerebuild", ForceRebuild }, { "localkbpath", localKbPath }, {"localkbversion", localKbVersion}, { "elderen", elderen },
    { "msbuild", msbuild }, { "sqlserver", sqlServer }, { "sqlservercredentials", sqlServerCredentials }, { "localsettings", localSettings },
    { "customsettings", customsettings }, { "pipeline", pipeline }, { "runtests", runTests }, { "deploytocloud", deployToCloud },
    { "applicationbaseurl", applicationBaseURL }, { "volunteer", volunteer }, { "creator", creator },
    { "color", color }, { "lastbuild", lastBuild }, { "lastbuildtimestamp", lastbuildTimestamp }, { "jenkins", jenkins } }
            };
        }

        /// <summary>
        /// Copies every attribute from elem, name included, onto this element.
        /// </summary>
        public void Edit(JobElement elem)
        {
            name = elem.name;
            friendlyname = elem.friendlyname;
            serverurl = elem.serverurl;
            credentials = elem.credentials;
            kbname = elem.kbname;
            kbversion = elem.kbversion;
            environment = elem.environment;
            ForceRebuild = elem.ForceRebuild;
            localKbPath = elem.localKbPath;
            localKbVersion = elem.localKbVersion;
            elderen = elem.elderen;
            msbuild = elem.msbuild;
            sqlServer = elem.sqlServer;
            // An empty or missing SQL credential is stored as NO_SQL_CREDENTIALS ("none"), so this
            // attribute always holds a value after an edit.
            sqlServerCredentials = String.IsNullOrEmpty(elem.sqlServerCredentials) ? ConfigHelper.NO_SQL_CREDENTIALS : elem.sqlServerCredentials;
            localSettings = elem.localSettings;
            schedule = elem.schedule;
            runTests = elem.runTests;
            applicationBaseURL = elem.applicationBaseURL;
            deployToCloud = elem.deployToCloud;
            volunteer = elem.volunteer;
            creator = elem.creator;
            jenkins = elem.jenkins;
            color = elem.color;
            lastBuild = elem.lastBuild;
            lastbuildTimestamp = elem.lastbuildTimestamp;
            customsettings = elem.customsettings;
            pipeline = elem.pipeline;
        }
    }

    /// <summary>
    /// The job collection, whose XML items use the tag jobs and are keyed by name.
    /// </summary>
    [ConfigurationCollection(typeof(JobElement), AddItemName = "jobs")]
    public class JobElementCollection : ConfigurationElementCollection
    {

        protected override ConfigurationElement CreateNewElement() { return new JobElement(); }

        public void Add(JobElement element)
        {
            BaseAdd(element);
        }

        /// <summary>
        /// Returns the jobs whose jenkins attribute equals key, ignoring case; an empty key returns
        /// every job. For example, given jobs with jenkins values A, a and B, key "A" returns the
        /// first two.
        /// </summary>
        public List<JobElement> GetJobsByProvider(string key)
        {
            var jobs = this.OfType<JobElement>();
            if (!string.IsNullOrEmpty(key))
            {
                jobs = jobs.Where(je => StringComparer.OrdinalIgnoreCase.Equals(je.jenkins, key));
            }
            return jobs.ToList();
        }

        /// <summary>
        /// Unlike Get in the other collections, an empty key here returns null instead of the first
        /// item. Otherwise the result is the first job whose name matches ignoring case, or null.
        /// </summary>
        public JobElement Get(string key)
        {
            if (string.IsNullOrEmpty(key))
                return null;
            return this.OfType<JobElement>().Where(je => StringComparer.OrdinalIgnoreCase.Equals(je.name, key)).FirstOrDefault();
        }

        /// <summary>
        /// Removes by name, which is the key that GetElementKey supplies.
        /// </summary>
        public void Remove(string key)
        {
            BaseRemove(key);
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((JobElement)element).name;
        }
    }

    /// <summary>
    /// The job items sit directly under the section element, because the collection is the default
    /// one.
    /// </summary>
    public class JobSection : ConfigurationSection
    {
        [ConfigurationProperty("jobelements", IsDefaultCollection = true)]
        public JobElementCollection JobElements { get { return (JobElementCollection)this["jobelements"]; } set { this["jobelements"] = value; } }
    }
}
