namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// Gives the manager of each kind of UDM object; Managers.Factory holds the one in use.
	/// </summary>
	public interface IManagerFactory
	{
		IUdmEntityManager UdmEntityManager { get; }

		IEntityVersionManager EntityVersionManager { get; }

		IEntityPropertyManager EntityPropertyManager { get; }

		IEntityVersionCompositionManager EntityVersionCompositionManager { get; }

		IUdmModelManager UdmModelManager { get; }

		IModelCrossReferenceManager ModelCrossReferenceManager { get; }

		IModelEntityOutputManager ModelEntityOutputManager { get; }

		IModelEntityToTableManager ModelEntityToTableManager { get; }

		IModelEntityVersionManager ModelEntityVersionManager { get; }

		IModelEntityHistoryManager ModelEntityHistoryManager { get; }

		IEntityTypeManager EntityTypeManager { get; }

		IStateManager StateManager { get; }
	}
}
