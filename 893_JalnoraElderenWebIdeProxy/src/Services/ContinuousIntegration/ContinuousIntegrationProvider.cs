using System.Collections.Generic;
using System.Linq;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.Server.Common.Services.ContinuousIntegration;

namespace Jalnora.Elderen.WebIdeProxy.Services.ContinuousIntegration
{
	/// <summary>
	/// Thin facade that forwards every call to the current provider after casting it to the
	/// matching service interface. Each cast throws if the provider does not implement that
	/// interface.
	/// </summary>
	public class ContinuousIntegrationProvider
	{

		/// <summary>
		/// Replaces the provider for all later calls on this object; the name is resolved by
		/// ContinuousIntegrationService.
		/// </summary>
		public void SetProvider(string provider)
		{
			m_provider = ContinuousIntegrationService.GetProvider(provider);
		}

		/// <summary>
		/// Starts with the provider returned for an empty name, resolved when the object is
		/// constructed.
		/// </summary>
		private global::ContinuousIntegrationProvider.IContinuousIntegrationProvider m_provider = ContinuousIntegrationService.GetProvider("");

		#region Instances

		/// <summary>
		/// Return the ci instances
		/// </summary>
		public List<Provider> GetInstances()
		{
			return ((IContinuousIntegrationInstancesServices)m_provider).GetInstances();
		}

		/// <summary>
		/// Return a given ci instance
		/// </summary>
		public Provider GetInstance(string provider)
		{
			return ((IContinuousIntegrationInstancesServices)m_provider).GetInstance(provider);
		}

		/// <summary>
		/// Perform a connection with an instance to check if the data is valid and return a Result instance with the information or error messages.
		/// </summary>
		public Result CheckInstance(Provider providerInstance)
		{
			return ((IContinuousIntegrationInstancesServices)m_provider).CheckInstance(providerInstance);
		}

		/// <summary>
		/// Perform a connection with an instance to check if the data is valid and save the instance and credentials on the ide
		/// </summary>
		public Result EditInstance(Provider providerInstance)
		{
			return ((IContinuousIntegrationInstancesServices)m_provider).EditInstance(providerInstance);
		}

		/// <summary>
		/// Remove an instance from the ide
		/// </summary>
		public Result RemoveInstance(string provider)
		{
			return ((IContinuousIntegrationInstancesServices)m_provider).RemoveInstance(provider);
		}
		#endregion

		#region Defaults
		/// <summary>
		/// Save or update the default configuration on an instance.
		/// </summary>
		public Result EditDefaults(string defaults, Defaults defaultsInstance)
		{
			return ((IContinuousIntegrationDefaultsServices)m_provider).EditDefaults(defaults, defaultsInstance);
		}

		/// <summary>
		/// Remove a default configuration from an instance.
		/// </summary>
		public Result RemoveDefaults(string defaults)
		{
			return ((IContinuousIntegrationDefaultsServices)m_provider).RemoveDefaults(defaults);
		}
		/// <summary>
		/// Return the default configuration on an instance.
		/// </summary>
		public Defaults GetDefaults(string defaults)
		{
			return ((IContinuousIntegrationDefaultsServices)m_provider).GetDefaults(defaults);
		}
		#endregion

