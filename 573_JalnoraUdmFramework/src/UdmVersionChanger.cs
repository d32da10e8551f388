using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Framework
{
	/// <summary>
	/// Guards the change of an entity's version: one change at a time per entity.
	/// </summary>
	public class UdmVersionChanger
	{
		private readonly HashSet<GuidKey> m_Locked = new HashSet<GuidKey>();

		/// <summary>False when the entity's version is already being changed.</summary>
		public bool Lock(GuidKey entityKey)
		{
			lock (m_Locked)
			{
				return m_Locked.Add(entityKey);
			}
		}

		public void Unlock(GuidKey entityKey)
		{
			lock (m_Locked)
			{
				m_Locked.Remove(entityKey);
			}
		}
	}
}
