namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of state objects that IManagerFactory hands out.
	/// </summary>
	public interface IStateManager
	{
	}
}
