using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework
{
	/// <summary>The entity types a knowledge base knows, by id and by Guid.</summary>
	public class UdmTypeTable
	{
		private readonly List<IEntityType> m_Types = new List<IEntityType>();

		public IEnumerable<IEntityType> Types
		{
			get { return m_Types; }
		}

		public void Add(IEntityType type)
		{
			m_Types.Add(type);
		}

		public IEntityType Get(Func<IEntityType, bool> match)
		{
			return m_Types.FirstOrDefault(match);
		}

		public IEntityType GetEntityTypeById(int id)
		{
			return m_Types.Find(t => t.ID == id);
		}

		public IEntityType GetEntityTypeByGuid(Guid guid)
		{
			return m_Types.Find(t => t.GUID == guid);
		}
	}
}