		/// <summary>
		/// Add a GeneXus instance on the server
		/// </summary>
		public Result AddGeneXus(EldeRenInstallation genexus)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).AddEldeRen(genexus);
		}

		/// <summary>
		///  Update a GeneXus instance on the server
		/// </summary>
		public Result EditGeneXus(string name, EldeRenInstallation genexus)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).EditEldeRen(name, genexus);
		}

		/// <summary>
		/// Remove a GeneXus instance on the server
		/// </summary>
		public Result RemoveGeneXus(EldeRenInstallation genexus)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).RemoveEldeRen(genexus);
		}

		/// <summary>
		/// Retrun all GeneXus instances in a ci server instance
		/// </summary>
		public List<EldeRenInstallation> GetGeneXus(string url)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).GetEldeRen(url);
		}

		/// <summary>
		/// Return a GeneXus instance by name
		/// </summary>
		public EldeRenInstallation GetGeneXus(string url, string name)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).GetEldeRen(url, name);
		}


		/// <summary>
		///  Add a MSBuild instance on the server
		/// </summary>
		public Result AddMSBuild(MSBuildInstallation msbuild)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).AddMSBuild(msbuild);
		}

		/// <summary>
		///  Update a MSBuild instance on the server
		/// </summary>
		public Result EditMSBuild(string name, MSBuildInstallation msbuild)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).EditMSBuild(name, msbuild);
		}

		/// <summary>
		/// Remove a MSBuild instance on the server
		/// </summary>
		public Result RemoveMSBuild(MSBuildInstallation msbuild)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).RemoveMSBuild(msbuild);
		}

		/// <summary>
		/// Retrun all MSBuild instances in a ci server instance
		/// </summary>
		public List<MSBuildInstallation> GetMSBuilds(string url)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).GetMSBuilds(url);
		}

		/// <summary>
		/// Return a MSBuild instance by name
		/// </summary>
		public MSBuildInstallation GetMSBuild(string url, string name)
		{
			// Forwards to the provider's two-argument GetMSBuilds overload, which returns a single
			// installation.
			return ((IContinuousIntegrationComponentsServices)m_provider).GetMSBuilds(url, name);
		}


		/// <summary>
		///  Add a MSSQL instance on the server
		/// </summary>
		public Result AddSQLInstance(SQLInstance sqlinstance)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).AddSQLInstance(sqlinstance);
		}

		/// <summary>
		///  Update a MSSQL instance on the server
		/// </summary>
		public Result EditSQLInstance(string name, SQLInstance sqlinstance)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).EditSQLInstance(name, sqlinstance);
		}

		/// <summary>
		/// Remove a MSSQL instance on the server
		/// </summary>
		public Result RemoveSQLInstance(SQLInstance sqlinstance)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).RemoveSQLInstance(sqlinstance);
		}

		/// <summary>
		/// Retrun all MSSQL instances in a ci server instance
		/// </summary>
		public List<SQLInstance> GetSQLInstances(string url)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).GetSQLInstances(url);
		}

		/// <summary>
		/// Return a MSSQL instance by name
		/// </summary>
		public SQLInstance GetSQLInstances(string url, string name)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).GetSQLInstances(url, name);
		}

		/// <summary>
		///  Add a UserCredentials instance on the server
		/// </summary>
		public Result AddCredentials(UserCredentials credentials)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).AddCredentials(credentials);
		}

		/// <summary>
		/// Update a UserCredentials instance on the server
		/// </summary>
		public Result EditCredentials(string id, UserCredentials credentials)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).EditCredentials(id, credentials);
		}

		/// <summary>
		/// Remove a UserCredentials instance on the server
		/// </summary>
		public Result RemoveCredentials(UserCredentials credentials)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).RemoveCredentials(credentials);
		}

		/// <summary>
		/// Retrun all UserCredentialsinstances in a ci server instance
		/// </summary>
		public List<UserCredentials> GetCredentials(string url)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).GetCredentials(url);
		}

		/// <summary>
		/// Return a UserCredentials instance by name
		/// </summary>
		public UserCredentials GetCredentials(string url, string id)
		{
			return ((IContinuousIntegrationComponentsServices)m_provider).GetCredentials(url, id);
		}

		/// <summary>
		/// Save or update the project configuration in an instance
		/// </summary>
		public Result EditProject(Project projectInstance)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).EditProject(projectInstance);
		}


		/// <summary>
		/// Remove a project configuration in an instance.
		/// </summary>
		public Result RemoveProject(string project)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).RemoveProject(project);
		}

		/// <summary>
		/// Return the projects filtered with the current user.
		/// </summary>
		public List<Project> GetProjects(string provider, string filter)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).GetProjects(provider, filter);
		}

		/// <summary>
		/// Return the projects with the given friendly name.
		/// </summary>
		public List<Project> GetProjectsByFriendlyname(string friendlyname)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).GetProjectsByFriendlyName(friendlyname);
		}

		/// <summary>
		/// Return the projects filtered with the current user and the knowledgebase and version.
		/// Additionally it is returned asa a out parameter the Result object that containt the erroro o warning message found.
		/// </summary>
		public List<Project> GetProjectsByKBVersion(string provider, string filter, string knowledgebase, string version, out Result result)
		{
			// The provider takes the out result before knowledgebase and version, so the argument
			// order differs from this method's signature.
			return ((IContinuousIntegrationProjectServices)m_provider).GetProjectsByKBVersion(provider, filter, out result, knowledgebase, version);
		}

		/// <summary>
		/// Retrurn a project configuration from an instance.
		/// </summary>
		public Project GetProject(string project)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).GetProject(project);
		}

		/// <summary>
		/// Retrurn and update a project status from an instance.
		/// </summary>
		public Project UpdateProject(Project projectInstance)
		{
			// Returns the project as refreshed by the provider's UpdateStatus call.
			return ((IContinuousIntegrationProjectServices)m_provider).UpdateStatus(projectInstance);
		}

		/// <summary>
		/// Retrun the builds associated to a project
		/// </summary>
		public List<EldeRen.ContinuousIntegration.Common.Entities.Build> GetBuildsProject(string project, out Result result)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).GetBuildsProject(project, out result);
		}

		/// <summary>
		/// Retrun the details of object revision builded associated to a project
		/// </summary>
		public List<GXRevision> GetBuildInfoProject(string project, string build, out Result result)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).GetBuildInfoProject(project, build, out result);
		}
		/// <summary>
		/// Force a Build Project
		/// </summary>
		public Result ForceBuildProject(string project, string rebuild, string runtests)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).ForceBuildProject(project, rebuild, runtests);
		}

		/// <summary>
		/// Cancel a Build Project
		/// </summary>
		public Result CancelBuildProject(string project)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).CancelBuildProject(project);
		}

		/// <summary>
		/// Return the build output given a build and a project.
		/// </summary>
		public string GetOutputProjectBuild(string project, string build, out Result result)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).GetOutputProjectBuild(project, build, out result);
		}

		/// <summary>
		/// Return an external link that shows last build in the ci server.
		/// </summary>
		public string GetExternalLinkActivity(string project)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).GetExternalLinkActivity(project);
		}

		/// <summary>
		/// Return an external link that shows a specific build in the ci server.
		/// </summary>
		public string GetExternalLinkBuild(string project, string build)
		{
			return ((IContinuousIntegrationProjectServices)m_provider).GetExternalLinkBuild(project, build);
		}
	}
}
