namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of udm entity objects that IObjectFactory hands out.
	/// </summary>
	public interface IUdmEntityFactory
	{
	}
}
