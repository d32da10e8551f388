using System.Collections.Generic;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Helpers;
using EldeRen.ContinuousIntegration.Jenkins.Services;
using EldeRen.Server.Common.Services.ContinuousIntegration;
using ContinuousIntegrationProvider;
namespace EldeRen.ContinuousIntegration.Jenkins
{
	/// <summary>
	/// A single entry point exposing every service interface; each member forwards to a
	/// basic-services or project-services singleton.
	/// </summary>
	public class JenkinsProvider : IContinuousIntegrationProvider, IContinuousIntegrationBasicServices, IContinuousIntegrationInstancesServices, IContinuousIntegrationDefaultsServices, IContinuousIntegrationComponentsServices, IContinuousIntegrationProjectServices
	{
		#region Constructor

		private const string PROVIDER_NAME = "Jenkins";

		/// <summary>
		/// Created lazily under the lock so every caller shares the same provider and therefore the
		/// same service singletons.
		/// </summary>
		private static JenkinsProvider m_instance = null;
		private static readonly object padlock = new object();
		IContinuousIntegrationBasicServices m_JenkinsBasicServices;
		IContinuousIntegrationProjectServices m_JenkinsProjectServices;
        public static JenkinsProvider Instance { 
			get
			{
				lock (padlock)
				{
					m_instance = m_instance ?? new JenkinsProvider();
					return m_instance;
				}
			}
		}
		/// <summary>
		/// Private so instances come only through Instance; the service singletons are captured
		/// once here and never replaced.
		/// </summary>
		private JenkinsProvider()
		{
			m_JenkinsBasicServices = ContinuousIntegrationBasicServices.Instance;
			m_JenkinsProjectServices = ContinuousIntegrationProjectsServices.Instance;
		}

		#endregion Constructor

		#region General Provider information
		/// <summary>
		/// The fixed name this provider reports to its host.
		/// </summary>
		public string GetName()
		{
			return PROVIDER_NAME;
		}
		#endregion General Provider information

		#region Instance Methods
		/// <summary>
		/// Members go through Instance rather than this, so calls reach the shared singleton's
		/// services even if invoked on another reference.
		/// </summary>
		public Result CheckInstance(Provider providerInstance)
		{
			return Instance.m_JenkinsBasicServices.CheckInstance(providerInstance);
		}

		public Result EditInstance(Provider providerInstance)
		{
			return Instance.m_JenkinsBasicServices.EditInstance(providerInstance);
		}

		/// <summary>
		/// The instance is identified by its string key, the same key used elsewhere as the base
		/// URL.
		/// </summary>
		public Result RemoveInstance(string provider)
		{
			return Instance.m_JenkinsBasicServices.RemoveInstance(provider);
		}

		public Provider GetInstance(string provider)
		{
			return Instance.m_JenkinsBasicServices.GetInstance(provider);
		}

		public List<Provider> GetInstances()
		{
			return Instance.m_JenkinsBasicServices.GetInstances();
		}

		#endregion Instances Methods

		#region Defaults Methods
		/// <summary>
		/// The first argument names which defaults set to change; the second holds the new values.
		/// </summary>
		public Result EditDefaults(string defaults, Defaults defaultsInstance)
		{
			return Instance.m_JenkinsBasicServices.EditDefaults(defaults, defaultsInstance);
		}
		public Result RemoveDefaults(string defaults)
		{
			return Instance.m_JenkinsBasicServices.RemoveDefaults(defaults);
		}
		public Defaults GetDefaults(string defaults)
		{
			return Instance.m_JenkinsBasicServices.GetDefaults(defaults);
		}
		#endregion Defaults Methods

		#region Components Methods

		/// <summary>
		/// Adds a tool installation on the server described inside the passed object, which carries
		/// its own target.
		/// </summary>
		public Result AddEldeRen(EldeRenInstallation elderen)
		{
			return Instance.m_JenkinsBasicServices.AddEldeRen(elderen);
		}

