namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of udm model objects that IManagerFactory hands out.
	/// </summary>
	public interface IUdmModelManager
	{
	}
}
