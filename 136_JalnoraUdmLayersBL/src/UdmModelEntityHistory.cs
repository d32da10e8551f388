using System;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>One history entry of an entity in a model: the entity version the model holds and when it was made.</summary>
	public class UdmModelEntityHistory : IModelEntityHistory
	{
		private readonly IEntityVersion m_Version;

		public UdmModelEntityHistory(IUdmModel udmModel, IUdmEntity udmEntity, IEntityVersion version)
		{
			UdmModel = udmModel;
			UdmEntity = udmEntity;
			m_Version = version;
			HistoryEntryId = version.Id;
		}

		public int HistoryEntryId { get; set; }

		public UdmModelKey UdmModelKey
		{
			get { return UdmModel.Key; }
		}

		public UdmEntityKey UdmEntityKey
		{
			get { return UdmEntity.Key; }
		}

		public IUdmModel UdmModel { get; set; }

		public IUdmEntity UdmEntity { get; set; }

		public DateTime Timestamp
		{
			get { return m_Version.VersionTimeStamp; }
		}

		public int EntityVersionId
		{
			get { return m_Version.Id; }
		}
	}
}
