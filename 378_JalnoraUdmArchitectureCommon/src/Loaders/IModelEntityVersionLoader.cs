namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of model entity version objects that ILoaderFactory hands out.
	/// </summary>
	public interface IModelEntityVersionLoader
	{
	}
}
