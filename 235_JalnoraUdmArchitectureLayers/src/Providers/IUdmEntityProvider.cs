/*
 * Declares lookups for UDM entity records by key, type, start entity, KB with entity guid, or KB
 * alone, returning one record or sequences.
 */
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using System;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	public interface IUdmEntityProvider
	{
		UdmEntityData Get(UdmEntityKey udmEntityKey);
		IEnumerable<UdmEntityData> GetByType(EntityTypeKey type);
		UdmEntityData GetByStartEntity(UdmEntityKey startEntity);
		UdmEntityData GetByKB_EntityGuid(string kB, string entityGuid);

		IEnumerable<UdmEntityData> GetByKB(String kB);
	}
}
