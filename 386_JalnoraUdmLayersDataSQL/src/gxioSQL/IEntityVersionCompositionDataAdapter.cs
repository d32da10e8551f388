using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Reads rows of the EntityVersionComposition table into a data set by key, and writes its changes back.
	/// </summary>
	public interface IEntityVersionCompositionDataAdapter
	{
		int Fill(DataSet dataSet, int componentEntityTypeId, int componentEntityId, int componentEntityVersionId, int compoundEntityTypeId, int compoundEntityId, int compoundEntityVersionId);

		int Update(DataSet dataSet);
	}
}
