using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The EntityType table's adapter over the current connection and transaction.
	/// </summary>
	public class EntityTypeDataAdapter : DataAdapterHelper, IEntityTypeDataAdapter
	{
		public EntityTypeDataAdapter()
			: base("EntityType", new[] { "EntityTypeId" }, "EntityTypeId")
		{
		}

		public int Fill(DataSet dataSet, int entityTypeId)
		{
			return FillBy(dataSet, "EntityTypeId", entityTypeId);
		}
	}
}