		/// <summary>
		/// Update EldeRen component information on given provider.
		/// </summary>
		/// <param name="name">Current name identifier</param>
		/// <param name="elderen">EldeRen component configuration details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result EditEldeRen(string name, EldeRenInstallation elderen)
		{
			return Instance.m_JenkinsBasicServices.EditEldeRen(name, elderen);
		}

		/// <summary>
		/// Remove EldeRen component from given provider.
		/// </summary>
		/// <param name="elderen">EldeRen component configuration details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result RemoveEldeRen(EldeRenInstallation elderen)
		{
			return Instance.m_JenkinsBasicServices.RemoveEldeRen(elderen);
		}

		/// <summary>
		/// Get installed EldeRen List from given provider.
		/// </summary>
		/// <param name="url">Provider url</param>
		/// <returns>EldeRen installations</returns>
		public List<EldeRenInstallation> GetEldeRen(string url)
		{
			return Instance.m_JenkinsBasicServices.GetEldeRen(url);
		}

		/// <summary>
		/// Get installed EldeRen component from given job name.
		/// </summary>
		/// <param name="url">Provider url</param>
		/// <param name="name">Job name</param>
		/// <returns>EldeRen installation configuration</returns>
		public EldeRenInstallation GetEldeRen(string url, string name)
		{
			return Instance.m_JenkinsBasicServices.GetEldeRen(url, name);
		}

		/// <summary>
		/// Add MSBuild component on given provider.
		/// </summary>
		/// <param name="msbuild">MSBuild Component Details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result AddMSBuild(MSBuildInstallation msbuild)
		{
			return Instance.m_JenkinsBasicServices.AddMSBuild(msbuild);
		}

		/// <summary>
		/// Update MSBuild component information on given provider.
		/// </summary>
		/// <param name="name">Current name identifier</param>
		/// <param name="msbuild">MSBuild Component Details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result EditMSBuild(string name, MSBuildInstallation msbuild)
		{
			return Instance.m_JenkinsBasicServices.EditMSBuild(name, msbuild);
		}

		/// <summary>
		/// Remove MSBuild component from given provider.
		/// </summary>
		/// <param name="msbuild">MSBuild Component Details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result RemoveMSBuild(MSBuildInstallation msbuild)
		{
			return Instance.m_JenkinsBasicServices.RemoveMSBuild(msbuild);
		}

		/// <summary>
		/// Get installed MSBuild List from given provider.
		/// </summary>
		/// <param name="url">Provider url</param>
		/// <returns>MSBuild installations</returns>
		public List<MSBuildInstallation> GetMSBuilds(string url)
		{
			return Instance.m_JenkinsBasicServices.GetMSBuilds(url);
		}

		/// <summary>
		/// Get installed MSBuild installation from job name.
		/// </summary>
		/// <param name="url">Provider url</param>
		/// <param name="name">Jenkins job name</param>
		/// <returns>MSBuild installation</returns>
		public MSBuildInstallation GetMSBuilds(string url, string name)
		{
			return Instance.m_JenkinsBasicServices.GetMSBuilds(url, name);
		}

		/// <summary>
		/// Add SQL Instance component on given provider.
		/// </summary>
		/// <param name="sqlinstance">SQL Instance Component Details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result AddSQLInstance(SQLInstance sqlinstance)
		{
			return Instance.m_JenkinsBasicServices.AddSQLInstance(sqlinstance);
		}

		/// <summary>
		/// Update SQL Instance component information on given provider.
		/// </summary>
		/// <param name="name">Current name identifier</param>
		/// <param name="sqlinstance">SQL Instance Component Details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result EditSQLInstance(string name, SQLInstance sqlinstance)
		{
			return Instance.m_JenkinsBasicServices.EditSQLInstance(name, sqlinstance);
		}

		/// <summary>
		/// Remove SQL Instance component from given provider.
		/// </summary>
		/// <param name="sqlinstance">SQL Instance Component Details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result RemoveSQLInstance(SQLInstance sqlinstance)
		{
			return Instance.m_JenkinsBasicServices.RemoveSQLInstance(sqlinstance);
		}

