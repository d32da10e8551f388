/*
 * Searches the Lucene index kept in the FTIndex folder of a knowledge base location. GetSearcher
 * trims and lower-cases the location and builds a new Searcher on each call, and that constructor
 * opens the index reader right away. Search combines a model filter, a name-prefix or content
 * match and a tag filter into one boolean query, then pages through the top hits. It turns each
 * document into a SearchResultItemEx and keeps only hits whose object still exists in the model,
 * letting SearchResultSet group them by object.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Analysis;
using Lucene.Net.Search;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using System.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.WebIdeProxy.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Services.Search
{
	static class Searchers
	{
		static Dictionary<string, Searcher> m_searchers = new Dictionary<string, Searcher>();

		internal static Searcher GetSearcher(string kbLocation)
		{
			kbLocation = kbLocation.ToLower().Trim();

			return new Searcher(kbLocation);
		}
	}

	internal class Searcher
	{
		private string m_location;
		private IndexSearcher m_searcher;

		private StandardAnalyzer m_analizer = new StandardAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_48);

		internal Searcher(string location)
		{
			m_location = location;
			string indexDir = Path.Combine(m_location, "FTIndex");
			m_searcher = new IndexSearcher(DirectoryReader.Open(Lucene.Net.Store.FSDirectory.Open(indexDir)));
		}

		internal SearchResultSet Search(String query, KBModel model)
		{
			// Defaults: up to 100 hits starting from the first, no tag filter, names and content,
			// current model only.
			return Search(query, 100, 0, "", "", "", false, false, model);
		}

		internal SearchResultSet Search(string query, int maxResults, int from, string tags, string preTag, string postTag, bool onlyNames, bool allBranches, KBModel mod)
		{
			// A null query or tag string yields an empty set, while an empty tag string just means
			// no tag filter.
			if (tags == null || query == null)
				return new SearchResultSet();

			tags = tags.Trim().ToLower();
			query = query.Trim().ToLower();
			SearchResultSet results = new SearchResultSet();

			IndexSearcher searcher = m_searcher;
			if (searcher != null)
			{
				if (query != null)
				{
					try
					{
						DateTime Start = DateTime.Now;

						BooleanQuery fullQuery = new BooleanQuery();
						BooleanQuery queryQuery = new BooleanQuery();
						BooleanQuery tagsQuery = new BooleanQuery();
						BooleanQuery modelQuery = new BooleanQuery();

						if (!allBranches)
						{
							// Required clause limiting hits to documents whose model field matches
							// this model's Id.
							Query modelId = new QueryParser(Lucene.Net.Util.LuceneVersion.LUCENE_48, "model", m_analizer).Parse(mod.Id.ToString());
							fullQuery.Add(modelId, Occur.MUST);
						}

						if(query.Length > 0)
						{
							QueryParser nameParser = new QueryParser(Lucene.Net.Util.LuceneVersion.LUCENE_48, "name", m_analizer);
							nameParser.DefaultOperator = Operator.AND;
							Query q = nameParser.Parse(query);

							QueryParser parser = new QueryParser(Lucene.Net.Util.LuceneVersion.LUCENE_48, "content", m_analizer);
							parser.DefaultOperator = Operator.AND;
							Query parsedAll = parser.Parse(query);

							// The whole trimmed, lower-cased query is one unanalyzed prefix term,
							// so "cust" matches names starting with "cust". Unless onlyNames is
							// set, content is also matched by the analyzed words, all of them
							// required.
							PrefixQuery pfx = new PrefixQuery(new Term("name", query));
							queryQuery.Add(pfx, Occur.SHOULD);

							if (!onlyNames)
								queryQuery.Add(parsedAll, Occur.SHOULD);

							// Both alternatives are SHOULD inside a group that is added as MUST,
							// so a hit needs at least one of them.
							fullQuery.Add(queryQuery, Occur.MUST);
						}

						if(tags.Length > 0)
						{
						QueryParser tagsParser = new QueryParser(Lucene.Net.Util.LuceneVersion.LUCENE_48, "tag", m_analizer);
						tagsParser.DefaultOperator = Operator.AND;
						Query parsedTags = tagsParser.Parse(tags);
						tagsQuery.Add(parsedTags, Occur.MUST);
						fullQuery.Add(tagsQuery, Occur.MUST);
						}

						DateTime Start2 = DateTime.Now;

						// The top from + maxResults hits are fetched so the page can be sliced
						// below: from 20 with maxResults 10 fetches 30 and reads indices 20 to 29,
						// or fewer if fewer hits exist.
						TopDocs hits = searcher.Search(fullQuery, from + maxResults);

						DateTime Stop1 = DateTime.Now;


						TimeSpan ts = new TimeSpan(Start2.Ticks - Start.Ticks);
						TimeSpan ts1 = new TimeSpan(Stop1.Ticks - Start2.Ticks);

						int hitsCount = hits.ScoreDocs.Length;
						for (int i = from; i < hitsCount && i < maxResults + from; i++)
						{
							Document doc = searcher.Doc(hits.ScoreDocs[i].Doc);
							SearchResultItemEx item = new SearchResultItemEx();
							item.ObjectName = doc.GetField("name").GetStringValue();
							string text = doc.GetField("content").GetStringValue();
							item.content = text;
							text = text.Length > 100 ? (text.Substring(0, 100) + "...") : text;
							item.Preview = text;
							item.Uri = doc.GetField("uri").GetStringValue();
							item.ObjUri = doc.GetField("objuri").GetStringValue();
							item.Score = hits.ScoreDocs[i].Score;
							item.Tag = doc.GetField("tag").GetStringValue();
							item.ObjectTypeName = doc.GetField("typeName").GetStringValue();
							item.PartName = doc.GetField("partname").GetStringValue();
							
							// Hits for objects no longer in the model are dropped, so a page can
							// come back with fewer items than maxResults.
							if (mod.Objects.Exists(new Guid(item.ObjUri.Split(',')[1]), Int32.Parse(item.ObjUri.Split(',')[2])))
								results.Add(item);
						}
					}
					catch (Exception exc)
					{
						// Items added before the failure are still returned.
						GxUtil.LogException(exc);
					}
				}
			}
			return results;
		}
	}
}
