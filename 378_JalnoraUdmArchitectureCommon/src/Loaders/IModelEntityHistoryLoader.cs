namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of model entity history objects that ILoaderFactory hands out.
	/// </summary>
	public interface IModelEntityHistoryLoader
	{
	}
}
