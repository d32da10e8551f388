/*
 * Deploys an application package to AWS Elastic Beanstalk in four ordered stages. First it makes
 * sure the application exists and gets the service's S3 storage bucket. Next it finds or creates
 * the named environment and polls until it stops launching or updating. Then it rejects a
 * duplicate version label and uploads the package to that bucket, and finally it registers the
 * version and points the environment at it. The client, region, credentials, bucket and
 * environment from earlier stages are reused by later ones, so the stages depend on this order,
 * and each handled failure is logged and returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Amazon;
using Amazon.ElasticBeanstalk;
using Amazon.ElasticBeanstalk.Model;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using System.Text.RegularExpressions;
using EldeRen.Deploy.Platform.AWS.Resources;
using System.Threading;
using System.Net;
using EldeRen.Deploy.Platform.AWS.S3;
using EldeRen.Deploy.Platform.AWS.Common;

namespace EldeRen.Deploy.Platform.AWS.ElasticBeanstalk
{
	public static class BeanstalkManager
	{
		/// <summary>
		/// This is a regex pattern rather than a literal name; it is matched against the region's
		/// available stacks when no stack name is given for a Java environment.
		/// </summary>
		private const string DEFAULT_JAVA_STACK_NAME = "64bit Amazon Linux 2 .* running Tomcat 8.5 Corretto 1*";
		/// <summary>
		/// Regex default for .NET environments; \\d{4} accepts any four-digit Windows Server year.
		/// </summary>
		private const string DEFAULT_NET_STACK_NAME = "64bit Windows Server \\d{4} .* running IIS 10.0";
		public static bool Deploy(GXAWSCredentials deployCred,
								  string appName,
								  string appVersionName,
								  string envName,
								  EnvironmentType envType,
								  string stackName,
								  string appFilePath)
		{
			// These are trimmed because they are later used as exact keys in describe and create
			// calls.
			appName = appName.Trim();
			appVersionName = appVersionName.Trim();
			envName = envName.Trim();
		
			LoggingServices.InfoStart(Messages.AWSEbsDeployStarted);
			if (!File.Exists(appFilePath))
			{
				LoggingServices.Error(null, string.Format(Messages.SourceFileNotFound, appFilePath));
				return false;
			}

			string ext = Path.GetExtension(appFilePath);
			// The random suffix, from 100000 to 9999998, keeps repeated uploads of the same app
			// and version apart, for example MyApp_v2_4820193.war.
			string s3FileName = string.Format("{0}_{1}_{2}{3}", appName, appVersionName, new Random().Next(100000, 9999999), ext);
			RegionEndpoint region = RegionEndpoint.GetBySystemName(deployCred.regionName);
			CreateStorageLocationResponse CreateStorageLocationResult;
			AmazonElasticBeanstalkClient eb;
			AWSCredentials profileCred = deployCred.GetAWSCredentials();
			try
			{
				//FIRST - CREATE NEW APP

				eb = new AmazonElasticBeanstalkClient(profileCred, region);
				DescribeApplicationsResponse listResult = eb.DescribeApplications(new DescribeApplicationsRequest()
				{
					ApplicationNames = new List<string> { appName }
				});

				// An empty result means the application does not exist yet, so it is created; an
				// existing one is reused unchanged.
				if (listResult.Applications.Count == 0)
				{
					eb.CreateApplication(new CreateApplicationRequest()
					{
						ApplicationName = appName
					});
				}
				try
				{
					//Get the S3 storage location for the deploy package
					CreateStorageLocationResult = eb.CreateStorageLocation();
				}
				catch(S3SubscriptionRequiredException e)
				{
					LoggingServices.Error(e, "Access Key requires S3 subscription");
					return false;
				}
			}
			catch(AmazonElasticBeanstalkException e)
			{
				LoggingServices.Error(e, Messages.AwsEbsCouldNotCreateApp);
				return false;
			}
			//SECOND - CREATE NEW ENVIRONMENT(unique by name)
			EnvironmentDescription env =null;
			try 
			{
				DescribeEnvironmentsResponse environmentsResult = GetEnvironments(appName, envName, eb);
				if (environmentsResult.Environments.Count == 0)
				{
					LoggingServices.Info("Environment '" + envName + "' not found for Application '" + appName + "'. EldeRen will try to create a new one");
					// Resolves a pattern or given name to a concrete stack offered in this region;
					// null means nothing matched.
					string stack = GetStackName(envType, stackName, eb);
					if (string.IsNullOrEmpty(stack))
					{
						LoggingServices.Error(null, "Stack Name not found for Environment creation. Please create the Stack from AWS Beanstalk console");
						return false;
					}
					LoggingServices.Info("Creating New Environment: " + envName+" with Stack '"+ stack+"'.  This will take some minutes in order to complete.");
					List<ConfigurationOptionSetting> envSettings = new List<ConfigurationOptionSetting>();
					// New environments launch their instances with the IAM instance profile named
					// aws-elasticbeanstalk-ec2-role.
					envSettings.Add(new ConfigurationOptionSetting()
					{
						Namespace = "aws:autoscaling:launchconfiguration",
						OptionName = "IamInstanceProfile",
						Value = "aws-elasticbeanstalk-ec2-role"
					});
					 // Wait's boolean result is ignored; if creation is still running when it
					 // returns, the polling loop below keeps checking the environment's state.
					 eb.CreateEnvironmentAsync(new CreateEnvironmentRequest()
					{
						ApplicationName = appName,
						EnvironmentName = envName,
						SolutionStackName = stack,
						OptionSettings = envSettings
					}).Wait(300000); //5 minutes to create the environment, to avoid timeout

					environmentsResult = GetEnvironments(appName, envName, eb);
				}
				// FirstOrDefault gives null when the describe returns nothing yet, and the loop
				// below treats that like a launching environment.
				env = environmentsResult.Environments.FirstOrDefault();
				//Wait to the environment to be ready to update and redeploy versions
				int attempts;
				// Polls every 10 s for at most 40 rounds, about 400 s, while the environment is
				// missing, launching or updating; an environment that is already ready skips the
				// loop.
				for (attempts = 0; (env == null || env.Status == EnvironmentStatus.Launching || env.Status == EnvironmentStatus.Updating) && attempts < 40; attempts++)
				{
					// Logs a progress line every fourth round, roughly every 40 s.
					if (attempts % 4 == 0 )
						{ LoggingServices.Info(".....waiting environment to be ready.... AWS is spinning up the infrastructure."); }
					
					Thread.Sleep(10000);
					environmentsResult = GetEnvironments(appName, envName, eb);
					env = environmentsResult.Environments.FirstOrDefault();
				}
				if (env == null)
				{
					LoggingServices.Error(null, "Environment '" + envName + "' colud not be created");
					return false;
				}
				// Any status other than Ready stops the deploy; an environment still Launching or
				// Updating after 40 rounds gets the "being updated" message.
				if (env.Status != EnvironmentStatus.Ready)
				{
					if (env.Status == EnvironmentStatus.Terminated || env.Status == EnvironmentStatus.Terminating)
					{
						LoggingServices.Error(null, "Environment '" + envName + "' was destroyed. Please wait until Amazon completes the operation and retry later");
					}
					else
					{
						LoggingServices.Error(null, "Environment '" + envName + "' is being updated by AWS. Please wait until AWS completes the operation. Retry in a couple of minutes");
					}
					return false;
				}
				
			}
			catch (InsufficientPrivilegesException e)
			{
				LoggingServices.Error(e,"Failed to Create Environment: Access Key does not have sufficient privilegies to create Environment");				
				return false;
			}
			catch(TooManyEnvironmentsException e)
			{
				LoggingServices.Error(e, "Failed to Create Environment: Too many environments");				
				return false;
			}

			//THIRD - UPLOAD DEPLOY PACKAGE TO AWS S3
			DescribeApplicationVersionsResponse listApplicationVersionResult = eb.DescribeApplicationVersions(new DescribeApplicationVersionsRequest()
			{
				ApplicationName = appName,
				VersionLabels = new List<string> { appVersionName }
			});

			// Version labels must be new, and this check runs before the upload, so a duplicate
			// label puts nothing into S3.
			if (listApplicationVersionResult.ApplicationVersions.Count > 0)
			{
				LoggingServices.Error(null,"Aplication version name '"+appVersionName+"' already exists. Please specify a new version name");                
				return false;
			}
			try
			{
				// createBucket is false because the target bucket is the one returned by
				// CreateStorageLocation.
				S3Manager.UploadToS3(profileCred, region, appFilePath, s3FileName, CreateStorageLocationResult.S3Bucket, false);
			}
			catch (AmazonS3Exception e)
			{
				LoggingServices.Error(e, "Could not upload deploy Package to Amazon S3");
				return false;
			}
			
			//FORTH - CREATE VERSION

			try
			{
				// The version points at the object just uploaded under the randomized key, in the
				// storage-location bucket.
				CreateApplicationVersionResponse CreateApplicationVersionResponse = eb.CreateApplicationVersion(new CreateApplicationVersionRequest(appName, appVersionName)
				{
					SourceBundle = new S3Location
					{
						S3Bucket = CreateStorageLocationResult.S3Bucket,
						S3Key = s3FileName
					},
					VersionLabel = appVersionName,
					AutoCreateApplication = true
				});

				// Only a 200 response moves on to updating the environment; any other status falls
				// through to return false.
				if (CreateApplicationVersionResponse.HttpStatusCode == System.Net.HttpStatusCode.OK)
				{
					try
					{
						// Uses the id of the environment found by polling, which is non-null and
						// Ready by this point.
						UpdateEnvironmentResponse updateEnvironmentResponse = eb.UpdateEnvironment(new UpdateEnvironmentRequest()
						{
							EnvironmentId = env.EnvironmentId,
							VersionLabel = appVersionName
						});

						if (Helper.IsValidResponse(updateEnvironmentResponse.HttpStatusCode))
						{
							LoggingServices.Info("Deploy success at '" + updateEnvironmentResponse.EndpointURL + "'");
							return true;
						}
					}
					catch(Exception e)
					{
						LoggingServices.Error(e, "Environment could not be updated due to a unknown error");
						return false;
					}
				}
			}
			catch(InsufficientPrivilegesException e)
			{
				LoggingServices.Error(e, "Access Key does not have sufficient privilegies to create Application Version");
			}
			return false;
		}

		private static string GetStackName(EnvironmentType envType, string environmentStackName, AmazonElasticBeanstalkClient eb)
		{
			// Blank or whitespace input falls back to the default pattern for the environment
			// type; any other input is also used as a regex, so dots or parentheses in a literal
			// name act as metacharacters.
			if (string.IsNullOrWhiteSpace(environmentStackName))
			{
				if (envType == EnvironmentType.Net)
				{
					environmentStackName = DEFAULT_NET_STACK_NAME;
				}
				else
				{
					environmentStackName = DEFAULT_JAVA_STACK_NAME;
				}
			}
			ListAvailableSolutionStacksResponse response = eb.ListAvailableSolutionStacks();
			Regex rgx = new Regex(environmentStackName);
			// Returns the first listed stack whose name contains a match (IsMatch is not
			// anchored), or null when none matches.
			return response.SolutionStacks.FirstOrDefault(stackName => rgx.IsMatch(stackName));
		}

		/// <summary>
		/// Filters by both application and environment name, so a same-named environment under
		/// another application is not returned.
		/// </summary>
		private static DescribeEnvironmentsResponse GetEnvironments(string appName, string envName, AmazonElasticBeanstalkClient eb)
		{
		return eb.DescribeEnvironments(new DescribeEnvironmentsRequest()
			{
				ApplicationName = appName,
				EnvironmentNames = new List<string> { envName }
			});
		}
	}
}
