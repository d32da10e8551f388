using System.Collections.Generic;

namespace Jalnora.Udm.Framework
{
	/// <summary>The entities of a model that are in memory, by key.</summary>
	public class EntityCache
	{
		private readonly Dictionary<EntityKey, Entity> m_Entities = new Dictionary<EntityKey, Entity>();

		public void Add(Entity entity)
		{
			m_Entities[entity.Key] = entity;
		}

		/// <summary>The entity with the key; null when the model holds none in memory.</summary>
		public Entity Get(EntityKey key)
		{
			Entity entity;
			return m_Entities.TryGetValue(key, out entity) ? entity : null;
		}
	}
}
