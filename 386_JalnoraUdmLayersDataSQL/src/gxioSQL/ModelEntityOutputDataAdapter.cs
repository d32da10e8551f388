using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// The ModelEntityOutput table's adapter over the current connection and transaction.
	/// </summary>
	public class ModelEntityOutputDataAdapter : DataAdapterHelper, IModelEntityOutputDataAdapter
	{
		public ModelEntityOutputDataAdapter()
			: base("ModelEntityOutput", new[] { "ModelId", "EntityTypeId", "EntityId", "OutputEntityVersionId", "OutputTypeId", "OutputTypeVersion" }, null)
		{
		}

		public int Fill(DataSet dataSet, int modelId, int entityTypeId, int entityId, int outputEntityVersionId, int outputTypeId, int outputTypeVersion)
		{
			return FillBy(dataSet, "ModelId", modelId, "EntityTypeId", entityTypeId, "EntityId", entityId, "OutputEntityVersionId", outputEntityVersionId, "OutputTypeId", outputTypeId, "OutputTypeVersion", outputTypeVersion);
		}
	}
}
