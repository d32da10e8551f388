/*
 * Ensures an IAM role with a given name exists and returns its ARN. CreateIAMRole first asks IAM
 * for the role through ExistRole, and if it is found, its ARN is returned. Otherwise CreateRole
 * creates the role with the supplied trust policy and attaches the managed Lambda role policy.
 * Exceptions from creation are logged and reported as false.
 */
using Amazon;
using Amazon.Runtime;
using Amazon.IdentityManagement.Model;
using EldeRen.Deploy.Platform.AWS.Common;
using Amazon.IdentityManagement;

namespace EldeRen.Deploy.Platform.AWS.Identity
{
	public class IdentityManager
	{
		/// <summary>
		/// Despite the name, this holds a managed policy ARN, which AttachPolicy sends as
		/// PolicyArn.
		/// </summary>
		private static string LAMBDA_ROLE_POLICY_NAME = "arn:aws:iam::aws:policy/service-role/AWSLambdaRole";
		public static bool CreateIAMRole(GXAWSCredentials credentials, string roleName, string roleDescription, string JSONPolicy, out string arnRole)
		{
			arnRole = string.Empty;
			RegionEndpoint region = RegionEndpoint.GetBySystemName(credentials.regionName);
			AWSCredentials creds = credentials.GetAWSCredentials();
			try
			{
				AmazonIdentityManagementServiceClient client = new AmazonIdentityManagementServiceClient(creds, region);
				//If not exist => create it, else take over existing one. 
				bool success = true;
				// An existing role is reused as is: its trust policy is not changed and no policy
				// is attached to it.
				if (!ExistRole(roleName,client,out arnRole))
				{
					success = CreateRole(roleName,roleDescription, JSONPolicy, client, out arnRole);					
				}
				return success;
			}
			catch (System.Exception e)
			{
				LoggingServices.Error(e, "Could not create IAM Role for EldeRen Service Account");				
			}
			return false;
		}

		private static bool CreateRole(string roleName, string roleDescription, string JSONPolicy,AmazonIdentityManagementServiceClient client, out string arnRole)
		{
			arnRole = string.Empty;
			CreateRoleRequest request = new CreateRoleRequest()
			{
				Description = roleDescription,
				RoleName = roleName,
				AssumeRolePolicyDocument = JSONPolicy
			};

			CreateRoleResponse response = client.CreateRole(request);
			arnRole = response.Role.Arn;
			// The policy is attached only to newly created roles; the attach status does not
			// affect the returned value, but an exception from it reaches CreateIAMRole's catch.
			AttachPolicy(roleName, LAMBDA_ROLE_POLICY_NAME, client);
			return Helper.IsValidResponse(response.HttpStatusCode);
		}

		private static bool AttachPolicy(string roleName, string policyName,AmazonIdentityManagementServiceClient client)
		{
			AttachRolePolicyRequest request = new AttachRolePolicyRequest()
			{
				RoleName = roleName,
				PolicyArn = policyName
			};
			AttachRolePolicyResponse response = client.AttachRolePolicy(request);
			return Helper.IsValidResponse(response.HttpStatusCode);
		}
		private static bool ExistRole(string roleName,AmazonIdentityManagementServiceClient client, out string arnRole)
		{
			arnRole = string.Empty;
			try
			{
				GetRoleRequest getRequest = new GetRoleRequest()
				{
					RoleName = roleName
				};
				GetRoleResponse getRolResponse = client.GetRole(getRequest);
				arnRole = getRolResponse.Role.Arn;
				return Helper.IsValidResponse(getRolResponse.HttpStatusCode);
			}
			catch (System.Exception)
			{
				// Any failure here, not only a missing role, is reported as "does not exist",
				// which makes CreateIAMRole try to create the role.
				return false;
			}
		}
	}
}
