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

		public string Name { get; }

		public UdmTools Tools
		{
			get { return m_Tools; }
		}

		public UdmTypeTable UdmEntityTypes
		{
			get { return m_Tools.TypeTable; }
		}

		public UdmVersionChanger UdmVersionChanger
		{
			get { return m_VersionChanger; }
		}

		public CompressionStream CompressionStream
		{
			get { return m_CompressionStream; }
		}

		/// <summary>Gets or sets the cross references the knowledge base's data layer keeps.</summary>
		public IUdmModelCrossReferences CrossReferences { get; set; }

		/// <summary>Gets or sets whether the knowledge base is being loaded.</summary>
		public bool Loading { get; set; }
	}
}
