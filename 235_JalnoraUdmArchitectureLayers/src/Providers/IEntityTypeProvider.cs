using System.Collections.Generic;

using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	/// <summary>
	/// Read side for entity types, always scoped to a knowledge base except Get.
	/// </summary>
	public interface IEntityTypeProvider
	{
		/// <summary>
		/// Gets the object by its key.
		/// </summary>
		EntityTypeData Get(EntityTypeKey entityTypeKey);
		/// <summary>
		/// Gets the object by KB.
		/// </summary>
		IEnumerable<EntityTypeData> GetByKB(string kB);
		/// <summary>
		/// Gets the object by KB.EntityTypeName.
		/// </summary>
		IEnumerable<EntityTypeData> GetByKB_EntityTypeName(string kB, string entityTypeName);
		/// <summary>
		/// Gets the object by KB.EntityTypeIsModelable.
		/// </summary>
		IEnumerable<EntityTypeData> GetByKB_EntityTypeIsModelable(string kB, int entityTypeIsModelable);
	}
}
