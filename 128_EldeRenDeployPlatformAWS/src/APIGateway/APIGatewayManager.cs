/*
 * Publishes a Swagger/OpenAPI definition to Amazon API Gateway and deploys it to a stage.
 * ImportAPIFromDefinitionFile reads the file and looks up an existing REST API by name through
 * GetRESTAPIId. It then either overwrites that API or imports a new one, sending the file content
 * as an in-memory stream. DeployAPI later creates a deployment for the API found by the same name
 * lookup and builds its invoke URL. Each public method builds its own client for the credentials'
 * region, and both log failures and return false instead of throwing.
 */
using Amazon.APIGateway;
using Amazon.APIGateway.Model;
using Amazon.Runtime;
using EldeRen.Deploy.Platform.AWS.Common;
using System.Net;
using EldeRen.Deploy.Platform.AWS.Resources;
using Amazon;
using System.IO;

namespace EldeRen.Deploy.Platform.AWS.APIGateway
{
	public class APIGatewayManager
	{
		public static bool ImportAPIFromDefinitionFile(GXAWSCredentials deployCred, string apiName, string swaggerDefinitionFile)
		{
			AmazonAPIGatewayClient api = GetClient(deployCred);

			if (!File.Exists(swaggerDefinitionFile))
			{
				LoggingServices.Error(null, "Swagger definition file does not exists at path: " + swaggerDefinitionFile);
				return false;
			}

			string definitionContent = string.Empty;
			try
			{
				definitionContent = File.ReadAllText(swaggerDefinitionFile);
			}
			catch(System.Exception e)
			{
				LoggingServices.Error(e, "Swagger definition file could not be loaded at path: " + swaggerDefinitionFile);
				return false;
			}
			
			try
			{
				// An empty id means no API with this exact name was found, which selects the
				// import branch below.
				string APIId = GetRESTAPIId(apiName, api);
				HttpStatusCode code = HttpStatusCode.Unused;
				using (var stream = GenerateStreamFromString(definitionContent))
				{
					if (!string.IsNullOrEmpty(APIId))
					{					
						var request = new PutRestApiRequest()
						{
							Body = stream,
							Mode = PutMode.Overwrite,
							RestApiId = APIId
						};
						code = api.PutRestApi(request).HttpStatusCode;
					}
					else
					{
						var request = new ImportRestApiRequest()
						{
							Body = stream

					};
						code = api.ImportRestApi(request).HttpStatusCode;					
				}
			}
				return Helper.IsValidResponse(code);
			}
			catch (System.Exception e)
			{
				LoggingServices.Error(e, e.Message);
			}							
			return false;		
		}

		private static AmazonAPIGatewayClient GetClient(GXAWSCredentials deployCred)
		{
			RegionEndpoint region = RegionEndpoint.GetBySystemName(deployCred.regionName);
			return new AmazonAPIGatewayClient(deployCred.GetAWSCredentials(), region);
		}

		public static bool DeployAPI(GXAWSCredentials deployCred, string apiName, string stageName, out string apiURL)
		{
			apiURL = string.Empty;
			AmazonAPIGatewayClient api = GetClient(deployCred);
			string apiId = GetRESTAPIId(apiName, api);

			try
			{
				var deploymentRequest = new CreateDeploymentRequest()
				{
					RestApiId = apiId,
					StageName = stageName,
					Description = "EldeRen Serverless Deployment"
				};				
				CreateDeploymentResponse deploy= api.CreateDeployment(deploymentRequest);

				bool success = (deploy.HttpStatusCode == HttpStatusCode.OK || deploy.HttpStatusCode == HttpStatusCode.Created);
				if (success)
				{
					apiURL = "https://" + apiId + ".execute-api." + deployCred.regionName + ".amazonaws.com/" + stageName;
				}
				return success;
			}
			catch (System.Exception e)
			{
				LoggingServices.Error(e, "Could not create Deployment");
			}
			return false;
		}


		private static string GetRESTAPIId(string apiName, AmazonAPIGatewayClient api)
		{
			string id = string.Empty;
			GetRestApisRequest apiRequest = new GetRestApisRequest();
			var restAPIresponse = api.GetRestApis(apiRequest) ;
			// Names are compared exactly and case-sensitively, and the first match wins when
			// several APIs share a name.
			foreach (var item in restAPIresponse.Items)
			{
				if (item.Name == apiName)
				{
					id = item.Id;
					break;
				}
			}
			return id;
		}
		
		public static MemoryStream GenerateStreamFromString(string s)
		{
			var stream = new MemoryStream();
			var writer = new StreamWriter(stream);
			writer.Write(s);
			writer.Flush();
			// Rewinds to the start so the SDK reads the body from the first byte; without this the
			// stream would look empty to the request.
			stream.Position = 0;
			return stream;

		}
	}
}
