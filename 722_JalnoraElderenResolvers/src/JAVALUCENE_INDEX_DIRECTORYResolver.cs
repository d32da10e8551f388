/*
 * Resolves a property defaulting to "LuceneIndex" that is hidden when the context's
 * idISBUSINESSCOMPONENT is "0". It applies only while SEARCHABLE is "1" and SEARCH_ENGINE is
 * SEARCH_ENGINE_LUCENE, and those two names are its dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVALUCENE_INDEX_DIRECTORYResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "LuceneIndex";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "idISBUSINESSCOMPONENT", "0") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both conditions must hold, so SEARCHABLE set to "0" or "UMPV" leaves the property
			// inapplicable.
			if (TypedCompare(propertyBag, "SEARCHABLE", "1") == 0 &&
				TypedCompare(propertyBag, "SEARCH_ENGINE", "SEARCH_ENGINE_LUCENE") == 0)
				return true;
			return false;
		}

		public string[] GetDependencies() { return m_dependencies; }

		private static string[] m_dependencies = { "SEARCHABLE", "SEARCH_ENGINE" };
	}
}
