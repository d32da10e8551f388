namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// This service allows search strings on a knowledge base.
	/// </summary>
	public interface ISearchService : IGxService
	{
		/// <summary>
		/// Adds a new searchable properties implementation.
		/// </summary>
		/// <param name="properties"></param>
		void AddSearchableProperties(ISearchableProperties properties);
	}
}
