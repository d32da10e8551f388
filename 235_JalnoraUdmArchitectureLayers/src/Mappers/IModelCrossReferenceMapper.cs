using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for cross-references between a from-entity and a to-entity inside a
	/// model.
	/// </summary>
	public interface IModelCrossReferenceMapper
	{
		/// <summary>
		/// Inserts a list of ModelCrossReference in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<ModelCrossReferenceData> list);
		/// <summary>
		/// Inserts a ModelCrossReference in the model.
		/// </summary>
		ModelCrossReferenceData Insert(ModelCrossReferenceData modelCrossReference);
		/// <summary>
		/// Updates a ModelCrossReference in the model.
		/// </summary>
		void Update(ModelCrossReferenceData modelCrossReference);
		/// <summary>
		/// Deletes a ModelCrossReference in the model.
		/// </summary>
		void Delete(ModelCrossReferenceData modelCrossReference);
		/// <summary>
		/// Deletes a ModelCrossReference in the model by UdmModel.
		/// </summary>
		void DeleteByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Copies all the ModelCrossReference in the model by UdmModel.
		/// </summary>
		void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel);
		/// <summary>
		/// Deletes a ModelCrossReference in the model by UdmModel.ToEntity.
		/// </summary>
		void DeleteByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity);
		/// <summary>
		/// Deletes a ModelCrossReference in the model by UdmModel.FromEntity.
		/// </summary>
		void DeleteByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity);
		/// <summary>
		/// Copies all the ModelCrossReference in the model by UdmModel.FromEntity.
		/// </summary>
		void CopyByUdmModel_FromEntity(UdmModelKey srcUdmModel, UdmEntityKey srcFromEntity, UdmModelKey destUdmModel, UdmEntityKey destFromEntity);
		/// <summary>
		/// Validates whether the ModelCrossReference can be saved.
		/// </summary>
		bool Validate(ModelCrossReferenceData modelCrossReference);
		/// <summary>
		/// Validates whether the ModelCrossReference can be saved.
		/// </summary>
		bool Validate(ModelCrossReferenceData modelCrossReference, OutputMessages output);
	}
}
