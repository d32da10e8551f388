namespace Jalnora.Udm.Architecture.Common.Loaders
{
	using Jalnora.Udm.Architecture.Common.Collections;

	/// <summary>
	/// The loader of udm model objects that ILoaderFactory hands out.
	/// </summary>
	public interface IUdmModelLoader
	{
		/// <summary>
		/// Every model of the knowledge base at the given location.
		/// </summary>
		IUdmModelCollection GetByKB(string kb);
	}
}
