/*
 * Holds deploy credentials and a region name, and turns them into SDK credentials. A non-empty
 * profile name takes precedence; otherwise the access and secret keys are trimmed and used, so
 * both must be non-null in that case.
 */
using Amazon;
using Amazon.Runtime;
using EldeRen.Deploy.Platform.AWS.Resources;
using System;

namespace EldeRen.Deploy.Platform.AWS.Common
{
	public class GXAWSCredentials
	{
		public string ProfileName { get; set; }
		public string AccessKey { get; set; }
		public string SecretKey { get; set; }
		public string regionName { get; set; }
		public Amazon.Runtime.AWSCredentials GetAWSCredentials()
		{
			Amazon.Runtime.AWSCredentials credentialsToUse = null;
			if (!string.IsNullOrEmpty(ProfileName))
			{
				var chain = new Amazon.Runtime.CredentialManagement.CredentialProfileStoreChain();
				// The profile name is trimmed before lookup, and a profile that is not found
				// throws rather than falling back to the keys.
				if (!chain.TryGetAWSCredentials(ProfileName.Trim(), out credentialsToUse))
				{
					throw new Exception(Messages.AWSProfileNotFound);
				}
			}
			else
			{
				credentialsToUse = new BasicAWSCredentials(AccessKey.Trim(), SecretKey.Trim());
			}
			return credentialsToUse;            
		}
	}
}
