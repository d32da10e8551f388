using Jalnora.Udm.Architecture.Data.Providers;
using Jalnora.Udm.Architecture.Layers.Providers;

namespace Jalnora.Udm.Layers.BL.Providers
{
	/// <summary>
	/// The business layer reads and writes its data through the data layer's providers, so each
	/// one is the provider DataProviders holds at the time of the call.
	/// </summary>
	public class BLProviders : IProviderFactory
	{
		public IUdmEntityProvider UdmEntityProvider { get { return DataProviders.UdmEntityProvider; } }
		public IEntityVersionProvider EntityVersionProvider { get { return DataProviders.EntityVersionProvider; } }
		public IEntityPropertyProvider EntityPropertyProvider { get { return DataProviders.EntityPropertyProvider; } }
		public IEntityVersionCompositionProvider EntityVersionCompositionProvider { get { return DataProviders.EntityVersionCompositionProvider; } }
		public IUdmModelProvider UdmModelProvider { get { return DataProviders.UdmModelProvider; } }
		public IModelCrossReferenceProvider ModelCrossReferenceProvider { get { return DataProviders.ModelCrossReferenceProvider; } }
		public IModelEntityOutputProvider ModelEntityOutputProvider { get { return DataProviders.ModelEntityOutputProvider; } }
		public IModelEntityToTableProvider ModelEntityToTableProvider { get { return DataProviders.ModelEntityToTableProvider; } }
		public IModelEntityVersionProvider ModelEntityVersionProvider { get { return DataProviders.ModelEntityVersionProvider; } }
		public IModelEntityHistoryProvider ModelEntityHistoryProvider { get { return DataProviders.ModelEntityHistoryProvider; } }
		public IEntityTypeProvider EntityTypeProvider { get { return DataProviders.EntityTypeProvider; } }
		public IStateProvider StateProvider { get { return DataProviders.StateProvider; } }
	}
}
