using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Opens a reader on the outputs of one type in a model at a timestamp.
	/// </summary>
	public class GetModelEntityOutputByModel_OutputType_TimestampDataReader : DataReaderHelper
	{
		public GetModelEntityOutputByModel_OutputType_TimestampDataReader()
			: base("ModelEntityOutput", null)
		{
		}

		public IDataReader Open(int modelId, int outputTypeId, DateTime outputTimestamp)
		{
			return Query("[ModelId] = @ModelId AND [OutputTypeId] = @OutputTypeId AND [OutputTimestamp] = @OutputTimestamp", null, "ModelId", modelId, "OutputTypeId", outputTypeId, "OutputTimestamp", outputTimestamp);
		}
	}
}
