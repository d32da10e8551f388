namespace Jalnora.Udm.Architecture.Common.Managers
{
	/// <summary>
	/// The manager of model cross reference objects that IManagerFactory hands out.
	/// </summary>
	public interface IModelCrossReferenceManager
	{
	}
}
