using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for compositions linking a compound entity to its component entities.
	/// </summary>
	public interface IEntityVersionCompositionMapper
	{
		/// <summary>
		/// Inserts a list of EntityVersionComposition in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<EntityVersionCompositionData> list);
		/// <summary>
		/// Inserts a EntityVersionComposition in the model.
		/// </summary>
		EntityVersionCompositionData Insert(EntityVersionCompositionData entityVersionComposition);
		/// <summary>
		/// Updates a EntityVersionComposition in the model.
		/// </summary>
		void Update(EntityVersionCompositionData entityVersionComposition);
		/// <summary>
		/// Deletes a EntityVersionComposition in the model.
		/// </summary>
		void Delete(EntityVersionCompositionData entityVersionComposition);
		/// <summary>
		/// Deletes a EntityVersionComposition in the model by ComponentEntity.
		/// </summary>
		void DeleteByComponentEntity(UdmEntityKey componentEntity);
		/// <summary>
		/// Deletes a EntityVersionComposition in the model by CompoundEntity.
		/// </summary>
		void DeleteByCompoundEntity(UdmEntityKey compoundEntity);
		/// <summary>
		/// Validates whether the EntityVersionComposition can be saved.
		/// </summary>
		bool Validate(EntityVersionCompositionData entityVersionComposition);
		/// <summary>
		/// Validates whether the EntityVersionComposition can be saved.
		/// </summary>
		bool Validate(EntityVersionCompositionData entityVersionComposition, OutputMessages output);
	}
}
