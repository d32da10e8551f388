using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the EntityVersionComposition table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class EntityVersionCompositionDataReader : DataReaderHelper
	{
		public EntityVersionCompositionDataReader()
			: base("EntityVersionComposition", "[ComponentEntityTypeId], [ComponentEntityId], [ComponentEntityVersionId], [CompoundEntityTypeId], [CompoundEntityId], [CompoundEntityVersionId]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByComponentEntityTypeIdComponentEntityIdComponentEntityVersionIdCompoundEntityTypeIdCompoundEntityIdCompoundEntityVersionId(int componentEntityTypeId, int componentEntityId, int componentEntityVersionId, int compoundEntityTypeId, int compoundEntityId, int compoundEntityVersionId)
		{
			return Select(null, "ComponentEntityTypeId", componentEntityTypeId, "ComponentEntityId", componentEntityId, "ComponentEntityVersionId", componentEntityVersionId, "CompoundEntityTypeId", compoundEntityTypeId, "CompoundEntityId", compoundEntityId, "CompoundEntityVersionId", compoundEntityVersionId);
		}

		public IDataReader OpenByComponentEntityTypeIdComponentEntityIdComponentEntityVersionId(int componentEntityTypeId, int componentEntityId, int componentEntityVersionId)
		{
			return Select(null, "ComponentEntityTypeId", componentEntityTypeId, "ComponentEntityId", componentEntityId, "ComponentEntityVersionId", componentEntityVersionId);
		}

		public IDataReader OpenByCompoundEntityTypeIdCompoundEntityIdCompoundEntityVersionId(int compoundEntityTypeId, int compoundEntityId, int compoundEntityVersionId)
		{
			return Select(null, "CompoundEntityTypeId", compoundEntityTypeId, "CompoundEntityId", compoundEntityId, "CompoundEntityVersionId", compoundEntityVersionId);
		}

		public IDataReader OpenByComponentEntityTypeIdComponentEntityId(int componentEntityTypeId, int componentEntityId)
		{
			return Select(null, "ComponentEntityTypeId", componentEntityTypeId, "ComponentEntityId", componentEntityId);
		}

		public IDataReader OpenByCompoundEntityTypeIdCompoundEntityId(int compoundEntityTypeId, int compoundEntityId)
		{
			return Select(null, "CompoundEntityTypeId", compoundEntityTypeId, "CompoundEntityId", compoundEntityId);
		}

		public int DeleteByComponentEntityTypeIdComponentEntityId(int componentEntityTypeId, int componentEntityId)
		{
			return DeleteWhere("ComponentEntityTypeId", componentEntityTypeId, "ComponentEntityId", componentEntityId);
		}

		public int DeleteByCompoundEntityTypeIdCompoundEntityId(int compoundEntityTypeId, int compoundEntityId)
		{
			return DeleteWhere("CompoundEntityTypeId", compoundEntityTypeId, "CompoundEntityId", compoundEntityId);
		}
	}
}
