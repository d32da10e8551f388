/*
 * Caches computed SQL sentence nodes for a query object, keyed by the current target model,
 * generator, translation type and language, so that each such context keeps its own result.
 * Properties such as SQLSentenceNode and DataStore read and write only the entry for the current
 * context key. The cache is persisted as UTF-8 XML through the object's version-independent output
 * in Save and Load, and it is emptied or skipped while the query reports a pending reorg. For
 * batches of queries, GetSQLSentences picks the queries that need recalculation and hands them to
 * CalculateAndUpdateSQLSentences. That method wraps CalculateSQLSentences, which builds Prolog
 * structures and asks the specifier service for SQL, then stores each result back into its part.
 */
using Jalnora.Packages.Patterns;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Location;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;

using Jalnora.GXplorer.Common.Resources;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common.Services;
using Microsoft.Win32;
using Jalnora.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Architecture.Common;


namespace Jalnora.GXplorer.Common.Parts
{
	/// <summary>
	/// The Guid attribute is what typeof(QuerySQLSentencePart).GUID returns, and the constructor
	/// passes that value to the base class as the part type id.
	/// </summary>
	[Guid(m_spartTypeId)]
	[KBObjectPartDescriptor("QuerySQLSentence", "Jalnora.GXplorer.Common.Resources.Images, QueryIcon", Description = "SQL statement")]
    public class QuerySQLSentencePart : KBObjectPart
    {
		#region Constants
        private const string m_spartTypeId = "24F60A53-4735-4f95-B03B-B8862C6BD27C";
		#endregion Constants


        #region Private Members

        /// <summary>
        /// Maps a context key from CurrentSQLSentenceNodeKey to the node computed for that context.
        /// A lookup that misses means "not calculated yet", and callers react by recalculating or
        /// by falling back to defaults.
        /// </summary>
        private IDictionary<string, QuerySQLSentenceNode> m_calculatedSentences;
		/// <summary>
		/// Shared by SerializeData and DeserializeData so that saved bytes decode with the same
		/// encoding they were written with.
		/// </summary>
		private static readonly System.Text.Encoding m_Encoding = new UTF8Encoding();


		#endregion

		#region Constructors

        /// <param name="kbObject">KBObject to which the new instance is added.</param>
        public QuerySQLSentencePart(KBObject kbObject)
            : base(typeof(QuerySQLSentencePart).GUID, kbObject)
        {
            this.m_calculatedSentences = new System.Collections.Generic.Dictionary<string, QuerySQLSentenceNode>();
        }
        
		#endregion

		#region Public Members

        /// <summary>
        /// Returns a fixed name, and the empty setter silently ignores any assignment.
        /// </summary>
        public override string Name
        {
            get { return "SQLSentence"; }
            set { }
        }

        /// <summary>
        /// Builds the key by joining four values with commas: target model id, generator id,
        /// translation type and language id. For example, model 3, generator 15, translation type T
        /// and language 2 give "3,15,T,2". Only the integer parts are trimmed, and the translation
        /// type is concatenated as it is.
        /// </summary>
        private string CurrentSQLSentenceNodeKey()
        {
            KBModel tgtModel = base.KBObject.Model.Environment.TargetModel;
            int generatorId = GenericHelper.GetGenerator(tgtModel);
            TranslationContext context = new TranslationContext(tgtModel);            

            return tgtModel.Id.ToString().Trim() + "," +
                generatorId.ToString().Trim() + "," +
                context.TranslationType + "," +
                context.LanguageId.ToString().Trim();
        }

