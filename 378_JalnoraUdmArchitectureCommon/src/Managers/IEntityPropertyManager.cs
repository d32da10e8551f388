namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of entity property objects that IManagerFactory hands out.
	/// </summary>
	public interface IEntityPropertyManager
	{
	}
}
