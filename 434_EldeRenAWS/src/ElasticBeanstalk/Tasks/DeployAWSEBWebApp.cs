/*
 * Validates the deploy settings and passes them to BeanstalkManager.Deploy for an Elastic
 * Beanstalk environment. Execute checks the credentials and then the three names, returning false
 * at the first one that is missing. ResolveEnvironmentConfig then picks the stack name and
 * environment type from GeneratorId, and the names are normalised before the call.
 */
using System;
using EldeRen.AWS.Tasks.Common;
using EldeRen.AWS.Tasks.Resources;
using EldeRen.Deploy.Platform.AWS.Common;
using EldeRen.Deploy.Platform.AWS.ElasticBeanstalk;

namespace EldeRen.AWS.ElasticBeanstalk.Tasks
{
	public class DeployAWSEBWebApp: AWSServiceTask
	{
		public string ApplicationName { get; set; }
		public string ApplicationVersionName { get; set; }
		public string EnvironmentName { get; set; }

		public string GeneratorId { get; set; }
		public string DeployFile { get; set; }

		public string JavaStackName { get; set; }
		public string NetStackName { get; set; }

		public override bool Execute()
		{
			if(!ValidateCredentials()) {
				return false;
			}
			if(string.IsNullOrWhiteSpace(ApplicationName)) {
				LoggingServices.Error(null, string.Format(Messages.AWSEBApplicationNameNotEmpty));
				return false;
			}
			if(string.IsNullOrWhiteSpace(ApplicationVersionName)) {
				LoggingServices.Error(null, string.Format(Messages.AWSEBAppVersionNameNotEmpty));
				return false;
			}
			if(string.IsNullOrWhiteSpace(EnvironmentName)) {
				LoggingServices.Error(null, string.Format(Messages.AWSEBEnvironmentNameNotEmpty));
				return false;
			}

			string stackName = string.Empty;
			GXAWSCredentials credentials = GetCredentials();

			EnvironmentType envType;
			ResolveEnvironmentConfig(out stackName, out envType);

			// Spaces become underscores in the application and version names but hyphens in the
			// environment name, e.g. "My App" gives "My_App" and "prod env" gives "prod-env".
			return BeanstalkManager.Deploy(credentials, ApplicationName.Replace(" ", "_"),
								  ApplicationVersionName.Replace(" ", "_"), EnvironmentName.Replace(" ","-"),
								  envType, stackName, DeployFile);
		}

		/// <summary>
		/// Defaults to BeanStalk with JavaStackName; only GeneratorId "15" switches to CoreCLR with
		/// NetStackName.
		/// </summary>
		void ResolveEnvironmentConfig(out String stackName, out EnvironmentType envType)
		{
			envType = EnvironmentType.BeanStalk;
			if (GeneratorId == "15")
			{
				stackName = NetStackName;
				envType = EnvironmentType.CoreCLR;
				return;
			}

			stackName = JavaStackName;

		}
	}
}
