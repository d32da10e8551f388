namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of entity version objects that IManagerFactory hands out.
	/// </summary>
	public interface IEntityVersionManager
	{
	}
}
