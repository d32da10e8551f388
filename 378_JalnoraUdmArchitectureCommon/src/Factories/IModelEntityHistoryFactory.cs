namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// The factory of model entity history objects that IObjectFactory hands out.
	/// </summary>
	public interface IModelEntityHistoryFactory
	{
	}
}
