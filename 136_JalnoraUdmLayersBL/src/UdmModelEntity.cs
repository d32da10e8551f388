using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>An entity as one model holds it.</summary>
	public class UdmModelEntity : IUdmModelEntity
	{
		private readonly IUdmEntity m_Entity;
		private UdmModelEntityVersion m_CurrentVersion;

		public UdmModelEntity(IUdmModel udmModel, IUdmEntity entity)
		{
			UdmModel = udmModel;
			m_Entity = entity;
		}

		public IUdmModel UdmModel { get; }

		/// <summary>The model's version of the entity; with create, the entity's current version is taken when the model has none.</summary>
		public IModelEntityVersion GetCurrentVersion(bool create)
		{
			if (m_CurrentVersion == null && create)
			{
				m_CurrentVersion = new UdmModelEntityVersion(UdmModel, m_Entity, (IUdmEntityVersion)m_Entity.CurrentVersion);
			}
			return m_CurrentVersion;
		}
	}
}
