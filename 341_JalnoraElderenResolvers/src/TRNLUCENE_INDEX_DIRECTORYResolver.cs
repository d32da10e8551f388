/*
 * Resolves a directory setting whose default is the fixed string "LuceneIndex". It is hidden when
 * idISBUSINESSCOMPONENT is false, and it applies only when SEARCHABLE is "1" and the context's
 * SEARCH_ENGINE is "SEARCH_ENGINE_LUCENE".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNLUCENE_INDEX_DIRECTORYResolver: TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "LuceneIndex";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both conditions must hold. A SEARCHABLE of "UMPV" or "0", or any other engine, makes
			// this false.
			if ((TypedCompare(propertyBag, "SEARCHABLE", "1") == 0) && (CompareFromContext(propertyBag, "SEARCH_ENGINE", "SEARCH_ENGINE_LUCENE") == 0))
				return true;

			return false;
		}

		#endregion

		#region IDependsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

        #endregion

		/// <summary>
		/// Lists the two properties read through TypedCompare. SEARCH_ENGINE is read through
		/// CompareFromContext instead.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBUSINESSCOMPONENT", "SEARCHABLE" };
	}
}
