using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the ModelCrossReference table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IModelCrossReferenceDataAdapter
	{
		int Fill(DataSet dataSet, int modelId, int toEntityTypeId, int toEntityId, int fromEntityTypeId, int fromEntityId, int linkType, int linkTypeDetailId);

		int Update(DataSet dataSet);
	}
}
