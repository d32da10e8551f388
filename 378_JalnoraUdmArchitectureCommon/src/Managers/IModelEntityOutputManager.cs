namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of model entity output objects that IManagerFactory hands out.
	/// </summary>
	public interface IModelEntityOutputManager
	{
		/// <summary>
		/// Copies the outputs of type outputTypeId of a model into new rows of type newOutputTypeId.
		/// </summary>
		void BulkInsertBasedOn(string connection, int modelId, int outputTypeId, int newOutputTypeId, bool toVersionIndependent);
	}
}
