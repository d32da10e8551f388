namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of udm entity objects that IManagerFactory hands out.
	/// </summary>
	public interface IUdmEntityManager
	{
	}
}
