namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of model entity to table objects that IObjectFactory hands out.
	/// </summary>
	public interface IModelEntityToTableFactory
	{
		Jalnora.Udm.Architecture.Common.Objects.IModelEntityToTable CreateModelEntityToTable(Jalnora.Udm.Architecture.Common.DataObjects.ModelEntityToTableData data);
	}
}
