using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the Entity table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IEntityDataAdapter
	{
		int Fill(DataSet dataSet, int entityTypeId, int entityId);

		int Update(DataSet dataSet);
	}
}
