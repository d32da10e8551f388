using System;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework
{
	/// <summary>An entity type of the knowledge base, by the Guid the framework knows it by.</summary>
	public class EntityType
	{
		private readonly IEntityType m_UdmType;

		public EntityType(IEntityType udmType)
		{
			m_UdmType = udmType;
		}

		/// <summary>Gets the type's Guid.</summary>
		public Guid Id
		{
			get { return m_UdmType.GUID; }
		}

		/// <summary>Gets the UDM type ids this type stands for.</summary>
		public IEnumerable<int> Types
		{
			get { yield return m_UdmType.ID; }
		}

		public IUdmTypeDefinition TypeDefinition
		{
			get { return m_UdmType.TypeDefinition; }
		}

		public EntityTypeKey GetKey()
		{
			return m_UdmType.GetKey();
		}

		/// <summary>The Guids of the framework's own entity types: a model, the knowledge base (whose entity is its properties), a category, a folder and a knowledge base version (the Guids of their classes).</summary>
		public static class BuiltInType
		{
			public static readonly Guid Model = new Guid("00000000-0000-0000-0000-000000000002");
			public static readonly Guid KnowledgeBase = new Guid("00000000-0000-0000-0000-000000000009");
			public static readonly Guid Category = new Guid("00000000-0000-0000-0000-000000000006");
			public static readonly Guid Folder = new Guid("00000000-0000-0000-0000-000000000008");
			public static readonly Guid KnowledgeBaseVersion = new Guid("00000000-0000-0000-0000-000000000010");
			// The user entity type (KBUser); made for this build, nothing in the tree gives it.
			public static readonly Guid User = new Guid("8116ac4b-9165-4d46-8e04-801d38453694");
			// A version's revision (KBVersionRevision, the entity type it is created with); named by 670's CommitReminderEntity.
			public static readonly Guid KnowledgeBaseRevision = typeof(Jalnora.Architecture.Common.Objects.KBVersionRevision).GUID;
		}

		/// <summary>The type with this Guid in the knowledge base; null when it has none.</summary>
		public static EntityType GetTypeDefinition(Guid typeId, UdmKnowledgeBase kb)
		{
			IEntityType udmType = kb.Tools.TypeTable.GetEntityTypeByGuid(typeId);
			return udmType != null ? new EntityType(udmType) : null;
		}
	}
}
