namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of model entity version objects that IManagerFactory hands out.
	/// </summary>
	public interface IModelEntityVersionManager
	{
	}
}
