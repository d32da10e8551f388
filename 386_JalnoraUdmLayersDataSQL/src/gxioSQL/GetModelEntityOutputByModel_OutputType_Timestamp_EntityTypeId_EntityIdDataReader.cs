using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the outputs of one type of an entity in a model at a timestamp.
	/// </summary>
	public class GetModelEntityOutputByModel_OutputType_Timestamp_EntityTypeId_EntityIdDataReader : DataReaderHelper
	{
		public GetModelEntityOutputByModel_OutputType_Timestamp_EntityTypeId_EntityIdDataReader()
			: base("ModelEntityOutput", null)
		{
		}

		public IDataReader Open(int modelId, int outputTypeId, int entityTypeId, int entityId, DateTime outputTimestamp)
		{
			return Query("[ModelId] = @ModelId AND [OutputTypeId] = @OutputTypeId AND [EntityTypeId] = @EntityTypeId AND [EntityId] = @EntityId AND [OutputTimestamp] = @OutputTimestamp", null, "ModelId", modelId, "OutputTypeId", outputTypeId, "EntityTypeId", entityTypeId, "EntityId", entityId, "OutputTimestamp", outputTimestamp);
		}
	}
}
