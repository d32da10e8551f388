/*
 * Manages Jenkins jobs (called projects here) through Jenkins's HTTP JSON API and keeps the
 * locally stored job configuration in JobConfigurationManager in step with it. Each request
 * formats a path template with the job's friendly name and puts an optional "/job/{folder}/"
 * prefix in front, taken from the per-server defaults. It then goes through
 * JenkinsWebClientManager.ExecuteRequest, which returns a status code and a body. Read operations
 * parse that JSON with Newtonsoft into Project properties or into Build and GXRevision lists, and
 * status refreshes are written back through EditJob. One lazily created instance is shared through
 * a lock, and most public methods trace exceptions and return a failed Result, null or an empty
 * value.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Tracing;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Config;
using EldeRen.ContinuousIntegration.Jenkins.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Helpers;
using EldeRen.ContinuousIntegration.Jenkins.Resources;
using EldeRen.Server.Common.Services.ContinuousIntegration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;

namespace EldeRen.ContinuousIntegration.Jenkins.Services
{
	public class ContinuousIntegrationProjectsServices : IContinuousIntegrationProjectServices
    {
        /// <summary>
        /// The tree filter trims the response to each job's name, color and url plus its builds'
        /// id, timestamp, duration, color, result and building flag; depth=2 lets the nested builds
        /// be included. Callers treat builds[0] as the latest build.
        /// </summary>
        private const string GET_ALL_JOBS = "/api/json?depth=2&pretty=true&tree=jobs[name,color,url,builds[id,timestamp,duration,color,result,building]]";
        /// <summary>
        /// Same field selection as GET_ALL_JOBS but for the single job named by {0}, so only that
        /// job's JSON comes back.
        /// </summary>
        private const string GET_JOB = "/job/{0}/api/json?pretty=true&tree=name,color,url,builds[id,timestamp,duration,color,result,building]";
        private const string GET_BUILD_INFO = "/job/{0}/{1}/api/json?pretty=true";
        /// <summary>
        /// {1} and {2} are inserted verbatim as the Force Rebuild and Run Tests parameter values;
        /// the '+' stands for a space in the query parameter names.
        /// </summary>
        private const string BUILD_WITH_PARAMETERS = "/job/{0}/buildWithParameters?delay=0sec&Force+Rebuild={1}&Run+Tests={2}";
        private const string CANCEL_BUILD = "/job/{0}/{1}/term";
        private const string DELETE_PROJECT = "/job/{0}/doDelete";
        private const string RENAME_PROJECT = "/job/{0}/doRename?newName={1}";
        /// <summary>
        /// These three templates start without a slash, unlike the "/job/" ones; the folder prefix
        /// ends in one, so folder "ci" with "createItem?name=a" gives "/job/ci/createItem?name=a".
        /// </summary>
        private const string GET_OUTPUT_BUILD = "job/{0}/{1}/logText/progressiveText?start=0";
        private const string ADD_PROJECT = "createItem?name={0}";
        private const string EDIT_PROJECT = "job/{0}/config.xml";
        /// <summary>
        /// Pipeline name written into a job's properties when its stored configuration has none.
        /// </summary>
        private const string PIPELINE_FILE = "BasePipeline";
        private const string CONTENT_TYPE = "application/xml";
        private const string JSON_TAG_JOBS = "jobs";
        private const string JSON_TAG_JOB_NAME = "name";
        /// <summary>
        /// Substring looked for in a job's color; when present, GetJSONProject refines the status
        /// from the latest build.
        /// </summary>
        private const string JSON_COLOR_DYNAMIC = "anime";
        private const string JSON_TAG_JOB_STATUS = "color";
        private const string JSON_TAG_BUILDS = "builds";
        private const string JSON_TAG_BUILD_ID = "id";
        private const string JSON_TAG_BUILD_BUILDING = "building";
        private const string JSON_TAG_BUILD_STATUS_BUILDING = "BUILDING";
        private const string JSON_TAG_BUILD_ABORTED = "ABORTED";
        private const string JSON_TAG_BUILD_SUCCESS = "SUCCESS";
        private const string JSON_TAG_BUILD_STATUS_ABORTING = "ABORTING";
        private const string JSON_TAG_BUILD_TIMESTAMP = "timestamp";
        private const string JSON_TAG_BUILD_DURATION = "duration";
        private const string JSON_TAG_BUILD_RESULT = "result";
        /// <summary>
        /// Pads a single-digit time part: 5 becomes "05".
        /// </summary>
        private const string SMALL_INT = "0{0}";
        private const string TIMESTAMP_FORMAT = "{0}:{1}:{2}";
        private const string JSON_TAG_REVISION_CHANGESET = "changeSets";
        private const string JSON_TAG_REVISION_ITEMS = "items";
        private const string JSON_TAG_REVISION_ACTIONS = "actions";
        private const string JSON_TAG_ITEM_REVISION = "revision";
        private const string JSON_TAG_ITEM_COMMENT = "comment";
        private const string JSON_TAG_ITEM_USER = "user";
        private const string JSON_TAG_OBJECT_ACTION = "editType";
        private const string JSON_TAG_OBJECT_FILE = "file";
        private const string JSON_TAG_OBJECT_GUID = "objectTypeGuid";
        /// <summary>
        /// Pattern with no zone suffix; every timestamp formatted with it is first built from UTC
        /// epoch milliseconds.
        /// </summary>
        private const string ISO8601 = "yyyy-MM-ddTHH:mm:ss";
        private const string BASE_FOLDER_PREFIX = "/job/{0}/";
        private const string DEFAULT_URL_FORMAT = "{0}{1}";
        /// <summary>
        /// %2F is an encoded slash, so folder and job name travel as one Blue Ocean path segment.
        /// </summary>
        private const string BASE_PIPELINE_BLUEOCEAN_WITH_FOLDER = "{0}/blue/organizations/jenkins/{1}%2F{2}";
        private const string BASE_PIPELINE_BLUEOCEAN_WITHOUT_FOLDER = "{0}/blue/organizations/jenkins/{1}";
        private const string BASE_PIPELINE_BLUEOCEAN_ACTIVITY = "/activity";
        private const string BASE_PIPELINE_BLUEOCEAN_BUILD = "/detail/Pipeline/{0}/pipeline";
        /// <summary>
        /// Artifact path of one build: job name, build id, then the metadata folder and file from
        /// Defaults.
        /// </summary>
        private const string GET_METADATA_BUILD = "/job/{0}/{1}/artifact/{2}/{3}";
        /// <summary>
        /// Key searched for in the metadata artifact text; the value after it up to the line end is
        /// the application base URL.
        /// </summary>
        private const string APPLICATION_BASE_URL = "ApplicationBaseURL=";

        /// <summary>
        /// Shared instance created on first access to Instance; the class holds no other mutable
        /// state.
        /// </summary>
        private static ContinuousIntegrationProjectsServices m_instance = null;
        private static readonly object padlock = new object();

        /// <summary>
        /// A non-empty folder "ci" yields "/job/ci/"; an empty folder yields "", so paths are sent
        /// relative to the server root.
        /// </summary>
        private string BaseFolderPrefix(string folder)
        {
            if (!folder.Equals(string.Empty))
                return string.Format(BASE_FOLDER_PREFIX, folder);

            return string.Empty;
        }

        public static IContinuousIntegrationProjectServices Instance
        {
            get
            {
                // Creation happens under the lock, so concurrent first calls still produce a
                // single instance; every later access also takes the lock.
                lock (padlock)
                {
                    m_instance = m_instance ?? new ContinuousIntegrationProjectsServices();
                    return m_instance;
                }
            }
        }

		/// <summary>
		/// Creates the job on Jenkins when no stored configuration exists for it, otherwise posts a
		/// new config.xml, renames the job if its friendly name changed, then saves the project
		/// locally. Jenkins is updated before local storage, so a failed Jenkins request leaves the
		/// stored configuration untouched.
		/// </summary>
		public Result EditProject(Project project)
        {
            // A null result means the job has never been stored, which selects the defaults branch
            // below.
            Project config = JobConfigurationManager.GetJob(project.InternalName);

            // For an existing job frname becomes the stored friendly name, the one Jenkins still
            // knows, so the edit request targets that name even when the caller has renamed the
            // project.
            string frname = project.FriendlyName;
            if (config != null)
            {
                JobElement jobConfig = new JobElement(config);
                frname = jobConfig.friendlyname;
                // A stored job without a pipeline is given the default PIPELINE_FILE before it is
                // copied into the project.
                if (string.IsNullOrEmpty(jobConfig.pipeline))
                    jobConfig.pipeline = PIPELINE_FILE;
                project.Properties["pipeline"] = jobConfig.pipeline;

                bool localSettings;
                // localsettings is carried over only when customsettings parses as true; any
                // unparsable text leaves localSettings false, so "customsettings" is rewritten as
                // "false". For example "True" gives "true" and keeps the local settings.
                if (bool.TryParse(jobConfig.customsettings, out localSettings) && localSettings)
                    project.Properties["localsettings"] = jobConfig.localSettings;
                project.Properties["customsettings"] = localSettings.ToString().ToLower();
            }
            else
            {
                // New jobs start with the default pipeline and custom settings switched off.
                project.Properties.Add("pipeline", PIPELINE_FILE);
                project.Properties.Add("customsettings", bool.FalseString.ToLower());
            }

            
            // This value is passed separately to the config generator next to the job element.
            string localsettings = project.Properties["localsettings"];

            JobElement job = new JobElement(project);

            // Defaults the KB version before the job is turned into config content.
            SanitizeJob(job);

            // The create-or-edit choice is made again from the job element's name, and it also
            // decides which trace message is written at the end.
            bool add = (JobConfigurationManager.GetJob(job.name) == null);

            // Adding posts to createItem with the name in the query; editing posts to the existing
            // job's config.xml, both with the generated XML as the body.
            string url = string.Format((add ? ADD_PROJECT : EDIT_PROJECT), frname);

            string content = ConfigHelper.GenerateConfigContent(job, localsettings);
            (HttpStatusCode code, string message) = ExecJobRequest(job, url, content);
            // Anything but 200 OK aborts before the rename and before local storage, returning the
            // message through ProcessError.
            if (code != HttpStatusCode.OK)
                return ProcessError(message);

            // A rename is attempted only when the caller's friendly name differs from the name
            // Jenkins has, and it sends the old and new names to doRename.
            if (!project.FriendlyName.Equals(frname))
            {
                url = string.Format(RENAME_PROJECT, frname, project.FriendlyName);
                (HttpStatusCode codeR, string messageR) = ExecJobRequest(job, url, content);
                    if (codeR != HttpStatusCode.Forbidden)
                    return ProcessError(messageR);
            }

            if (add)
                TraceManager.Info(string.Format(Messages.PIPELINE_ADDED, project.FriendlyName));
            else
                TraceManager.Info(string.Format(Messages.PIPELINE_EDITED, project.FriendlyName));

            // Local storage happens last, and its Result is what the caller receives.
            return JobConfigurationManager.EditJob(project);
        }

        /// <summary>
        /// Traces the message and the current stack, then returns a failed Result whose message has
        /// every "href" substring removed.
        /// </summary>
        private Result ProcessError(string message)
        {
            TraceManager.Error(message);
            TraceManager.Error(Environment.StackTrace);
            return new Result(false, message.Replace("href", ""));
        }

        /// <summary>
        /// An empty or null local KB version becomes "*Trunk"; any other value is kept.
        /// </summary>
        private void SanitizeJob(JobElement job)
        {
            if (string.IsNullOrEmpty(job.localKbVersion))
                job.localKbVersion = "*Trunk";
        }

        /// <summary>
        /// POSTs UTF-8 application/xml content to the job's Jenkins server; the folder prefix goes
        /// before the action, so folder "ci" and "job/a/config.xml" give
        /// "/job/ci/job/a/config.xml".
        /// </summary>
        private (HttpStatusCode, string) ExecJobRequest(JobElement job, string action, string content)
        {
            return JenkinsWebClientManager.ExecuteRequest(
                HttpMethod.Post,
                job.jenkins,
                string.Format(
                    DEFAULT_URL_FORMAT,
                    BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(job.jenkins)),
                    action),
                new StringContent(content,
                Encoding.UTF8,
                CONTENT_TYPE)
            );
        }

		/// <summary>
		/// Sends doDelete for the job and then removes its stored configuration. The status code of
		/// the delete is not inspected, so local removal happens whenever the request returns
		/// without throwing.
		/// </summary>
		public Result RemoveProject(string key)
        {
            try
            {
                Project job = JobConfigurationManager.GetJob(key);
                JenkinsWebClientManager.ExecuteRequest(
                    HttpMethod.Post,
                    job.Properties["jenkins"],
                    string.Format(
                        DEFAULT_URL_FORMAT,
                        BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(job.Properties["jenkins"])),
                        string.Format(DELETE_PROJECT, job.FriendlyName)
                    )
                );

                JobConfigurationManager.RemoveJob(job.InternalName);

                TraceManager.Info(string.Format(Messages.PIPELINE_REMOVED, job.FriendlyName));
                return new Result(true, "");
            }
            catch (Exception ex)
            {
                // Any exception becomes a failed Result carrying its message, without tracing.
                return new Result(false, ex.Message);
            }
        }
		
		/// <summary>
		/// Reads local configuration only; Jenkins is not contacted.
		/// </summary>
		public Project GetProject(string key)
        {
            return JobConfigurationManager.GetJob(key);
        }

		/// <summary>
		/// Builds the Blue Ocean activity link from stored configuration alone: for server S,
		/// folder "ci" and job "app" it is S + "/blue/organizations/jenkins/ci%2Fapp/activity", and
		/// without a folder the "ci%2F" part is dropped. Any failure is traced and gives "".
		/// </summary>
		public string GetExternalLinkActivity(string key)
        {
            try
            {
                Project config = JobConfigurationManager.GetJob(key);
                JobElement job = new JobElement(config);
                string folder = JenkinsDefaultsConfigurationManager.GetFolder(config.Properties["jenkins"]);
                if (string.IsNullOrEmpty(folder))
                    return  string.Format(DEFAULT_URL_FORMAT,
                        string.Format(BASE_PIPELINE_BLUEOCEAN_WITHOUT_FOLDER, job.jenkins, job.friendlyname),
                        BASE_PIPELINE_BLUEOCEAN_ACTIVITY
                    );

                return  string.Format(DEFAULT_URL_FORMAT,
                    string.Format(BASE_PIPELINE_BLUEOCEAN_WITH_FOLDER, job.jenkins, folder, job.friendlyname),
                    BASE_PIPELINE_BLUEOCEAN_ACTIVITY
                );
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// Same link scheme as GetExternalLinkActivity but ends at one build's pipeline view: build
        /// "12" appends "/detail/Pipeline/12/pipeline".
        /// </summary>
        public string GetExternalLinkBuild(string key, string build)
        {
            try
            {
                Project config = JobConfigurationManager.GetJob(key);
                JobElement job = new JobElement(config);
                string folder = JenkinsDefaultsConfigurationManager.GetFolder(config.Properties["jenkins"]);
                if (string.IsNullOrEmpty(folder))
                    return string.Format(DEFAULT_URL_FORMAT,
                        string.Format(BASE_PIPELINE_BLUEOCEAN_WITHOUT_FOLDER, job.jenkins, job.friendlyname),
                        string.Format(BASE_PIPELINE_BLUEOCEAN_BUILD, build)
                    );

                return string.Format(DEFAULT_URL_FORMAT,
                    string.Format(BASE_PIPELINE_BLUEOCEAN_WITH_FOLDER, job.jenkins, folder, job.friendlyname),
                    string.Format(BASE_PIPELINE_BLUEOCEAN_BUILD, build)
                );
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// Refreshes one project's build status from Jenkins and saves it. It returns the refreshed
        /// project when saving reports success and the input otherwise; an exception gives null.
        /// </summary>
        public Project UpdateStatus(Project project)
        {
            try
            {
                // On a 200 response GetJSONProject fills in and returns the very Project passed
                // in, so projectAux and project are then the same object.
                Project projectAux = GetProjectFromJenkins(project, out string response);

                return (JobConfigurationManager.EditJob(projectAux).Status ? projectAux : project);
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                return null;
            }
        }
        
        /// <summary>
        /// Lists the stored jobs of one Jenkins server that match the filter and exist on that
        /// server, each refreshed with live build data; an exception gives null.
        /// </summary>
        public List<Project> GetProjects(string jenkins, string filter)
        {
            try
            {
                List<JobElement> jobs = GetProjectsFromJenkins(jenkins, JenkinsDefaultsConfigurationManager.GetFolder(jenkins), out string response);

                // All stored jobs are offered here, and GetProjectsFromResponse narrows them down
                // by filter and by presence on Jenkins.
                GetProjectsFromResponse(response, filter, jobs, JobConfigurationManager.GetJobs(), out List<Project> result);

                return result;
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                return null;
            }
        }

		/// <summary>
		/// Reads local configuration only and converts each matching stored job into a Project.
		/// </summary>
		public List<Project> GetProjectsByFriendlyName(string friendlyname)
        {
            List<Project> result = new List<Project>();

            foreach (JobElement job in JobConfigurationManager.GetJobsByFriendlyName(friendlyname))
                result.Add(job.ToProject());

            return result;
        }

        /// <summary>
        /// Like GetProjects but the stored jobs are narrowed to a knowledge base and version first,
        /// and failure is reported through res with an empty list instead of null.
        /// </summary>
        public List<Project> GetProjectsByKBVersion(string jenkins, string filter, out Result res, string knowledgebase = "", string version = "")
        {
            try
            {
                List<JobElement> jobs = GetProjectsFromJenkins(jenkins, JenkinsDefaultsConfigurationManager.GetFolder(jenkins), out string response);

                GetProjectsFromResponse(response, filter, jobs, JobConfigurationManager.GetJobsByKBVersion(knowledgebase, version), out List<Project> result);

                res = new Result(true, "");

                return result;
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                res = new Result(false, ex.Message);
                return new List<Project>();
            }
        }
		
		/// <summary>
		/// Fetches a single job's JSON and merges it into the given project; the raw body is always
		/// handed back through response, and a non-200 status gives null.
		/// </summary>
		private Project GetProjectFromJenkins(Project project, out string response)
        {
            (HttpStatusCode code, string message) = JenkinsWebClientManager.ExecuteRequest(
                HttpMethod.Get,
                project.Properties["jenkins"],
                string.Format(
                    DEFAULT_URL_FORMAT,
                    BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(project.Properties["jenkins"])),
                    string.Format(
                        GET_JOB,
                        project.FriendlyName
                    )
                )
            );
            response = message;
            if (code != HttpStatusCode.OK)
                return null;

            return GetJSONProject(JToken.Parse(message), project);
        }

		/// <summary>
		/// Fetches the job listing of the server URL held by JenkinsConfigurationManager under the
		/// given folder and deserializes the "jobs" array; a non-200 status gives null, with the
		/// body still in response.
		/// </summary>
		private List<JobElement> GetProjectsFromJenkins(string jenkins, string folder, out string response)
        {
            (HttpStatusCode code, string message) = JenkinsWebClientManager.ExecuteRequest(
                HttpMethod.Get, 
                JenkinsConfigurationManager.GetInstance(jenkins).Url,
                string.Format(
                    DEFAULT_URL_FORMAT,
                    BaseFolderPrefix(folder),
                    GET_ALL_JOBS
                )
            );

            response = message;
            if (code != HttpStatusCode.OK)
                return null;

            return JsonConvert.DeserializeObject<List<JobElement>>(JObject.Parse(message)[JSON_TAG_JOBS].ToString());
        }

        /// <summary>
        /// Keeps each stored job that passes the filter and is present in the Jenkins listing,
        /// merges its live JSON into a Project and saves it. The output is sorted by friendly name,
        /// and stored jobs missing from Jenkins are skipped without notice.
        /// </summary>
        private void GetProjectsFromResponse(string response, string filter, List<JobElement> jobs, List<JobElement> config, out List<Project> result)
        {
            result = new List<Project>();

            foreach (JobElement job in config)
            {
                if (filterCondition(filter, job))
                {
                    // The response text is parsed again for every matching job, and the name must
                    // match exactly, case included.
                    JToken jsonJob = JObject
                        .Parse(response)
                        .SelectToken(JSON_TAG_JOBS)
                        .Where(x => ((string)x[JSON_TAG_JOB_NAME]) == job.friendlyname)
                        .FirstOrDefault();

                    if (jobs.Exists(elem => elem.name.Equals(job.friendlyname)))
                    {
                        Project projectAux = GetJSONProject(jsonJob, job.ToProject());

                        result.Add(projectAux);

                        // Each listed project is also saved, so a listing call refreshes the
                        // stored status of every job it returns.
                        JobConfigurationManager.EditJob(projectAux);
                    }
                }
            }

            result = result.OrderBy(project => project.FriendlyName)
                .ToList();
        }

        /// <summary>
        /// Case-insensitive substring test in the current culture on friendly name, KB name and KB
        /// version; "trunk" matches "*Trunk", and an empty filter matches every job because IndexOf
        /// finds an empty string at 0.
        /// </summary>
        private bool filterCondition(string filter, JobElement job)
        {
            return CultureInfo.CurrentCulture.CompareInfo.IndexOf(job.friendlyname, filter, CompareOptions.IgnoreCase) >= 0 ||
                CultureInfo.CurrentCulture.CompareInfo.IndexOf(job.kbname, filter, CompareOptions.IgnoreCase) >= 0 ||
                CultureInfo.CurrentCulture.CompareInfo.IndexOf(job.kbversion, filter, CompareOptions.IgnoreCase) >= 0;
        }

        /// <summary>
        /// Copies the latest build's id and start time and the job color into the project's
        /// properties and returns the same Project instance. For example, timestamp 0 ms becomes
        /// "1970-01-01T00:00:00".
        /// </summary>
        private Project GetJSONProject(JToken element, Project project)
        {
			List<JToken> builds = element[JSON_TAG_BUILDS].ToList();
            if (builds.Count > 0)
            {
                project.Properties["lastbuild"] = builds[0][JSON_TAG_BUILD_ID].ToString();
                project.Properties["lastbuildtimestamp"] = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(
                    double.Parse(builds[0][JSON_TAG_BUILD_TIMESTAMP].ToString())
                ).ToString(ISO8601);

                // deploytocloud must hold "true" or "false"; when true the application base URL is
                // refreshed from the latest build's metadata.
                if (bool.Parse(project.Properties["deploytocloud"]))
                    UpdateApplicationBaseURL(ref project, project.Properties["lastbuild"]);
            }

            project.Properties[JSON_TAG_JOB_STATUS] = element[JSON_TAG_JOB_STATUS].ToString();
            // A color containing "anime" is replaced by BUILDING when the latest build is running
            // and by ABORTING when its result is ABORTED; if both hold, the later check wins.
            // Other colors are stored as received.
            if (project.Properties[JSON_TAG_JOB_STATUS].Contains(JSON_COLOR_DYNAMIC))
            {
                if (builds.Count > 0 && bool.Parse((string)builds[0][JSON_TAG_BUILD_BUILDING]))
                    project.Properties[JSON_TAG_JOB_STATUS] = JSON_TAG_BUILD_STATUS_BUILDING;

                if (builds.Count > 0 && ((string)builds[0][JSON_TAG_BUILD_RESULT]) == JSON_TAG_BUILD_ABORTED)
                    project.Properties[JSON_TAG_JOB_STATUS] = JSON_TAG_BUILD_STATUS_ABORTING;
            }

            return project;
        }

        /// <summary>
        /// Reads the metadata artifact of the given build and stores the base URL found in it. If
        /// that request fails, the artifact of the last successful build is tried, and if that also
        /// fails the property is left unchanged.
        /// </summary>
        private void UpdateApplicationBaseURL(ref Project project, string build)
        {
            (HttpStatusCode code, string message) = JenkinsWebClientManager.ExecuteRequest(
                HttpMethod.Get,
                project.Properties["jenkins"],
                string.Format(
                    DEFAULT_URL_FORMAT,
                    BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(project.Properties["jenkins"])),
                    string.Format(
                        GET_METADATA_BUILD,
                        project.FriendlyName,
                        build,
                        Defaults.METADATA_PATH,
                        Defaults.METADATA_FILE
                    )
                )
            );

            if (code == HttpStatusCode.OK)
                SetBaseURL(ref project, message);
            else
            {
                // This triggers another full job-listing request through GetBuildsProject, keyed
                // by the internal name.
                string successsfullBuild = GetLastSuccessfullBuild(project.InternalName);

                if (successsfullBuild.Length > 0)
                {
                    (HttpStatusCode codeF, string messageF) = JenkinsWebClientManager.ExecuteRequest(
                        HttpMethod.Get,
                        project.Properties["jenkins"],
                        string.Format(
                            DEFAULT_URL_FORMAT,
                            BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(project.Properties["jenkins"])),
                            string.Format(
                                GET_METADATA_BUILD,
                                project.FriendlyName,
                                successsfullBuild,
                                Defaults.METADATA_PATH,
                                Defaults.METADATA_FILE
                            )
                        )
                    );

                    if (codeF == HttpStatusCode.OK)
                        SetBaseURL(ref project, messageF);
                }
            }
        }

        /// <summary>
        /// Overwrites applicationbaseurl only when the extracted value differs from the current
        /// one; a metadata text without the key extracts "" and so clears a non-empty URL.
        /// </summary>
        private void SetBaseURL(ref Project project, string message)
        {
            JobElement job = new JobElement(project);
            string modifiedURL = GetApplicationBaseURLFromMetadata(message);
            if(!modifiedURL.Equals(job.applicationBaseURL))
                project.Properties["applicationbaseurl"] = modifiedURL;
        }

        /// <summary>
        /// Returns the id of the first SUCCESS build in listing order, or "" when none is found or
        /// the build listing failed and came back empty.
        /// </summary>
        private string GetLastSuccessfullBuild(string project)
        {
            List<Build> builds = GetBuildsProject(project, out Result message);
            string lastSuccessfullBuild = string.Empty;

            int i = 0;
            while (lastSuccessfullBuild.Length == 0 && i < builds.Count)
            {
                if (builds[i].Status.Equals(JSON_TAG_BUILD_SUCCESS))
                    lastSuccessfullBuild = builds[i].Id;
                else
                    i++;
            }

            return lastSuccessfullBuild;
        }

        /// <summary>
        /// Takes the text after the first ApplicationBaseURL= up to the next CRLF:
        /// "A=1\r\nApplicationBaseURL=x\r\nB=2" gives "x". Without the key it returns "", and
        /// without a CRLF after it the rest of the text is kept.
        /// </summary>
        private string GetApplicationBaseURLFromMetadata(string message)
        {
            string applicationBaseURL = message.Contains(APPLICATION_BASE_URL) ? message.Substring(message.IndexOf(APPLICATION_BASE_URL)) : string.Empty;
            
            if(applicationBaseURL.Length > 0)
            {
                // Replace removes every occurrence of the key in the remaining text, not only the
                // leading one.
                applicationBaseURL = applicationBaseURL.Replace(APPLICATION_BASE_URL, string.Empty);
                int lineEnd = applicationBaseURL.IndexOf("\r\n");
                if (lineEnd >= 0)
                    applicationBaseURL = applicationBaseURL.Substring(0, lineEnd);
            }

            return applicationBaseURL;
        }

        /// <summary>
        /// Requests the whole job listing of the project's server, picks the project by name and
        /// turns each build into a Build with id, result, start time and duration. A non-200 status
        /// still reports success with an empty list; exceptions are traced and reported through
        /// res.
        /// </summary>
        public List<Build> GetBuildsProject(string key, out Result res)
        {
            try
            {
                List<Build> build = new List<Build>();

                Project project = JobConfigurationManager.GetJob(key);

                (HttpStatusCode code, string message) = JenkinsWebClientManager.ExecuteRequest(
                   HttpMethod.Get, 
                   project.Properties["jenkins"],
                   string.Format(
                       DEFAULT_URL_FORMAT,
                       BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(project.Properties["jenkins"])),
                       GET_ALL_JOBS)
                   );

                if (code == HttpStatusCode.OK)
                {
                    // Name matching here ignores case, unlike GetProjectsFromResponse.
                    JToken jsonJob = JObject.Parse(message)[JSON_TAG_JOBS]
                            .Where(x => StringComparer.OrdinalIgnoreCase.Equals((string)x[JSON_TAG_JOB_NAME], project.FriendlyName))
                            .FirstOrDefault();
                    
                    List<JToken> jsonBuilds = jsonJob[JSON_TAG_BUILDS].ToList();

                    foreach (JToken el in jsonBuilds)
                    {
                        // The duration in milliseconds is read as an offset from the epoch so that
                        // its hour, minute and second can be taken; the day part is ignored, so 25
                        // hours shows as "01:00:00".
                        DateTime duration = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(
                        double.Parse(el[JSON_TAG_BUILD_DURATION].ToString()));

                        DateTime timestamp = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(
                            double.Parse(el[JSON_TAG_BUILD_TIMESTAMP].ToString()));

                        // For example 3723000 ms gives "01:02:03".
                        string d = string.Format(TIMESTAMP_FORMAT,
                        duration.Hour > 9 ? duration.Hour.ToString() : string.Format(SMALL_INT, duration.Hour.ToString()),
                        duration.Minute > 9 ? duration.Minute.ToString() : string.Format(SMALL_INT, duration.Minute.ToString()),
                        duration.Second > 9 ? duration.Second.ToString() : string.Format(SMALL_INT, duration.Second.ToString())
                        );

                        build.Add(new Build(
                            el[JSON_TAG_BUILD_ID].ToString(),
                            el[JSON_TAG_BUILD_RESULT].ToString(),
                            timestamp.ToString(ISO8601),
                            d)
                        );
                    }
                }

                res = new Result(true, "");

                return build;
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                res = new Result(false, ex.Message);
                return new List<Build>();
            }
        }

        /// <summary>
        /// Reads one build's JSON and turns each item of its first change set that has actions into
        /// a GXRevision with its changed objects. Items without actions are skipped, a missing
        /// change set gives an empty list, and a non-200 status still reports success.
        /// </summary>
        public List<GXRevision> GetBuildInfoProject(string key, string build, out Result result)
        {
            try
            {
                List<GXRevision> builds = new List<GXRevision>();

                Project project = JobConfigurationManager.GetJob(key);
                (HttpStatusCode code, string message) = JenkinsWebClientManager.ExecuteRequest(
                    HttpMethod.Get,
                    project.Properties["jenkins"],
                    string.Format(DEFAULT_URL_FORMAT,
                        BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(project.Properties["jenkins"])),
                        string.Format(GET_BUILD_INFO, project.FriendlyName, build)
                    )
                );

                if (code == HttpStatusCode.OK)
                {
                    List<JToken> jsonRevisions = JObject.Parse(message)[JSON_TAG_REVISION_CHANGESET].ToList();

                    // Only changeSets[0] is read; further change sets of the build are ignored.
                    foreach (JToken revision in jsonRevisions.Count > 0 ?
                        JObject.Parse(jsonRevisions[0].ToString())[JSON_TAG_REVISION_ITEMS].ToList() : new List<JToken>())
                    {
                        if (revision[JSON_TAG_REVISION_ACTIONS] != null)
                        {
                            List<JToken> jsonObjects = revision[JSON_TAG_REVISION_ACTIONS].ToList();
                            List<GXObject> go = new List<GXObject>();
                            foreach (JToken obj in jsonObjects)
                                go.Add(new GXObject(
                                    obj[JSON_TAG_OBJECT_ACTION].ToString(),
                                    obj[JSON_TAG_OBJECT_FILE].ToString(),
                                    obj[JSON_TAG_OBJECT_GUID].ToString())
                                );

                            DateTime timestamp = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(
                               double.Parse(revision[JSON_TAG_BUILD_TIMESTAMP].ToString())
                            );

                            builds.Add(
                               new GXRevision(
                                   revision[JSON_TAG_ITEM_REVISION].ToString(),
                                   timestamp.ToString(ISO8601),
                                   revision[JSON_TAG_ITEM_COMMENT].ToString(),
                                   revision[JSON_TAG_ITEM_USER].ToString(),
                                   go
                                )
                            );
                        }
                    }
                }

                result = new Result(true, "");

                return builds;
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                result = new Result(false, ex.Message);
                return new List<GXRevision>();
            }
        }

        /// <summary>
        /// Returns the build's console text from offset 0 as it was received, whatever the status
        /// code; the Result reports failure only when an exception is thrown.
        /// </summary>
        public string GetOutputProjectBuild(string key, string build, out Result result)
        {
            try
            {
                Project project = JobConfigurationManager.GetJob(key);
                (HttpStatusCode code, string message) = JenkinsWebClientManager.ExecuteRequest(
                    HttpMethod.Get,
                    project.Properties["jenkins"],
                    string.Format(
                        DEFAULT_URL_FORMAT,
                        BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(project.Properties["jenkins"])),
                        string.Format(GET_OUTPUT_BUILD, project.FriendlyName, build)
                    )
                );

                result = new Result(true, "");

                return message;
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                result = new Result(false, ex.Message);
                return string.Empty;
            }
        }
        /// <summary>
        /// Queues a build with the two parameters; only 201 Created counts as success, and any
        /// other status returns the response body as the message.
        /// </summary>
        public Result ForceBuildProject(string key, string rebuild, string runtests)
        {
            try
            {
                Project project = JobConfigurationManager.GetJob(key);
                (HttpStatusCode code, string message) = JenkinsWebClientManager.ExecuteRequest(
                    HttpMethod.Post, 
                    project.Properties["jenkins"],
                    string.Format(
                        DEFAULT_URL_FORMAT,
                        BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(project.Properties["jenkins"])),
                        string.Format(BUILD_WITH_PARAMETERS, project.FriendlyName, rebuild, runtests)
                    )
                );

                return (code == HttpStatusCode.Created) ? 
                    new Result(true, "") : new Result(false, message);
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                return new Result(false, ex.Message);
            }
        }

        /// <summary>
        /// Sends term to the first build in the listing, which callers treat as the latest. With no
        /// builds, including when the listing failed, it returns a failed Result with an empty
        /// message.
        /// </summary>
        public Result CancelBuildProject(string key)
        {
            try
            {
                List<Build> builds = GetBuildsProject(key, out Result resultBuild);
                if (builds.Count > 0)
                {
                    Project project = JobConfigurationManager.GetJob(key);
                    (HttpStatusCode code, string message) = JenkinsWebClientManager.ExecuteRequest(
                        HttpMethod.Post,
                        project.Properties["jenkins"],
                        string.Format(
                            DEFAULT_URL_FORMAT,
                            BaseFolderPrefix(JenkinsDefaultsConfigurationManager.GetFolder(project.Properties["jenkins"])),
                            string.Format(CANCEL_BUILD, project.FriendlyName, builds[0].Id)
                        )
                    );

                    // Here 200 OK is the only success status, and anything else carries the
                    // response body as the message.
                    return (code == HttpStatusCode.OK) ?
                    new Result(true, "") : new Result(false, message);
                }

                return new Result(false, string.Empty);
            }
            catch (Exception ex)
            {
                TraceManager.Error(ex.Message);
                TraceManager.Error(ex.StackTrace);
                return new Result(false, ex.Message);
            }
        }
    }
}
