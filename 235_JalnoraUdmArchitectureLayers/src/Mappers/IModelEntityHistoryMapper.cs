using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for model-level entity history. There is no copy, so history stays with
	/// the model that made it.
	/// </summary>
	public interface IModelEntityHistoryMapper
	{
		/// <summary>
		/// Inserts a list of ModelEntityHistory in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<ModelEntityHistoryData> list);
		/// <summary>
		/// Inserts a ModelEntityHistory in the model.
		/// </summary>
		ModelEntityHistoryData Insert(ModelEntityHistoryData modelEntityHistory);
		/// <summary>
		/// Updates a ModelEntityHistory in the model.
		/// </summary>
		void Update(ModelEntityHistoryData modelEntityHistory);
		/// <summary>
		/// Deletes a ModelEntityHistory in the model.
		/// </summary>
		void Delete(ModelEntityHistoryData modelEntityHistory);
		/// <summary>
		/// Deletes a ModelEntityHistory in the model by UdmModel.
		/// </summary>
		void DeleteByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Validates whether the ModelEntityHistory can be saved.
		/// </summary>
		bool Validate(ModelEntityHistoryData modelEntityHistory);
		/// <summary>
		/// Validates whether the ModelEntityHistory can be saved.
		/// </summary>
		bool Validate(ModelEntityHistoryData modelEntityHistory, OutputMessages output);
	}
}