        /// <summary>
        /// Returns null when the current context has no entry. NeedToCalculateSQLSentence treats
        /// that as needing recalculation, DataStore falls back to the KB default, and
        /// GetSQLSentences yields "" for that query.
        /// </summary>
        private QuerySQLSentenceNode CurrentSQLSentenceNode()
        {
            string key = CurrentSQLSentenceNodeKey();            

            if (m_calculatedSentences.ContainsKey(key))
            {
                return m_calculatedSentences[key];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on an existing key, so any old entry for the
        /// current context is removed first. A null node can be stored this way, and reading it
        /// back returns null just as a miss does.
        /// </summary>
        private void UpdateSQLSentenceNode(QuerySQLSentenceNode node)
        {            
            string key = CurrentSQLSentenceNodeKey();            

            if (m_calculatedSentences.ContainsKey(key))
            {
                m_calculatedSentences.Remove(key);
            }

            m_calculatedSentences.Add(key, node);
        }
        
        /// <summary>
        /// Resolves the data store again from the KB using the category id of the cached node's
        /// store, so the returned value reflects the KB's current state. A category that no longer
        /// exists throws. When no node exists for the current context, the KB's default data store
        /// is returned.
        /// </summary>
        public GxDataStore DataStore
        {
            get
            {
                QuerySQLSentenceNode node = this.CurrentSQLSentenceNode();

                if (node != null)
                {
                    GxDataStore dataStore = DataStoreHelper.GetDataStore(this.KBObject.KB, node.DataStore.Category.Id);
                    if (dataStore == null)
                    {
                        throw new Exception(Jalnora.GXplorer.Common.Resources.Messages.DataSourceNotExist);
                    }
                    return dataStore;
                }
                else
                {
                    return DataStoreHelper.GetDefaultDataStore(this.KBObject.KB);
                }
            }
        }

        /// <summary>
        /// Clears the entries for every context, not only the current one. Afterwards,
        /// NeedToCalculateSQLSentence returns true for every context.
        /// </summary>
        public void DeleteAllCalculatedSentences()
        {
            this.m_calculatedSentences.Clear();            
        }
                
        public QuerySQLSentenceNode SQLSentenceNode
        {
            get
            {
                return this.CurrentSQLSentenceNode();                
            }
            set
            {
                this.UpdateSQLSentenceNode(value);                                
            }
        }
                
		/// <summary>
		/// Reimplements this method to save the state of this instance.
		/// </summary>
		public override void Save()
		{			
			// Save and Load must use the same output type id and the same value 1 to address the
			// same stored output. The timestamp written is the current UTC time.
			byte[] data = this.SerializeData();
			KBObject.SaveVersionIndependentOutput(QueryObject.Sentence_OutputTypeId, 1, DateTime.UtcNow, data);
		}

		/// <summary>
		/// Load the data sentences from the database
		/// </summary>
		public void Load()
		{		    
            byte[] data;
			DateTime lastModified;

			// When nothing was stored, data may be null or empty. DeserializeData then does
			// nothing, so the in-memory cache keeps whatever it held before the call.
			KBObject.LoadVersionIndependentOutput(QueryObject.Sentence_OutputTypeId, 1, out lastModified, out data);
			DeserializeData(data);            			            
		}

		protected override byte[] SerializeData()
        {
            return m_Encoding.GetBytes(SerializeToString());                        
		}
        /// <summary>
        /// Produces &lt;SQLSentence&gt;&lt;Models&gt;, followed by one &lt;Model&gt; per cache
        /// entry containing a &lt;Name&gt; element with the key and the node's own XML, then the
        /// closing tags. The part's KBObject is expected to be a QueryObject; otherwise the as-cast
        /// yields null and the call throws.
        /// </summary>
        public string SerializeToString()
        {
            using (System.IO.StringWriter sw = new StringWriter())
            {
                using (System.Xml.XmlTextWriter tw = new XmlTextWriter(sw))
                {
                    tw.WriteStartDocument();

                    tw.WriteStartElement("SQLSentence");
                    tw.WriteStartElement("Models");
                    
                    // While a reorg is pending, an empty Models element is written, so saving at
                    // that point persists no sentences.
                    if (!(base.KBObject as QueryObject).reorgPending())
                    {
                        foreach (System.Collections.Generic.KeyValuePair<string, QuerySQLSentenceNode> entry in m_calculatedSentences)                        
                        {
                            tw.WriteStartElement("Model");
                            tw.WriteElementString("Name", entry.Key);
                            // DeserializeFromString later looks for a child element named
                            // SQLSentenceNode inside each Model, so the node's XML must supply
                            // that element.
                            entry.Value.SerializeData(tw);
                            tw.WriteEndElement();
                        }
                    }

                    tw.WriteEndElement();
                    tw.WriteEndElement();

                    tw.WriteEndDocument();
                }

                return sw.ToString();
            }
        }

		/// <summary>
		/// Null or empty input leaves the cache unchanged rather than clearing it.
		/// </summary>
		protected override void DeserializeData(byte[] data)
		{    
            if (data != null && data.Length > 0)
            {                
                DeserializeFromString(m_Encoding.GetString(data));                
            }
		}

        public void DeserializeFromString(string dataStr)
        {
            // The cache is cleared before the reorg check. As a result, loading while a reorg is
            // pending leaves the cache empty.
            this.m_calculatedSentences.Clear();

            if (!(base.KBObject as QueryObject).reorgPending())
            {
                using (System.IO.StringReader sr = new StringReader(dataStr))
                {
                    using (System.Xml.XmlTextReader tr = new XmlTextReader(sr))
                    {

                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.LoadXml(dataStr);

                        // If the SQLSentence or Models element is missing, SelectSingleNode
                        // returns null and the loop throws NullReferenceException. The same
                        // happens for any Model child that lacks a Name element.
                        foreach (XmlNode modelNode in xmlDoc.SelectSingleNode("SQLSentence").SelectSingleNode("Models").ChildNodes)
                        {
                            string modelKey = modelNode.SelectSingleNode("Name").InnerText.ToString();
                            XmlNode sentenceNode = modelNode.SelectSingleNode("SQLSentenceNode");

                            // Model entries without a SQLSentenceNode child are skipped silently.
                            if (sentenceNode != null)
                            {
                                QuerySQLSentenceNode node = new QuerySQLSentenceNode(this);

                                // Keys with no comma are dropped. Otherwise the text before the
                                // first comma, which is the first value written by
                                // CurrentSQLSentenceNodeKey, is parsed as an integer. If parsing
                                // fails, TryParse leaves dbms at 0.
                                int position = modelKey.IndexOf(",");

                                if (position >= 0)
                                {
                                    int dbms;
                                    Int32.TryParse(modelKey.Substring(0, position), out dbms);

                                    node.DeserializeData(dbms, sentenceNode);

                                    // If a key appears twice, the later entry wins. The earlier
                                    // entry is removed even when the later node is then rejected
                                    // below, so that key ends up with no entry at all.
                                    if (this.m_calculatedSentences.ContainsKey(modelKey))
                                    {
                                        this.m_calculatedSentences.Remove(modelKey);
                                    }                                    

                                    // Nodes whose DataStore came back null are not cached, which
                                    // makes NeedToCalculateSQLSentence return true for that
                                    // context later.
                                    if (node.DataStore != null)
                                    {
                                        this.m_calculatedSentences.Add(modelKey, node);
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Validates the query structure first, then runs the batch path with a one-element list,
        /// so index 0 is this query's current sentence or "". Any exception, including one from
        /// validation, is reported in the output window at the structure part, and the property
        /// returns "".
        /// </summary>
        public string GetSQLSentence
        {
            get
            {
                try
                {
                    (this.KBObject as QueryObject).QueryStructurePart.Validate();

                    List<String> sqlSentences;
                    int queriesCalculated;

                    sqlSentences = QuerySQLSentencePart.GetSQLSentences(new List<QueryObject>(new QueryObject[] { this.KBObject as QueryObject }), out queriesCalculated);

                    return sqlSentences[0];
                }
                catch (Exception e)
                {
                    OutputError error = new OutputError(e.Message, new IPosition[] { new KBObjectPosition((this.KBObject as QueryObject).QueryStructurePart) });
                    CommonServices.Output.Add(error);
                    CommonServices.Output.Show();
                    return "";
                }
            }
        }

        /// <summary>
        /// cantQueriesCalculated counts only the queries that needed recalculation. The returned
        /// list is aligned with the input queries, not with that subset, and each item is read from
        /// the query's current node after the update. The output window is shown whenever the input
        /// is non-empty, and this happens before the per-query errors below are added.
        /// </summary>
        public static List<String> GetSQLSentences(List<QueryObject> queries, out int cantQueriesCalculated)
        {
            List<QueryObject> queriesToCalculate = new List<QueryObject>();

            foreach (QueryObject query in queries)
            {
                if (query.QuerySQLSentencePart.NeedToCalculateSQLSentence())
                {
                    queriesToCalculate.Add(query);
                }
            }

            cantQueriesCalculated = queriesToCalculate.Count;
            List<String> errors;
            List<String> sqlSentences;
            List<Jalnora.Elderen.Common.Entities.GxDataStore> datastores;

            CalculateAndUpdateSQLSentences(queriesToCalculate, out sqlSentences, out datastores, out errors);

            if (queries.Count > 0)
            {
                CommonServices.Output.Show();
            }

            int errIndex = 0;

            foreach (QueryObject query in queriesToCalculate)
            {
                // sqlSentences and errors line up by index with queriesToCalculate, because
                // CalculateSQLSentences returns one entry per input query in the same order.
                String sqlSentence = sqlSentences[errIndex];
                String error = errors[errIndex];
                if (sqlSentence != null && sqlSentence.Trim() != "")
                {
                    // A part is marked dirty only when a non-blank sentence was produced.
                    query.QuerySQLSentencePart.Dirty = true;
                }
                if (error != "")
                {
                    string message = "";
                    // The query name is prefixed to the message only when several queries were
                    // recalculated. For example, with two queries an error becomes "Q1: <error>",
                    // while with one query the error text appears alone.
                    if (cantQueriesCalculated > 1)
                    {
                        message = query.Name + ": ";
                    }
                    else
                    {
                        message = "";
                    }
                    OutputError outputError = new OutputError(message + error, new IPosition[] { new KBObjectPosition(query.QueryStructurePart) });
                    CommonServices.Output.Add(outputError);
                }
                errIndex++;
            }
        
            sqlSentences = new List<String>();

            foreach (QueryObject query in queries)
            {
                QuerySQLSentenceNode node = query.QuerySQLSentencePart.CurrentSQLSentenceNode();
                
                if (node != null)
                {
                    sqlSentences.Add(node.SQLSentence);
                }
                else
                {
                    sqlSentences.Add("");
                }
            }

            return sqlSentences;            
        }
       
        /// <summary>
        /// VerifyTranslationContext runs first so that changed elements clear the cache before the
        /// lookup. The method then returns true in any of these cases: no node exists, a reorg is
        /// pending, the node has no data store, the store's category no longer resolves, or the
        /// DBMS differs. For example, a cached Dbms of 5 against a current store Dbms of 7 gives
        /// true.
        /// </summary>
        public bool NeedToCalculateSQLSentence()
        {
            VerifyTranslationContext();

            QuerySQLSentenceNode sentenceNode = this.CurrentSQLSentenceNode();

            if (sentenceNode == null)
            {
                return true;
            }                                  

            if ((base.KBObject as QueryObject).reorgPending())
            {
                return true;
            }

            GxDataStore dataStore = sentenceNode.DataStore;

            if (dataStore == null)
            {
                return true;
            }

            GxDataStore secondDataStore = DataStoreHelper.GetDataStore(this.KBObject.KB, dataStore.Category.Id);   
            if(secondDataStore == null)
            {
                return true;
            }

            int dbmsId = sentenceNode.Dbms;

            if (secondDataStore.Dbms != dbmsId)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks structure elements, other filter children and order-by elements against the
        /// current target model's context. The loops do not stop early, so
        /// TranslationContextChanged is called on every element. If any element reports a change,
        /// the entire cache is cleared.
        /// </summary>
        private void VerifyTranslationContext()
        {
            bool updated = false;

            QueryObject query = this.KBObject as QueryObject;

            TranslationContext context = new TranslationContext(query.Model.Environment.TargetModel);

            foreach (QueryElement element in query.QueryStructurePart.Elements)
            {
                if (element.TranslationContextChanged(context))
                {
                    updated = true;
                }
            }
            foreach (QueryElement element in query.QueryStructurePart.Filter.OtherFiltersChilds)
            {
                if (element.TranslationContextChanged(context))
                {
                    updated = true;
                }
            }
            foreach (QueryElement element in query.QueryStructurePart.OrderByElements)
            {
                if (element.TranslationContextChanged(context))
                {
                    updated = true;
                }
            }

            if (updated)
            {
                DeleteAllCalculatedSentences();
            }
        }

        #endregion

        #region Static Methods

        public static string ConvertParamSymbolToOtherSymbol(QueryObject query, string symbol1, string symbol2, string sentence)
        {
            bool htmlEncoded = false;
            DbmsType dbms = DbmsType.JDBC_ORACLE;

            return ConvertParamSymbolToOtherSymbol(query, "REMOVE", htmlEncoded, dbms, false, symbol1, symbol1, symbol2, symbol2, sentence);
        }

        public static string ConvertParamSymbolToOtherSymbol(QueryObject query, string action, bool htmlEncoded, DbmsType dbms, bool replaceCountParameters, string symbol1, string symbol2, string symbol3, string symbol4, string sentence)
        {
            // "ADD" sets only addBrackets. Any other action, including null, sets only
            // removeBrackets, so exactly one of the two flags is true.
            bool addBrackets = action == "ADD" ? true : false;
            bool removeBrackets = !(action == "ADD");

            return ConvertParamSymbolToOtherSymbol(query, addBrackets, removeBrackets, htmlEncoded, dbms, replaceCountParameters, symbol1, symbol2, symbol3, symbol4, sentence);
        }

        /// <summary>
        /// Applies one string.Replace per parameter and then one per translatable constant, each
        /// working on the previous result. Translatable constants are always treated as plain
        /// non-collection, non-count names.
        /// </summary>
        public static string ConvertParamSymbolToOtherSymbol(QueryObject query, bool addBrackets, bool removeBrackets, bool htmlEncoded, DbmsType dbms, bool replaceCountParameters, string symbol1, string symbol2, string symbol3, string symbol4, string sentence)
        {
            string newSentence = sentence;

            foreach (QueryParameter queryParam in query.QueryStructurePart.GetParameters())
            {
                string search, replace;

                GetSearchReplaceInParameterSymbol(addBrackets, removeBrackets, htmlEncoded, dbms, replaceCountParameters, symbol1, symbol2, symbol3, symbol4,
                    queryParam.IsCollection, queryParam.Name, queryParam.IsCountParameter, out search, out replace);

                newSentence = newSentence.Replace(search, replace);
            }

            foreach (QueryTranslatableConstant queryTranslConst in query.QueryStructurePart.TranslatableConstants())
            {
                string search, replace;

                GetSearchReplaceInParameterSymbol(addBrackets, removeBrackets, htmlEncoded, dbms, replaceCountParameters, symbol1, symbol2, symbol3, symbol4,
                    false, queryTranslConst.Name, false, out search, out replace);

                newSentence = newSentence.Replace(search, replace);
            }

            return newSentence;
        }

        /// <summary>
        /// For a collection, the search text is wrapped in parentheses when removeBrackets is set,
        /// and the replacement is wrapped when addBrackets is set. In HTML mode both texts are also
        /// wrapped in coloured spans; a DBMS not listed in the switch leaves the colour "". For a
        /// plain name, when both count flags are set, the replacement turns "Items_Count" into
        /// "Items.Count" while the search text keeps the original name.
        /// </summary>
        private static void GetSearchReplaceInParameterSymbol(bool addBrackets, bool removeBrackets, bool htmlEncoded, DbmsType dbms, bool replaceCountParameters, string symbol1, string symbol2, string symbol3, string symbol4,
            bool paramIsCollection, string paramName, bool paramIsCountParameter,
            out string search, out string replace)
        {
            if (paramIsCollection)
            {
                string color = "";

                switch (dbms)
                {
                    case DbmsType.SQL_SERVER_7:
                    case DbmsType.SQL_SERVER_2000:
                    case DbmsType.SQL_SERVER_2005:
                    case DbmsType.SQL_SERVER_2008:
                    case DbmsType.SQL_SERVER_2012:
                    case DbmsType.Progress:
                        color = "maroon";
                        break;
                    case DbmsType.ODBC_ORACLE:
                    case DbmsType.JDBC_ORACLE:
                    case DbmsType.Oracle_11:
                    case DbmsType.Mysql_Sdbms:
                        color = "#8000FF";
                        break;
                }

                string leftBrace = htmlEncoded ? "<span style=\"color: maroon; \">(</span>" : "(";
                string rightBrace = htmlEncoded ? "<span style=\"color: maroon; \">)</span>" : ")";

                string paramPrefixWithoutBrace = htmlEncoded ? "<span style=\"color: " + color + "; \">" : "";
                string paramSuffixWithoutBrace = htmlEncoded ? "</span>" : "";

                search = (removeBrackets ? leftBrace : "") + paramPrefixWithoutBrace + symbol1 + paramName + symbol2 + paramSuffixWithoutBrace + (removeBrackets ? rightBrace : "");
                replace = (addBrackets ? leftBrace : "") + paramPrefixWithoutBrace + symbol3 + paramName + symbol4 + paramSuffixWithoutBrace + (addBrackets ? rightBrace : "");
            }
            else
            {
                search = symbol1 + paramName + symbol2;
                replace = symbol3 + (paramIsCountParameter && replaceCountParameters ? paramName.Replace("_Count", ".Count") : paramName) + symbol4;
            }
        }        

        /// <summary>
        /// Produces five lists, each aligned by index with the input queries. A query whose Prolog
        /// conversion fails gets placeholders: "", its error, "", the default store and "". The
        /// successful queries go to the specifier service in a single call that uses the first
        /// query's models and KB, and that call is made even when the list is empty.
        /// </summary>
        public static void CalculateSQLSentences(List<QueryObject> queries, out List<String> prologStructures, out List<String> prologStructureErrors, out List<String> sqlSentences, out List<GxDataStore> datastores, out List<String> errors)
        {
            prologStructures = new List<String>();
            prologStructureErrors = new List<String>();
            sqlSentences = new List<String>();
            datastores = new List<GxDataStore>();
            errors = new List<String>();
            
            if (queries.Count > 0)
            {
                QueryObject firstQuery = queries[0];               
                KBModel designModel = firstQuery.Model.GetDesignModel();
                KBModel targetModel = firstQuery.Model.Environment.TargetModel;
                KnowledgeBase kb = firstQuery.KB;

                List<QueryObject> queriesToCalculate = new List<QueryObject>();
                List<int> indexesOfQueriesToCalculate = new List<int>();
                List<string> prologStructuresOfQueries = new List<string>();

                for (int i = 0; i < queries.Count; i++)
                {
                    queries[i].QueryStructurePart.DisplayElementsWithErrorsInOutput();

                    string prologStructure;
                    string prologStructureError;

                    prologStructure = queries[i].QueryStructurePart.toPrologStructure(out prologStructureError);

                    if (prologStructureError == "")
                    {
                        queriesToCalculate.Add(queries[i]);
                        indexesOfQueriesToCalculate.Add(i);
                        prologStructuresOfQueries.Add(prologStructure);
                    }
                    else
                    {
                        prologStructures.Add("");
                        prologStructureErrors.Add(prologStructureError);
                        sqlSentences.Add("");
                        datastores.Add(DataStoreHelper.GetDefaultDataStore(kb));
                        errors.Add("");
                    }
                }

                List<string> sqlSentences2;
                List<string> dataStoreCategoryAndDbmsId;
                List<string> errorsList;

                GXplorerBLServices.SpecifierService.GetSQLSentences(firstQuery.chooseModel(designModel, targetModel),
                    designModel, prologStructuresOfQueries, out sqlSentences2, out dataStoreCategoryAndDbmsId, out errorsList);

                // Each result is inserted at its original index, in ascending order. For example,
                // with A ok, B failed and C ok, the lists start as [B], become [A,B], then
                // [A,B,C]. This relies on the service returning results in the same order as
                // prologStructuresOfQueries.
                for (int i = 0; i < queriesToCalculate.Count; i++)
                {
                    QueryObject query = queriesToCalculate[i];
                    int insertPosition = indexesOfQueriesToCalculate[i];
                    string sqlSentence = sqlSentences2[i];
                    // Rewrites the service's "@name@" parameter markers into "&name&" form.
                    sqlSentences.Insert(insertPosition, ConvertParamSymbolToOtherSymbol(query, "@", "&", sqlSentence));

                    // The id string is parsed as an integer data store category. An empty string
                    // or 0 selects the default store, and non-numeric text makes Convert.ToInt32
                    // throw FormatException.
                    int iDataStore = dataStoreCategoryAndDbmsId[i] != "" ? Convert.ToInt32(dataStoreCategoryAndDbmsId[i].Trim()) : 0;

                    Jalnora.Elderen.Common.Entities.GxDataStore dataStore;
                    
                    if (iDataStore != 0)
                    {
                        dataStore = DataStoreHelper.GetDataStore(targetModel.KB, iDataStore);
                    }
                    else
                    {
                        dataStore = DataStoreHelper.GetDefaultDataStore(targetModel.KB);
                    }

                    datastores.Insert(insertPosition, dataStore);
                    errors.Insert(insertPosition, errorsList[i]);
                    prologStructures.Insert(insertPosition, prologStructuresOfQueries[i]);
                    prologStructureErrors.Insert(insertPosition, "");
                }
            }
        }

        /// <summary>
        /// Builds one node per query from the parallel lists and takes the node's DBMS from the
        /// chosen data store. Each node is stored under that query's current context key, replacing
        /// any earlier entry.
        /// </summary>
        public static void CalculateAndUpdateSQLSentences(List<QueryObject> queries, out List<String> sqlSentences, out List<GxDataStore> datastores, out List<String> errors)
        {
            List<String> prologStructures;
            List<String> prologStructureErrors;

            CalculateSQLSentences(queries,
                out prologStructures, out prologStructureErrors, out sqlSentences, out datastores, out errors);

            int i = 0;
            foreach (QueryObject query in queries)
            {
                QuerySQLSentenceNode node = new QuerySQLSentenceNode(query.QuerySQLSentencePart, prologStructures[i], prologStructureErrors[i], sqlSentences[i], datastores[i], errors[i], datastores[i].Dbms);
                query.QuerySQLSentencePart.UpdateSQLSentenceNode(node);

                // Only queries that are not dirty are saved immediately. For dirty queries, the
                // updated node stays in memory only.
                if (!query.Dirty)
                {
                    query.QuerySQLSentencePart.Save();
                }

                i++;
            }
        }
        

        #endregion
    }
}
