namespace Jalnora.Udm.Architecture.Common.Loaders
{
	/// <summary>
	/// The loader of model cross reference objects that ILoaderFactory hands out.
	/// </summary>
	public interface IModelCrossReferenceLoader
	{
	}
}
