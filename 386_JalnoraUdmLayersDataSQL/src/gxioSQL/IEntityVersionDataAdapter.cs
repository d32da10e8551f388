using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the EntityVersion table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IEntityVersionDataAdapter
	{
		int Fill(DataSet dataSet, int entityTypeId, int entityId, int entityVersionId);

		int Update(DataSet dataSet);
	}
}
