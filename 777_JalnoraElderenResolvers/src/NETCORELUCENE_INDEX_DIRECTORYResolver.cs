/*
 * Supplies a relative path as this property's default value, and decides when the property is
 * shown and when it applies. It is hidden when the context comparison returns 0. It applies only
 * when two other properties both match, and those same two are reported as its dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common;
	
    internal sealed class NETCORELUCENE_INDEX_DIRECTORYResolver : NETCOREResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        /// <summary>
        /// Names the two properties that IsApplicable reads; GetDependencies returns this shared
        /// array.
        /// </summary>
        private static string[] m_dependencies = { "SEARCHABLE", "SEARCH_ENGINE" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			value = @"..\LuceneIndex";
            return true;
		}

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (CompareFromContext(propertyBag, "idISBUSINESSCOMPONENT", "0") == 0)
            {
                return false;
            }
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Both comparisons must return 0; if either differs, the method returns false.
            if (TypedCompare(propertyBag, "SEARCHABLE", "1") == 0 &&
                TypedCompare(propertyBag, "SEARCH_ENGINE", "SEARCH_ENGINE_LUCENE") == 0)
            {
				return true;
            }

			return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
