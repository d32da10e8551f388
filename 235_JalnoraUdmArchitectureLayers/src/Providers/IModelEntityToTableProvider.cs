using System.Collections.Generic;

using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	/// <summary>
	/// Read side for entity-to-table mappings.
	/// </summary>
	public interface IModelEntityToTableProvider
	{
		/// <summary>
		/// Gets the object by its key.
		/// </summary>
		ModelEntityToTableData Get(ModelEntityToTableKey modelEntityToTableKey);
		/// <summary>
		/// Gets the object by UdmModel.UdmEntity.
		/// </summary>
		IEnumerable<ModelEntityToTableData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity);
		/// <summary>
		/// Gets the object by UdmModel.TableId.TablePK.
		/// </summary>
		IEnumerable<ModelEntityToTableData> GetByUdmModel_TableId_TablePK(UdmModelKey udmModel, int tableId, string tablePK);
		/// <summary>
		/// Gets the object by KB.
		/// </summary>
		IEnumerable<ModelEntityToTableData> GetByKB(string kB);
	}
}
