using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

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

		/// <summary>
		/// The objects of the model that match the text (and the tags, when given), at most count
		/// of them; onlyTitles looks in names and titles only.
		/// </summary>
		IList<IResultItem> Search(KBModel model, string text, string tags, int count, bool onlyTitles);

		/// <summary>
		/// The objects that the category's query and properties select (its dynamic members).
		/// </summary>
		IList<IResultItem> Search(KBCategory category);

		/// <summary>
		/// Whether changes indexed since the category's members were read touch that category.
		/// </summary>
		bool IsCategoryAffected(KBCategory category);
	}
}
