using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens readers on the EntityType table, in key order, and deletes its rows by the same filters.
	/// </summary>
	public class EntityTypeDataReader : DataReaderHelper
	{
		public EntityTypeDataReader()
			: base("EntityType", "[EntityTypeId]")
		{
		}

		public IDataReader Open()
		{
			return Select(null);
		}

		public IDataReader OpenByEntityTypeId(int entityTypeId)
		{
			return Select(null, "EntityTypeId", entityTypeId);
		}

		public IDataReader OpenByEntityTypeName(string entityTypeName)
		{
			return Select(null, "EntityTypeName", entityTypeName);
		}

		public IDataReader OpenByEntityTypeIsModelable(int entityTypeIsModelable)
		{
			return Select(null, "EntityTypeIsModelable", entityTypeIsModelable);
		}
	}
}
