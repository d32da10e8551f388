namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of entity type objects that IManagerFactory hands out.
	/// </summary>
	public interface IEntityTypeManager
	{
	}
}
