using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of a reference, in a model, from one entity to another, with its link type and detail.
	/// </summary>
	[Serializable]
	public class ModelCrossReferenceKey
	{
		protected int m_LinkType;
		protected int m_LinkTypeDetailId;
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_ToEntityKey = new UdmEntityKey();
		protected UdmEntityKey m_FromEntityKey = new UdmEntityKey();
		public ModelCrossReferenceKey() {}

		public ModelCrossReferenceKey(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity, int linkType, int linkTypeDetailId)
		{
			m_UdmModelKey = udmModel;
			m_ToEntityKey = toEntity;
			m_FromEntityKey = fromEntity;
			m_LinkType = linkType;
			m_LinkTypeDetailId = linkTypeDetailId;
		}

		public ModelCrossReferenceKey(ModelCrossReferenceKey key) : this(new UdmModelKey(key.UdmModelKey), new UdmEntityKey(key.ToEntityKey), new UdmEntityKey(key.FromEntityKey), key.LinkType, key.LinkTypeDetailId) {}

		public UdmModelKey UdmModelKey
		{
			get { return m_UdmModelKey; }
			set { m_UdmModelKey = value; }
		}

		public UdmEntityKey ToEntityKey
		{
			get { return m_ToEntityKey; }
			set { m_ToEntityKey = value; }
		}

		public UdmEntityKey FromEntityKey
		{
			get { return m_FromEntityKey; }
			set { m_FromEntityKey = value; }
		}

		public int LinkType
		{
			get { return m_LinkType; }
			set { m_LinkType = value; }
		}

		public int LinkTypeDetailId
		{
			get { return m_LinkTypeDetailId; }
			set { m_LinkTypeDetailId = value; }
		}
	}
}
