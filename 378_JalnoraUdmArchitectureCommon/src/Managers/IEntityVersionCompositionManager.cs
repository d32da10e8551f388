namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of entity version composition objects that IManagerFactory hands out.
	/// </summary>
	public interface IEntityVersionCompositionManager
	{
	}
}
