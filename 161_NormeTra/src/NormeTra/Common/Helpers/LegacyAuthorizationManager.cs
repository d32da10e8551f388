/*
 * Authorizes permissions and gives the user name from a WCF security context's primary identity.
 */
using System.ServiceModel;
using Jalnora.Common;

namespace NormeTra.Common.Helpers
{
	public class LegacyAuthorizationManager : IAuthorizationManager
	{
		private ServiceSecurityContext m_ServiceSecurity;

		public LegacyAuthorizationManager(ServiceSecurityContext serviceSecurity)
		{
			m_ServiceSecurity = serviceSecurity;
		}

		public bool Authorize(string permission)
		{
			// Without a security context every permission is denied and the user name is empty.
			if (m_ServiceSecurity == null)
			{
				return false;
			}
			else
			{
				return Elderen.EnterpriseLibrary.Security.EnterpriseLibrary.Instance.Authorize(m_ServiceSecurity.PrimaryIdentity, permission);
			}
		}

		public string GetUserName()
		{
			if (m_ServiceSecurity == null)
			{
				return string.Empty;
			}
			else
			{
				return m_ServiceSecurity.PrimaryIdentity.Name;
			}
		}
	}
}
