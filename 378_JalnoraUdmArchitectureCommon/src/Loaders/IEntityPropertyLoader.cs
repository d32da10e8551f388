namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of entity property objects that ILoaderFactory hands out.
	/// </summary>
	public interface IEntityPropertyLoader
	{
	}
}
