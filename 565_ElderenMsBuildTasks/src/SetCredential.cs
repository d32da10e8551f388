/*
 * Stores a user's credential for a target through CredentialsManager. When no AccessToken is
 * given, the ObroLio target gets one by logging in with UserName and UserPassword, while any other
 * target stores the password as the token. Persist is passed to SaveCredential unchanged.
 */
using Jalnora.Architecture.Common;
using Jalnora.Common.Security;
using Jalnora.Common.Cloud;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;
using System;
using Jalnora.Architecture.Common.Services;

namespace Elderen.MsBuild.Tasks
{
	public class SetCredential : JalnoraTask
	{
		private readonly string SET_CREDENTIAL_TASK_ID = "SetCredentialTask";

		[Required]
		public string UserName { get; set; }

		public string UserPassword { get; set; }

		public string TargetName { get; set; }

		public bool Persist { get; set; }

		public string AccessToken { get; set; }

		public override bool Execute()
		{
			bool ret = true;
			base.OutputSubscribe();

			try
			{
				CommonServices.Output.StartSection(SET_CREDENTIAL_TASK_ID, Elderen.MsBuild.Tasks.Resources.Messages.SetCredentialTask);

				// An empty TargetName selects the ObroLio target, the only one that logs in to
				// get a token.
				string cmdTargetName = String.IsNullOrEmpty(TargetName) ? CredentialsManager.OBROLIO_CREDENTIAL_TARGET : TargetName;

				// A given AccessToken skips the login and is saved as it is, for any target.
				if (string.IsNullOrEmpty(AccessToken))
				{
					if (cmdTargetName == CredentialsManager.OBROLIO_CREDENTIAL_TARGET)
					{                        
                        // Log in to obtain an access token.
						OAuthLoginResult loginResult = ObroLioCloud.Login(UserName, UserPassword);
                        if (loginResult.Success)
                        {
                            AccessToken = loginResult.AccessToken;
                        }
                     
						// A failed login, or a login that returns an empty token, is reported as
						// an error and makes the task fail.
						if (string.IsNullOrEmpty(AccessToken))
						{
                            CommonServices.Output.AddErrorLine(Elderen.MsBuild.Tasks.Resources.Messages.GTM0080_EldeRenAccountAuthenticationFailed);
							ret = false;
						}
					}
					else
						AccessToken = UserPassword; //Uses password as access token
				}

				// The short-circuit means nothing is saved once ret is false after a failed login.
				ret = ret && CredentialsManager.SaveCredential(cmdTargetName, UserName, AccessToken, Persist);
			}
			catch (Exception Ex)
			{
                CommonServices.Output.AddErrorLine(Ex);
				ret = false;
			}
			finally
			{
				CommonServices.Output.EndSection(SET_CREDENTIAL_TASK_ID, Elderen.MsBuild.Tasks.Resources.Messages.SetCredentialTask, ret);
				base.OutputUnsubscribe();
			}
			return ret;
		}
	}
}
