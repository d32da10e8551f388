/*
 * Carries out instance operations: CheckInstance goes to JenkinsWebClientManager, while editing,
 * removal and lookup go to JenkinsConfigurationManager.
 */
using System.Collections.Generic;
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.Server.Common.Services.ContinuousIntegration;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
	class ContinuousIntegrationInstancesServices : IContinuousIntegrationInstancesServices
	{
		#region IContinuousIntegrationInstancesServices implementation
		public Result CheckInstance(Provider provider)
		{
			return JenkinsWebClientManager.CheckInstance(provider);
		}

		public Result EditInstance(Provider provider)
		{
			return JenkinsConfigurationManager.EditInstance(provider);
		}

		public Result RemoveInstance(string key)
		{
			return JenkinsConfigurationManager.RemoveInstance(key);
		}

		public Provider GetInstance(string key)
		{
			return JenkinsConfigurationManager.GetInstance(key);
		}

		/// <summary>
		/// Converts each stored JenkinsElement to a Provider, keeping the manager's order. The list
		/// is created here, so with nothing configured the result is an empty list rather than
		/// null.
		/// </summary>
		public List<Provider> GetInstances()
		{
			List<Provider> instances = new List<Provider>();
			foreach (Entities.JenkinsElement es_instance in JenkinsConfigurationManager.GetInstances())
			{
				instances.Add(es_instance.ToProvider());
			}
			return instances;
		}
		#endregion
	}
}
