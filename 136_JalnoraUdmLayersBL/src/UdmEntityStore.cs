using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>The entities of a knowledge base and the models that hold them.</summary>
	public class UdmEntityStore
	{
		private readonly List<UdmEntity> m_Entities = new List<UdmEntity>();
		private readonly List<IUdmModel> m_Models = new List<IUdmModel>();

		/// <summary>Gets or sets the user new versions are saved by.</summary>
		public IUdmUser CurrentUser { get; set; } = new UdmUser(0, Environment.UserName);

		/// <summary>Gets the entities of the knowledge base, of every model.</summary>
		public IEnumerable<IUdmEntity> Entities
		{
			get { return m_Entities; }
		}

		public void AddModel(IUdmModel udmModel)
		{
			m_Models.Add(udmModel);
		}

		/// <summary>
		/// A new entity of the type, numbered after the last one of its type, held by the model
		/// given or, without one, by every model of the knowledge base.
		/// </summary>
		public IUdmEntity Create(IUdmTypeDefinition typeDefinition, IUdmModel udmModel)
		{
			int typeId = typeDefinition.Type.ID;
			int id = m_Entities.Where(e => e.Type.ID == typeId).Select(e => e.Id).DefaultIfEmpty(0).Max() + 1;
			UdmEntity entity = new UdmEntity(this, typeDefinition, id, CurrentUser);
			foreach (IUdmModel model in udmModel != null ? new[] { udmModel } : m_Models.ToArray())
			{
				entity.AddModelEntity(model);
			}
			m_Entities.Add(entity);
			return entity;
		}

		/// <summary>The entity of the key's type with its Guid, or with its id when the key has no Guid.</summary>
		public IUdmEntity Get(GuidKey key)
		{
			return m_Entities.Find(e => e.TypeKey.Id == key.TypeKey.Id && (key.GUID != Guid.Empty ? e.GUID == key.GUID : e.Id == key.Id));
		}

		internal void Remove(UdmEntity entity)
		{
			m_Entities.Remove(entity);
		}
	}
}
