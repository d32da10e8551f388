using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for which entity versions a model holds, grouped by entity type.
	/// </summary>
	public interface IModelEntityVersionMapper
	{
		/// <summary>
		/// Inserts a list of ModelEntityVersion in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<ModelEntityVersionData> list);
		/// <summary>
		/// Inserts a ModelEntityVersion in the model.
		/// </summary>
		ModelEntityVersionData Insert(ModelEntityVersionData modelEntityVersion);
		/// <summary>
		/// Updates a ModelEntityVersion in the model.
		/// </summary>
		void Update(ModelEntityVersionData modelEntityVersion);
		/// <summary>
		/// Deletes a ModelEntityVersion in the model.
		/// </summary>
		void Delete(ModelEntityVersionData modelEntityVersion);
		/// <summary>
		/// Deletes a ModelEntityVersion in the model by UdmModel.
		/// </summary>
		void DeleteByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Copies all the ModelEntityVersion in the model by UdmModel.
		/// </summary>
		void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel);
		/// <summary>
		/// Deletes a ModelEntityVersion in the model by UdmModel.EntityType.
		/// </summary>
		void DeleteByUdmModel_EntityType(UdmModelKey udmModel, EntityTypeKey entityType);
		/// <summary>
		/// Validates whether the ModelEntityVersion can be saved.
		/// </summary>
		bool Validate(ModelEntityVersionData modelEntityVersion);
		/// <summary>
		/// Validates whether the ModelEntityVersion can be saved.
		/// </summary>
		bool Validate(ModelEntityVersionData modelEntityVersion, OutputMessages output);
	}
}
