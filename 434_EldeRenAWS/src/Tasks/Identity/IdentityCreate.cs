/*
 * Creates an IAM role through IdentityManager.CreateIAMRole, as an MSBuild task whose RoleARN
 * output receives the role's ARN. The checks run in order (credentials, role name, description,
 * policy file), and the first failure logs and returns false.
 */
using System.IO;
using EldeRen.AWS.Tasks.Common;
using EldeRen.AWS.Tasks.Resources;
using EldeRen.Deploy.Platform.AWS.Common;
using EldeRen.Deploy.Platform.AWS.Identity;
using Microsoft.Build.Framework;

namespace EldeRen.AWS.Tasks.Identity
{
	public class IdentityCreate: AWSServiceTask
	{
		public string RoleName { get; set; }
		public string RoleDescription { get; set; }
		public string PolicyJSONFile { get; set; }

		[Output]
		public string RoleARN { get; set; }

		public override bool Execute()
		{
			if (!ValidateCredentials())
			{
				return false;
			}
			if (string.IsNullOrEmpty(RoleName))
			{
				LoggingServices.Error(null,"IAM Role Name cannot be empty");
				return false;
			}
			if (string.IsNullOrEmpty(RoleDescription))
			{
				LoggingServices.Error(null,"IAM Role Description cannot be empty");
				return false;
			}
			if (!File.Exists(PolicyJSONFile))
			{
				LoggingServices.Error(null,"IAM JSON Policy could not be found at: " + PolicyJSONFile);
				return false;
			}
			// The policy file's contents are passed on as text without being parsed here.
			string policyJSON = File.ReadAllText(PolicyJSONFile);
			string arn = string.Empty;
			bool success= IdentityManager.CreateIAMRole(GetCredentials(), RoleName, RoleDescription, policyJSON,ref arn);
			// RoleARN is set only when creation succeeds, so it stays unset on failure.
			if (success)
			{
				RoleARN = arn;
			}
			return success;
		}
	}
}
