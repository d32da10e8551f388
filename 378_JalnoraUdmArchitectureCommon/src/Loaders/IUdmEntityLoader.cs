namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of udm entity objects that ILoaderFactory hands out.
	/// </summary>
	public interface IUdmEntityLoader
	{
	}
}
