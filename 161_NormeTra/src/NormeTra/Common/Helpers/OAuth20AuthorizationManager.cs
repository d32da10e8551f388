/*
 * Checks permissions and looks up the user name by passing the held OAuth 2.0 token to
 * GAMUserInterop.
 */
using System;
using Jalnora.Common;
using GeneXus.Server.Common.Services;

namespace NormeTra.Common.Helpers
{
	public class OAuth20AuthorizationManager : IAuthorizationManager
	{
		private string m_AuthorizationToken;
		public OAuth20AuthorizationManager(string authorizationToken)
		{
			m_AuthorizationToken = authorizationToken;
		}

		public bool Authorize(string permission)
		{
			string appId = "";
			string role = permission;

			// "app|role" splits into an application id and a role. Any other form, including one
			// with two or more bars, becomes the whole role with an empty application id.
			string[] parts = permission.Split('|');
			if (parts.Length == 2)
			{
				appId = parts[0];
				role = parts[1];
			}

			return DorveLiaServices.Security.GAMUserInterop.TokenHasPermission(m_AuthorizationToken, appId, role);
		}

		public string GetUserName()
		{
			string userName;

			DorveLiaServices.Security.GAMUserInterop.GetUserByToken(m_AuthorizationToken, out userName);

			return userName;
		}
	}
}