		/// <summary>
		/// Get installed SQL Instance List from given provider.
		/// </summary>
		/// <param name="url">Provider url</param>
		/// <returns>SQLInstance installations</returns>
		public List<SQLInstance> GetSQLInstances(string url)
		{
			return Instance.m_JenkinsBasicServices.GetSQLInstances(url);
		}

		/// <summary>
		/// Get installed SQL from job name.
		/// </summary>
		/// <param name="url">Provider url</param>
		/// <param name="name">Credential name</param>
		/// <returns>SQL installation</returns>
		public SQLInstance GetSQLInstances(string url, string name)
		{
			return Instance.m_JenkinsBasicServices.GetSQLInstances(url, name);
		}

		/// <summary>
		/// Add Credentials component on given provider.
		/// </summary>
		/// <param name="credentials">Credentials Component Details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result AddCredentials(UserCredentials credentials)
		{
			return Instance.m_JenkinsBasicServices.AddCredentials(credentials);
		}

		/// <summary>
		/// Update Credentials component information on given provider.
		/// </summary>
		/// <param name="id">Credentials identifier</param>
		/// <param name="credentials">Credentials Component Details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result EditCredentials(string id, UserCredentials credentials)
		{
			return Instance.m_JenkinsBasicServices.EditCredentials(id, credentials);
		}

		/// <summary>
		/// Remove Credentials component from given provider.
		/// </summary>
		/// <param name="credentials">Credentials Component Details</param>
		/// <returns>Operation Result (result, message)</returns>
		public Result RemoveCredentials(UserCredentials credentials)
		{
			return Instance.m_JenkinsBasicServices.RemoveCredentials(credentials);
		}

		/// <summary>
		/// Get Credentials List from given provider.
		/// </summary>
		/// <param name="url">Provider url</param>
		/// <returns>Credentials List</returns>
		public List<UserCredentials> GetCredentials(string url)
		{
			return Instance.m_JenkinsBasicServices.GetCredentials(url);
		}

		/// <summary>
		/// Get Credential instance from job credentials id.
		/// </summary>
		/// <param name="url">Provider url</param>
		/// <param name="id">Credential job id</param>
		/// <returns>Credentials</returns>
		public UserCredentials GetCredentials(string url, string id)
		{
			return Instance.m_JenkinsBasicServices.GetCredentials(url, id);
		}

		#endregion Components Methods

		#region Projects

		/// <summary>
		/// Adds and Updates CI Project on specific instance
		/// </summary>
		/// <param name="projectInstance">Project instance to add or update on the CI provider</param>
		/// <returns>Result</returns>
		public Result EditProject(Project projectInstance)
		{
			return Instance.m_JenkinsProjectServices.EditProject(projectInstance);
		}

		/// <summary>
		/// Removes Provider Project from CI provider
		/// </summary>
		/// <param name="project">Project name on the CI provider</param>
		/// <returns>Result</returns>
		public Result RemoveProject(string project)
		{
			return Instance.m_JenkinsProjectServices.RemoveProject(project);
		}

		/// <summary>
		/// Returns a list of all projects on the specified Provider instance
		/// </summary>
		/// <param name="provider">Provider instance url</param>
		/// <param name="filter">Unique MatrixId filter. Only returns projetcs that match the filter regardless of current match value</param>
		/// <returns>List<Project></returns>
		public List<Project> GetProjects(string provider, string filter)
		{
			return Instance.m_JenkinsProjectServices.GetProjects(provider, filter);
		}

