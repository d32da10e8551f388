using Jalnora.Udm.Architecture.Common.Collections;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Layers.Common.OwnedCollections;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>The version of an entity that a model holds, with the external tables it is mapped to.</summary>
	public class UdmModelEntityVersion : IModelEntityVersion
	{
		private readonly IModelEntityToTableCollection m_MappedTableEntries;

		public UdmModelEntityVersion(IUdmModel udmModel, IUdmEntity entity, IUdmEntityVersion entityVersion)
		{
			UdmModel = udmModel;
			UdmEntityVersion = entityVersion;
			m_MappedTableEntries = new OwnedModelEntityToTableCollection(udmModel, entity);
		}

		public UdmModelKey UdmModelKey
		{
			get { return UdmModel.Key; }
		}

		public IUdmModel UdmModel { get; set; }

		public IUdmEntityVersion UdmEntityVersion { get; }

		public int InternalUniqueId
		{
			get { return UdmEntityVersion.Type.ID; }
		}

		public IModelEntityToTableCollection MappedTableEntries
		{
			get { return m_MappedTableEntries; }
		}
	}
}
