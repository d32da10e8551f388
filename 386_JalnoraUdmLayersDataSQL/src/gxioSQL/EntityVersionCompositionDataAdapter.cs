using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The EntityVersionComposition table's adapter over the current connection and transaction.
	/// </summary>
	public class EntityVersionCompositionDataAdapter : DataAdapterHelper, IEntityVersionCompositionDataAdapter
	{
		public EntityVersionCompositionDataAdapter()
			: base("EntityVersionComposition", new[] { "ComponentEntityTypeId", "ComponentEntityId", "ComponentEntityVersionId", "CompoundEntityTypeId", "CompoundEntityId", "CompoundEntityVersionId" }, null)
		{
		}

		public int Fill(DataSet dataSet, int componentEntityTypeId, int componentEntityId, int componentEntityVersionId, int compoundEntityTypeId, int compoundEntityId, int compoundEntityVersionId)
		{
			return FillBy(dataSet, "ComponentEntityTypeId", componentEntityTypeId, "ComponentEntityId", componentEntityId, "ComponentEntityVersionId", componentEntityVersionId, "CompoundEntityTypeId", compoundEntityTypeId, "CompoundEntityId", compoundEntityId, "CompoundEntityVersionId", compoundEntityVersionId);
		}
	}
}
