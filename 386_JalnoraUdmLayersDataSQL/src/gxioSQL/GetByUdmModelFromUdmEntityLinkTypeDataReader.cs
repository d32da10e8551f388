using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the references of one link type from an entity in a model.
	/// </summary>
	public class GetByUdmModelFromUdmEntityLinkTypeDataReader : DataReaderHelper
	{
		public GetByUdmModelFromUdmEntityLinkTypeDataReader()
			: base("ModelCrossReference", null)
		{
		}

		public IDataReader Open(int modelId, int fromEntityTypeId, int fromEntityId, int linkType)
		{
			return Query("[ModelId] = @ModelId AND [FromEntityTypeId] = @FromEntityTypeId AND [FromEntityId] = @FromEntityId AND [LinkType] = @LinkType", null, "ModelId", modelId, "FromEntityTypeId", fromEntityTypeId, "FromEntityId", fromEntityId, "LinkType", linkType);
		}
	}
}
