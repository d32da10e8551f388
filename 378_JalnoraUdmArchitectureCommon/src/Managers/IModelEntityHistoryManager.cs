namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of model entity history objects that IManagerFactory hands out.
	/// </summary>
	public interface IModelEntityHistoryManager
	{
	}
}
