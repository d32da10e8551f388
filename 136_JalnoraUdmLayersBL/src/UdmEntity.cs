using System;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>
	/// An entity of a knowledge base: its versions, the models that hold it and its parent. It is
	/// new until its current version is first named on save.
	/// </summary>
	public class UdmEntity : IUdmEntity, IUdmCompositeObject
	{
		private readonly UdmEntityStore m_Store;
		private readonly UdmEntityKey m_Key;
		private IEntityType m_Type;
		private readonly List<UdmEntityVersion> m_Versions = new List<UdmEntityVersion>();
		private readonly List<IUdmModelEntity> m_ModelEntities = new List<IUdmModelEntity>();
		private IUdmEntity m_Parent;
		private string m_Name;
		private bool m_IsNew = true;

		public UdmEntity(UdmEntityStore store, IUdmTypeDefinition typeDefinition, int id, IUdmUser user)
		{
			m_Store = store;
			m_Type = typeDefinition.Type;
			m_Key = new UdmEntityKey(m_Type.GetKey(), id) { GUID = Guid.NewGuid() };
			m_Versions.Add(new UdmEntityVersion(this, 1, typeDefinition, user));
		}

		public UdmEntityKey Key
		{
			get { return m_Key; }
		}

		public int Id
		{
			get { return m_Key.Id; }
			set { m_Key.Id = value; }
		}

		public int ID
		{
			get { return Id; }
		}

		public EntityTypeKey TypeKey
		{
			get { return m_Key.TypeKey; }
		}

		public IEntityType Type
		{
			get { return m_Type; }
			set
			{
				m_Type = value;
				m_Key.TypeKey = value.GetKey();
			}
		}

		public Guid GUID
		{
			get { return m_Key.GUID; }
		}

		public bool IsNew
		{
			get { return m_IsNew; }
		}

		public string Name
		{
			get { return m_Name; }
		}

		public void Rename(string name)
		{
			m_Name = name;
		}

		/// <summary>The model that first held the entity.</summary>
		public IUdmModel Model
		{
			get { return m_ModelEntities.Count > 0 ? ((UdmModelEntity)m_ModelEntities[0]).UdmModel : null; }
		}

		public IEntityVersion CurrentVersion
		{
			get { return m_Versions[m_Versions.Count - 1]; }
		}

		/// <summary>The saved version; null while the entity is new.</summary>
		public IUdmEntityVersion AcceptedVersion
		{
			get { return m_IsNew ? null : m_Versions[m_Versions.Count - 1]; }
		}

		public IUdmEntityVersion LastVersion
		{
			get { return m_Versions[m_Versions.Count - 1]; }
		}

		public IEnumerable<IUdmModelEntity> ModelEntities
		{
			get { return m_ModelEntities; }
		}

		public int InternalUniqueId
		{
			get { return m_Type.ID; }
		}

		public bool HasParent
		{
			get { return m_Parent != null; }
		}

		public IUdmEntity Parent
		{
			get { return m_Parent; }
		}

		internal void AddModelEntity(IUdmModel udmModel)
		{
			m_ModelEntities.Add(new UdmModelEntity(udmModel, this));
		}

		/// <summary>The entity of the store with the key becomes the parent; an unknown key leaves none.</summary>
		public void DoChangeParent(GuidKey parentKey)
		{
			m_Parent = m_Store.Get(parentKey);
		}

		/// <summary>Names the current version; from then on the entity is saved, not new.</summary>
		public void ChangeNameOfCurrentVersion(string name)
		{
			m_Versions[m_Versions.Count - 1].Name = name;
			m_Name = name;
			m_IsNew = false;
		}

		public void Delete()
		{
			m_Store.Remove(this);
		}
	}
}
