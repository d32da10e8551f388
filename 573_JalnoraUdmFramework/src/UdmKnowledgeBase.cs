using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework
{
	/// <summary>A knowledge base: its entity types, the guard of version changes and the store's frame for data.</summary>
	public class UdmKnowledgeBase : IUdmKnowledgeBase
	{
		private readonly UdmTools m_Tools = new UdmTools();
		private readonly UdmVersionChanger m_VersionChanger = new UdmVersionChanger();
		private readonly CompressionStream m_CompressionStream = new CompressionStream();

		public UdmKnowledgeBase(string name)
		{
			Name = name;
		}

		/// <summary>Raised before any knowledge base is created or opened.</summary>
		public static event System.EventHandler<Jalnora.Udm.Architecture.Common.BeforeCreateKBEventArgs> BeforeCreateKB;
		public static event System.EventHandler<Jalnora.Udm.Architecture.Common.BeforeOpenKBEventArgs> BeforeOpenKB;

		public string Name { get; }

		public UdmTools Tools
		{
			get { return m_Tools; }
		}

		public UdmTypeTable UdmEntityTypes
		{
			get { return m_Tools.TypeTable; }
		}

		/// <summary>Gets the entities of the knowledge base.</summary>
		public Jalnora.Udm.Layers.BL.UdmEntityStore UdmEntities { get; } = new Jalnora.Udm.Layers.BL.UdmEntityStore();

		public UdmVersionChanger UdmVersionChanger
		{
			get { return m_VersionChanger; }
		}

		public CompressionStream CompressionStream
		{
			get { return m_CompressionStream; }
		}

		/// <summary>Gets or sets where the knowledge base's data layer reads type and attribute entities.</summary>
		public IUdmDataSource DataSource { get; set; }

		/// <summary>Gets or sets the cross references the knowledge base's data layer keeps.</summary>
		public IUdmModelCrossReferences CrossReferences { get; set; }

		/// <summary>The framework object for a UDM object id: the entity type with that id; null for any other id.</summary>
		public object CreateObject(int internalUniqueId)
		{
			IEntityType udmType = Tools.TypeTable.GetEntityTypeById(internalUniqueId);
			return udmType != null ? new EntityType(udmType) : null;
		}

		/// <summary>Gets or sets whether the knowledge base is being loaded.</summary>
		public bool Loading { get; set; }

		/// <summary>Gets or sets the transaction the knowledge base is being loaded with.</summary>
		public ITransaction LoadingTransaction { get; set; }

		/// <summary>Gets or sets the transaction entities are saved and deleted with.</summary>
		public ITransaction CurrentTransaction { get; set; } = new InMemoryTransaction();

		/// <summary>Gets or sets the undo manager; null when changes are not undone.</summary>
		public UndoManager UndoManager { get; set; }

		public KeyManager KeyManager { get; } = new KeyManager();
	}
}
