/*
 * Connects the components service interface to the static JenkinsComponentsConfigurationManager.
 * Every method forwards its arguments unchanged and returns that manager's result, so the manager
 * decides what happens on null, missing or duplicate entries. The class holds no state and catches
 * nothing. The same operations repeat for EldeRen installations, MSBuild installations, SQL
 * instances and credentials.
 */
using System.Collections.Generic;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.Server.Common.Services.ContinuousIntegration;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
	class ContinuousIntegrationComponentServices : IContinuousIntegrationComponentsServices
	{
		#region IContinuousIntegrationComponentsServices implementation
		public Result AddEldeRen(EldeRenInstallation elderen)
		{
			return JenkinsComponentsConfigurationManager.AddEldeRen(elderen);
		}

		/// <summary>
		/// The name is passed as its own argument next to the replacement installation, and the
		/// manager decides how the two are matched.
		/// </summary>
		public Result EditEldeRen(string name, EldeRenInstallation elderen)
		{
			return JenkinsComponentsConfigurationManager.EditEldeRen(name, elderen);
		}

		public Result RemoveEldeRen(EldeRenInstallation elderen)
		{
			return JenkinsComponentsConfigurationManager.RemoveEldeRen(elderen);
		}

		/// <summary>
		/// The url-only overload returns a list, while the url-and-name overload returns a single
		/// installation. Each forwards to the manager method of the same name.
		/// </summary>
		public List<EldeRenInstallation> GetEldeRen(string url)
		{
			return JenkinsComponentsConfigurationManager.GetEldeRen(url);
		}

		public EldeRenInstallation GetEldeRen(string url, string name)
		{
			return JenkinsComponentsConfigurationManager.GetEldeRen(url, name);
		}

		public Result AddMSBuild(MSBuildInstallation msbuild)
		{
			return JenkinsComponentsConfigurationManager.AddMSBuild(msbuild);
		}

		public Result EditMSBuild(string name, MSBuildInstallation msbuild)
		{
			return JenkinsComponentsConfigurationManager.EditMSBuild(name, msbuild);
		}

		public Result RemoveMSBuild(MSBuildInstallation msbuild)
		{
			return JenkinsComponentsConfigurationManager.RemoveMSBuild(msbuild);
		}

		public Result AddSQLInstance(SQLInstance sqlinstance)
		{
			return JenkinsComponentsConfigurationManager.AddSQLInstance(sqlinstance);
		}

		public List<MSBuildInstallation> GetMSBuilds(string url)
		{
			return JenkinsComponentsConfigurationManager.GetMSBuilds(url);
		}

		public MSBuildInstallation GetMSBuilds(string url, string name)
		{
			return JenkinsComponentsConfigurationManager.GetMSBuilds(url, name);
		}

		public Result EditSQLInstance(string name, SQLInstance sqlinstance)
		{
			return JenkinsComponentsConfigurationManager.EditSQLInstance(name, sqlinstance);
		}

		public Result RemoveSQLInstance(SQLInstance sqlinstance)
		{
			return JenkinsComponentsConfigurationManager.RemoveSQLInstance(sqlinstance);
		}

		public List<SQLInstance> GetSQLInstances(string url)
		{
			return JenkinsComponentsConfigurationManager.GetSQLInstances(url);
		}

		public SQLInstance GetSQLInstances(string url, string name)
		{
			return JenkinsComponentsConfigurationManager.GetSQLInstances(url, name);
		}

		public Result AddCredentials(UserCredentials credentials)
		{
			return JenkinsComponentsConfigurationManager.AddCredentials(credentials);
		}

		/// <summary>
		/// Credentials are keyed by id rather than by name, and the id is forwarded next to the
		/// credentials object.
		/// </summary>
		public Result EditCredentials(string id, UserCredentials credentials)
		{
			return JenkinsComponentsConfigurationManager.EditCredentials(id, credentials);
		}

		public Result RemoveCredentials(UserCredentials credentials)
		{
			return JenkinsComponentsConfigurationManager.RemoveCredentials(credentials);
		}

		/// <summary>
		/// Follows the same list-versus-single pattern as the other components, with an id instead
		/// of a name for the single lookup.
		/// </summary>
		public List<UserCredentials> GetCredentials(string url)
		{
			return JenkinsComponentsConfigurationManager.GetCredentials(url);
		}

		public UserCredentials GetCredentials(string url, string id)
		{
			return JenkinsComponentsConfigurationManager.GetCredentials(url, id);
		}
		#endregion
	}
}
