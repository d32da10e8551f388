using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The Entity table's adapter over the current connection and transaction.
	/// </summary>
	public class EntityDataAdapter : DataAdapterHelper, IEntityDataAdapter
	{
		public EntityDataAdapter()
			: base("Entity", new[] { "EntityTypeId", "EntityId" }, null)
		{
		}

		public int Fill(DataSet dataSet, int entityTypeId, int entityId)
		{
			return FillBy(dataSet, "EntityTypeId", entityTypeId, "EntityId", entityId);
		}
	}
}
