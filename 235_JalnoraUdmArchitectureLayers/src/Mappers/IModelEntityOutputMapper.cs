using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for generated entity outputs per model. Unlike other model data,
	/// outputs are never copied across models.
	/// </summary>
	public interface IModelEntityOutputMapper
	{
		/// <summary>
		/// Inserts a list of ModelEntityOutput in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<ModelEntityOutputData> list);
		/// <summary>
		/// Inserts a ModelEntityOutput in the model.
		/// </summary>
		ModelEntityOutputData Insert(ModelEntityOutputData modelEntityOutput);
		/// <summary>
		/// Updates a ModelEntityOutput in the model.
		/// </summary>
		void Update(ModelEntityOutputData modelEntityOutput);
		/// <summary>
		/// Deletes a ModelEntityOutput in the model.
		/// </summary>
		void Delete(ModelEntityOutputData modelEntityOutput);
		/// <summary>
		/// Deletes a ModelEntityOutput in the model by UdmModel.
		/// </summary>
		void DeleteByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Validates whether the ModelEntityOutput can be saved.
		/// </summary>
		bool Validate(ModelEntityOutputData modelEntityOutput);
		/// <summary>
		/// Validates whether the ModelEntityOutput can be saved.
		/// </summary>
		bool Validate(ModelEntityOutputData modelEntityOutput, OutputMessages output);
	}
}
