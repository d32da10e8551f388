namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of model entity version objects that IObjectFactory hands out.
	/// </summary>
	public interface IModelEntityVersionFactory
	{
	}
}
