using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Mappers
{
	/// <summary>
	/// Persistence contract for entities themselves; versions are handled by IEntityVersionMapper.
	/// </summary>
	public interface IUdmEntityMapper
	{
		/// <summary>
		/// Inserts a list of UdmEntity in the model.
		/// </summary>
		///<remarks> This solution helps to improve performance on load process. </remarks>
		void Insert(List<UdmEntityData> list);
		/// <summary>
		/// Inserts a UdmEntity in the model.
		/// </summary>
		UdmEntityData Insert(UdmEntityData udmEntity);
		/// <summary>
		/// Updates a UdmEntity in the model.
		/// </summary>
		void Update(UdmEntityData udmEntity);
		/// <summary>
		/// Deletes a UdmEntity in the model.
		/// </summary>
		void Delete(UdmEntityData udmEntity);
		/// <summary>
		/// Validates whether the UdmEntity can be saved.
		/// </summary>
		bool Validate(UdmEntityData udmEntity);
		/// <summary>
		/// Validates whether the UdmEntity can be saved.
		/// </summary>
		bool Validate(UdmEntityData udmEntity, OutputMessages output);
	}
}
