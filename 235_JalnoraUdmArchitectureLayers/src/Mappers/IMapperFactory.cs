/*
 * Groups twelve get-only properties, each returning one mapper interface, so callers reach every
 * entity's insert, update, delete and validate operations through a single factory object.
 */
using Jalnora.Udm.Architecture.Layers.Providers;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	public interface IMapperFactory
	{
		IUdmEntityMapper UdmEntityMapper { get; }
		IEntityVersionMapper EntityVersionMapper { get; }
		IEntityPropertyMapper EntityPropertyMapper { get; }
		IEntityVersionCompositionMapper EntityVersionCompositionMapper { get; }
		IUdmModelMapper UdmModelMapper { get; }
		IModelCrossReferenceMapper ModelCrossReferenceMapper { get; }
		IModelEntityOutputMapper ModelEntityOutputMapper { get; }
		IModelEntityToTableMapper ModelEntityToTableMapper { get; }
		IModelEntityVersionMapper ModelEntityVersionMapper { get; }
		IModelEntityHistoryMapper ModelEntityHistoryMapper { get; }
		IEntityTypeMapper EntityTypeMapper { get; }
		/// <summary>
		/// Unlike the other mappers, this one also declares lock lookup and release operations.
		/// </summary>
		IStateMapper StateMapper { get; }
	}
}
