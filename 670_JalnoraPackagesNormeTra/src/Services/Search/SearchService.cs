/*
 * Runs full-text searches over a Lucene index in the FTIndex folder under the KB location and
 * returns matches grouped by object. SearchService.Search opens a new Searcher for the normalized
 * location and turns any exception into an empty list. Searcher combines model, text and tag
 * clauses, pages through the hits and keeps those whose object exists in the given model.
 * SearchResultSet then merges the hits into one SearchResultItem per object, with one part per
 * hit.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.NormeTra.Services.Search
{
	public static class SearchService
	{
		public static IList<SearchResultItem> Search(KBModel model, string query)
		{
			try
			{				
				return Searchers.GetSearcher(model.KB.Location).Search(query, model);
			}
			catch
			{
				return new List<SearchResultItem>();
			}
		}
	}

	internal static class Searchers
	{
		private static Dictionary<string, Searcher> m_searchers = new Dictionary<string, Searcher>();
		/// <summary>
		/// A fresh Searcher is built, and the index reopened, on every call; the location is
		/// lowercased and trimmed first, so ' C:\KBs\Demo ' becomes 'c:\kbs\demo'.
		/// </summary>
		internal static Searcher GetSearcher(string kbLocation)
		{
			kbLocation = kbLocation.ToLower().Trim();
			return new Searcher(kbLocation);
		}
	}

	internal class Searcher
	{
		private string m_location;
		private Lucene.Net.Search.IndexSearcher m_searcher;
		private Lucene.Net.Analysis.Standard.StandardAnalyzer m_analizer = new Lucene.Net.Analysis.Standard.StandardAnalyzer();
		internal Searcher(string location)
		{
			m_location = location;
			string indexpath = System.IO.Path.Combine(m_location, "FTIndex");
			m_searcher = new Lucene.Net.Search.IndexSearcher(indexpath);
		}


		internal IList<SearchResultItem> Search(string query, KBModel model)
		{
			return Search(query, 100, 0, "", "", "", false, false, model);
		}
		
		/// <summary>
		/// Search
		/// </summary>
		/// <param name="allBranches"> Defines if search is executed on one specific model (false) or all models (true)</param>
		internal IList<SearchResultItem> Search(string query, int maxResults, int from, string tags, string preTag, string postTag, bool onlyNames, bool allBranches, KBModel mod)
		{
			// A null query or null tags yields an empty list; empty strings are accepted and only
			// drop their clause below.
			if (tags == null || query == null)
			{
				return new List<SearchResultItem>();
			}

			tags = tags.Trim().ToLower();
			query = query.Trim().ToLower();

			SearchResultSet search = new SearchResultSet();
			Lucene.Net.Search.IndexSearcher searcher = this.m_searcher;
			if (searcher != null && query != null)
			{
				try
				{
					DateTime now = DateTime.Now;
					Lucene.Net.Search.BooleanQuery bQuery = new Lucene.Net.Search.BooleanQuery();
					Lucene.Net.Search.BooleanQuery bQueryKeyValue = new Lucene.Net.Search.BooleanQuery();
					Lucene.Net.Search.BooleanQuery bQueryTags = new Lucene.Net.Search.BooleanQuery();
					Lucene.Net.Search.BooleanQuery bQueryModelId = new Lucene.Net.Search.BooleanQuery();
					if (!allBranches)
					{
						// add model to the query if we are not searching in all models!
						Lucene.Net.QueryParsers.QueryParser queryParserTags = new Lucene.Net.QueryParsers.QueryParser("model", this.m_analizer);
						Lucene.Net.Search.Query modeltag = queryParserTags.Parse(mod.Id.ToString());
						// In this Lucene API, Add(query, required, prohibited) with true, false
						// makes the clause required, so a hit must carry the model id in its model
						// field.
						bQuery.Add(modeltag, true, false);
					}

					if (query.Length > 0)
					{
						Lucene.Net.QueryParsers.QueryParser queryParserName = new Lucene.Net.QueryParsers.QueryParser("name", this.m_analizer);
						queryParserName.SetOperator(Lucene.Net.QueryParsers.QueryParser.DEFAULT_OPERATOR_AND);
						Lucene.Net.Search.Query queryName1 = queryParserName.Parse(query);

						Lucene.Net.QueryParsers.QueryParser queryParserContent = new Lucene.Net.QueryParsers.QueryParser("content", this.m_analizer);
						// AND as the default operator means every word of the query must appear in
						// content, so 'order total' needs both words.
						queryParserContent.SetOperator(Lucene.Net.QueryParsers.QueryParser.DEFAULT_OPERATOR_AND);
						Lucene.Net.Search.Query queryContent1 = queryParserContent.Parse(query);

						// The prefix term is the whole lowercased query, unanalyzed, so 'cust'
						// matches names starting with cust. Both inner clauses are optional, but
						// bQueryKeyValue itself is required, so a hit needs a name prefix match
						// or, unless onlyNames is set, a content match.
						Lucene.Net.Search.PrefixQuery queryNamePrefix = new Lucene.Net.Search.PrefixQuery(new Lucene.Net.Index.Term("name", query));
						bQueryKeyValue.Add(queryNamePrefix, false, false);
						if (!onlyNames)
						{
							bQueryKeyValue.Add(queryContent1, false, false);
						}
						bQuery.Add(bQueryKeyValue, true, false);
					}
					if (tags.Length > 0)
					{
						Lucene.Net.QueryParsers.QueryParser queryParserTags = new Lucene.Net.QueryParsers.QueryParser("tag", this.m_analizer);
						queryParserTags.SetOperator(Lucene.Net.QueryParsers.QueryParser.DEFAULT_OPERATOR_AND);
						// Tags are parsed with AND, so every given tag must match, and the tag
						// group is added as a required clause.
						Lucene.Net.Search.Query queryTags = queryParserTags.Parse(tags);
						bQueryTags.Add(queryTags, true, false);
						bQuery.Add(bQueryTags, true, false);
					}

					DateTime endSearch = DateTime.Now;
					Lucene.Net.Search.Hits hits = searcher.Search(bQuery);

					long indexSearchTime = endSearch.Ticks - now.Ticks;
					int num = hits.Length();
					// Pages by index into the hits: with from = 200, maxResults = 100 and 250
					// hits, i runs from 200 to 249; with from = 0, it stops at 99.
					for (int i = from; i < num && i < maxResults + from; i++)
					{
						Lucene.Net.Documents.Document doc = hits.Doc(i);
						SearchResultItemEx sri = new SearchResultItemEx();
						sri.ObjectName = doc.GetField("name").StringValue();
						string docText = doc.GetField("content").StringValue();
						sri.content = docText;
						// Preview keeps at most 100 characters, so a 150-character content gives
						// its first 100 plus '...'; the content property keeps the full text.
						docText = (docText.Length > 100) ? docText.Substring(0, 100) + "..." : docText;

						sri.Preview = docText;
						sri.Uri = doc.GetField("uri").StringValue();
						sri.ObjUri = doc.GetField("objuri").StringValue();
						sri.Score = hits.Score(i);
						sri.Tag = doc.GetField("tag").StringValue();
						sri.ObjectTypeName = doc.GetField("typeName").StringValue();
						sri.PartName = doc.GetField("partname").StringValue();
						// Only add the elements for this Genexus model version
						if (mod.Objects.Exists(new Guid(sri.ObjUri.Split(',')[1]), Int32.Parse(sri.ObjUri.Split(',')[2])))
						{
							// A hit is added only if the type guid and id in ObjUri's second and
							// third comma-separated fields name an object in mod. Any exception in
							// the loop, such as one from a malformed ObjUri, ends the loop, and
							// the hits already added are still returned.
							search.Add(sri);
						}
					}
				}
				catch
				{
				}
			}
			List<SearchResultItem> results = new List<SearchResultItem>();
			foreach (SearchResultItemEx xx in search.Results)
			{
				SearchResultItem ret = new SearchResultItem();
				ret.Key = xx.Id;
				foreach (SearchResultItemEx x in xx.Parts)
				{
					PartResultItem nup = new PartResultItem();
					nup.PartName = x.PartName;
					string[] arUri = x.Uri.Split(',');
					Guid parsedGuid;
					Jalnora.Common.Helpers.Guids.GuidHelper.TryParse(arUri[arUri.Length - 1], out parsedGuid);
					nup.PartId = parsedGuid;
					ret.Parts.Add(nup);
				}
				results.Add(ret);
			}
			return results;
		}
	}

	public class SearchResultSet
	{
		private Dictionary<string, SearchResultItemEx> m_results = new Dictionary<string, SearchResultItemEx>();
		public void Sort()
		{

		}


		/// <summary>
		/// Groups hits by a 'ModelId:ObjectTypeName:ObjectName' key, so ObjUri starting '3,', type
		/// 'Procedure' and name 'Foo' give '3:Procedure:Foo'. The first hit for a key becomes the
		/// group head and is also appended to its own Parts, so Parts holds every hit in the group.
		/// </summary>
		public void Add(SearchResultItemEx item)
		{
			string key = String.Format("{0}:{1}:{2}",
				item.ModelId.ToString(),
				item.ObjectTypeName,
				item.ObjectName);
			if (!m_results.ContainsKey(key))
			{
				m_results.Add(key, item);
			}
			m_results[key].Parts.Add(item);
		}

		public List<SearchResultItemEx> Results
		{
			get
			{
				List<SearchResultItemEx> items = new List<SearchResultItemEx>();
				items.AddRange(m_results.Values);
				return items;
			}
		}
		public int Count
		{
			get
			{
				return m_results.Count;
			}
		}


		private void Group()
		{

		}

	}

	public class SearchResultItemEx
	{

		public SearchResultItemEx()
		{

		}

		/// <summary>
		/// Parses ObjUri 'model,typeGuid,id' into an EntityKey; any other field count gives null,
		/// and a malformed guid or id throws.
		/// </summary>
		public Jalnora.Udm.Framework.EntityKey Id
		{
			get
			{
				string[] split = ObjUri.Split(',');
				if (split.Length == 3)
				{
					Guid type = new Guid(split[1]);
					int id = Int32.Parse(split[2]);
					return new Jalnora.Udm.Framework.EntityKey(type, id);
				}
				return null;
			}
		}

		/// <summary>
		/// Fields keep these defaults until they are set; with the default ObjUri, ModelId returns
		/// 1 and Id returns null.
		/// </summary>
		private string m_model = "0";
		private string m_uri = "Error:empty uri";
		private string m_objectTypeName = "Error:empty type name";

		private string m_partName = "Error:empty part name";
		private string m_objectName = "Error:empty object name";
		private string m_tag = "Error:empty tag";
		private string m_content = "Error:empty content";
		private string m_objUri = "Error:empty uri";


		private string m_preview;
		public string Preview
		{
			get
			{
				return m_preview;
			}
			set
			{
				m_preview = value;
			}
		}

		private float m_score;
		public float Score
		{
			get
			{
				return m_score;
			}
			set
			{
				m_score = value;
			}
		}

		private List<SearchResultItemEx> m_parts = new List<SearchResultItemEx>();
		public List<SearchResultItemEx> Parts
		{
			get
			{
				return m_parts;
			}
		}

		/// <summary>
		/// Genexus model identifier
		/// </summary>
		public string Model
		{
			get
			{
				return m_model;
			}
			set
			{
				m_model = value;
			}
		}

		/// <summary>
		/// Object unique identifier contains model id + object type guid + object id
		/// </summary>
		public string ObjUri
		{
			get
			{
				return m_objUri;
			}
			set
			{
				m_objUri = value;
			}
		}

		/// <summary>
		/// Part unique identifier contains model id + object type guid + object id + part type guid + part id
		/// </summary>
		public string Uri
		{
			get
			{
				return m_uri;
			}
			set
			{
				m_uri = value;
			}
		}

		public string ObjectTypeName
		{
			get
			{
				return m_objectTypeName;
			}
			set
			{
				m_objectTypeName = value;
			}
		}

		public string PartName
		{
			get
			{
				return m_partName;
			}
			set
			{
				m_partName = value;
			}
		}

		private string m_objDescription = String.Empty;
		public string ObjectDescription
		{
			get
			{
				return m_objDescription;
			}
		}

		public string ObjectName
		{
			get
			{
				return m_objectName;
			}
			set
			{
				// Splits on the first ' - ', so 'Foo - Customer list' sets the name to 'Foo' and
				// ObjectDescription to 'Customer list'. Null or empty stores an empty name, and a
				// value without the separator leaves the description unchanged.
				if (String.IsNullOrEmpty(value))
				{
					m_objectName = "";
					return;
				}

				if (value.Contains(SEPARATOR))
				{
					m_objectName = value.Substring(0, value.IndexOf(SEPARATOR)).Trim();
					m_objDescription = value.Substring(m_objectName.Length + SEPARATOR.Length);
					return;
				}

				m_objectName = value;
			}
		}

		public string Tag
		{
			get
			{
				return m_tag;
			}
			set
			{
				m_tag = value;
			}
		}

		public string content
		{
			get
			{
				return m_content;
			}
			set
			{
				m_content = value;
			}
		}

		const string SEPARATOR = " - ";

		public int ModelId
		{
			get
			{
				int versionId;
				// Reads the first comma-separated field of ObjUri, which gives 3 for '3,...', and
				// falls back to 1 when that field is not an integer.
				if (int.TryParse(ObjUri.Split(',')[0], out versionId))
					return versionId;
				else
					return 1;
			}
		}
	}

	internal class IndexRecord
	{
		/// <summary>
		/// Field names of index documents; Searcher reads the same literal names for model, uri,
		/// objuri, tag, typeName, partname, name and content.
		/// </summary>
		internal const string MODEL = "model";
		internal const string URI = "uri";
		internal const string OBJ_URI = "objuri";
		internal const string TAG = "tag";
		internal const string TYPE_NAME = "typeName";
		internal const string PART_NAME = "partname";
		internal const string NAME = "name";

		internal const string CONTENT = "content";
		internal const string MODIFIED = "modified";
		internal const string MODIFIED_DATA = "modifiedData";
	}
}
