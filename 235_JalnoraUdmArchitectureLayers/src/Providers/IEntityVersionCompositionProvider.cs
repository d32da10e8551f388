using System.Collections.Generic;

using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	/// <summary>
	/// Read side for compositions, queried by either end at version or entity level.
	/// </summary>
	public interface IEntityVersionCompositionProvider
	{
		/// <summary>
		/// Gets the object by its key.
		/// </summary>
		EntityVersionCompositionData Get(EntityVersionCompositionKey entityVersionCompositionKey);
		/// <summary>
		/// Gets the object by ComponentEntityVersion.
		/// </summary>
		IEnumerable<EntityVersionCompositionData> GetByComponentEntityVersion(EntityVersionKey componentEntityVersion);
		/// <summary>
		/// Gets the object by CompoundEntityVersion.
		/// </summary>
		IEnumerable<EntityVersionCompositionData> GetByCompoundEntityVersion(EntityVersionKey compoundEntityVersion);
		/// <summary>
		/// Gets the object by ComponentEntity.
		/// </summary>
		IEnumerable<EntityVersionCompositionData> GetByComponentEntity(UdmEntityKey componentEntity);
		/// <summary>
		/// Gets the object by CompoundEntity.
		/// </summary>
		IEnumerable<EntityVersionCompositionData> GetByCompoundEntity(UdmEntityKey compoundEntity);
		/// <summary>
		/// Gets the object by KB.
		/// </summary>
		IEnumerable<EntityVersionCompositionData> GetByKB(string kB);
	}
}
