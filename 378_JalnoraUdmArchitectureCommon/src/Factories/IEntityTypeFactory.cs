namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of entity type objects that IObjectFactory hands out.
	/// </summary>
	public interface IEntityTypeFactory
	{
	}
}
