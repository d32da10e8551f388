using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for entity versions, which belong to a single UdmEntity.
	/// </summary>
	public interface IEntityVersionMapper
	{
		/// <summary>
		/// Inserts a list of EntityVersion in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<EntityVersionData> list);
		/// <summary>
		/// Inserts a EntityVersion in the model.
		/// </summary>
		EntityVersionData Insert(EntityVersionData entityVersion);
		/// <summary>
		/// Updates a EntityVersion in the model.
		/// </summary>
		void Update(EntityVersionData entityVersion);
		/// <summary>
		/// Deletes a EntityVersion in the model.
		/// </summary>
		void Delete(EntityVersionData entityVersion);
		/// <summary>
		/// Deletes a EntityVersion in the model by UdmEntity.
		/// </summary>
		void DeleteByUdmEntity(UdmEntityKey udmEntity);
		/// <summary>
		/// Validates whether the EntityVersion can be saved.
		/// </summary>
		bool Validate(EntityVersionData entityVersion);
		/// <summary>
		/// Validates whether the EntityVersion can be saved.
		/// </summary>
		bool Validate(EntityVersionData entityVersion, OutputMessages output);
	}
}
