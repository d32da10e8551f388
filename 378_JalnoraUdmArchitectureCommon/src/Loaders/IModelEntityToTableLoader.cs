namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of model entity to table objects that ILoaderFactory hands out.
	/// </summary>
	public interface IModelEntityToTableLoader
	{
	}
}
