namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of entity type objects that ILoaderFactory hands out.
	/// </summary>
	public interface IEntityTypeLoader
	{
	}
}
