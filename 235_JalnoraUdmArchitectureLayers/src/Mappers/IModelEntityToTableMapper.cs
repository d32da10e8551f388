using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for mapping model entities to database table rows.
	/// </summary>
	public interface IModelEntityToTableMapper
	{
		/// <summary>
		/// Inserts a list of ModelEntityToTable in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<ModelEntityToTableData> list);
		/// <summary>
		/// Inserts a ModelEntityToTable in the model.
		/// </summary>
		ModelEntityToTableData Insert(ModelEntityToTableData modelEntityToTable);
		/// <summary>
		/// Updates a ModelEntityToTable in the model.
		/// </summary>
		void Update(ModelEntityToTableData modelEntityToTable);
		/// <summary>
		/// Deletes a ModelEntityToTable in the model.
		/// </summary>
		void Delete(ModelEntityToTableData modelEntityToTable);
		/// <summary>
		/// Deletes a ModelEntityToTable in the model by UdmModel.
		/// </summary>
		void DeleteByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Copies all the ModelEntityToTable in the model by UdmModel.
		/// </summary>
		void CopyByUdmModel(UdmModelKey srcUdmModel, UdmModelKey destUdmModel);
		/// <summary>
		/// Deletes a ModelEntityToTable in the model by UdmModel.UdmEntity.
		/// </summary>
		void DeleteByUdmModel_UdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity);
		/// <summary>
		/// Copies all the ModelEntityToTable in the model by UdmModel.UdmEntity.
		/// </summary>
		void CopyByUdmModel_UdmEntity(UdmModelKey srcUdmModel, UdmEntityKey srcUdmEntity, UdmModelKey destUdmModel, UdmEntityKey destUdmEntity);
		/// <summary>
		/// Validates whether the ModelEntityToTable can be saved.
		/// </summary>
		bool Validate(ModelEntityToTableData modelEntityToTable);
		/// <summary>
		/// Validates whether the ModelEntityToTable can be saved.
		/// </summary>
		bool Validate(ModelEntityToTableData modelEntityToTable, OutputMessages output);
	}
}
