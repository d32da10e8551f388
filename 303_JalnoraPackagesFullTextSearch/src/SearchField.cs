/*
 * Runs full-text searches over a Lucene index of knowledge-base objects and provides a
 * property-grid object for choosing search criteria. SearchablePropertiesObject is a single shared
 * ICustomTypeDescriptor whose properties are added and removed at runtime; each
 * SearchablePropertyDescriptor offers a closed drop-down of values through
 * SearchablePropConverter. Searcher must be given an index location by RegisterIndex before Search
 * does anything. Search then takes a file lock, combines model, text and tag filters into one
 * BooleanQuery, and turns the hits into SearchResultItem objects. SearchResultSet merges those
 * items by model, type and name, and collects part-level hits under the first item for each key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Helpers;
using System.Drawing.Design;
using Jalnora.Elderen.Common.Resources;
using System.Collections;
using System.IO;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Environments;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.EditorIntegration;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Search;
using Lucene.Net.QueryParsers;
using Lucene.Net.Analysis;
using Lucene.Net.Index;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Helpers.Comments;
using Lucene.Net.Documents;

namespace Jalnora.Packages.FullTextSearch
{
	#region Placeholder library

	/// <summary>
	/// Properties shown in a property grid come only from m_Properties, so the grid shows whatever
	/// AddProperty, Remove and Clear have left there.
	/// </summary>
	public class SearchablePropertiesObject : ICustomTypeDescriptor, Jalnora.Common.Properties.IDescriptive
	{
		string Jalnora.Common.Properties.IDescriptive.Type
		{
			// The descriptive type is the Criteria message resource; the description is empty and
			// the object is editable.
			get { return Jalnora.Elderen.Common.Resources.Messages.Criteria; }
		}

		string Jalnora.Common.Properties.IDescriptive.Description
		{
			get { return string.Empty; }
		}

		bool Jalnora.Common.Properties.IDescriptive.IsReadOnly
		{
			get
			{
				return false; 
			}
		}

		/// <summary>
		/// Both standard-value overrides return true, so the grid shows a drop-down that accepts
		/// only the listed values.
		/// </summary>
		public class SearchablePropConverter : StringConverter
		{
			string m_name;

			public SearchablePropConverter(string propName)
			{
				m_name = propName;
			}

			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true;
			}

			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				List<string> liValues = new List<string>();

				// The name is lowercased before comparing, so "Object Type" in any casing lists
				// the descriptions of every KB object descriptor; any other name lists the values
				// SearchableProperties gives for it.
				if ( m_name.ToLower() ==  "object type" )
				{
					//Object Types
					foreach (Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor oDescriptor in PackageManager.Manager.GetKBObjectDescriptors())
					{
						liValues.Add(oDescriptor.Description);
					}
				}
				else
				{
					//Other properties
					foreach (string propValue in SearchableProperties.Instance.GetValues(m_name))
					{
						liValues.Add(propValue);
					}
				}

				return new StandardValuesCollection(liValues);
			}
		}

		/// <summary>
		/// A property object that holds a SearchableProperty
		/// </summary>
		public class SearchablePropertyDescriptor : PropertyDescriptor
		{
			/// <summary>
			/// The value lives in the descriptor and not in the component, so GetValue and SetValue
			/// ignore their component argument.
			/// </summary>
			string m_Value;
			TypeConverter m_Converter;

			/// <summary>
			/// The initial value is the first value from GetValues, or null when it yields none;
			/// the loop breaks after one item.
			/// </summary>
			public SearchablePropertyDescriptor(string propName) : base(propName, new Attribute[] {  })
			{
				m_Converter = new SearchablePropConverter(propName);

				foreach (string propValue in SearchableProperties.Instance.GetValues(propName))
				{
					m_Value = propValue;
					break;
				}
			}

			public override bool CanResetValue(object component)
			{
				return false;
			}

			public override TypeConverter Converter
			{
				get { return m_Converter; }
			}

			public override Type ComponentType
			{
				// Reports the descriptor's own type as the component type.
				get { return this.GetType(); }
			}

			public override object GetValue(object component)
			{
				return m_Value;
			}

			public override bool IsReadOnly
			{
				get { return false; }
			}

			public override Type PropertyType
			{
				get { return typeof(string); }
			}

			public override void ResetValue(object component)
			{
			}

			public override void SetValue(object component, object value)
			{
				// A null value is ignored and the previous value stays.
				if (value != null)
					m_Value = value.ToString();
			}

			public override bool ShouldSerializeValue(object component)
			{
				return true;
			}
		}

		/// <summary>
		/// Keys are names after ConvertCase, so Contains, Remove and GetPropertyValueString need
		/// names already in that case.
		/// </summary>
		Dictionary<string, SearchablePropertyDescriptor> m_Properties = new Dictionary<string, SearchablePropertyDescriptor>();

		private SearchablePropertiesObject() { }

		/// <summary>
		/// Single shared instance; the private constructor prevents others.
		/// </summary>
		static SearchablePropertiesObject s_instance = new SearchablePropertiesObject();
		internal static SearchablePropertiesObject Instance
		{
			get { return s_instance; }
		}

		/// <summary>
		/// The name goes through ConvertCase before it is used as a key; adding an existing key
		/// does nothing and keeps that property's current value.
		/// </summary>
		public void AddProperty(string propName)
		{
			//Convert name case
			propName = SearchableProperties.Instance.ConvertCase(propName);

			//Add prop and real value
			if (!m_Properties.ContainsKey(propName))
				m_Properties.Add(propName, new SearchablePropertyDescriptor(propName));
		}

		public bool Contains(string propName)
		{
			return m_Properties.ContainsKey(propName);
		}

		public void Remove(string propName)
		{
			if ( Contains(propName))
				m_Properties.Remove(propName);
		}

		/// <summary>
		/// Returns an empty string both for unknown names and for properties whose value is still
		/// null.
		/// </summary>
		public string GetPropertyValueString(string propName)
		{
			if (!m_Properties.ContainsKey(propName))
				return string.Empty;

			object val = m_Properties[propName].GetValue(this);
			if (val == null)
				return string.Empty;

			return val.ToString();
		}

		public void Clear()
		{
			m_Properties.Clear();
		}

		public IEnumerable<string> PropertyNames
		{
			get
			{
				return m_Properties.Keys;
			}
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// The attribute filter is ignored and every descriptor is returned.
			return new PropertyDescriptorCollection(m_Properties.Values.Cast<PropertyDescriptor>().ToArray());
		}

		public AttributeCollection GetAttributes()
		{
			return new AttributeCollection(BrowsableAttribute.Yes);
		}

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);

		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return null;
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return new EventDescriptorCollection(new EventDescriptor [] { });
		}

		public EventDescriptorCollection GetEvents()
		{
			return ((ICustomTypeDescriptor)this).GetEvents(new Attribute[] { });
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return ((ICustomTypeDescriptor)this).GetProperties(new Attribute[] { });
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			// This object owns every property it describes.
			return this;
		}
	}
	#endregion
	
	public class Searcher
	{
		/// <summary>
		/// Search replaces "=" in the tag filter with this string, so a key=value filter becomes a
		/// single token.
		/// </summary>
		public const string PROP_KEY_VAL_SEPARATOR = "01001001";
		string m_indexDir;
		bool m_connected = false;
		System.IO.FileStream m_lock = null;

		/// <summary>
		/// These three characters are given to StandardAnalyzer as stop words for the name, content
		/// and model fields.
		/// </summary>
		public static string[] StopWords = new string[] { "\"", "(", ")" };

		/// <summary>
		/// Tags are split on whitespace only, so each joined key/value token stays whole.
		/// </summary>
		Analyzer m_propAnalizer = new WhitespaceAnalyzer();
		Analyzer m_analizer = new StandardAnalyzer(StopWords);
		string m_lockPath = string.Empty;
		/// <summary>
		/// Seeded from the current millisecond; it only adds jitter to the retry delays in Lock.
		/// </summary>
		Random m_rnd = new Random(DateTime.Now.Millisecond);
		
		/// <summary>
		/// The index lives in an "FTIndex" subfolder of path, and lockPath holds the reader lock
		/// file; until this runs, Search returns empty sets.
		/// </summary>
		public void RegisterIndex(string path, string lockPath)
		{
			string indexDir = System.IO.Path.Combine(path, "FTIndex");
			m_indexDir = indexDir;
			m_lockPath = lockPath;
			m_connected = true;
		}

		public void Disconnect()
		{
			m_connected = false;
		}

		/// <summary>
		/// Opens the searcher under the Indexer's lock; returns null when no index is registered or
		/// when opening throws.
		/// </summary>
		internal IndexSearcher GetSearcher()
		{
			try
			{
				lock (Indexer.Instance.m_lock)
				{
					return m_indexDir == null ? null : new IndexSearcher(m_indexDir);
				}
			}
			catch
			{
				return null;
			}
		}


		/// <summary>
		/// Tries up to 15 times to create READERLOCK.lock and waits 500–599 ms after each failure,
		/// so the worst case is about 15 × 0.6 s ≈ 9 s before it returns false.
		/// </summary>
		bool Lock()
		{
			int att = 0;
			while (att < 15)
			{
				try
				{
					//Create lock
					m_lock = System.IO.File.Create(System.IO.Path.Combine(m_lockPath, "READERLOCK.lock"));
					return true;
				}
				catch
				{
					att++;
					System.Threading.Thread.Sleep(m_rnd.Next(100) + 500);
				}
			}
			return false;
		}

		/// <summary>
		/// Closing the stream releases the lock; every successful Lock must be followed by this
		/// call.
		/// </summary>
		void Unlock()
		{
			if (m_lock != null)
			{
				m_lock.Close();
				m_lock = null;
			}
		}

		public SearchResultSet Search(KBModel model, string query, string tags, bool allBranches )
		{
			// Defaults: at most 500 results from offset 0, bold red span highlighting, and a
			// search over both names and content.
			return Search(model, query, 500, 0, tags, "<span style=\"font-size: 8pt; color: red; font-family: Arial\"><strong>", "</strong></span>", false, allBranches);
		}

		/// <summary>
		/// Returns an empty set without taking the lock when not connected or when an argument is
		/// null; if Lock fails, nothing is held either.
		/// </summary>
		public SearchResultSet Search(KBModel model, string query, int maxResults, int from, string tags, string preTag, string postTag, bool onlyNames, bool allBranches)
		{
			if ((!m_connected) || (tags == null) || (query == null) || (model == null) || (!Lock()))
			{
				return new SearchResultSet();
			}

			// Lowercasing matters for the PrefixQuery below, because its term is not passed
			// through an analyzer.
			tags = tags.Trim().ToLower();
			query = query.Trim().ToLower();

			SearchResultSet res = new SearchResultSet();
				
			IndexSearcher luceneSearcher = GetSearcher();
			if (luceneSearcher != null)
			{
				if (query != null)
				{
					Lucene.Net.Search.Highlight.QueryHighlightExtractor hiliter = null;

					try
					{
						DateTime startTime = DateTime.Now;

						BooleanQuery llQuery = new BooleanQuery();
						BooleanQuery llSubQuery = new BooleanQuery();
						BooleanQuery llTagQuery = new BooleanQuery();
						BooleanQuery llObjectTypeQuery = new BooleanQuery();

						//Filter by model
						if ( allBranches == false )
						{
							Query latestModelQuery = new QueryParser("model", this.m_analizer).Parse(model.Id.ToString());
							// In this Add overload the flags mean required and prohibited, so
							// (true, false) makes the clause mandatory.
							llQuery.Add(latestModelQuery, true, false);
						}

						if (query.Length > 0)
						{
							//Search in the name
							QueryParser qp = new QueryParser("name", this.m_analizer);
							qp.SetOperator(QueryParser.DEFAULT_OPERATOR_AND);
							Query qName = qp.Parse(query);

							QueryParser qp2 = new QueryParser("content", this.m_analizer);
							qp2.SetOperator(QueryParser.DEFAULT_OPERATOR_AND);
							Query qCont = qp2.Parse(query);

							// The whole query string is used as one name prefix, so "cust" matches
							// names beginning with "cust".
							PrefixQuery pq = new PrefixQuery(new Term("name", query));
							llSubQuery.Add(pq, false, false);

							// The name prefix and the content match are both optional inside the
							// subquery, so one of them must match; onlyNames drops the content
							// clause.
							if (!onlyNames)
							{
								llSubQuery.Add(qCont, false, false);
							}

							llQuery.Add(llSubQuery, true, false);

							// The highlighter is only built when there is query text; otherwise
							// previews are truncated instead.
							hiliter = new Lucene.Net.Search.Highlight.QueryHighlightExtractor(llQuery, m_analizer, preTag, postTag);
						}

						//Search in the tags
						if (tags.Length > 0)
						{
							// Example: "Type=Proc_A" is lowercased to "type=proc_a", becomes
							// "type" + separator + "proca", and is parsed with AND, so every tag
							// must match.
							tags = tags.Replace("=", Jalnora.Packages.FullTextSearch.Searcher.PROP_KEY_VAL_SEPARATOR);
							tags = tags.Replace("_", "");
							QueryParser qt = new QueryParser("tag", this.m_propAnalizer);
							qt.SetOperator(QueryParser.DEFAULT_OPERATOR_AND);
							Query tagQ = qt.Parse(tags);

							llQuery.Add(tagQ, true, false);
						}

						//Search
						DateTime start1 = DateTime.Now;
						Hits llHitsIndex = luceneSearcher.Search(llQuery);
						long timeInDatabase = DateTime.Now.Ticks - start1.Ticks;

						//Fill result set
						int cnt = llHitsIndex.Length();
						// Paging: with from 20, maxResults 10 and 25 hits, documents 20 to 24 are
						// read.
						for (int iDoc = from; iDoc < cnt && iDoc < maxResults + from; iDoc++)
						{
							Document ldDoc = llHitsIndex.Doc(iDoc);
							SearchResultItem resultItem = new SearchResultItem();
							resultItem.ObjectName = ldDoc.GetField("name").StringValue();

							string res1 = ldDoc.GetField("content").StringValue();
							resultItem.content = res1;
              if (hiliter != null)
							{
								try
								{
                  // Takes up to 2 fragments of about 50 characters joined by "..."; an empty
                  // result keeps the full content as the preview.
                  string s = hiliter.GetBestFragments(res1, 50, 2, "...");
									if (s.Length > 0)
							    {
							      res1 = s; 
							    }
								}
								catch (Exception ex)
								{
									ExceptionManager.LogException(ex);
									// When highlighting fails, the preview shows the exception
									// text.
									res1 = ex.ToString();
								}
							}
							else
							{
								// Without query text, the preview is the first 100 characters plus
								// "...".
								res1 = res1.Length > 100 ? res1.Substring(0, 100) + "..." : res1;
							}

							resultItem.Preview = res1;
							resultItem.Uri = ldDoc.GetField("uri").StringValue();
							resultItem.ObjUri = ldDoc.GetField("objuri").StringValue();
							resultItem.Score = llHitsIndex.Score(iDoc);
							resultItem.Tag = ldDoc.GetField("tag").StringValue();
							resultItem.ObjectTypeName = ldDoc.GetField("typeName").StringValue();
							resultItem.PartName = ldDoc.GetField("partname").StringValue();

							res.Add(resultItem);
						}

					}
					catch (Exception ex)
					{
						// Errors are logged and any items already added stay in the result set.
						ExceptionManager.LogException(ex);
					}
					finally
					{
						// The searcher is closed here, and Unlock then runs on every path that
						// took the lock.
						luceneSearcher.Close();
					}
				}
			}

			Unlock();
			return res;
		}
	}

	/// <summary>
	/// Adds the preview, the score and the merged part hits to the indexed record fields.
	/// </summary>
	public class SearchResultItem : IndexRecord, IResultItem
	{
		string m_preview;
		float m_score;

		public string Preview
		{
			get { return m_preview; }
			set { m_preview = value; }
		}

		public float Score
		{
			get { return m_score; }
			set { m_score = value; }
		}

        public System.Drawing.Icon Icon
		{
			// The icon is looked up from the KB object descriptor matching ObjectTypeName.
			get { return PackageManager.Manager.GetKBObjectDescriptor(this.ObjectTypeName).Icon; }
		}

		public System.Collections.Generic.List<IResultItem> Parts
		{
			get { return m_parts; }
		}

		/// <summary>
		/// ObjUri is comma-separated with the model number first; if that first part isn't an
		/// integer, the model defaults to 1.
		/// </summary>
		public int ModelId
		{
			get {
                int modelId;
                if (int.TryParse(this.ObjUri.Split(',')[0], out modelId)) {
                	return modelId;
                } else {
                	return 1;
                }
			}
		}

		public Jalnora.Udm.Framework.EntityKey Id
		{
			// Needs exactly three parts (model, guid, number); "3,{guid},2" gives EntityKey(guid,
			// 2), any other count gives null, and a bad guid or number throws.
			get { var objUriParts = this.ObjUri.Split(','); 
				if (objUriParts.Length == 3)
				{
					Guid guid = new System.Guid(objUriParts[1]);
					int modNum = int.Parse(objUriParts[2]);
					return new Jalnora.Udm.Framework.EntityKey(guid, modNum); 
				}
				else 
				{
					return null;
				}
			}
		}

		List<IResultItem> m_parts = new List<IResultItem>();
	}

	public class SearchResultSet
	{	
		public void Sort()
		{
		}

		public void Add(IResultItem item)
		{
			// The key is "model:type:name", so hits for different parts of one object share a key
			// and only the first item is stored.
			string key = String.Format("{0}:{1}:{2}", item.ModelId.ToString(), item.ObjectTypeName, item.ObjectName);
			if (!m_results.ContainsKey(key))
			{
				m_results.Add(key, item);
			}

			// An item with a part name and no parts of its own goes into the stored item's Parts,
			// which is the item itself when it was the first for that key.
			if (item.Parts.Count == 0 && !String.IsNullOrEmpty(item.PartName))
			{
				m_results[key].Parts.Add(item);
			}
		}

		Dictionary<string, IResultItem> m_results = new Dictionary<string, IResultItem>();
		public List<IResultItem> Results
		{
			get
			{
				// Returns a new list on each call, so changing it does not touch the set.
				List<IResultItem> li = new List<IResultItem>();

				li.AddRange(m_results.Values);

				return li;
			}
		}

		public int Count
		{
			// Counts distinct objects, not raw hits.
			get { return m_results.Count; }
		}

		void Group()
		{

		}
	}
}
