using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the ModelEntityOutput table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class ModelEntityOutputDataReader : DataReaderHelper
	{
		public ModelEntityOutputDataReader()
			: base("ModelEntityOutput", "[ModelId], [EntityTypeId], [EntityId], [OutputEntityVersionId], [OutputTypeId], [OutputTypeVersion]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByModelIdEntityTypeIdEntityIdOutputEntityVersionIdOutputTypeIdOutputTypeVersion(int modelId, int entityTypeId, int entityId, int outputEntityVersionId, int outputTypeId, int outputTypeVersion)
		{
			return Select(null, "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId, "OutputEntityVersionId", outputEntityVersionId, "OutputTypeId", outputTypeId, "OutputTypeVersion", outputTypeVersion);
		}

		public IDataReader OpenByModelIdEntityTypeIdEntityIdOutputEntityVersionId(int modelId, int entityTypeId, int entityId, int outputEntityVersionId)
		{
			return Select(null, "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId, "OutputEntityVersionId", outputEntityVersionId);
		}

		public IDataReader OpenByModelId(int modelId)
		{
			return Select(null, "ModelId", modelId);
		}

		public int DeleteByModelId(int modelId)
		{
			return DeleteWhere("ModelId", modelId);
		}
	}
}
