using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the EntityType table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IEntityTypeDataAdapter
	{
		int Fill(DataSet dataSet, int entityTypeId);

		int Update(DataSet dataSet);
	}
}
