using System;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Framework.Helpers
{
	internal static class EntityKeyHelpers
	{
		/// <summary>The version key of an entity known by its type Guid and its own Guid.</summary>
		internal static EntityVersionKey CreateEntityVersionKey(Guid typeGuid, Guid entityGuid)
		{
			EntityTypeKey typeKey = new EntityTypeKey { GUID = typeGuid };
			return new EntityVersionKey(new UdmEntityKey(typeKey, 0) { GUID = entityGuid }, 0);
		}
	}
}
