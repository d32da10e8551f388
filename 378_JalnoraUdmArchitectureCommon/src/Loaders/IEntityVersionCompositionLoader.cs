namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of entity version composition objects that ILoaderFactory hands out.
	/// </summary>
	public interface IEntityVersionCompositionLoader
	{
	}
}
