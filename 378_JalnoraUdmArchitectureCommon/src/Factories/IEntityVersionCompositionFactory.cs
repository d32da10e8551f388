namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of entity version composition objects that IObjectFactory hands out.
	/// </summary>
	public interface IEntityVersionCompositionFactory
	{
	}
}
