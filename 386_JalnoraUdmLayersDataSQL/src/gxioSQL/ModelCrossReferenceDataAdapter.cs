using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The ModelCrossReference table's adapter over the current connection and transaction.
	/// </summary>
	public class ModelCrossReferenceDataAdapter : DataAdapterHelper, IModelCrossReferenceDataAdapter
	{
		public ModelCrossReferenceDataAdapter()
			: base("ModelCrossReference", new[] { "ModelId", "ToEntityTypeId", "ToEntityId", "FromEntityTypeId", "FromEntityId", "LinkType", "LinkTypeDetailId" }, null)
		{
		}

		public int Fill(DataSet dataSet, int modelId, int toEntityTypeId, int toEntityId, int fromEntityTypeId, int fromEntityId, int linkType, int linkTypeDetailId)
		{
			return FillBy(dataSet, "ModelId", modelId, "ToEntityTypeId", toEntityTypeId, "ToEntityId", toEntityId, "FromEntityTypeId", fromEntityTypeId, "FromEntityId", fromEntityId, "LinkType", linkType, "LinkTypeDetailId", linkTypeDetailId);
		}
	}
}
