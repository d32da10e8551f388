using System;
using System.Collections.Generic;

namespace Jalnora.Udm.Framework
{
	/// <summary>The users a model knows and the one it attributes new versions to.</summary>
	public class UserManager
	{
		private readonly List<EntityKey> m_Users = new List<EntityKey>();
		private EntityKey m_CurrentUser = EntityKey.Empty;

		public EntityKey GetCurrentUser()
		{
			return m_CurrentUser;
		}

		/// <summary>The key of the user with the id; null when the model knows no such user.</summary>
		public EntityKey GetUserFromId(int id)
		{
			return m_Users.Find(user => user.Id == id);
		}

		/// <summary>Makes the known user with the Guid the current one; an unknown Guid changes nothing.</summary>
		public void SetCurrentUser(Guid userGuid)
		{
			EntityKey user = m_Users.Find(u => u.Guid == userGuid);
			if (user != null)
			{
				m_CurrentUser = user;
			}
		}
	}
}