        /// <summary>
        /// Returns a list of all projects with the specified friendly name
        /// </summary>
        /// <param name="friendlyname">Friendly name</param>
        /// <returns>List<Project></returns>
        public List<Project> GetProjectsByFriendlyName(string friendlyname)
        {
            return Instance.m_JenkinsProjectServices.GetProjectsByFriendlyName(friendlyname);
        }
		/// <summary>
		/// Returns a list of all valid projects (Filtered by kbname and version)
		/// </summary>
		/// <param name="provider">Provider instance url</param>
		/// <param name="filter">Unique MatrixId filter. Only returns projetcs that match the filter regardless of current match value</param>
		/// <param name="knowledgebase">Knowledgebase name to filter</param>
		/// <param name="version">Knowledgebase version to filter</param>
		/// <returns>List<Project></returns>
		public List<Project> GetProjectsByKBVersion(string provider, string filter, out Result result, string knowledgebase = "", string version = "")
		{
			return Instance.m_JenkinsProjectServices.GetProjectsByKBVersion(provider, filter, out result, knowledgebase, version);
		}

		/// <summary>
		/// Updates project Status (Builds & LastBuild)
		/// </summary>
		/// <param name="projectInstance">Project instance</param>
		/// <returns></returns>
		public Project UpdateStatus(Project projectInstance)
		{
			return Instance.m_JenkinsProjectServices.UpdateStatus(projectInstance);
		}

		/// <summary>
		/// Returns Project Data from Provider
		/// </summary>
		/// <param name="project">Project name</param>
		/// <returns></returns>
		public Project GetProject(string project)
		{
			return Instance.m_JenkinsProjectServices.GetProject(project);
		}

		/// <summary>
		/// Returns List of Builds on Project
		/// </summary>
		/// <param name="project">Project name</param>
		/// <returns></returns>
		public List<Build> GetBuildsProject(string project, out Result result)
		{
			return Instance.m_JenkinsProjectServices.GetBuildsProject(project,out result);
		}

		/// <summary>
		/// Returns List of Revision Build Info
		/// </summary>
		/// <param name="project">Project name</param>
		/// <param name="build">Build Number</param>
		/// <param name="result">Results</param>
		/// <returns>Revisions</returns>
		public List<GXRevision> GetBuildInfoProject(string project, string build, out Result result)
		{
			return Instance.m_JenkinsProjectServices.GetBuildInfoProject(project, build, out result);
		}

		/// <summary>
		/// Calls ForceBuild on Provider
		/// </summary>
		/// <param name="project">Project to build</param>
		/// <param name="rebuild">Reqeuest Rebuild</param>
		/// <param name="runtests">Execute Tests</param>
		/// <returns></returns>
		public Result ForceBuildProject(string project, string rebuild, string runtests)
		{
			return Instance.m_JenkinsProjectServices.ForceBuildProject(project, rebuild, runtests);
		}

		/// <summary>
		/// Cancels a running project build
		/// </summary>
		/// <param name="project">Project to cancel</param>
		/// <returns></returns>
		public Result CancelBuildProject(string project)
		{
			return Instance.m_JenkinsProjectServices.CancelBuildProject(project);
		}

		/// <summary>
		/// Return the output build log
		/// </summary>
		/// <param name="project">Project</param>
		/// <param name="build">Build Number</param>
		/// <param name="result">Operation Result</param>
		/// <returns>Output Build Log</returns>
		public string GetOutputProjectBuild(string project, string build, out Result result)
		{
			return Instance.m_JenkinsProjectServices.GetOutputProjectBuild(project,build, out result);
		}

		/// <summary>
		/// Returns the external link of job on the CI provider
		/// </summary>
		/// <param name="key">Reference identifier</param>
		/// <returns>External link</returns>
		public string GetExternalLinkActivity(string key)
		{
			return Instance.m_JenkinsProjectServices.GetExternalLinkActivity(key);
		}

		/// <summary>
		/// Returns the specific Build external link of job on the CI provider
		/// </summary>
		///  <param name="key">Reference identifier</param>
		/// <returns>External link</returns>
		public string GetExternalLinkBuild(string key, string build)
		{
			return Instance.m_JenkinsProjectServices.GetExternalLinkBuild(key, build);
		}

		#endregion Projects
	}
}
