using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for entity types; no model-scoped bulk delete or copy exists here.
	/// </summary>
	public interface IEntityTypeMapper
	{
		/// <summary>
		/// Inserts a list of EntityType in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<EntityTypeData> list);
		/// <summary>
		/// Inserts a EntityType in the model.
		/// </summary>
		EntityTypeData Insert(EntityTypeData entityType);
		/// <summary>
		/// Updates a EntityType in the model.
		/// </summary>
		void Update(EntityTypeData entityType);
		/// <summary>
		/// Deletes a EntityType in the model.
		/// </summary>
		void Delete(EntityTypeData entityType);
		/// <summary>
		/// Validates whether the EntityType can be saved.
		/// </summary>
		bool Validate(EntityTypeData entityType);
		/// <summary>
		/// Validates whether the EntityType can be saved.
		/// </summary>
		bool Validate(EntityTypeData entityType, OutputMessages output);
	}
}
