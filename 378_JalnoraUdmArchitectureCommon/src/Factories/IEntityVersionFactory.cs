namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of entity version objects that IObjectFactory hands out.
	/// </summary>
	public interface IEntityVersionFactory
	{
	}
}
