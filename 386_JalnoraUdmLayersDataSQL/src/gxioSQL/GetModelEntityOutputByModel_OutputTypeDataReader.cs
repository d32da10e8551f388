using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the outputs of one type in a model.
	/// </summary>
	public class GetModelEntityOutputByModel_OutputTypeDataReader : DataReaderHelper
	{
		public GetModelEntityOutputByModel_OutputTypeDataReader()
			: base("ModelEntityOutput", null)
		{
		}

		public IDataReader Open(int modelId, int outputTypeId)
		{
			return Query("[ModelId] = @ModelId AND [OutputTypeId] = @OutputTypeId", null, "ModelId", modelId, "OutputTypeId", outputTypeId);
		}
	}
}
