/*
 * Forwards the editing, removal and lookup of defaults, each keyed by a string, to the static
 * JenkinsDefaultsConfigurationManager and returns its results unchanged. It keeps no state of its
 * own and catches nothing.
 */
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.Server.Common.Services.ContinuousIntegration;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
	class ContinuousIntegrationDefaultsServices : IContinuousIntegrationDefaultsServices
	{
		#region IContinuousIntegrationDefaultsServices implementation
		public Result EditDefaults(string key, Defaults defaults)
		{
			return JenkinsDefaultsConfigurationManager.EditDefaults(key, defaults);
		}

		public Result RemoveDefaults(string key)
		{
			return JenkinsDefaultsConfigurationManager.RemoveDefaults(key);
		}

		public Defaults GetDefaults(string key)
		{
			return JenkinsDefaultsConfigurationManager.GetDefaults(key);
		}
		#endregion
	}
}
