using System.Collections.Generic;
using System.Security.Principal;

namespace Jalnora.Common.Helpers.Identity
{
	/// <summary>
	/// The login of the current user: the first registered resolver that obtains one wins, else
	/// the current Windows identity.
	/// </summary>
	public static class IdentityHelper
	{
		private static readonly List<ICurrentUserResolver> m_Resolvers = new List<ICurrentUserResolver>();

		public static void AddUserResolver(ICurrentUserResolver resolver)
		{
			lock (m_Resolvers)
			{
				m_Resolvers.Add(resolver);
			}
		}

		public static string CurrentUser
		{
			get
			{
				lock (m_Resolvers)
				{
					foreach (ICurrentUserResolver resolver in m_Resolvers)
					{
						if (resolver.TryGetCurrentUser(out string userName))
						{
							return userName;
						}
					}
				}
				return WindowsIdentity.GetCurrent().Name;
			}
		}
	}
}
