namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of state objects that ILoaderFactory hands out.
	/// </summary>
	public interface IStateLoader
	{
	}
}
