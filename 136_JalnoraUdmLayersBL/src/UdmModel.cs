using Jalnora.Udm.Architecture.Common.Collections;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>A model of a knowledge base: the entities of its store that it holds.</summary>
	public class UdmModel : IUdmModel
	{
		private readonly UdmEntityStore m_Store;

		public UdmModel(UdmEntityStore store, UdmModelKey key, IEntityTypeCollection entityTypes)
		{
			m_Store = store;
			Key = key;
			EntityTypes = entityTypes;
		}

		public UdmModelKey Key { get; }

		public int Id
		{
			get { return Key.Id; }
		}

		public UdmModelKey ParentIdKey { get; set; }

		public IEntityTypeCollection EntityTypes { get; }

		public IUdmModel DraftModel { get; set; }

		public bool Exists(GuidKey key)
		{
			IUdmEntity entity = m_Store.Get(key);
			return entity != null && GetObject(entity) != null;
		}

		/// <summary>The entity itself when the model holds it; null otherwise.</summary>
		public object GetObject(IUdmEntity entity)
		{
			foreach (IUdmModelEntity modelEntity in entity.ModelEntities)
			{
				if (((UdmModelEntity)modelEntity).UdmModel == this)
				{
					return entity;
				}
			}
			return null;
		}
	}
}
