/*
 * Groups twelve provider contracts behind one object, letting callers reach every lookup service
 * through a single dependency. All members are get-only properties, so the implementing factory
 * decides how each provider is created or shared.
 */
using Jalnora.Udm.Architecture.Layers.Providers;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	public interface IProviderFactory
	{
		IUdmEntityProvider UdmEntityProvider { get; }
		IEntityVersionProvider EntityVersionProvider { get; }
		IEntityPropertyProvider EntityPropertyProvider { get; }
		IEntityVersionCompositionProvider EntityVersionCompositionProvider { get; }
		IUdmModelProvider UdmModelProvider { get; }
		IModelCrossReferenceProvider ModelCrossReferenceProvider { get; }
		IModelEntityOutputProvider ModelEntityOutputProvider { get; }
		IModelEntityToTableProvider ModelEntityToTableProvider { get; }
		IModelEntityVersionProvider ModelEntityVersionProvider { get; }
		IModelEntityHistoryProvider ModelEntityHistoryProvider { get; }
		IEntityTypeProvider EntityTypeProvider { get; }
		IStateProvider StateProvider { get; }
	}
}
