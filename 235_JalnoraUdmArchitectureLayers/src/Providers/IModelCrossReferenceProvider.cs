using System.Collections.Generic;

using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.DataObjects;

namespace Jalnora.Udm.Architecture.Layers.Providers
{
	/// <summary>
	/// Read side for cross-references; the ToEntity and FromEntity arguments are separate keys, so
	/// link direction matters.
	/// </summary>
	public interface IModelCrossReferenceProvider
	{
		/// <summary>
		/// Gets the object by its key.
		/// </summary>
		ModelCrossReferenceData Get(ModelCrossReferenceKey modelCrossReferenceKey);
		/// <summary>
		/// Gets the object by UdmModel.ToEntity.FromEntity.
		/// </summary>
		IEnumerable<ModelCrossReferenceData> GetByUdmModelToEntityFromEntity(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity);
		/// <summary>
		/// Gets the object by UdmModel.
		/// </summary>
		IEnumerable<ModelCrossReferenceData> GetByUdmModel(UdmModelKey udmModel);
		/// <summary>
		/// Gets the object by UdmModel.ToEntity.
		/// </summary>
		IEnumerable<ModelCrossReferenceData> GetByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity);
		/// <summary>
		/// Gets the object by UdmModel.FromEntity.
		/// </summary>
		IEnumerable<ModelCrossReferenceData> GetByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity);
		/// <summary>
		/// Gets the object by UdmModel.FromEntity.LinkType.
		/// </summary>
		IEnumerable<ModelCrossReferenceData> GetByUdmModel_FromEntity_LinkType(UdmModelKey udmModel, UdmEntityKey fromEntity, int linkType);
		/// <summary>
		/// Gets the object by KB.
		/// </summary>
		IEnumerable<ModelCrossReferenceData> GetByKB(string kB);
	}
}
