using Jalnora.Udm.Architecture.Data.Mappers;
using Jalnora.Udm.Architecture.Layers.Mappers;

namespace Jalnora.Udm.Layers.BL.Mappers
{
	/// <summary>
	/// The business layer saves its data through the data layer's mappers, so each one is the
	/// mapper DataMappers holds at the time of the call.
	/// </summary>
	public class BLMappers : IMapperFactory
	{
		public IUdmEntityMapper UdmEntityMapper { get { return DataMappers.UdmEntityMapper; } }
		public IEntityVersionMapper EntityVersionMapper { get { return DataMappers.EntityVersionMapper; } }
		public IEntityPropertyMapper EntityPropertyMapper { get { return DataMappers.EntityPropertyMapper; } }
		public IEntityVersionCompositionMapper EntityVersionCompositionMapper { get { return DataMappers.EntityVersionCompositionMapper; } }
		public IUdmModelMapper UdmModelMapper { get { return DataMappers.UdmModelMapper; } }
		public IModelCrossReferenceMapper ModelCrossReferenceMapper { get { return DataMappers.ModelCrossReferenceMapper; } }
		public IModelEntityOutputMapper ModelEntityOutputMapper { get { return DataMappers.ModelEntityOutputMapper; } }
		public IModelEntityToTableMapper ModelEntityToTableMapper { get { return DataMappers.ModelEntityToTableMapper; } }
		public IModelEntityVersionMapper ModelEntityVersionMapper { get { return DataMappers.ModelEntityVersionMapper; } }
		public IModelEntityHistoryMapper ModelEntityHistoryMapper { get { return DataMappers.ModelEntityHistoryMapper; } }
		public IEntityTypeMapper EntityTypeMapper { get { return DataMappers.EntityTypeMapper; } }
		public IStateMapper StateMapper { get { return DataMappers.StateMapper; } }
	}
}
