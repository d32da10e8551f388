using System;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>An entity type of a knowledge base, known by its id and its Guid.</summary>
	public class UdmEntityType : IEntityType
	{
		private readonly EntityTypeKey m_Key;

		public UdmEntityType(string kb, int id, Guid guid, bool isModelable)
		{
			m_Key = new EntityTypeKey(kb, id) { GUID = guid };
			IsModelable = isModelable;
			TypeDefinition = new UdmTypeDefinition(this);
		}

		public EntityTypeKey Key
		{
			get { return m_Key; }
		}

		public int ID
		{
			get { return m_Key.Id; }
		}

		public Guid GUID
		{
			get { return m_Key.GUID; }
		}

		public EntityTypeKey GetKey()
		{
			return m_Key;
		}

		public IUdmTypeDefinition TypeDefinition { get; }

		public bool IsModelable { get; }

		/// <summary>Gets or sets the namespace the type's names are unique in; null for none.</summary>
		public string Namespace { get; set; }

		public int InternalUniqueId
		{
			get { return m_Key.Id; }
		}
	}
}
