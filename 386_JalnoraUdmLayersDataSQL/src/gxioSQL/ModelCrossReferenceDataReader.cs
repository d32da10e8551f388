using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the ModelCrossReference table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class ModelCrossReferenceDataReader : DataReaderHelper
	{
		public ModelCrossReferenceDataReader()
			: base("ModelCrossReference", "[ModelId], [ToEntityTypeId], [ToEntityId], [FromEntityTypeId], [FromEntityId], [LinkType], [LinkTypeDetailId]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByModelIdToEntityTypeIdToEntityIdFromEntityTypeIdFromEntityIdLinkTypeLinkTypeDetailId(int modelId, int toEntityTypeId, int toEntityId, int fromEntityTypeId, int fromEntityId, int linkType, int linkTypeDetailId)
		{
			return Select(null, "ModelId", modelId, "ToEntityTypeId", toEntityTypeId, "ToEntityId", toEntityId, "FromEntityTypeId", fromEntityTypeId, "FromEntityId", fromEntityId, "LinkType", linkType, "LinkTypeDetailId", linkTypeDetailId);
		}

		public IDataReader OpenByModelIdToEntityTypeIdToEntityIdFromEntityTypeIdFromEntityId(int modelId, int toEntityTypeId, int toEntityId, int fromEntityTypeId, int fromEntityId)
		{
			return Select(null, "ModelId", modelId, "ToEntityTypeId", toEntityTypeId, "ToEntityId", toEntityId, "FromEntityTypeId", fromEntityTypeId, "FromEntityId", fromEntityId);
		}

		public IDataReader OpenByModelId(int modelId)
		{
			return Select(null, "ModelId", modelId);
		}

		public IDataReader OpenByModelIdToEntityTypeIdToEntityId(int modelId, int toEntityTypeId, int toEntityId)
		{
			return Select(null, "ModelId", modelId, "ToEntityTypeId", toEntityTypeId, "ToEntityId", toEntityId);
		}

		public IDataReader OpenByModelIdFromEntityTypeIdFromEntityId(int modelId, int fromEntityTypeId, int fromEntityId)
		{
			return Select(null, "ModelId", modelId, "FromEntityTypeId", fromEntityTypeId, "FromEntityId", fromEntityId);
		}

		public int DeleteByModelId(int modelId)
		{
			return DeleteWhere("ModelId", modelId);
		}

		public int DeleteByModelIdToEntityTypeIdToEntityId(int modelId, int toEntityTypeId, int toEntityId)
		{
			return DeleteWhere("ModelId", modelId, "ToEntityTypeId", toEntityTypeId, "ToEntityId", toEntityId);
		}

		public int DeleteByModelIdFromEntityTypeIdFromEntityId(int modelId, int fromEntityTypeId, int fromEntityId)
		{
			return DeleteWhere("ModelId", modelId, "FromEntityTypeId", fromEntityTypeId, "FromEntityId", fromEntityId);
		}
	}
}
