using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	/// <summary>
	/// Read side for entity versions.
	/// </summary>
	public interface IEntityVersionProvider
	{
		/// <summary>
		/// Gets the object by its key.
		/// </summary>
		EntityVersionData Get(EntityVersionKey entityVersionKey);
		/// <summary>
		/// Gets the object by UdmEntity.
		/// </summary>
		IEnumerable<EntityVersionData> GetByUdmEntity(UdmEntityKey udmEntity);
		/// <summary>
		/// Gets the object by CompoundEntityVersion.
		/// </summary>
		IEnumerable<EntityVersionData> GetByCompoundEntityVersion(EntityVersionKey compoundEntityVersion);
		/// <summary>
		/// Gets the object by EntityType.EntityVersionName.
		/// </summary>
		IEnumerable<EntityVersionData> GetByEntityType_EntityVersionName(EntityTypeKey entityType, string entityVersionName);
		/// <summary>
		/// Gets the object by EntityType.EntityVersionName (About to use LIKE clause).
		/// </summary>
		IEnumerable<EntityVersionData> GetByPartialEntityType_EntityVersionName(EntityTypeKey entityType, string entityVersionName);
		/// <summary>
		/// Gets the object by KB.
		/// </summary>
		IEnumerable<EntityVersionData> GetByKB(string kB);
		/// <summary>
		/// Gets the object by UdmEntity.
		/// </summary>
		IEnumerable<EntityVersionData> GetByUdmEntityVersionOrderByVersionDesc(UdmEntityKey udmEntity);
		/// <summary>
		/// Gets the object by UdmEntity.VersionTimestamp.
		/// </summary>
		IEnumerable<EntityVersionData> GetByUdmEntity_VersionTimestamp(UdmEntityKey udmEntity, DateTime versionTimestamp);
	}
}
