/*
 * Maintains dashboard pattern instances for the query dashboard pattern. It writes each
 * dashboard's JSON spec into a viewer objects XML file and gathers the dashboard's translatable
 * texts. It builds one query object per dynamic filter, and after their SQL sentences are
 * calculated it stores them in the dashboard's version-independent output so CreateFilterQueries
 * can restore them later. It also edits the layout tree of tables, rows and cells, assigns element
 * ids and control names, and deploys images to the web folder. Element ids and filter queries are
 * cached per instance in m_instancesDictionary, and AddInstanceInfo must run for an instance
 * before that cache holds anything for it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Handlers;
using Jalnora.Elderen.Common;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.CustomTypes;
using Jalnora.Patterns.QueryDashboard.Editors;
using Jalnora.Patterns.QueryDashboard.Resolvers;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Patterns.QueryDashboard.Helpers
{
    /// <summary>
    /// Every member is static, so the m_instancesDictionary cache at the end of the class lives as
    /// long as the application domain and is shared by all dashboards handled here.
    /// </summary>
    public static class InstanceHelper
    {
        /// <summary>
        /// XPath union of the element kinds that carry an ElementId. It is used both to find the
        /// highest id in use and to detect repeated ids, so the two root tables are counted too.
        /// </summary>
        private static string xPathElementsWithId = "//Object | //Filter | //Image | //Button | //TextBlock | //Table | //Row | //Cell | //MainTable | //FiltersTable";
        /// <summary>
        /// Same union without MainTable and FiltersTable. Only these kinds are renumbered when
        /// repeated ids are found, so the two root tables keep whatever ids they already have.
        /// </summary>
        private static string xPathElementsWithEditableId = "//Object | //Filter | //Image | //Button | //TextBlock | //Table | //Row | //Cell";
        /// <summary>
        /// Pattern type Guid that both selects dashboard instances from the model and checks
        /// instance.Type before a dashboard is written to the viewer XML.
        /// </summary>
        public const string DASHBOARD_GUID = "526ABA9F-A725-4BC7-B1DB-0B9F92AC9550";

        public const string LAYOUT_ID = "0";
        public const string MAIN_TABLE_ID = "1";
        public const string FILTERS_TABLE_ID = "2";
        /// <summary>
        /// Suffixes understood by SelectSingleElementIdSafe: an id such as "5_NEWROW" asks for a
        /// new Row under the element whose id is "5".
        /// </summary>
        public const string NEW_ROW_ID_PART = "_NEWROW";
        public const string NEW_CELL_ID_PART = "_NEWCELL";
        /// <summary>
        /// The same attribute is the filter key, which becomes the suffix of the filter query name,
        /// and the unique control name kept by SetControlNameIfNeeded.
        /// </summary>
        private const string CONTROL_NAME_PROPERTY = "ControlName";

        /// <summary>
        /// File names are turned into full paths by BuildEventHandler.PrivateFilePath before use.
        /// </summary>
        private const string DASHBOARDVIEWER_OBJECTS_FILE = "DashboardViewerObjects.xml";
        internal const string DASHBOARD_QUERYVIEWER_OBJECTS_FILE = "DashboardQueryViewerObjects.xml";
        internal const string DASHBOARD_QUERYVIEWER_QUERIES_FILE = "DashboardQueryViewerQueries.xml";

        /// <summary>
        /// Serves both as the default namespace URI written on the root element and as the prefix
        /// mapped for XPath. XPath 1.0 cannot match elements in a default namespace without a
        /// prefix, so both roles are needed.
        /// </summary>
        private const string DASHBOARDVIEWER_XML_NAMESPACE = "dv";

        /// <summary>
        /// Hands every dashboard in the design model, the rebuild flag and two callbacks to
        /// UpdateModifiedObjects. The callbacks are UpdateDashboardViewerObjectsXML for the viewer
        /// file and UpdateDashboardTranslations for texts, and the choice of which dashboards they
        /// receive is made inside that call.
        /// </summary>
        public static void WriteNewDashboardsInXMLs(KBModel model, bool isRebuildAll)
        {
            List<KBObject> dashboards = model.GetDesignModel().Objects.GetAll(new Guid(DASHBOARD_GUID)).ToList();
            BuildEventHandler beh = new BuildEventHandler(model);

            string dashboardViewerObjectsFile = beh.PrivateFilePath(DASHBOARDVIEWER_OBJECTS_FILE, true);

            beh.UpdateModifiedObjects(dashboards, dashboardViewerObjectsFile, isRebuildAll, UpdateDashboardViewerObjectsXML, true, UpdateDashboardTranslations, true);
        }

        /// <summary>
        /// Does nothing for an empty list, so no file is created and no filter queries are touched.
        /// Otherwise it loads the file, replaces or appends one Object entry per dashboard, saves
        /// once, and then refreshes the filter queries for the same list.
        /// </summary>
        public static void UpdateDashboardViewerObjectsXML(List<KBObject> kbObjects, string xmlFile)
        {
            // Update definition
            if (kbObjects.Count > 0)
            {
                // A missing file is first created as an empty, namespaced Objects root, so the
                // Load below always finds a document element to append to.
                if (!File.Exists(xmlFile))
                {
                    using (XmlTextWriter writer = new XmlTextWriter(xmlFile, UTF8Encoding.UTF8))
                    {
                        writer.Formatting = Formatting.Indented;
                        writer.WriteStartDocument();
                        writer.WriteStartElement("Objects");
                        writer.WriteAttributeString("xmlns", DASHBOARDVIEWER_XML_NAMESPACE);
                        writer.WriteEndElement();
                        writer.WriteEndDocument();
                    }
                }

                // DTDs are refused while reading. The reader is closed right after Load so the
                // same path can be overwritten by doc.Save later in this method.
                XmlTextReader textReader = new System.Xml.XmlTextReader(xmlFile);
                textReader.DtdProcessing = DtdProcessing.Prohibit;
                XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(textReader);
                textReader.Close();

                Guid dashboardGuid = new Guid(DASHBOARD_GUID);
                foreach (KBObject o in kbObjects)
                {
                    PatternInstance instance = o as PatternInstance;
                    if (instance != null)
                    {
                        // Objects in the list that are not pattern instances of the dashboard type
                        // are passed over here but still reach UpdateFilterQueriesInXml at the
                        // end.
                        if (instance.Type == dashboardGuid)
                        {
                            // The qualified name is the lookup key, so processing a dashboard
                            // again replaces its entry instead of adding a second one.
                            string sigif = o.GetSignificantQualifiedNameString();

                            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(doc.NameTable);
                            namespaceManager.AddNamespace(DASHBOARDVIEWER_XML_NAMESPACE, DASHBOARDVIEWER_XML_NAMESPACE);
                            // Finds an existing entry by its name attribute through the dv prefix.
                            // A null result means the dashboard has no entry yet and the new
                            // element is appended below.
                            XmlNode node = doc.DocumentElement.SelectSingleNode(@"/dv:Objects/dv:Object[@name='" + sigif + @"']", namespaceManager);
                            XmlElement childElement = doc.CreateElement("Object");

                            childElement.SetAttribute("name", sigif);
                            childElement.SetAttribute("id", o.Id.ToString());
                            childElement.SetAttribute("type", "Dashboard");

                            // The security attributes are written only when integrated security is
                            // enabled on the model, and the permission prefix only when the level
                            // is exactly "SecurityHigh".
                            if (o.Model.GetPropertyValue<bool>("EnableIntegratedSecurity"))
                            {
                                string integratedSecurityLevel = o.GetPropertyValue<string>("IntegratedSecurityLevel");
                                childElement.SetAttribute("IntegratedSecurityLevel", integratedSecurityLevel);
                                if (integratedSecurityLevel == "SecurityHigh")
                                {
                                    childElement.SetAttribute("PermissionPrefix", o.GetPropertyValue<string>("IntegratedSecurityPermissionPrefix"));
                                }
                            }

                            // Declares the same dv namespace on the entry as the root carries,
                            // matching what the XPath lookup above expects once the file is saved.
                            childElement.SetAttribute("xmlns", DASHBOARDVIEWER_XML_NAMESPACE);

                            StringWriter stringWriter = new StringWriter();
                            // The dashboard is written as a fragment with no XML declaration,
                            // because the result becomes the inner XML of the entry rather than a
                            // document of its own.
                            XmlWriterSettings settings = new XmlWriterSettings();
                            settings.OmitXmlDeclaration = true;
                            settings.ConformanceLevel = ConformanceLevel.Fragment;

                            using (XmlWriter writer = XmlWriter.Create(stringWriter, settings))
                            {
                                WriteDashboardInXml(writer, o as PatternInstance);
                                writer.Close();
                            }
                            string xmlContent = stringWriter.ToString();

                            // Parsing the fragment as InnerXml places the Spec element as the
                            // entry's child before the entry joins the document.
                            childElement.InnerXml = xmlContent;
                            if (node != null)
                            {
                                // Replacing in place keeps the entry at its former position among
                                // the other dashboards.
                                doc.DocumentElement.ReplaceChild(childElement, node);
                            }
                            else
                            {
                                doc.DocumentElement.AppendChild(childElement);
                            }
                        }
                    }
                }

                // Saved once after every dashboard is processed, so a failure part way leaves the
                // file on disk unchanged.
                doc.Save(xmlFile);

                // Filter queries are rebuilt only after the viewer file is saved, and they receive
                // the whole input list.
                UpdateFilterQueriesInXml(kbObjects);
            }
        }

        /// <summary>
        /// Serializes the dashboard's root element to JSON in the context of the target model,
        /// using a fresh style-class cache for each dashboard. The JSON goes in as the text of a
        /// Spec element, so the writer escapes any markup characters it contains.
        /// </summary>
        private static void WriteDashboardInXml(XmlWriter writer, PatternInstance instance)
        {
            Dictionary<IStyleClassReference, bool> cache = new Dictionary<IStyleClassReference, bool>();
            string dashboardSpec = JsonHelper.DashboardToJson(new TranslationContext(instance.Model.Environment.TargetModel), (instance.PatternPart as PatternBasePart).RootElement, cache, false);
            writer.WriteStartElement("Spec");
            writer.WriteValue(dashboardSpec);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Collects the layout title first and then the texts of each element kind in turn. The
        /// list is grouped by kind, not by document order, and each kind adds its texts through the
        /// per-kind helpers below.
        /// </summary>
        private static List<string> GetTranslatableLiterals(PatternBase instance)
        {
            List<string> translatableLiterals = new List<string>();

            // Assumes the pattern part has a Layout element, since its attributes are read without
            // a null check.
            PatternInstanceElement layout = instance.PatternPart.SelectSingleElement("//Layout");
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, layout.Attributes.GetPropertyValue<string>("Title"));

            foreach (PatternInstanceElement obj in instance.PatternPart.SelectElements("//Object"))
            {
                GenericHelper.AddLiteralsToList(translatableLiterals, GetObjectTranslatableLiterals(obj));
            }

            foreach (PatternInstanceElement objectElement in instance.PatternPart.SelectElements("//ObjectElement"))
            {
                GenericHelper.AddLiteralsToList(translatableLiterals, GetObjectElementTranslatableLiterals(objectElement));
            }

            foreach (PatternInstanceElement filter in instance.PatternPart.SelectElements("//Filter"))
            {
                GenericHelper.AddLiteralsToList(translatableLiterals, GetFilterTranslatableLiterals(filter));
            }

            foreach (PatternInstanceElement textblock in instance.PatternPart.SelectElements("//TextBlock"))
            {
                GenericHelper.AddLiteralsToList(translatableLiterals, GetTextBlockTranslatableLiterals(textblock));
            }

            foreach (PatternInstanceElement image in instance.PatternPart.SelectElements("//Image"))
            {
                GenericHelper.AddLiteralsToList(translatableLiterals, GetImageTranslatableLiterals(image));
            }

            foreach (PatternInstanceElement button in instance.PatternPart.SelectElements("//Button"))
            {
                GenericHelper.AddLiteralsToList(translatableLiterals, GetButtonTranslatableLiterals(button));
            }

            return translatableLiterals;
        }

        /// <summary>
        /// FrameTitle is the text shared by Objects, Filters, TextBlocks, Images and Buttons. Each
        /// of their helpers starts from this list, while ObjectElements do not.
        /// </summary>
        private static List<string> GetWidgetTranslatableLiterals(PatternInstanceElement widget)
        {
            List<string> translatableLiterals = new List<string>();
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, widget.Attributes.GetPropertyValue<string>("FrameTitle"));
            return translatableLiterals;
        }

        /// <summary>
        /// An Object adds its frame title, its title and both axis titles.
        /// </summary>
        private static List<string> GetObjectTranslatableLiterals(PatternInstanceElement obj)
        {
            List<string> translatableLiterals = new List<string>();
            GenericHelper.AddLiteralsToList(translatableLiterals, GetWidgetTranslatableLiterals(obj));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, obj.Attributes.GetPropertyValue<string>("Title"));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, obj.Attributes.GetPropertyValue<string>("XAxisTitle"));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, obj.Attributes.GetPropertyValue<string>("YAxisTitle"));

            return translatableLiterals;
        }

        /// <summary>
        /// An ObjectElement has no frame title and adds its own title plus one title for each date
        /// level: year, semester, quarter, month and day of week.
        /// </summary>
        private static List<string> GetObjectElementTranslatableLiterals(PatternInstanceElement objectElement)
        {
            List<string> translatableLiterals = new List<string>();
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, objectElement.Attributes.GetPropertyValue<string>("Title"));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, objectElement.Attributes.GetPropertyValue<string>("YearTitle"));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, objectElement.Attributes.GetPropertyValue<string>("SemesterTitle"));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, objectElement.Attributes.GetPropertyValue<string>("QuarterTitle"));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, objectElement.Attributes.GetPropertyValue<string>("MonthTitle"));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, objectElement.Attributes.GetPropertyValue<string>("DayOfWeekTitle"));

            return translatableLiterals;
        }

        /// <summary>
        /// A Filter adds its frame title, caption, empty-item text and invite message, then every
        /// key of its fixed ControlValues pairs. The values of those pairs are not collected.
        /// </summary>
        private static List<string> GetFilterTranslatableLiterals(PatternInstanceElement filter)
        {
            List<string> translatableLiterals = new List<string>();
            GenericHelper.AddLiteralsToList(translatableLiterals, GetWidgetTranslatableLiterals(filter));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, filter.Attributes.GetPropertyValue<string>("Caption"));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, filter.Attributes.GetPropertyValue<string>("ControlEmptyItemText"));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, filter.Attributes.GetPropertyValue<string>("ControlInviteMessage"));

            CT_GXTXVAL_type customValues = filter.Attributes.GetPropertyValue<CT_GXTXVAL_type>("ControlValues");
            foreach (KeyValuePair<string, string> kvp in customValues.Data)
            {
                GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, kvp.Key);
            }

            return translatableLiterals;
        }

        /// <summary>
        /// A TextBlock adds its frame title and its caption.
        /// </summary>
        private static List<string> GetTextBlockTranslatableLiterals(PatternInstanceElement textBlock)
        {
            List<string> translatableLiterals = new List<string>();
            GenericHelper.AddLiteralsToList(translatableLiterals, GetWidgetTranslatableLiterals(textBlock));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, textBlock.Attributes.GetPropertyValue<string>("Caption"));
            return translatableLiterals;
        }

        /// <summary>
        /// An Image adds its frame title and its alternate text.
        /// </summary>
        private static List<string> GetImageTranslatableLiterals(PatternInstanceElement img)
        {
            List<string> translatableLiterals = new List<string>();
            GenericHelper.AddLiteralsToList(translatableLiterals, GetWidgetTranslatableLiterals(img));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, img.Attributes.GetPropertyValue<string>("AlternateText"));
            return translatableLiterals;
        }

        /// <summary>
        /// A Button adds its frame title and its caption.
        /// </summary>
        private static List<string> GetButtonTranslatableLiterals(PatternInstanceElement button)
        {
            List<string> translatableLiterals = new List<string>();
            GenericHelper.AddLiteralsToList(translatableLiterals, GetWidgetTranslatableLiterals(button));
            GenericHelper.AddNonEmptyLiteralToList(translatableLiterals, button.Attributes.GetPropertyValue<string>("Caption"));
            return translatableLiterals;
        }

        /// <summary>
        /// Callback passed to UpdateModifiedObjects. It hands the full literal list for one
        /// dashboard to GenericHelper.UpdateKBObjectTranslations.
        /// </summary>
        public static void UpdateDashboardTranslations(TranslationContext translationContext, KBObject kbObject)
        {
            PatternBase instance = kbObject as PatternBase;
            GenericHelper.UpdateKBObjectTranslations(translationContext, instance, GetTranslatableLiterals(instance));
        }

        /// <summary>
        /// Builds a flat list that alternates dashboard and query list, so even positions hold
        /// dashboards and odd positions their queries. For dashboards A with two dynamic filters
        /// and B with none, it holds [A, [q1, q2], B, []] and the combined list holds only q1 and
        /// q2. When the combined list is empty, no file is written and no output is stored.
        /// </summary>
        public static void UpdateFilterQueriesInXml(List<KBObject> dashboards)
        {
            ArrayList dashboardsAndFilterQueries = new ArrayList();

            if (dashboards.Count > 0)
            {
                // Update queries
                List<KBObject> createdFilterQueries = new List<KBObject>();
                foreach (KBObject kbObject in dashboards)
                {
                    List<QueryObject> filterQueries = CreateFilterQueries(kbObject as PatternBase, false);

                    dashboardsAndFilterQueries.Add(kbObject);
                    dashboardsAndFilterQueries.Add(filterQueries);
                    createdFilterQueries.AddRange(filterQueries);
                }

                // Write metadata
                if (createdFilterQueries.Count > 0)
                {
                    // The handler is built on the target model of the first dashboard, whereas
                    // WriteNewDashboardsInXMLs builds it on the model it was given.
                    BuildEventHandler beh = new BuildEventHandler(dashboards[0].Model.Environment.TargetModel);
                    int CalculatedSentences;
                    // Calculates the SQL sentences of the new queries and fills their sentence
                    // parts, which SerializeFilterQueries reads below, so this step must come
                    // first.
                    beh.CalculateSQLSentences(createdFilterQueries, false, out CalculatedSentences);

                    string dashboardQueryViewerObjectsFile = beh.PrivateFilePath(DASHBOARD_QUERYVIEWER_OBJECTS_FILE, true);
                    string dashboardQueryViewerQueriesFile = beh.PrivateFilePath(DASHBOARD_QUERYVIEWER_QUERIES_FILE, true);

                    // Both files are removed first, so the regenerated files list only the filter
                    // queries built in this call. File.Delete raises no error when a file is
                    // already gone.
                    File.Delete(dashboardQueryViewerObjectsFile);
                    File.Delete(dashboardQueryViewerQueriesFile);

                    // Regenerate the XMLs, deleting all but adding the filter queries for the dashboards updated.
                    // Hateful automatism to avoid the system from adding dependencies to the filter queries.
                    beh.UpdateQueryViewerObjectsXML(createdFilterQueries, dashboardQueryViewerObjectsFile);
                    beh.UpdateQueryViewerQueriesXML(createdFilterQueries, dashboardQueryViewerQueriesFile);

                    // Serialize filter queries sentences
                    SerializeFilterQueries(dashboardsAndFilterQueries);
                }
            }
        }

        /// <summary>
        /// Walks the alternating list two entries at a time. It depends on UpdateFilterQueriesInXml
        /// adding each dashboard immediately followed by its own query list.
        /// </summary>
        private static void SerializeFilterQueries(ArrayList dashboardsAndFilterQueries)
        {
            if (dashboardsAndFilterQueries.Count > 0)
            {
                for (int i = 0; i < dashboardsAndFilterQueries.Count; i += 2)
                {
                    PatternInstance dashboard = dashboardsAndFilterQueries[i] as PatternInstance;
                    List<QueryObject> queries = dashboardsAndFilterQueries[(i + 1)] as List<QueryObject>;
                    SerializeFilterQueries(dashboard, queries);
                }
            }
        }

        // The QueryDefinitionViewer doesn't cache the filter queries for the dashboards because they must be created
        // in memory at any time. This is used to restore (from the saved object output) the filter querie sentences needed
        // at runtime to get the data for it's combo boxes.
        public static void SerializeFilterQueries(PatternInstance dashboard, List<QueryObject> queries)
        {
            // Each query adds one chunk made of the delimiter, the query name and the serialized
            // sentence part, and the chunks are joined in query order. An empty query list stores
            // a zero-length output, which DeserializeFilterQueries treats as nothing to restore.
            string serializedSentences = "";

            foreach (QueryObject query in queries)
            {
                string sentenceSer = m_serializationDelimiter + query.Name + query.QuerySQLSentencePart.SerializeToString();
                serializedSentences = serializedSentences + sentenceSer;
            }

            // Serialize
            byte[] ser = m_Encoding.GetBytes(serializedSentences);

            // Stored under the query sentence output type with version 1, and the saved time is
            // the current UTC time.
            dashboard.SaveVersionIndependentOutput(QueryObject.Sentence_OutputTypeId, 1, DateTime.UtcNow, ser);
        }

        /// <summary>
        /// Restores sentences written by SerializeFilterQueries into freshly built queries. When
        /// the output is missing or empty, it returns and the queries keep their current sentence
        /// parts.
        /// </summary>
        private static void DeserializeFilterQueries(PatternInstance instance, List<QueryObject> queries)
        {
            // Deserialize
            byte[] ser; DateTime dt;
            instance.LoadVersionIndependentOutput(QueryObject.Sentence_OutputTypeId, 1, out dt, out ser);

            if ((ser != null) && (ser.Length > 0))
            {

                string serializedSentences = m_Encoding.GetString(ser);

                List<string> serializedSentencesSplit = new List<string>();
                int index = -1;

                // Cuts the text into pieces, each starting at one occurrence of the delimiter and
                // running up to the next occurrence or the end. The search restarts one character
                // past the last match, and the loop ends when no further delimiter is found.
                do
                {
                    index = serializedSentences.IndexOf(m_serializationDelimiter, (index + 1));

                    if (index >= 0)
                    {
                        int nextIndex = serializedSentences.IndexOf(m_serializationDelimiter, (index + 1));

                        string queryAndSentenceSer;

                        if (nextIndex >= 0)
                        {
                            queryAndSentenceSer = serializedSentences.Substring(index, nextIndex - index);
                        }
                        else
                        {
                            queryAndSentenceSer = serializedSentences.Substring(index);
                        }

                        serializedSentencesSplit.Add(queryAndSentenceSer);
                    }
                }
                while (index >= 0);

                Dictionary<string, string> querySentencesDictionary = new Dictionary<string, string>();

                // Reads the pieces in pairs: the first is the delimiter plus a query name, and the
                // second is taken whole as that query's sentence data. With D standing for the
                // delimiter and stored text DA Dx DB Dy, the pieces give A mapped to "Dx" and B
                // mapped to "Dy". This pairing holds only when each serialized sentence itself
                // begins with the delimiter text.
                for (int i = 0; i < serializedSentencesSplit.Count; i += 2)
                {
                    string queryName = serializedSentencesSplit[i].Substring(m_serializationDelimiter.Length, serializedSentencesSplit[i].Length - m_serializationDelimiter.Length);
                    string querySer = serializedSentencesSplit[i + 1];
                    // Two chunks with the same query name make Add throw an ArgumentException.
                    querySentencesDictionary.Add(queryName, querySer);
                }

                foreach (QueryObject query in queries)
                {
                    // Every current query must have a stored entry, because the indexer throws
                    // KeyNotFoundException for a name missing from the output.
                    query.QuerySQLSentencePart.DeserializeFromString(querySentencesDictionary[query.Name]);
                }
            }
        }

        // Delete filter queries sentences cache for all dashboards
        public static void DeleteCalculatedSentencesAllDashboards(KBModel designModel)
        {
            foreach (KBObject dashboardObj in designModel.Objects.GetAll(new Guid(DASHBOARD_GUID)))
            {
                List<QueryObject> dashboardFilterQueries = new List<QueryObject>();
                PatternInstance dashboard = dashboardObj as PatternInstance;
                PatternBasePart patternPart = dashboard.PatternPart as PatternBasePart;
                string xPathAll = "//Filter";
                IEnumerable<PatternInstanceElement> filters = patternPart.SelectElements(xPathAll);

                foreach (PatternInstanceElement filter in filters)
                {
                    if (IsDynamicFilter(filter))
                    {
                        QueryObject filterQuery = new QueryObject(filter.InstancePart.Model);
                        filterQuery.Name = GetFilterQueryName(filter);
                        dashboardFilterQueries.Add(filterQuery);
                    }
                }
                SerializeFilterQueries(dashboard, dashboardFilterQueries);
            }
        }

        // Creates all the filter queries for the dashboard.
        public static List<QueryObject> CreateFilterQueries(PatternBase instance, bool restoreSQLSentencesCache)
        {
            string xPathFilters = "//Filter";
            IBaseCollection<PatternInstanceElement> filters = instance.PatternPart.SelectElements(xPathFilters);
            List<QueryObject> createdFilterQueries = new List<QueryObject>();

            foreach (PatternInstanceElement filter in filters)
            {
                if (IsDynamicFilter(filter))
                {
                    QueryObject query = new QueryObject(filter.InstancePart.Model);

                    if (UpdateFilterQuery(filter, query))
                    {
                        createdFilterQueries.Add(query);
                    }
                }
            }

            if (restoreSQLSentencesCache && (createdFilterQueries.Count > 0))
            {
                DeserializeFilterQueries(instance as PatternInstance, createdFilterQueries);
            }

            return createdFilterQueries;
        }

        /// <summary>
        /// Returns false and leaves the query untouched when ControlItemValues is not an attribute
        /// reference. Otherwise it makes the query select the values and descriptions, orders by
        /// descriptions, and filters by the conditions. Existing elements are reused, so running it
        /// again on the same query updates it in place instead of adding elements.
        /// </summary>
        public static bool UpdateFilterQuery(PatternInstanceElement filter, QueryObject query)
        {
            bool result = true;
            AttributeVariableReference itemValues = filter.Attributes.GetPropertyValue<AttributeVariableReference>("ControlItemValues");

            if (ValidAttReference(itemValues))
            {
                // The filter's dashboard passes its integrated security settings to the query.
                query.SilentSetPropertyValue("IntegratedSecurityLevel", filter.Instance.GetPropertyValue<string>("IntegratedSecurityLevel"));
                query.SilentSetPropertyValue("IntegratedSecurityPermissionPrefix", filter.Instance.GetPropertyValue<string>("IntegratedSecurityPermissionPrefix"));

                string itemValuesName = itemValues.Name;

                AttributeVariableReference itemDescriptions = filter.Attributes.GetPropertyValue<AttributeVariableReference>("ControlItemDescriptions");
                // Without a valid descriptions attribute, the values attribute serves as the
                // description as well. Both the expression name and the data type used for the
                // sorting check then come from it.
                string itemDescriptionsName = ValidAttReference(itemDescriptions) ? itemDescriptions.Name : itemValues.Name;
                eDBType itemDescriptionsAttVarType = ValidAttReference(itemDescriptions) ? itemDescriptions.TypedObject.Type : itemValues.TypedObject.Type;

                bool sortDescriptions = filter.Attributes.GetPropertyValue<bool>("ControlSortDescriptions");

                string dataType = filter.Attributes.GetPropertyValue<string>("DataType");

                string conditions = ReadConditionFromProperties(filter);

                // Initialize the query
                query.QuerySQLSentencePart.DeleteAllCalculatedSentences();
                // For a dashboard named Sales and a filter whose ControlName is Filter1, the query
                // is named "Sales_Filter1".
                query.Name = GetFilterQueryName(filter);

                // Possible duplicate filters data values because of join relations in filters based on datasources
                // GeoPoint type has only two properties, latitude and longitude. It doesn't need remove duplicates.
                if (dataType != "GeoPoint")
                {
                    query.QueryStructurePart.RemoveDuplicates = true;
                }


                // Item Values - Values
                QueryElement itemvaluesElement;

                // Element 0 always holds the item values and element 1 the item descriptions. Each
                // is created only when the query does not have it yet.
                if (query.QueryStructurePart.Elements.Count < 1)
                {
                    itemvaluesElement = query.QueryStructurePart.NewQueryElement();
                }
                else
                {
                    itemvaluesElement = query.QueryStructurePart.Elements[0];
                }

                // Item Values - Descriptions
                QueryElement itemDescriptionsElement;

                if (query.QueryStructurePart.Elements.Count < 2)
                {
                    itemDescriptionsElement = query.QueryStructurePart.NewQueryElement();
                }
                else
                {
                    itemDescriptionsElement = query.QueryStructurePart.Elements[1];
                }

                // UseDomainDescriptions is reset only when the values expression actually changes.
                // An unchanged element keeps its setting.
                if (itemvaluesElement.Expression != itemValuesName)
                {
                    itemvaluesElement.Expression = itemValuesName;
                    itemvaluesElement.UseDomainDescriptions = false;
                }

                if (itemDescriptionsElement.Expression != itemDescriptionsName)
                {
                    itemDescriptionsElement.Expression = itemDescriptionsName;
                }

                // Order by
                if (sortDescriptions && (itemDescriptionsAttVarType != eDBType.BLOB))
                {
                    QueryElement orderByElement;
                    if (query.QueryStructurePart.OrderByElements.Count < 1)
                    {
                        orderByElement = query.QueryStructurePart.NewOrderByElement();
                    }
                    else
                    {
                        orderByElement = query.QueryStructurePart.OrderByElements[0];
                    }
                    if (orderByElement.Expression != itemDescriptionsName)
                    {
                        orderByElement.Expression = itemDescriptionsName;
                    }
                }
                else
                {
                    if (query.QueryStructurePart.OrderByElements.Count > 0)
                    {
                        query.QueryStructurePart.OrderByElements.RemoveAt(0);
                    }
                }

                // Dashboard variables referenced by the conditions are added to the query as
                // parameters before the filter expressions are built from the same text.
                DashboardHelper.AddDashboardParametersToQuery(DashboardHelper.GetAllDashboardVariables(filter.Instance), query, conditions);
                // Conditions are separated by ';' and blank parts are skipped. For example,
                // "CountryId = &Country;;Year > 10" yields the two filters "CountryId = &Country"
                // and "Year > 10".
                string[] conditionsArray = conditions.Split(';');
                // All filters are cleared first, so running this again does not pile up duplicate
                // conditions.
                query.QueryStructurePart.Filter.RemoveAllFilters();

                foreach (string filterExpression in conditionsArray)
                {
                    if (!(string.IsNullOrWhiteSpace(filterExpression)))
                    {
                        query.QueryStructurePart.Filter.NewFilter().Expression = filterExpression;
                    }
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Turns the stored condition tokens back into their text form in the context of the
        /// filter's model.
        /// </summary>
        internal static string ReadConditionFromProperties(PatternInstanceElement filter)
        {
            TokensList conditionsTokens = filter.Attributes.GetPropertyValue<TokensList>("ControlConditionsTokens");
            return Jalnora.GXplorer.Common.Parser.Token.TokensToString(filter.InstancePart.Model, conditionsTokens.Tokens, true);
        }

        /// <summary>
        /// Creates the child, appends it as the last child of the parent and then gives it the next
        /// ElementId from the per-instance cache.
        /// </summary>
        public static PatternInstanceElement NewChildElement(PatternInstanceElement parent, string type)
        {
            PatternInstanceElement newChild = NewElement(parent, type);
            parent.Children.AddElement(newChild);
            SetElementId(newChild);
            return newChild;
        }

        /// <summary>
        /// Creates an element of the given type from the child specification of the parent. The
        /// element is not attached to any parent yet.
        /// </summary>
        public static PatternInstanceElement NewElement(PatternInstanceElement parent, string type)
        {
            Jalnora.Packages.Patterns.Specification.SpecificationChildElement childSpec = parent.Specification.FindChildElement(type);
            return new PatternInstanceElement(parent.InstancePart, childSpec.Name, childSpec.SpecificationType, parent);
        }

        /// <summary>
        /// Takes the highest cached id plus one. With a cached maximum of 12, the element gets "13"
        /// and the cache moves to 13. When the instance was never registered through
        /// AddInstanceInfo, the maximum reads as 0 and is not stored, so every element gets "1".
        /// </summary>
        internal static void SetElementId(PatternInstanceElement element)
        {
            int maxId = GetMaxElementId(element.Instance);
            maxId = maxId + 1;
            element.Attributes.SetPropertyValue("ElementId", maxId.ToString());
            SetMaxElementId(element.Instance, maxId);
        }

        /// <summary>
        /// Finds an element of any type anywhere in the part by its ElementId attribute.
        /// </summary>
        public static PatternInstanceElement SelectSingleElement(PatternBasePart patternPart, string elementId)
        {
            string xPath = $"//*[@ElementId='{elementId}']";
            return patternPart.SelectSingleElement(xPath);
        }

        /// <summary>
        /// Finds a Filter by its Name attribute.
        /// </summary>
        public static PatternInstanceElement SelectFilterByName(PatternBasePart patternPart, string filterName)
        {
            string xPath = $"//Filter[@Name='{filterName}']";
            return patternPart.SelectSingleElement(xPath);
        }

        /// <summary>
        /// Finds the ObjectElement with the given name directly under the element with the given
        /// id.
        /// </summary>
        public static PatternInstanceElement SelectSingleElementItem(PatternBasePart patternPart, string elementId, string itemName)
        {
            string xPath = $"//*[@ElementId='{elementId}']/ObjectElement[@Name='{itemName}']";
            return patternPart.SelectSingleElement(xPath);
        }

        // If the element doesn't exist, is above the table, and has a non-existent element id, create it
        public static PatternInstanceElement SelectSingleElementIdSafe(PatternBasePart patternPart, string elementId)
        {
            PatternInstanceElement resul = SelectSingleElement(patternPart, elementId);

            if (resul != null)
            {
                return resul;
            }
            else
            {
                if (elementId.EndsWith(NEW_ROW_ID_PART))
                {
                    return NewChildElement(SelectSingleElementIdSafe(patternPart, elementId.Replace(NEW_ROW_ID_PART, "")), "Row");
                }
                else if (elementId.EndsWith(NEW_CELL_ID_PART))
                {

                    return NewChildElement(SelectSingleElementIdSafe(patternPart, elementId.Replace(NEW_CELL_ID_PART, "")), "Cell");
                }
            }

            return null;
        }

        // If the element doesn't exist, is above the last element with a non-existent path, create the needed elements
        public static PatternInstanceElement SelectSingleElementPathSafe(PatternBasePart patternPart, string xPath)
        {
            PatternInstanceElement resul = patternPart.SelectSingleElement(xPath);
            int index;

            if (resul != null)
            {
                return resul;
            }
            else
            {
                index = xPath.LastIndexOf("/");
                string xPathParent = xPath.Substring(0, index);
                string typeName = xPath.Substring((index + 1), (xPath.Length - index - 1));
                index = typeName.IndexOf("[");
                if (index >= 0)
                {
                    typeName = typeName.Substring(0, index);
                }
                return NewChildElement(SelectSingleElementPathSafe(patternPart, xPathParent), typeName);
            }
        }

        public static IBaseCollection<PatternInstanceElement> SelectElements(PatternBasePart patternPart, List<string> elementIds)
        {
            string condition = "";

            foreach (string elementId in elementIds)
            {
                condition = condition + (condition == "" ? "" : " or ") + ($"@ElementId='{elementId}'");
            }

            string xPath = "//*[" + condition + "]";
            return patternPart.SelectElements(xPath);
        }

        public static string GetFilterKey(PatternInstanceElement filter)
        {
            return filter.Attributes.GetPropertyValue<string>(CONTROL_NAME_PROPERTY);
        }

        /// <summary>
        /// The dashboard name and ControlName joined by "_". AddFilter later recovers the key by
        /// cutting off the dashboard name and the underscore.
        /// </summary>
        public static string GetFilterQueryName(PatternInstanceElement filter)
        {
            return filter.Instance.Name + "_" + GetFilterKey(filter);
        }

        /// <summary>
        /// A filter counts as dynamic only when its ControlDynamic property is true. Only dynamic
        /// filters get queries.
        /// </summary>
        static private bool IsDynamicFilter(PatternInstanceElement filter)
        {
            return filter.Attributes.GetPropertyValue<bool>("ControlDynamic");
        }

        /// <summary>
        /// Does nothing for an empty list. Otherwise it updates both query viewer XMLs for the web
        /// server path and then the interface metadata of any data providers in the list.
        /// </summary>
        internal static void UpdateQueryViewerXMLs(List<KBObject> kbObjects)
        {
            // Update definitions
            if (kbObjects.Count > 0)
            {
                BuildEventHandler beh = new BuildEventHandler(kbObjects[0].Model.Environment.TargetModel, WebServerHelper.PhysicalPath(), "QueryViewer.Services");

                beh.UpdateQueryViewerObjectsXML(kbObjects);
                beh.UpdateQueryViewerQueriesXML(kbObjects);
                UpdateDataProviderInterfaces(kbObjects);
            }
        }

        /// <summary>
        /// Generates metadata only for data providers, using the model of the first object and the
        /// web server path for all of them.
        /// </summary>
        internal static void UpdateDataProviderInterfaces(List<KBObject> kbObjects)
        {
            // Update definitions
            if (kbObjects.Count > 0)
            {
                KBModel model = kbObjects[0].Model;
                string physicalPath = WebServerHelper.PhysicalPath();

                foreach (KBObject kbObject in kbObjects)
                {
                    if (kbObject is DataProvider)
                    {
                        InterfaceMetadataHelper.GenerateMetadata(model, kbObject.Key, physicalPath);
                    }
                }
            }
        }

        /// <summary>
        /// Copies every stored variant of each referenced image into the Resources folder under the
        /// web server path. Image elements without an ImageReference are passed over.
        /// </summary>
        internal static void DeployImages(List<PatternInstanceElement> images)
        {
            if (images.Count > 0)
            {
                string toFolder = Path.Combine(WebServerHelper.PhysicalPath(), "Resources");

                if (!Directory.Exists(toFolder))
                {
                    Directory.CreateDirectory(toFolder);
                }

                foreach (PatternInstanceElement image in images)
                {
                    KBObjectReference imageReference = image.Attributes.GetPropertyValue<KBObjectReference>("ImageReference");

                    if (imageReference != null)
                    {
                        Image gxImage = (Image)imageReference.GetKBObject(image.Instance.Model);
                        bool isLanguageDependant = image.Attributes.GetPropertyValue<bool>("LanguageDependant");
                        bool isThemeDependant = image.Attributes.GetPropertyValue<bool>("ThemeDependant");

                        foreach (ImageItem imageItem in gxImage.GetImages())
                        {
                            SingleImage singleImage = imageItem.Image;
                            string languageFolder = isLanguageDependant ? imageItem.LanguageReference.GetKBObject(image.Instance.Model).Name : "";
                            string themeFolder = isThemeDependant ? imageItem.ThemeReference.GetKBObject(image.Instance.Model).Name : "";

                            // languageFolder * themeFolder * gxImage.Name + extensionImage
                            string itemPath = Path.Combine(toFolder, Path.Combine(languageFolder, Path.Combine(themeFolder, gxImage.Name + Path.GetExtension(singleImage.Name))));
                            System.IO.DirectoryInfo resultFolder = Directory.GetParent(itemPath);

                            if (!resultFolder.Exists)
                            {
                                resultFolder.Create();
                            }

                            singleImage.SaveToFile(itemPath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the object's child elements from scratch, so every current child is removed and
        /// one is created for each source member.
        /// </summary>
        internal static void InitializeObjectElements(PatternInstanceElement obj)
        {
            UpdateObjectElementsMain(obj, true);
        }

        /// <summary>
        /// Brings the child elements in line with the source while keeping children whose names
        /// still exist there.
        /// </summary>
        internal static void UpdateObjectElements(PatternInstanceElement obj)
        {
            UpdateObjectElementsMain(obj, false);
        }

        /// <summary>
        /// Works in three passes: mark children to remove or keep, remove the marked ones, then
        /// append the missing names in source order. Removal happens after the first loop so
        /// Children is not changed while it is being enumerated. With source [A, B, C] and children
        /// [B, X], X is removed, B stays, and A and C are appended, giving [B, A, C].
        /// </summary>
        private static void UpdateObjectElementsMain(PatternInstanceElement obj, bool removeAllElements)
        {
            List<string> sourceMembers = GetObjectElementNames(obj);
            List<PatternInstanceElement> elementsToRemove = new List<PatternInstanceElement>();
            List<string> remainingElements = new List<string>();

            foreach (PatternInstanceElement member in obj.Children)
            {
                string name = member.Attributes.GetPropertyValue<string>("Name");

                if (removeAllElements || (sourceMembers.IndexOf(name) < 0))
                {
                    // Must be removed
                    elementsToRemove.Add(member);
                }
                else
                {
                    // Must be kept
                    remainingElements.Add(name);
                }
            }

            foreach (PatternInstanceElement elementToRemove in elementsToRemove)
            {
                obj.Children.RemoveElement(elementToRemove);
            }

            foreach (string newMember in sourceMembers)
            {
                if (remainingElements.IndexOf(newMember) < 0)
                {
                    // Must be added
                    PatternInstanceElement member = InstanceHelper.NewChildElement(obj, "ObjectElement");
                    member.Attributes.SetPropertyValue("Name", newMember);
                }
            }
        }

        /// <summary>
        /// For a query source, it returns the names of its query elements. For a data provider, it
        /// returns the dotted leaf item names of each output parameter whose type is a structured
        /// type. Any other source gives an empty list.
        /// </summary>
        internal static List<string> GetObjectElementNames(PatternInstanceElement obj)
        {
            KBObject source = ResolverHelper.GetKBObject(obj.Attributes);
            List<string> result = new List<string>();

            if (source is QueryObject)
            {
                foreach (QueryElement queryElement in (source as QueryObject).QueryStructurePart.Elements)
                {
                    result.Add(queryElement.Name);
                }
            }
            else if (source is DataProvider)
            {
                foreach (Signature signature in (source as ICallableInfo).GetSignatures())
                {
                    foreach (Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterDefinition param in signature.Data.GetParameters())
                    {
                        if (param.AccessType == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.Output)
                        {
                            Jalnora.Elderen.Common.Types.StructureTypeReference sdtRef = Jalnora.Elderen.Common.Types.StructureTypeReference.Deserialize(param.Type);
                            if (sdtRef != null)
                            {
                                SDT sdt = SDT.Get(source.Model, sdtRef.Id);
                                result.AddRange(GetRecursiveSDTItemNames(sdt.SDTStructure.Root, ""));
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Flattens a structure level depth first, joining nested names with dots. A root holding
        /// Name and Address, where Address holds City, gives ["Name", "Address.City"].
        /// </summary>
        private static List<string> GetRecursiveSDTItemNames(SDTLevel level, string namePrefix)
        {
            List<string> result = new List<string>();

            foreach (ISDTStructureItem item in level.Items)
            {
                if (item.IsLeafItem)
                {
                    result.Add(namePrefix + item.Name);
                }
                else
                {
                    result.AddRange(GetRecursiveSDTItemNames(item as SDTLevel, namePrefix + item.Name + "."));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds a filter for each parameter of the widget that is not yet covered. Filter names and
        /// the axis element names of other Objects set to "Apply filters" count as covered. Names
        /// are compared in upper case, so "country" and "Country" match. Table widgets are skipped
        /// entirely.
        /// </summary>
        internal static void AddNeededFilters(PatternInstanceElement widget)
        {
            if (widget.Type != "Table")
            {
                List<string> existingFilters = new List<string>();
                PatternBasePart basePart = widget.InstancePart as PatternBasePart;

                string xPath = "//Filter";
                foreach (PatternInstanceElement existingFilter in basePart.SelectElements(xPath))
                {
                    string existingFilterName = existingFilter.Attributes.GetPropertyValue<string>("Name");
                    existingFilters.Add(existingFilterName.ToUpper());
                }

                xPath = "//Object";
                foreach (PatternInstanceElement obj in basePart.SelectElements(xPath))
                {
                    if ((obj != widget) && (obj.Attributes.GetPropertyValue<string>("OnItemClick") == "Apply filters"))
                    {
                        KBObject objSource = ResolverHelper.GetKBObject(obj.Attributes);

                        if (objSource is QueryObject)
                        {
                            foreach (QueryElement queryElement in (objSource as QueryObject).QueryStructurePart.Elements)
                            {
                                if (queryElement.Format.Type == ElementType.Axis)
                                {
                                    existingFilters.Add(queryElement.Name.ToUpper());
                                }
                            }
                        }
                    }
                }

                // Each new filter goes to the next free cell of the filters table, worked out
                // again for every parameter so filters added in this loop do not share a cell.
                GenericJSONCollection filters = widget.Attributes.GetPropertyValue<GenericJSONCollection>("Parameters");
                PatternInstanceElement filtersTable = basePart.SelectSingleElement("//FiltersTable");

                foreach (object o in filters.List)
                {
                    string filterName = o.ToString();

                    if (!existingFilters.Contains(filterName.ToUpper()))
                    {
                        Dictionary<string, object> properties = new Dictionary<string, object>();
                        properties.Add("Name", filterName);
                        bool isDynamicFilter = false;

                        // Only Object widgets derive a type, default values and a combo-box source
                        // from their data source. Other widgets get a plain Character filter.
                        if (widget.Type == "Object")
                        {
                            KBObject source = ResolverHelper.GetKBObject(widget.Attributes);
                            Jalnora.Elderen.Common.Objects.Attribute attSource = null;

                            if (source is QueryObject)
                            {
                                // For a query source, the parameter's type decides DataType. A
                                // collection parameter brings its value list, a date or datetime
                                // parameter brings its custom date, and any other parameter brings
                                // its non-empty value.
                                QueryParameter param = (source as QueryObject).QueryStructurePart.GetParameter(filterName);

                                GeneXusType geneXusType = param.DataType();
                                string dataType = DataTypeEditor.GeneXusTypeToDataType(geneXusType);

                                if (dataType != "")
                                {
                                    properties.Add("DataType", dataType);
                                }
                                if (param.IsCollection)
                                {
                                    properties.Add("FilterType", "Collection");
                                    GenericJSONCollection values = new GenericJSONCollection();
                                    values.ConvertFromString(param.ValueCollection, geneXusType);

                                    properties.Add("Values", values);
                                }
                                else
                                {
                                    if ((geneXusType == GeneXusType.Date) || (geneXusType == GeneXusType.DateTime))
                                    {
                                        if (param.ValueDateCustom != null)
                                        {
                                            properties.Add("ValueDate", param.ValueDateCustom);
                                        }
                                    }
                                    else
                                    {
                                        if (param.Value != "")
                                        {
                                            properties.Add("Value", param.Value);
                                        }
                                    }
                                }

                                // The combo box draws from the attribute the parameter is based
                                // on. Failing that, it draws from an attribute with the same name
                                // as the filter.
                                attSource = param.AttributeBasedOn;

                                if (attSource == null)
                                {
                                    attSource = Jalnora.Elderen.Common.Objects.Attribute.Get(basePart.Model, filterName);
                                }
                            }
                            else if (source is DataProvider)
                            {
                                // For a data provider, the first parameter whose name matches the
                                // filter without regard to case is used, searching the signatures
                                // in order.
                                IEnumerable<Signature> signatures = (source as ICallableInfo).GetSignatures();
                                Parameter param = null;

                                foreach (Signature signature in signatures)
                                {
                                    bool found = false;
                                    foreach (Parameter p in signature.Parameters)
                                    {
                                        if (p.Name.ToLower() == filterName.ToLower())
                                        {
                                            param = p;
                                            found = true;
                                            break;
                                        }
                                    }
                                    if (found)
                                    {
                                        break;
                                    }
                                }

                                if (param != null)
                                {
                                    string dataType = DataTypeEditor.GeneXusTypeToDataType(GenericHelper.EDBTypeToGeneXusType(param.Object.Type, param.Object.Decimals));

                                    if (dataType != "")
                                    {
                                        properties.Add("DataType", dataType);
                                    }
                                    if (param.Object.IsCollection)
                                    {
                                        properties.Add("FilterType", "Collection");
                                    }
                                    if (param.Object is Variable)
                                    {
                                        attSource = (param.Object as Variable).AttributeBasedOn;
                                    }
                                    else if (param.Object is Jalnora.Elderen.Common.Objects.Attribute)
                                    {
                                        attSource = param.Object as Jalnora.Elderen.Common.Objects.Attribute;
                                    }
                                }
                            }

                            // With a source attribute, the filter becomes a dynamic combo box. Its
                            // values come from that attribute and its descriptions from the
                            // description attribute of the table keyed by it, or from the
                            // attribute itself when there is no such table.
                            if (attSource != null)
                            {
                                Jalnora.Elderen.Common.Objects.Attribute attDescription = GetDescriptionAttribute(attSource);

                                if (attDescription == null)
                                {
                                    // We use the key as description
                                    attDescription = attSource;
                                }

                                properties.Add("ControlDynamic", true);
                                properties.Add("ControlType", "Combo box");
                                properties.Add("ControlItemValues", new ControlAttVarReference(attSource));
                                properties.Add("ControlItemDescriptions", new ControlAttVarReference(attDescription));
                                isDynamicFilter = true;
                            }
                        }
                        else
                        {
                            // TextBlocks parameters will always be a scalar string
                            properties.Add("DataType", "Character");
                        }

                        PatternInstanceElement targetCell;
                        string position;
                        NextFiltersTableCell(filtersTable, out targetCell, out position);
                        AddFilter(basePart, properties, isDynamicFilter, targetCell, position);
                    }
                }
            }
        }

        /// <summary>
        /// Places the filter through AddElement. For a dynamic filter, it also builds its query,
        /// replaces any cached query under the same key, records the settings key, and updates the
        /// query viewer files for that one query.
        /// </summary>
        internal static void AddFilter(PatternBasePart basePart, Dictionary<string, object> properties, bool isDynamicFilter, PatternInstanceElement targetCell, string position)
        {
            PatternInstanceElement filter = AddElement("Filter", position, targetCell, properties);

            if (isDynamicFilter)
            {
                QueryObject query = new QueryObject(filter.InstancePart.Model);

                if (UpdateFilterQuery(filter, query))
                {
                    // Clean dashboard filter query sentences cache
                    string sentences = query.QuerySQLSentencePart.GetSQLSentence;

                    // Because AddElement assigns the ControlName before the query is built,
                    // cutting "Sales_" from "Sales_Filter1" gives the key "Filter1", which is the
                    // filter's ControlName.
                    string key = query.Name.Substring(filter.Instance.Name.Length + 1);

                    // The cache's Add throws on an existing key, so any old entry is removed
                    // first.
                    if (FilterQueriesContainsKey(basePart.PatternInstance, key))
                    {
                        FilterQueriesRemove(basePart.PatternInstance, key);
                    }

                    FilterQueryKey queryKey = new FilterQueryKey("", "", false, "");
                    UpdateQueryKey(filter, queryKey);
                    FilterQueriesAdd(basePart.PatternInstance, key, queryKey, query);

                    UpdateQueryViewerXMLs(new List<KBObject>() { query });
                }
            }
        }

        /// <summary>
        /// Looks for the table whose key is exactly this one attribute and returns that table's
        /// description attribute. It returns null when no such table exists.
        /// </summary>
        internal static Jalnora.Elderen.Common.Objects.Attribute GetDescriptionAttribute(Jalnora.Elderen.Common.Objects.Attribute attKey)
        {
            List<EntityKey> keys = new List<EntityKey> { attKey.Key };
            Table table = Table.GetWithKey(attKey.Model, keys);
            Jalnora.Elderen.Common.Objects.Attribute attDescription = null;

            if (table != null)
            {
                attDescription = table.TableStructure.DescriptionAttribute.Attribute;
            }

            return attDescription;
        }

        /// <summary>
        /// With filters positioned at the top, filters run along row 1 and the next cell index is
        /// used. Otherwise they stack down column 1 in the next row. A missing row or cell is
        /// created, and "Inside" is returned for an empty cell or "Left" when the cell already
        /// holds something.
        /// </summary>
        internal static void NextFiltersTableCell(PatternInstanceElement filtersTable, out PatternInstanceElement targetCell, out string position)
        {
            string xPath;

            if (filtersTable.Parent.Attributes.GetPropertyValue<string>("FiltersPosition") == "Top")
            {
                xPath = $"/Row[1]/Cell[{NextCellIndex(filtersTable)}]";
            }
            else
            {
                xPath = $"/Row[{NextRowIndex(filtersTable)}]/Cell[1]";
            }

            targetCell = InstanceHelper.SelectSingleElementPathSafe(filtersTable.InstancePart, filtersTable.InternalPath + xPath);
            position = targetCell.Children.Count == 0 ? "Inside" : "Left";
        }

        /// <summary>
        /// The main table always grows downward: cell 1 of the next row, created if needed, with
        /// the same Inside or Left choice.
        /// </summary>
        internal static void NextMainTableCell(PatternInstanceElement mainTable, out PatternInstanceElement targetCell, out string position)
        {
            string xPath = $"/Row[{NextRowIndex(mainTable)}]/Cell[1]";
            targetCell = InstanceHelper.SelectSingleElementPathSafe(mainTable.InstancePart, mainTable.InternalPath + xPath);
            position = targetCell.Children.Count == 0 ? "Inside" : "Left";
        }

        // Calculates the index for a new row at the bottom of the table
        private static int NextRowIndex(PatternInstanceElement table)
        {
            if (table.Children.Count == 0)
            {
                return 1;
            }
            else
            {
                PatternInstanceElement lastRow = table.Children[table.Children.Count - 1];
                if (lastRow.Children.Count == 0)
                {
                    return (table.Children.Count);
                }
                else
                {
                    if (lastRow.Children[0].Children.Count == 0)
                    {
                        return (table.Children.Count);
                    }
                    else
                    {
                        return (table.Children.Count + 1);
                    }
                }
            }
        }

        // Calculates the index for a new cell at the right of all the cells included in the table
        private static int NextCellIndex(PatternInstanceElement table)
        {
            if (table.Children.Count == 0)
            {
                return 1;
            }
            else
            {
                PatternInstanceElement row = table.Children[0];
                if (row.Children.Count == 0)
                {
                    return 1;
                }
                else
                {
                    if (row.Children[row.Children.Count - 1].Children.Count == 0)
                    {
                        return (row.Children.Count);
                    }
                    else
                    {
                        return (row.Children.Count + 1);
                    }
                }
            }
        }

        /// <summary>
        /// "Inside" puts the element into the target cell itself. "Left" and "Right" add a new cell
        /// to the target's row and move it to the target's index or the one after. Any other
        /// position adds a new row above or below, through CalculateTargetRow, holding one new
        /// cell. For "Left" at index 2, the new cell takes index 2 and the target shifts to 3.
        /// </summary>
        public static PatternInstanceElement AddElement(string elementType, string position, PatternInstanceElement targetCell, Dictionary<string, object> properties)
        {
            int index;
            PatternInstanceElement targetRow;

            CalculateTargetRow(position, targetCell, out index, out targetRow);

            PatternInstanceElement cell;

            if (position == "Inside")
            {
                cell = targetCell;
            }
            else
            {
                cell = NewChildElement(targetRow, "Cell");
                if ((position == "Right") || (position == "Left"))
                {
                    targetRow.Children.MoveElement(cell, (index + ((position == "Right") ? 1 : 0)));
                }
            }

            PatternInstanceElement result = NewChildElement(cell, elementType);

            // The control name is set before the given properties are applied, so a ControlName
            // passed in properties would overwrite the generated one.
            SetControlNameIfNeeded(result, false);

            foreach (KeyValuePair<string, object> prop in properties)
            {
                result.Attributes.SetPropertyValue(prop.Key, prop.Value);
            }

            return result;
        }

        /// <summary>
        /// For Left, Right and Inside, it returns the target's index and row. Otherwise it creates
        /// a row: "Top" places it at the index of the target's row, and any other value places it
        /// one below.
        /// </summary>
        internal static void CalculateTargetRow(string position, PatternInstanceElement targetCell, out int index, out PatternInstanceElement targetRow)
        {
            if ((position == "Left") || (position == "Right") || (position == "Inside"))
            {
                index = targetCell.Index;
                targetRow = targetCell.Parent;
            }
            else
            {
                index = position == "Top" ? targetCell.Parent.Index : targetCell.Parent.Index + 1;
                PatternInstanceElement table = targetCell.Parent.Parent;
                targetRow = NewChildElement(table, "Row");
                table.Children.MoveElement(targetRow, index);
            }
        }

        /// <summary>
        /// Gathers the control names used by every other element of the instance, then names the
        /// element, and its descendants when recursive is set, against that shared list.
        /// </summary>
        internal static void SetControlNameIfNeeded(PatternInstanceElement element, bool recursive)
        {
            List<string> usedNames = GetUsedControlNames(element);
            SetControlNameIfNeededMain(element, recursive, ref usedNames);
        }

        /// <summary>
        /// Only elements whose attributes define ControlName take part. An empty name, or one
        /// already taken, is replaced by the type name plus the first free number. Each new name is
        /// added to the list so later elements in the same pass do not take it.
        /// </summary>
        private static void SetControlNameIfNeededMain(PatternInstanceElement element, bool recursive, ref List<string> usedNames)
        {
            if (element.Attributes.ContainsPropertyDefinition(CONTROL_NAME_PROPERTY))
            {
                string value = element.Attributes.GetPropertyValue<string>(CONTROL_NAME_PROPERTY);
                if (string.IsNullOrWhiteSpace(value) || (usedNames.IndexOf(value) >= 0))
                {
                    // Set name
                    string valueNew = GetDefaultControlName(element.Type, usedNames);
                    if (valueNew != value)
                    {
                        element.Attributes.SetPropertyValue(CONTROL_NAME_PROPERTY, valueNew);
                        // Update usedNames when a new name is added
                        usedNames.Add(valueNew);
                    }
                }
            }

            if (recursive)
            {
                foreach (PatternInstanceElement item in element.Children)
                {
                    SetControlNameIfNeededMain(item, recursive, ref usedNames);
                }
            }
        }

        /// <summary>
        /// Collects the distinct ControlName values of all elements in the part that have the
        /// attribute, leaving out the element being named.
        /// </summary>
        private static List<string> GetUsedControlNames(PatternInstanceElement element)
        {
            List<string> result = new List<string>();

            string xPath = $"//*[@{CONTROL_NAME_PROPERTY}]";
            foreach (PatternInstanceElement item in element.InstancePart.SelectElements(xPath))
            {
                if (item != element)
                {
                    string value = item.Attributes.GetPropertyValue<string>(CONTROL_NAME_PROPERTY);
                    if (!result.Contains(value))
                    {
                        result.Add(value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Counts up from 1 until the name is free, comparing with exact case. For "Filter" with
        /// "Filter1" and "Filter2" taken, the result is "Filter3".
        /// </summary>
        private static string GetDefaultControlName(string baseName, List<string> usedNames)
        {
            int i = 1;
            string newName;

            do
            {
                newName = baseName + i.ToString();
                i++;
            } while (usedNames.IndexOf(newName) >= 0);

            return newName;
        }

        /// <summary>
        /// Copies into the key the four filter settings that UpdateFilterQuery builds its query
        /// from.
        /// </summary>
        internal static void UpdateQueryKey(PatternInstanceElement filter, FilterQueryKey queryKey)
        {
            string s1, s2;
            bool b;
            string s3;

            GetQueryKeyElements(filter, out s1, out s2, out b, out s3);

            queryKey.ItemValuesAttributeName = s1;
            queryKey.ItemDescriptionsAttributeName = s2;
            queryKey.SortDescriptions = b;
            queryKey.Conditions = s3;
        }

        /// <summary>
        /// Unlike UpdateFilterQuery, a reference that is not an attribute gives an empty name here,
        /// with no fallback from descriptions to values.
        /// </summary>
        internal static void GetQueryKeyElements(PatternInstanceElement filter, out string itemValuesAttributeName, out string itemDescriptionsAttributeName, out bool sortDescriptions, out string conditions)
        {
            AttributeVariableReference itemValues = filter.Attributes.GetPropertyValue<AttributeVariableReference>("ControlItemValues");
            itemValuesAttributeName = ValidAttReference(itemValues) ? itemValues.Name : "";
            AttributeVariableReference itemDescriptions = filter.Attributes.GetPropertyValue<AttributeVariableReference>("ControlItemDescriptions");
            itemDescriptionsAttributeName = ValidAttReference(itemDescriptions) ? itemDescriptions.Name : "";
            sortDescriptions = filter.Attributes.GetPropertyValue<bool>("ControlSortDescriptions");
            conditions = ReadConditionFromProperties(filter);
        }

        /// <summary>
        /// Registers the instance under its Guid string. Registering again replaces the entry with
        /// a new, empty InstanceInfo, which discards its cached queries and highest id.
        /// </summary>
        public static void AddInstanceInfo(PatternBase instance)
        {
            string key = instance.Guid.ToString();

            if (!m_instancesDictionary.ContainsKey(key))
            {
                m_instancesDictionary.Add(key, new InstanceInfo());
            }
            else
            {
                m_instancesDictionary[key] = new InstanceInfo();
            }
        }

        /// <summary>
        /// Removing an instance that was never registered has no effect.
        /// </summary>
        internal static void RemoveInstanceInfo(PatternBase instance)
        {
            m_instancesDictionary.Remove(instance.Guid.ToString());
        }

        /// <summary>
        /// Returns null for an unregistered instance. Every caller below treats that as an empty
        /// cache.
        /// </summary>
        private static InstanceInfo GetInstanceInfo(PatternBase instance)
        {
            string key = instance.Guid.ToString();
            if (m_instancesDictionary.ContainsKey(key))
            {
                return m_instancesDictionary[instance.Guid.ToString()];
            }

            return null;
        }

        internal static bool FilterQueriesContainsKey(PatternBase instance, string filterKey)
        {
            InstanceInfo instanceInfo = GetInstanceInfo(instance);

            return (instanceInfo != null) && (instanceInfo.FilterQueryKeys.ContainsKey(filterKey));
        }

        /// <summary>
        /// Does nothing for an unregistered instance. For a registered one, an existing key makes
        /// Add throw, so callers remove the key first.
        /// </summary>
        internal static void FilterQueriesAdd(PatternBase instance, string filterKey, FilterQueryKey queryKey, QueryObject query)
        {
            InstanceInfo instanceInfo = GetInstanceInfo(instance);

            if (instanceInfo != null)
            {
                instanceInfo.FilterQueryKeys.Add(filterKey, queryKey);
                instanceInfo.FilterQueries.Add(filterKey, query);
            }
        }

        internal static void FilterQueriesRemove(PatternBase instance, string filterKey)
        {
            InstanceInfo instanceInfo = GetInstanceInfo(instance);

            if (instanceInfo != null)
            {
                instanceInfo.FilterQueryKeys.Remove(filterKey);
                instanceInfo.FilterQueries.Remove(filterKey);
            }
        }

        internal static bool TryGetFilterQueryKey(PatternBase instance, string filterKey, out FilterQueryKey filterQueryKey)
        {
            InstanceInfo instanceInfo = GetInstanceInfo(instance);

            if (instanceInfo != null)
            {
                return instanceInfo.FilterQueryKeys.TryGetValue(filterKey, out filterQueryKey);
            }
            else
            {
                filterQueryKey = null;
                return false;
            }
        }

        internal static bool TryGetFilterQuery(PatternBase instance, string filterKey, out QueryObject filterQuery)
        {
            InstanceInfo instanceInfo = GetInstanceInfo(instance);

            if (instanceInfo != null)
            {
                return instanceInfo.FilterQueries.TryGetValue(filterKey, out filterQuery);
            }
            else
            {
                filterQuery = null;
                return false;
            }
        }

        /// <summary>
        /// Returns a new list of the cached queries, or an empty list when the instance is not
        /// registered.
        /// </summary>
        internal static List<QueryObject> GetFilterQueries(PatternBase instance)
        {
            InstanceInfo instanceInfo = GetInstanceInfo(instance);

            if (instanceInfo != null)
            {
                return instanceInfo.FilterQueries.Values.ToList();
            }

            return new List<QueryObject>();
        }

        /// <summary>
        /// The highest id is computed from the pattern part the first time it is needed and stored.
        /// While it stays 0, as in a part with no numeric ids, it is computed again on every call.
        /// </summary>
        private static int GetMaxElementId(PatternBase instance)
        {
            InstanceInfo instanceInfo = GetInstanceInfo(instance);

            if (instanceInfo != null)
            {
                if (instanceInfo.MaxElementId == 0)
                {
                    instanceInfo.MaxElementId = CalculateMaxElementId(instance.PatternPart);
                }

                return instanceInfo.MaxElementId;
            }

            return 0;
        }

        private static void SetMaxElementId(PatternBase instance, int id)
        {
            InstanceInfo instanceInfo = GetInstanceInfo(instance);

            if (instanceInfo != null)
            {
                instanceInfo.MaxElementId = id;
            }
        }

        /// <summary>
        /// Ids that are missing or not numeric parse to 0 and never raise the maximum. With ids
        /// "1", "2", "5" and "abc", the result is 5.
        /// </summary>
        private static int CalculateMaxElementId(PatternBasePart patternPart)
        {
            List<PatternInstanceElement> fillEmpties = new List<PatternInstanceElement>();
            IBaseCollection<PatternInstanceElement> elements = patternPart.SelectElements(xPathElementsWithId);
            int maxId = 0;

            foreach (PatternInstanceElement element in elements)
            {
                int elementId;
                int.TryParse(element.Attributes.GetPropertyValue<string>("ElementId"), out elementId);

                if (elementId > maxId)
                {
                    maxId = elementId;
                }
            }
            return maxId;
        }

        // This method should be called in BeforeSave so widgets that have
        // conflicted elementIds in their instances are fixed.
        public static bool FixElementIds(PatternBase instance)
        {
            List<string> ids = new List<string>();
            bool needsFix = false;

            foreach (PatternInstanceElement element in instance.PatternPart.SelectElements(xPathElementsWithId))
            {
                string id = element.Attributes.GetPropertyValue<string>("ElementId");
                if (ids.Contains(id))
                {
                    needsFix = true;
                    break;
                }
                else
                {
                    ids.Add(id);
                }
            }

            // Fix elements if are duplicated
            if (needsFix)
            {
                foreach (PatternInstanceElement element in instance.PatternPart.SelectElements(xPathElementsWithEditableId))
                {
                    InstanceHelper.SetElementId(element);
                }
            }

            return needsFix;
        }

        // This method should be called in BeforeSave so dashboards in which, for any reason, there are empty cells, get fixed.
        public static bool FixEmptyCells(PatternBase instance)
        {
            bool changed = false;
            foreach (PatternInstanceElement cell in instance.PatternPart.SelectElements(String.Format("//{0}", "Cell")))
            {
                if (cell.Children.Count == 0)
                {
                    PatternInstanceElement width = cell.Parent;
                    width.Children.RemoveElement(cell);

                    if (width.Children.Count == 0)
                    {
                        width.Parent.Children.RemoveElement(width);
                    }
                    changed = true;
                }
            }

            return changed;
        }

        /// <summary>
        /// False for a null reference and for a reference to something other than an attribute,
        /// such as a variable.
        /// </summary>
        public static bool ValidAttReference(AttributeVariableReference attVarReference)
        {
            return (attVarReference != null) && (attVarReference.IsAttribute);
        }

        /// <summary>
        /// Per-instance cache of filter queries, their settings keys and the highest element id,
        /// keyed by the instance Guid as a string.
        /// </summary>
        internal static Dictionary<string, InstanceInfo> m_instancesDictionary = new Dictionary<string, InstanceInfo>();

        /// <summary>
        /// The same encoding writes and reads the stored sentence output, so both directions agree
        /// on the bytes.
        /// </summary>
        private static readonly Encoding m_Encoding = new UTF8Encoding();
        /// <summary>
        /// Chunk separator for stored filter sentences. Every occurrence of this text, including
        /// any inside a serialized sentence, marks a boundary when the output is read back.
        /// </summary>
        private static string m_serializationDelimiter = "<?xml version=\"1.0\" encoding=\"utf-16\"?>";
    }
}
