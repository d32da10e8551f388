namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of udm model objects that IObjectFactory hands out.
	/// </summary>
	public interface IUdmModelFactory
	{
	}
}
