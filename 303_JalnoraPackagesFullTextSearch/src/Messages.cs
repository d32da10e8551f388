using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Packages.FullTextSearch
{
	/// <summary>
	/// The full-text search package's messages (no .resx or Designer file of them is in the tree).
	/// Written from its callers (the OpenSearch engines' SearchEngine and SearchManager): only the
	/// members they use, read from the resources of this class's name, which the tree does not
	/// hold, so they stay empty.
	/// </summary>
	public static class Messages
	{
		private static CachingResourceManager resourceMan;

		private static string Get(string name)
		{
			if (resourceMan == null)
				resourceMan = new CachingResourceManager("Jalnora.Packages.FullTextSearch.Messages", typeof(Messages).Assembly);
			try { return resourceMan.GetString(name) ?? string.Empty; }
			catch (MissingManifestResourceException) { return string.Empty; }
		}

		public static string InvalidSearchEngineDescriptionDocument { get { return Get("InvalidSearchEngineDescriptionDocument"); } }
		public static string InvalidSearchEngineShortName { get { return Get("InvalidSearchEngineShortName"); } }
		public static string InvalidSearchEngineUrl { get { return Get("InvalidSearchEngineUrl"); } }
		public static string SearchEngineAlreadyExists { get { return Get("SearchEngineAlreadyExists"); } }

		/// <summary>An engine that could not be removed; {0} is its key.</summary>
		public static string SearchEngineRemoveError { get { return Get("SearchEngineRemoveError"); } }
	}
}
