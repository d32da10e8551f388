/*
 * Serves as the single entry point for continuous-integration operations and forwards each call to
 * one of three helper objects. Instance calls go to the instances helper, defaults calls to the
 * defaults helper, and installation, SQL instance and credential calls to the component helper.
 * Callers in the same assembly obtain it through Instance, which creates it once under a lock. The
 * helpers live in static fields filled by the private constructor, so every call through the
 * singleton uses the same helper objects. Results and exceptions from the helpers pass through
 * unchanged.
 */
using System.Collections.Generic;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.Server.Common.Services.ContinuousIntegration;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
	public class ContinuousIntegrationBasicServices : IContinuousIntegrationBasicServices
	{
		#region Singleton implementation

		/// <summary>
		/// These are shared helper objects. Only the private constructor sets them, and its ??
		/// keeps any helper that already exists.
		/// </summary>
		private static ContinuousIntegrationInstancesServices m_instancesservices = null;
		private static ContinuousIntegrationDefaultsServices m_defaultsservices = null;
		private static ContinuousIntegrationComponentServices m_componentservices = null;
		private static ContinuousIntegrationBasicServices m_instance = null;
		private static readonly object padlock = new object();
		/// <summary>
		/// Private, so Instance is the only way to create this class.
		/// </summary>
		private ContinuousIntegrationBasicServices()
		{
			m_instancesservices = m_instancesservices ?? new ContinuousIntegrationInstancesServices();
			m_defaultsservices = m_defaultsservices ?? new ContinuousIntegrationDefaultsServices();
			m_componentservices = m_componentservices ?? new ContinuousIntegrationComponentServices();
		}

		internal static ContinuousIntegrationBasicServices Instance
		{
			get
			{
				// The lock makes the null check and the creation one step. Two threads reaching
				// this getter first at the same time therefore still share one instance.
				lock (padlock)
				{
					m_instance = m_instance ?? new ContinuousIntegrationBasicServices();
					return m_instance;
				}
			}
		}

		#endregion

		#region IContinuousIntegrationInstancesServices implementation
		/// <summary>
		/// The instances helper checks this through JenkinsWebClientManager, while the other
		/// instance methods below end up in JenkinsConfigurationManager.
		/// </summary>
		public Result CheckInstance(Provider provider)
		{
			return m_instancesservices.CheckInstance(provider);
		}

		public Result EditInstance(Provider provider)
		{
			return m_instancesservices.EditInstance(provider);
		}

		public Result RemoveInstance(string key)
		{
			return m_instancesservices.RemoveInstance(key);
		}

		public Provider GetInstance(string key)
		{
			return m_instancesservices.GetInstance(key);
		}

		/// <summary>
		/// The instances helper builds this list by converting each stored Jenkins element to a
		/// Provider.
		/// </summary>
		public List<Provider> GetInstances()
		{
			return m_instancesservices.GetInstances();
		}
		#endregion

		#region IContinuousIntegrationDefaultsServices implementation
		/// <summary>
		/// All three defaults operations are keyed by a string and end in
		/// JenkinsDefaultsConfigurationManager.
		/// </summary>
		public Result EditDefaults(string key, Defaults defaults)
		{
			return m_defaultsservices.EditDefaults(key, defaults);
		}

		public Result RemoveDefaults(string key)
		{
			return m_defaultsservices.RemoveDefaults(key);
		}

		public Defaults GetDefaults(string key)
		{
			return m_defaultsservices.GetDefaults(key);
		}
		#endregion

		#region IContinuousIntegrationComponentsServices implementation

		/// <summary>
		/// Each component method from here on reaches the static
		/// JenkinsComponentsConfigurationManager through the component helper, with its arguments
		/// as given.
		/// </summary>
		public Result AddEldeRen(EldeRenInstallation elderen)
		{
			return m_componentservices.AddEldeRen(elderen);
		}

		public Result EditEldeRen(string name, EldeRenInstallation elderen)
		{
			return m_componentservices.EditEldeRen(name, elderen);
		}

		public Result RemoveEldeRen(EldeRenInstallation elderen)
		{
			return m_componentservices.RemoveEldeRen(elderen);
		}

		public List<EldeRenInstallation> GetEldeRen(string url)
		{
			return m_componentservices.GetEldeRen(url);
		}

		public EldeRenInstallation GetEldeRen(string url, string name)
		{
			return m_componentservices.GetEldeRen(url, name);
		}

		public Result AddMSBuild(MSBuildInstallation msbuild)
		{
			return m_componentservices.AddMSBuild(msbuild);
		}

		public Result EditMSBuild(string name, MSBuildInstallation msbuild)
		{
			return m_componentservices.EditMSBuild(name, msbuild);
		}

		public Result RemoveMSBuild(MSBuildInstallation msbuild)
		{
			return m_componentservices.RemoveMSBuild(msbuild);
		}

		public List<MSBuildInstallation> GetMSBuilds(string url)
		{
			return m_componentservices.GetMSBuilds(url);
		}

		public MSBuildInstallation GetMSBuilds(string url, string name)
		{
			return m_componentservices.GetMSBuilds(url, name);
		}

		public Result AddSQLInstance(SQLInstance sqlinstance)
		{
			return m_componentservices.AddSQLInstance(sqlinstance);
		}

		public Result EditSQLInstance(string name, SQLInstance sqlinstance)
		{
			return m_componentservices.EditSQLInstance(name, sqlinstance);
		}

		public Result RemoveSQLInstance(SQLInstance sqlinstance)
		{
			return m_componentservices.RemoveSQLInstance(sqlinstance);
		}

		public List<SQLInstance> GetSQLInstances(string url)
		{
			return m_componentservices.GetSQLInstances(url);
		}

		public SQLInstance GetSQLInstances(string url, string name)
		{
			return m_componentservices.GetSQLInstances(url, name);
		}


		public Result AddCredentials(UserCredentials credentials)
		{
			return m_componentservices.AddCredentials(credentials);
		}

		public Result EditCredentials(string id, UserCredentials credentials)
		{
			return m_componentservices.EditCredentials(id, credentials);
		}

		public Result RemoveCredentials(UserCredentials credentials)
		{
			return m_componentservices.RemoveCredentials(credentials);
		}

		public List<UserCredentials> GetCredentials(string url)
		{
			return m_componentservices.GetCredentials(url);
		}

		public UserCredentials GetCredentials(string url, string id)
		{
			return m_componentservices.GetCredentials(url, id);
		}
		#endregion
	}
}
