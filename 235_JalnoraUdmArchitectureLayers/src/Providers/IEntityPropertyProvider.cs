using System.Collections.Generic;

using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	/// <summary>
	/// Read side for entity properties, filtered by model, entity, property id or knowledge base.
	/// </summary>
	public interface IEntityPropertyProvider
	{
		/// <summary>
		/// Gets the object by its key.
		/// </summary>
		EntityPropertyData Get(EntityPropertyKey entityPropertyKey);
		/// <summary>
		/// Gets the object by UdmModel.UdmEntity.
		/// </summary>
		IEnumerable<EntityPropertyData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity);
		/// <summary>
		/// Gets the object by UdmModel.
		/// </summary>
		IEnumerable<EntityPropertyData> GetByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Gets the object by UdmModel.ModelEntityPropertyId.
		/// </summary>
		IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId(UdmModelKey udmModel, int modelEntityPropertyId);
		/// <summary>
		/// Gets the object by UdmModel.ModelEntityPropertyId_ModelEntityPropertyValueShort.
		/// </summary>
		IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId_ModelEntityPropertyValueShort(UdmModelKey udmModel, int modelEntityPropertyId, string modelEntityPropertyValueShort);
		/// <summary>
		/// Gets the object by KB.
		/// </summary>
		IEnumerable<EntityPropertyData> GetByKB(string kB);
	}
}
