namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of model entity output objects that ILoaderFactory hands out.
	/// </summary>
	public interface IModelEntityOutputLoader
	{
	}
}
