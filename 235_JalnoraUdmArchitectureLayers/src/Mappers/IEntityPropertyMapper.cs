using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for entity properties, scoped per model and optionally per entity.
	/// </summary>
	public interface IEntityPropertyMapper
	{
		/// <summary>
		/// Inserts a list of EntityProperty in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<EntityPropertyData> list);
		/// <summary>
		/// Inserts a EntityProperty in the model.
		/// </summary>
		EntityPropertyData Insert(EntityPropertyData entityProperty);
		/// <summary>
		/// Updates a EntityProperty in the model.
		/// </summary>
		void Update(EntityPropertyData entityProperty);
		/// <summary>
		/// Deletes a EntityProperty in the model.
		/// </summary>
		void Delete(EntityPropertyData entityProperty);
		/// <summary>
		/// Deletes a EntityProperty in the model by UdmModel.
		/// </summary>
		void DeleteByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Copies all the EntityProperty in the model by UdmModel.
		/// </summary>
		void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel);
		/// <summary>
		/// Deletes a EntityProperty in the model by UdmModel.UdmEntity.
		/// </summary>
		void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity);
		/// <summary>
		/// Copies all the EntityProperty in the model by UdmModel.UdmEntity.
		/// </summary>
		void CopyByUdmModel_UdmEntity(UdmModelKey srcUdmModel, UdmEntityKey srcUdmEntity, UdmModelKey destUdmModel, UdmEntityKey destUdmEntity);
		/// <summary>
		/// Validates whether the EntityProperty can be saved.
		/// </summary>
		bool Validate(EntityPropertyData entityProperty);
		/// <summary>
		/// Validates whether the EntityProperty can be saved.
		/// </summary>
		bool Validate(EntityPropertyData entityProperty, OutputMessages output);
	}
}
