/*
 * Imports an API Gateway API from a Swagger file, then deploys it to a stage and exposes the
 * resulting URL as the DeployURL output.
 */
using EldeRen.AWS.Tasks.Common;
using EldeRen.AWS.Tasks.Resources;
using EldeRen.Deploy.Platform.AWS.APIGateway;
using Microsoft.Build.Framework;

namespace EldeRen.AWS.Tasks.Serverless.APIGateway
{
	public class DeployAPIGateway: AWSServiceTask
	{
		public string APIName { get; set; }
		public string StageName { get; set; }
		public string SwaggerDefinitionFile { get; set; }

		[Output]
		public string DeployURL { get; set; }

		public override bool Execute()
		{
			if (!ValidateCredentials())
			{
				return false;
			}

			if (string.IsNullOrWhiteSpace(APIName))
			{
				LoggingServices.Error(null, Messages.APINameNotEmpty);
				return false;
			}
			var credentials = GetCredentials();

			bool success = APIGatewayManager.ImportAPIFromDefinitionFile(credentials, APIName, SwaggerDefinitionFile);
			// Deployment runs only after a successful import, and DeployURL takes whatever
			// DeployAPI put in deployUrl even when the deployment fails.
			if (success)
			{
				string deployUrl = string.Empty;
				success = APIGatewayManager.DeployAPI(credentials, APIName, StageName, ref deployUrl);
				DeployURL = deployUrl;
			}
			return success;
		}
	}
}
