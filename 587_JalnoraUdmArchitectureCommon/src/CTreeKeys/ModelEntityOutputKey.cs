using System;

namespace Jalnora.Udm.Architecture.Common.CTreeKeys
{
	/// <summary>
	/// Key of one output of an entity version in a model: output type and its version.
	/// </summary>
	[Serializable]
	public class ModelEntityOutputKey
	{
		protected int m_OutputTypeId;
		protected int m_OutputTypeVersion;
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected EntityVersionKey m_EntityVersionKey = new EntityVersionKey();
		public ModelEntityOutputKey() {}

		public ModelEntityOutputKey(UdmModelKey udmModel, EntityVersionKey entityVersion, int outputTypeId, int outputTypeVersion)
		{
			m_UdmModelKey = udmModel;
			m_EntityVersionKey = entityVersion;
			m_OutputTypeId = outputTypeId;
			m_OutputTypeVersion = outputTypeVersion;
		}

		public ModelEntityOutputKey(ModelEntityOutputKey key) : this(new UdmModelKey(key.UdmModelKey), new EntityVersionKey(key.EntityVersionKey), key.OutputTypeId, key.OutputTypeVersion) {}

		public UdmModelKey UdmModelKey
		{
			get { return m_UdmModelKey; }
			set { m_UdmModelKey = value; }
		}

		public EntityVersionKey EntityVersionKey
		{
			get { return m_EntityVersionKey; }
			set { m_EntityVersionKey = value; }
		}

		public int OutputTypeId
		{
			get { return m_OutputTypeId; }
			set { m_OutputTypeId = value; }
		}

		public int OutputTypeVersion
		{
			get { return m_OutputTypeVersion; }
			set { m_OutputTypeVersion = value; }
		}

		public int EntityId
		{
			get { return m_EntityVersionKey.UdmEntityKey.Id; }
			set { m_EntityVersionKey.UdmEntityKey.Id = value; }
		}
	}
}
