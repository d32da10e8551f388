using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the ModelEntityOutput table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IModelEntityOutputDataAdapter
	{
		int Fill(DataSet dataSet, int modelId, int entityTypeId, int entityId, int outputEntityVersionId, int outputTypeId, int outputTypeVersion);

		int Update(DataSet dataSet);
	}
}
