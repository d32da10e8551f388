using Jalnora.Udm.Architecture.Common.Managers;
using Jalnora.Udm.Architecture.Data.Providers;

namespace Jalnora.Udm.Layers.BL.Managers
{
	/// <summary>
	/// The business layer's manager factory: it is itself the manager of each kind of UDM object
	/// and writes through the data layer's providers.
	/// </summary>
	public class BLManagers : IManagerFactory, IUdmEntityManager, IEntityVersionManager, IEntityPropertyManager, IEntityVersionCompositionManager, IUdmModelManager, IModelCrossReferenceManager, IModelEntityOutputManager, IModelEntityToTableManager, IModelEntityVersionManager, IModelEntityHistoryManager, IEntityTypeManager, IStateManager
	{
		public IUdmEntityManager UdmEntityManager { get { return this; } }
		public IEntityVersionManager EntityVersionManager { get { return this; } }
		public IEntityPropertyManager EntityPropertyManager { get { return this; } }
		public IEntityVersionCompositionManager EntityVersionCompositionManager { get { return this; } }
		public IUdmModelManager UdmModelManager { get { return this; } }
		public IModelCrossReferenceManager ModelCrossReferenceManager { get { return this; } }
		public IModelEntityOutputManager ModelEntityOutputManager { get { return this; } }
		public IModelEntityToTableManager ModelEntityToTableManager { get { return this; } }
		public IModelEntityVersionManager ModelEntityVersionManager { get { return this; } }
		public IModelEntityHistoryManager ModelEntityHistoryManager { get { return this; } }
		public IEntityTypeManager EntityTypeManager { get { return this; } }
		public IStateManager StateManager { get { return this; } }

		public void BulkInsertBasedOn(string connection, int modelId, int outputTypeId, int newOutputTypeId, bool toVersionIndependent)
		{
			DataProviders.ModelEntityOutputProvider.BulkInsertBasedOn(connection, modelId, outputTypeId, newOutputTypeId, toVersionIndependent);
		}
	}
}
