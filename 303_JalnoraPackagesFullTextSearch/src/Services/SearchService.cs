/*
 * Answers search requests by checking that a query has text or tags and then delegating to the
 * shared Indexer's searcher, returning its Results list. When both text and tags are null or
 * empty, every Search overload returns the same static empty list and no index search runs. The
 * category overload also registers the category's model index before searching. The shorter
 * overloads supply default flags to the longer ones. Instance returns the most recently
 * constructed service.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.UI.Framework.Selection;
using Jalnora.Common.Framework.Structured;
using Jalnora.Architecture.UI.Framework.Services.UI;
using Jalnora.Architecture.Common.Description;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Jalnora.Architecture.UI.Framework.MessageList;
using Jalnora.Architecture.Common.MessageList;
using Jalnora.FrameworkDE.Commons.CrossReferences;
using Jalnora.Packages.FullTextSearch.Providers;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.BL.Framework.Classes;

namespace Jalnora.Packages.FullTextSearch.Services
{
	[Guid("C2B20376-3FF1-4026-A344-357067898B62")]
	public class SearchService : AbstractService, ISearchService, IGxService
	{
		private static SearchService s_Instance;

		public SearchService()
		{
			// Each construction overwrites s_Instance, so Instance returns the newest object.
			s_Instance = this;
		}

		public static SearchService Instance
		{
			get
			{
				if (s_Instance != null)
				{
					return s_Instance;
				}
				// When nothing has been constructed yet, the new object stores itself through the
				// constructor, and later calls return it.
				return new SearchService();
			}
		}

		#region ISearchService Members
		/// <summary>
		/// Shared by every call that has nothing to search, so all such callers receive the same
		/// list object.
		/// </summary>
		private static IList<IResultItem> m_empty = new List<IResultItem>();

		public IList<IResultItem> Search(KBCategory category)
		{
			string text = category.Query;
			string tags = category.PropertiesFilter;
			if (!string.IsNullOrEmpty(text) || !string.IsNullOrEmpty(tags))
			{
				Indexer.Instance.RegisterIndex(category.Model, category.KB.Location, false);
				// A null query or filter is replaced by an empty string before the tag-aware
				// overload runs.
				return Search(category.Model, text ?? string.Empty, tags ?? string.Empty);
			}
			return m_empty;
		}

		public IList<IResultItem> Search(KBModel model, string text, string tags, int count)
		{
			return Search(model, text, tags, count, false);
		}

		public IList<IResultItem> Search(KBModel model, string text, string tags, int count, bool onlyTitles)
		{
			return Search(model, text, tags, count, onlyTitles, false);
		}

		public IList<IResultItem> Search(KBModel model, string text, string tags, int count, bool onlyTitles, bool allBranches)
		{
			if (!string.IsNullOrEmpty(text) || !string.IsNullOrEmpty(tags))
			{
				// Passes text, count, a zero and three empty strings along with the title and
				// branch flags; here tags only decide whether a search runs.
				return Indexer.Instance.Searcher.Search(model, text, count, 0, "", "", "", onlyTitles, allBranches).Results;
			}
			return m_empty;
		}

		public IList<IResultItem> Search(KBModel model, string text, string tags)
		{
			return Search(model, text, tags, false);
		}

		public IList<IResultItem> Search(KBModel model, string text, string tags, bool allBranches)
		{
			if (!string.IsNullOrEmpty(text) || !string.IsNullOrEmpty(tags))
			{
				return Indexer.Instance.Searcher.Search(model, text, tags, allBranches).Results;
			}
			return m_empty;
		}
		
		public void AddSearchableProperties(ISearchableProperties properties)
		{
			SearchableProperties.Instance.AddSearchableProperties(properties);
		}

		public bool IsCategoryAffected(KBCategory category)
		{
			string propName;
			string propValue;
			// True only for dynamic categories whose query DynamicMemberProvider does not report
			// as optimizable; the property name and value it outputs are discarded.
			return (category.IsDynamic) && !DynamicMemberProvider.IsOptimizablePropQuery(category, out propName, out propValue);
		}
		#endregion
	}
}
