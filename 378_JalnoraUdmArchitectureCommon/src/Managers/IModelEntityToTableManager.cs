namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of model entity to table objects that IManagerFactory hands out.
	/// </summary>
	public interface IModelEntityToTableManager
	{
	}
}
