using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for models; data scoped by model is deleted or copied through the other
	/// mappers.
	/// </summary>
	public interface IUdmModelMapper
	{
		/// <summary>
		/// Inserts a list of UdmModel in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<UdmModelData> list);
		/// <summary>
		/// Inserts a UdmModel in the model.
		/// </summary>
		UdmModelData Insert(UdmModelData udmModel);
		/// <summary>
		/// Updates a UdmModel in the model.
		/// </summary>
		void Update(UdmModelData udmModel);
		/// <summary>
		/// Deletes a UdmModel in the model.
		/// </summary>
		void Delete(UdmModelData udmModel);
		/// <summary>
		/// Validates whether the UdmModel can be saved.
		/// </summary>
		bool Validate(UdmModelData udmModel);
		/// <summary>
		/// Validates whether the UdmModel can be saved.
		/// </summary>
		bool Validate(UdmModelData udmModel, OutputMessages output);
	}
}
