using Jalnora.Udm.Architecture.Layers.Mappers;


namespace Jalnora.Udm.Layers.Data.SQL.Mappers
{
	/// <summary>
	/// The SQL data layer's mappers: each mapper of Mappers/ both reads (provider) and writes (mapper)
	/// its table, so one instance of each serves for the knowledge base's whole run.
	/// </summary>
	public class SQLMappers : IMapperFactory
	{
		private readonly IUdmEntityMapper m_UdmEntity = new UdmEntityMapper();
		private readonly IEntityVersionMapper m_EntityVersion = new EntityVersionMapper();
		private readonly IEntityPropertyMapper m_EntityProperty = new EntityPropertyMapper();
		private readonly IEntityVersionCompositionMapper m_EntityVersionComposition = new EntityVersionCompositionMapper();
		private readonly IUdmModelMapper m_UdmModel = new UdmModelMapper();
		private readonly IModelCrossReferenceMapper m_ModelCrossReference = new ModelCrossReferenceMapper();
		private readonly IModelEntityOutputMapper m_ModelEntityOutput = new ModelEntityOutputMapper();
		private readonly IModelEntityToTableMapper m_ModelEntityToTable = new ModelEntityToTableMapper();
		private readonly IModelEntityVersionMapper m_ModelEntityVersion = new ModelEntityVersionMapper();
		private readonly IModelEntityHistoryMapper m_ModelEntityHistory = new ModelEntityHistoryMapper();
		private readonly IEntityTypeMapper m_EntityType = new EntityTypeMapper();
		private readonly IStateMapper m_State = new StateMapper();

		public IUdmEntityMapper UdmEntityMapper { get { return m_UdmEntity; } }
		public IEntityVersionMapper EntityVersionMapper { get { return m_EntityVersion; } }
		public IEntityPropertyMapper EntityPropertyMapper { get { return m_EntityProperty; } }
		public IEntityVersionCompositionMapper EntityVersionCompositionMapper { get { return m_EntityVersionComposition; } }
		public IUdmModelMapper UdmModelMapper { get { return m_UdmModel; } }
		public IModelCrossReferenceMapper ModelCrossReferenceMapper { get { return m_ModelCrossReference; } }
		public IModelEntityOutputMapper ModelEntityOutputMapper { get { return m_ModelEntityOutput; } }
		public IModelEntityToTableMapper ModelEntityToTableMapper { get { return m_ModelEntityToTable; } }
		public IModelEntityVersionMapper ModelEntityVersionMapper { get { return m_ModelEntityVersion; } }
		public IModelEntityHistoryMapper ModelEntityHistoryMapper { get { return m_ModelEntityHistory; } }
		public IEntityTypeMapper EntityTypeMapper { get { return m_EntityType; } }
		public IStateMapper StateMapper { get { return m_State; } }
	}
}
