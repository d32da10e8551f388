/*
 * Base for the AWS MSBuild tasks: it holds the credential properties, copies them into a
 * GXAWSCredentials object, and checks them before a task calls AWS.
 */
using System;
using EldeRen.AWS.Tasks.Resources;
using EldeRen.Deploy.Platform.AWS.Common;
using Microsoft.Build.Utilities;

namespace EldeRen.AWS.Tasks.Common
{
	public abstract class AWSServiceTask: Task 
	{
		public string ProfileName { get; set; }
		public string AccessKey { get; set; }
		public string SecretKey { get; set; }
		public string RegionName { get; set; }

		public GXAWSCredentials GetCredentials()
		{
			 return new GXAWSCredentials()
			 {
				 ProfileName = ProfileName,AccessKey = AccessKey,SecretKey=SecretKey,regionName = RegionName
			 };
		}

		/// <summary>
		/// A ProfileName alone passes; without one, both AccessKey and SecretKey are required.
		/// Failures are written to standard error rather than to LoggingServices.
		/// </summary>
		public bool ValidateCredentials()
		{
			if (string.IsNullOrEmpty(ProfileName))
			{
				if(string.IsNullOrEmpty(AccessKey) || string.IsNullOrEmpty(SecretKey))
				{
					Console.Error.WriteLine(Messages.AWSEmptyCredentials);
					return false;
				}
			}
			return true;
		}

	}
}
