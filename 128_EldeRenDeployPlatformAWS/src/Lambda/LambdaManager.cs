/*
 * Deploys a Java package as an AWS Lambda function. The package is first uploaded to S3 under a
 * time-stamped key. GetFunction then decides between updating the existing function's code, plus
 * its description and handler when asked, or creating a new Java 11 function from that S3 object.
 * The function's ARN is returned through the out parameter on success, and handled failures are
 * logged and returned as false.
 */
using Amazon.Lambda;
using Amazon.S3;
using Amazon.Runtime;
using Amazon;
using System.IO;
using Amazon.Lambda.Model;
using EldeRen.Deploy.Platform.AWS.Common;
using EldeRen.Deploy.Platform.AWS.S3;
using System;
using Amazon.S3.Model;

namespace EldeRen.Deploy.Platform.AWS.Lambda
{
	public static class LambdaManager
	{
		public static bool Deploy(GXAWSCredentials deployCred, string functionName, string description, string handlerName, string roleName, int memorySize, int timeout, string bucketName, EnvironmentType envType, string appFilePath, bool replaceConfiguration, out string ARN)
		{
			// For example, my.app.func becomes my_app_func, and this changed name is used in every
			// later call.
			functionName = functionName.Replace(".", "_"); //Replaces . (dot) which is not allowed in Lambda functions. 
			ARN = string.Empty;
			// .NET is rejected before any credentials are resolved or files uploaded.
			if (envType == EnvironmentType.Net)
			{
				LoggingServices.Error(null, ".NET Environment not supported in AWS Lambda");
				return false;
			}
			LoggingServices.InfoStart("AWS Lambda Function '" + functionName + "' deploy started:");
			RegionEndpoint region = RegionEndpoint.GetBySystemName(deployCred.regionName);
			AWSCredentials creds = deployCred.GetAWSCredentials();
			AmazonLambdaClient api = new AmazonLambdaClient(creds, region);

			//Upload deploy package to Amazon S3
			DateTime now = DateTime.Now;
			FileInfo fi = new FileInfo(appFilePath);
			// DateTime.Now ticks give each upload its own key, such as gx-lambda-<ticks>.zip for a
			// local .zip file.
			string s3FileName = "gx-lambda-" + now.Ticks.ToString() + fi.Extension;
			try
			{
				// createBucket is true, so the bucket is created when needed, and a bucket these
				// credentials already own is accepted.
				S3Manager.UploadToS3(creds,region,appFilePath,s3FileName,bucketName, true);
			}
			catch (Exception e)
			{
				LoggingServices.Error(e, "Could not upload Lamdba Package to AWS S3");
				return false;
			}
			// Only the create branch uses this; the update branch names the same bucket and key
			// directly.
			FunctionCode lambdaCode = new FunctionCode()
			{
				S3Bucket = bucketName,
				S3Key = s3FileName
			};

			GetFunctionRequest getFuncRequest = new GetFunctionRequest()
			{
				FunctionName = functionName
			};
			bool functionExist = false;
			try
			{
				GetFunctionResponse functionResponse = api.GetFunction(getFuncRequest);
				functionExist = true;
			}
			catch (ResourceNotFoundException)
			{
				//Function does not exist yet, it will be created.
			}
			if (functionExist)
			{
				UpdateFunctionCodeRequest updateFuncRequest = new UpdateFunctionCodeRequest()
				{
					FunctionName = functionName,
					S3Bucket = bucketName,
					S3Key = s3FileName
				};
				try
				{
					LoggingServices.Info("Updating AWS Lambda Function Code");
					UpdateFunctionCodeResponse responseCode = api.UpdateFunctionCode(updateFuncRequest);
					if (Helper.IsValidResponse(responseCode.HttpStatusCode))
					{
						ARN = responseCode.FunctionArn;
						// This runs only after the code update succeeds; if it throws, the catch
						// below logs the error and Deploy returns false although the new code was
						// already applied.
						UpdateLambdaConfiguration(functionName, description, handlerName, memorySize, replaceConfiguration, api);
						LoggingServices.Info("AWS Lambda Function '" + functionName + "' was updated successfully!");
						return true;
					}
				}
				catch (Exception e)
				{
					LoggingServices.Error(e, e.Message);                   
				}
			}
			else
			{
				CreateFunctionRequest functionRequest = new CreateFunctionRequest()
				{
					FunctionName = functionName,
					Code = lambdaCode,
					MemorySize = memorySize,
					Description = description,
					Handler = handlerName,
					Runtime = Amazon.Lambda.Runtime.Java11,
					Role = roleName,
					Timeout = timeout
				};
				try 
				{
					LoggingServices.Info("Creating AWS Lambda Function: " + functionName);
					CreateFunctionResponse response = api.CreateFunction(functionRequest);
					if (Helper.IsValidResponse(response.HttpStatusCode))
					{
						ARN = response.FunctionArn;
						LoggingServices.Info("AWS Lambda Function '" + functionName + "' was deployed successfully");
						return true;
					}
				}
				catch (Exception e)
				{
					LoggingServices.Error(e, e.Message);
				} 										
			}
			return false;
		}

		private static void UpdateLambdaConfiguration(string functionName, string description, string handlerName, int memorySize, bool replaceConfiguration, AmazonLambdaClient lambda)
		{
			// When false, the description, handler and every other setting stay as they are;
			// memorySize is not sent in either case.
			if (replaceConfiguration)
			{
				LoggingServices.Info("Getting current AWS Lambda Function configuration");

				UpdateFunctionConfigurationRequest request = new UpdateFunctionConfigurationRequest()
				{
					FunctionName = functionName,
					Description = description,
					Handler = handlerName            
				};

				LoggingServices.Info("Updating AWS Lambda Function Configuration");
				lambda.UpdateFunctionConfiguration(request);                
			}
		}
	}
}
