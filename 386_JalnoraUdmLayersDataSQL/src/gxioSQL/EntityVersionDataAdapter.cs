using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The EntityVersion table's adapter over the current connection and transaction.
	/// </summary>
	public class EntityVersionDataAdapter : DataAdapterHelper, IEntityVersionDataAdapter
	{
		public EntityVersionDataAdapter()
			: base("EntityVersion", new[] { "EntityTypeId", "EntityId", "EntityVersionId" }, null)
		{
		}

		public int Fill(DataSet dataSet, int entityTypeId, int entityId, int entityVersionId)
		{
			return FillBy(dataSet, "EntityTypeId", entityTypeId, "EntityId", entityId, "EntityVersionId", entityVersionId);
		}
	}
}
