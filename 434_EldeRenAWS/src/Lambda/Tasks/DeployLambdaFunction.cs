/*
 * Deploys a Lambda function through LambdaManager.Deploy, as an MSBuild task whose LambdaARN
 * output carries the ARN it reports. Execute checks the bucket, credentials, generator and
 * timeout, and builds a Java zip from DeployPath when Source is not an existing file.
 */
using System;
using System.IO;
using EldeRen.AWS.Tasks.Common;
using EldeRen.AWS.Tasks.Resources;
using EldeRen.Deploy.Platform.AWS.Common;
using EldeRen.Deploy.Platform.AWS.Lambda;
using Microsoft.Build.Framework;

namespace EldeRen.AWS.Lambda.Tasks
{
	public class DeployLambdaFunction: AWSServiceTask
	{
		public string FunctionName { get; set; }
		public string Description {get; set;}
		public string HandlerName {get; set;}
		public string RoleARN {get; set;}
		public String MemorySize { get; set; }
		public int ExecutionTimeout {get; set; }
		public string GeneratorId { get; set; }

		public string Source {get; set; }

		public string DeployPath { get; set; }

		public bool UpdateConfiguration {get; set;}

		[Output]
		public string LambdaARN { get; set; }

		public string S3BucketName {get; set;}

		public override bool Execute()
		{
			if (string.IsNullOrEmpty(S3BucketName))
			{
				LoggingServices.Error(null, "An S3 Bucket Name must be specified in order to upload deploy package");
				return false;
			}

			if (!ValidateCredentials())
			{
				return false;
			}

			GXAWSCredentials credentials = GetCredentials();
			// envType is fixed to BeanStalk here, so the check below depends only on whether
			// Source exists, and any GeneratorId other than "15" is accepted.
			EnvironmentType envType = EnvironmentType.BeanStalk;
			if (GeneratorId == "15")
			{
				LoggingServices.Error(null, Messages.LambdaNotSupportedEnvironment);
				return false;
			}
			if (envType == EnvironmentType.BeanStalk && !File.Exists(Source))
			{
				// The bundle is built before the timeout check, so a zero timeout still leaves a
				// zip behind.
				Source = EldeRen.AWS.Tasks.Lambda.JavaLambdaPackageCreator.CreateBundle(DeployPath, Source);
			}
			if (ExecutionTimeout == 0)
			{
				LoggingServices.Error(null,Messages.LambdaInvalidExecutionTimeout);
				return false;
			}

			string arn=string.Empty;
			int memorySize=512;
			// A missing or non-numeric MemorySize, e.g. null or "abc", falls back to 512.
			if (!Int32.TryParse(MemorySize, out memorySize))
				memorySize = 512;
			bool success =  LambdaManager.Deploy(credentials,FunctionName,Description,HandlerName,RoleARN, memorySize, ExecutionTimeout, S3BucketName,envType,Source,UpdateConfiguration,ref arn);
			// Copied whether or not Deploy succeeded.
			LambdaARN = arn;
			return success;
		}
	}

}
