namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// Gives the loader of each kind of UDM object; Loaders.Factory holds the one in use.
	/// </summary>
	public interface ILoaderFactory
	{
		IUdmEntityLoader UdmEntityLoader { get; }

		IEntityVersionLoader EntityVersionLoader { get; }

		IEntityPropertyLoader EntityPropertyLoader { get; }

		IEntityVersionCompositionLoader EntityVersionCompositionLoader { get; }

		IUdmModelLoader UdmModelLoader { get; }

		IModelCrossReferenceLoader ModelCrossReferenceLoader { get; }

		IModelEntityOutputLoader ModelEntityOutputLoader { get; }

		IModelEntityToTableLoader ModelEntityToTableLoader { get; }

		IModelEntityVersionLoader ModelEntityVersionLoader { get; }

		IModelEntityHistoryLoader ModelEntityHistoryLoader { get; }

		IEntityTypeLoader EntityTypeLoader { get; }

		IStateLoader StateLoader { get; }
	}
}
