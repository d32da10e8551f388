using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Layers.Data.SQL.Mappers;

namespace Jalnora.Udm.Layers.Data.SQL.Providers
{
	/// <summary>
	/// The SQL data layer's providers: each mapper of Mappers/ both reads (provider) and writes (mapper)
	/// its table, so one instance of each serves for the knowledge base's whole run.
	/// </summary>
	public class SQLProviders : IProviderFactory
	{
		private readonly IUdmEntityProvider m_UdmEntity = new UdmEntityMapper();
		private readonly IEntityVersionProvider m_EntityVersion = new EntityVersionMapper();
		private readonly IEntityPropertyProvider m_EntityProperty = new EntityPropertyMapper();
		private readonly IEntityVersionCompositionProvider m_EntityVersionComposition = new EntityVersionCompositionMapper();
		private readonly IUdmModelProvider m_UdmModel = new UdmModelMapper();
		private readonly IModelCrossReferenceProvider m_ModelCrossReference = new ModelCrossReferenceMapper();
		private readonly IModelEntityOutputProvider m_ModelEntityOutput = new ModelEntityOutputMapper();
		private readonly IModelEntityToTableProvider m_ModelEntityToTable = new ModelEntityToTableMapper();
		private readonly IModelEntityVersionProvider m_ModelEntityVersion = new ModelEntityVersionMapper();
		private readonly IModelEntityHistoryProvider m_ModelEntityHistory = new ModelEntityHistoryMapper();
		private readonly IEntityTypeProvider m_EntityType = new EntityTypeMapper();
		private readonly IStateProvider m_State = new StateMapper();

		public IUdmEntityProvider UdmEntityProvider { get { return m_UdmEntity; } }
		public IEntityVersionProvider EntityVersionProvider { get { return m_EntityVersion; } }
		public IEntityPropertyProvider EntityPropertyProvider { get { return m_EntityProperty; } }
		public IEntityVersionCompositionProvider EntityVersionCompositionProvider { get { return m_EntityVersionComposition; } }
		public IUdmModelProvider UdmModelProvider { get { return m_UdmModel; } }
		public IModelCrossReferenceProvider ModelCrossReferenceProvider { get { return m_ModelCrossReference; } }
		public IModelEntityOutputProvider ModelEntityOutputProvider { get { return m_ModelEntityOutput; } }
		public IModelEntityToTableProvider ModelEntityToTableProvider { get { return m_ModelEntityToTable; } }
		public IModelEntityVersionProvider ModelEntityVersionProvider { get { return m_ModelEntityVersion; } }
		public IModelEntityHistoryProvider ModelEntityHistoryProvider { get { return m_ModelEntityHistory; } }
		public IEntityTypeProvider EntityTypeProvider { get { return m_EntityType; } }
		public IStateProvider StateProvider { get { return m_State; } }
	}
}
