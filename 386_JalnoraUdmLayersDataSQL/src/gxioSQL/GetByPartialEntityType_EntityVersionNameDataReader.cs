using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the versions of an entity type whose name matches a LIKE pattern.
	/// </summary>
	public class GetByPartialEntityType_EntityVersionNameDataReader : DataReaderHelper
	{
		public GetByPartialEntityType_EntityVersionNameDataReader()
			: base("EntityVersion", null)
		{
		}

		public IDataReader Open(int entityTypeId, string entityVersionName)
		{
			return Query("[EntityTypeId] = @EntityTypeId AND [EntityVersionName] LIKE @EntityVersionName", null, "EntityTypeId", entityTypeId, "EntityVersionName", entityVersionName);
		}
	}
}
