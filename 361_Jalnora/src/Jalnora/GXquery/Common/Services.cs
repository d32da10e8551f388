/*
 * Exports a knowledge base model to GXquery, and opens GXquery at a URL for a metadata or a query.
 * The export can go two ways: as XML sent through GXquery40Helper to a remote service, or as a
 * folder of XML files zipped into one file. First the entity keys are collected, either every
 * object of each kind or the objects reached by expanding selected transactions through their
 * superordinated tables. Then a lazy iterator over those keys goes to the knowledge manager's
 * Export, and each object is changed as it is enumerated. Each export runs twice: once for all
 * objects with placeholder formulas, and once for formula attributes only. Each XML file is then
 * edited with XSLT and DOM changes, using state in instance fields. So key collection must run
 * before ExportMain, and Export must finish enumerating before the XML is edited.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Categories;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.SQL;
using TokensIds = Jalnora.Architecture.Language.TokensIds;

using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.GXquery.Common
{
    /// <summary>
    /// Holds state that lasts as long as the instance: attribute validation caches, the referenced
    /// domain and module lists, and the map of renamed domains. None of these is cleared between
    /// calls, so a second export on the same instance reuses what the first one recorded.
    /// </summary>
    public class Services
    {

        #region Variables

        /// <summary>
        /// Handles every remote interaction: checking the service and credentials, building the
        /// GXquery URL, checking the metadata name, uploading the export, submitting the import,
        /// and logging out.
        /// </summary>
        private GXquery40Helper m_helper40 = null;
        /// <summary>
        /// Language names kept in an export. Languages in the model whose Name is in this list are
        /// always added; a static translation target is added even if its name is missing here.
        /// </summary>
        private List<string> m_validLanguages = new List<string>() { "English", "Spanish", "Portuguese", "Italian", "Japanese", "SimplifiedChinese", "TraditionalChinese", "German" };
        /// <summary>
        /// Result of IsValidAttribute, keyed by the attribute name in upper case. Once a name is
        /// stored, later calls return the stored value without checking it again.
        /// </summary>
        private Dictionary<string,bool> m_validAttributesCache = new Dictionary<string, bool>();
        /// <summary>
        /// Result of IsValidFormula, keyed by the upper-cased attribute name. It also cuts short
        /// repeated recursion through formulas that refer to each other after the first evaluation.
        /// </summary>
        private Dictionary<string,bool> m_formulaAttributesCache = new Dictionary<string,bool>();
        /// <summary>
        /// Result of IsReferencedByTable, keyed by the upper-cased attribute name. The value
        /// depends on allTransactions and objKeys, but only the first call's arguments are
        /// recorded.
        /// </summary>
        private Dictionary<string,bool> m_referencedAttributesCache = new Dictionary<string,bool>();

        /// <summary>
        /// Every domain key added by AddDomain, so a domain enters the export list only once per
        /// instance. ExtractDomainsFromReferencedModules reads it to find which domain nodes to
        /// pull out of module nodes.
        /// </summary>
        private List<EntityKey> m_referencedDomains = new List<EntityKey>();
        /// <summary>
        /// Top-level module keys for interface modules that own exported domains. It removes
        /// duplicates in AddModule and drives ExtractDomainsFromReferencedModules.
        /// </summary>
        private List<EntityKey> m_referencedModules = new List<EntityKey>();

        /// <summary>
        /// Maps each domain key to the name SetParentModule gave it when moving the domain under
        /// the root module. UpdateDomainsBasedOn reads it to rewrite idBasedOn references in the
        /// exported XML.
        /// </summary>
        private Dictionary<EntityKey, string> m_moduleChangedDomains = new Dictionary<EntityKey, string>();

        #endregion

        #region Constructor

        /// <summary>
        /// baseURL goes only to GXquery40Helper, which uses it for all remote calls and for the
        /// URLs it builds.
        /// </summary>
        public Services(string baseURL)
        {
            m_helper40 = new GXquery40Helper(baseURL);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The URL is opened through Process.Start, so the shell's default handler for it runs.
        /// Nothing opens if the service check fails.
        /// </summary>
        public void OpenGXquery(string user, string pwd, string metaId)
        {
            if (m_helper40.GXqueryServicesOK(user, pwd, metaId, GXquery40Helper.ExtensionCommands.OpenGXquery, false))
                Process.Start(m_helper40.GetGXqueryURL(metaId, user, pwd, null));
        }

        /// <summary>
        /// Opens a URL that carries the selected object, but only when the service check passes and
        /// the object is a QueryObject. Other selections do nothing, and nothing is reported.
        /// </summary>
        public void OpenInGXquery(string user, string pwd, string metaId, KBObject selectedObject)
        {
            if (m_helper40.GXqueryServicesOK(user, pwd, metaId, GXquery40Helper.ExtensionCommands.OpenInGXquery, false)
                && selectedObject != null
                && selectedObject is QueryObject)
                Process.Start(m_helper40.GetGXqueryURL(metaId, user, pwd, selectedObject));
        }

        /// <summary>
        /// A wrapper for the file path of ExportToGXquery: no user, no password, no metadata id and
        /// no repository. sendToGXquery is false, so no service check runs and the isNewMetadata
        /// value of true does not reach any remote call.
        /// </summary>
        public bool MakeExportFile(KBModel designModel, KBModel workingModel, bool allTransactions, List<string> selectedTransactions,
            bool allQueries, List<string> selectedQueries, string metaName, string fileName, string tempExportDir, bool logging, bool includeCategories)
        {
            string errDsc;
            return ExportToGXquery(designModel, workingModel, "","", true, "", metaName, "", allTransactions, selectedTransactions, allQueries, selectedQueries, false, fileName, tempExportDir, logging, includeCategories, out errDsc);
        }
        /// <summary>
        /// Returns true only when the version check passes, the services answer (if used), the
        /// metadata name is valid (for new metadata) and the export steps succeed. Any exception is
        /// written to the output and turns the result into false. newMetaId is set only after a
        /// successful remote submission; in every other case it stays an empty string.
        /// </summary>
        public bool ExportToGXquery(KBModel designModel, KBModel workingModel,
            string user, string pwd, bool isNewMetadata, string metaId, string metaName, string repositoryGUID,
            bool allTransactions, List<string> selectedTransactions,
            bool allQueries, List<string> selectedQueries,
            bool sendToGXquery, string fileName, string tempExportDir, bool logging, bool includeCategories, out string newMetaId)
        {

            // When logging is on, the log file is created in the KB folder and attached as a
            // listener to the common output. Every output line in this export is then copied into
            // it until the finally block detaches it.
            string LOG_FILE_NAME = "GXqueryExport.log";
            Logger gxqueryLogger = new Logger();
            if (logging)
            {
                gxqueryLogger.StartLogging(Path.Combine(designModel.KB.Location, LOG_FILE_NAME));
                Jalnora.Architecture.Common.Services.CommonServices.Output.AddListener(gxqueryLogger);
            }
            newMetaId = "";
            try
            {
                bool isGeneXusVersionValid;
                string errDsc = "";
                // !sendToGXquery is passed as checkUpgrade. The validation outcome depends only on
                // the running product's version.
                ValidateGeneXusVersion(!sendToGXquery, out isGeneXusVersionValid, out errDsc);
                if (isGeneXusVersionValid)
                {
                    // With no folder given, a new folder named by a GUID under the user
                    // application data path is used. This keeps separate exports from sharing
                    // files.
                    if (tempExportDir == "")
                        tempExportDir = Path.Combine(GetPathForTempFiles(), Guid.NewGuid().ToString());

                    string headerSectionDesc = Messages.GenerateExport;
                    CommonServices.Output.StartSection(headerSectionDesc);

                    bool isValid = true;
                    bool servicesOK = true;
                    // The command sent depends on isNewMetadata. For a file export, servicesOK
                    // stays true and no remote call is made.
                    if (sendToGXquery)
                        servicesOK = m_helper40.GXqueryServicesOK(user, pwd, metaId, isNewMetadata ? GXquery40Helper.ExtensionCommands.NewMetadata : GXquery40Helper.ExtensionCommands.ImportUpdateMetadata, true);
                    if (servicesOK)
                    {
                        bool isMetaNameValid = true;
                        // The metadata name is checked remotely only when a new metadata is being
                        // sent. A failure fills errDsc, which is reported on the else branch.
                        if (isNewMetadata && sendToGXquery)
                            isMetaNameValid = m_helper40.VerifyMetaName(metaName, out errDsc);

                        if (isMetaNameValid)
                        {
                            // Key collection fills m_referencedDomains and m_referencedModules as
                            // it runs. It must complete before any ExportMain call, because the
                            // XML editing steps read those lists.
                            List<EntityKey> objKeys = GetObjectKeysToExport(designModel, allTransactions, selectedTransactions, allQueries, selectedQueries, includeCategories);

                            // The KB's GUID string names the temporary files that ExportMain and
                            // DataStoresInfoXMLMain create under the user application data path.
                            string kbId = workingModel.KB.Properties.Guid.ToString();
                            // The remote path builds the three XML documents in memory and uploads
                            // them. The file path writes them to disk and zips them. Only the
                            // remote path calls SubmitImportMetadata, which may set errDsc and
                            // newMetaId.
                            if (sendToGXquery)
                            {
                                string exportXML, formulasXML, datastoresXML;
                                isValid = GetExportXMLs(designModel, workingModel, kbId, allTransactions, objKeys, out exportXML, out formulasXML, out datastoresXML);

                                string exportId;
                                string dbCollation = GetDatabaseCollation(designModel.KB);

                                m_helper40.SendExportToGXquery(isNewMetadata, metaName, exportXML, formulasXML, datastoresXML, dbCollation, allTransactions, out exportId);
                                m_helper40.SubmitImportMetadata(metaId, metaName, repositoryGUID, exportId, out errDsc, out newMetaId);
                            }
                            else
                                isValid = MakeExportFile(designModel, workingModel, kbId, allTransactions, objKeys, tempExportDir, fileName, metaName);
                        }
                        else
                            CommonServices.Output.AddErrorLine(errDsc);
                    }

                    bool result;
                    // A non-empty errDsc left by SubmitImportMetadata or VerifyMetaName fails the
                    // whole export, even when the XML generation succeeded.
                    if (servicesOK && errDsc == "" && isValid)
                        result = true;
                    else
                        result = false;

                    // Logout runs after both the remote path and the file path, before the section
                    // is closed with the final result.
                    m_helper40.Logout();
                    CommonServices.Output.EndSection(headerSectionDesc, result);
                    return result;
                }
                else
                {
                    CommonServices.Output.AddErrorLine(errDsc);
                    return false;
                }
            }
            catch (Exception e)
            {
                // Exceptions end the export with false. The finally block still detaches and
                // closes the logger, but it does not call Logout.
                CommonServices.Output.AddErrorLine(e.Message);
                if (logging)
                    gxqueryLogger.LogException(e);
                return false;
            }
            finally
            {
                if (logging)
                {
                    CommonServices.Output.RemoveListener(gxqueryLogger);
                    gxqueryLogger.EndLogging();
                }
            }
        }

        /// <summary>
        /// Passes straight through to the helper. Keys and values are whatever the remote service
        /// returns for metadata.
        /// </summary>
        public Dictionary<string,string> GetMetadatas()
        {
            return m_helper40.GetMetadatas();
        }

        public Dictionary<string, string> GetRepositories()
        {
            return m_helper40.GetRepositories();
        }

        #endregion

        #region Private methods

        #region Version validations

        private void GetGeneXusVersion(out int version, out int evolution, out int upgrade, out bool isGeneXus)
        {
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
            string[] geneXusVersion =  myFileVersionInfo.ProductVersion.Split('.');
            
            int.TryParse(geneXusVersion[0], out version);
            int.TryParse(geneXusVersion[1], out evolution);
            int.TryParse(geneXusVersion[2], out upgrade);
            // isGeneXus is true only when ProductName matches the literal exactly, so the version
            // rule in ValidateGeneXusVersion is applied only in that host.
            isGeneXus = (myFileVersionInfo.ProductName == "GeneXus");
        }

        /// <summary>
        /// In the matched host, only major version 18 with evolution 0 passes, whatever the upgrade
        /// number. For example, 18.1 fails and the error message shows "18.0". Any other host
        /// always passes.
        /// </summary>
        private void ValidateGeneXusVersion(bool checkUpgrade, out bool isValid, out string errDsc)
        {
            int version, evolution, upgrade;
            bool isGeneXus;

            GetGeneXusVersion(out version, out evolution, out upgrade, out isGeneXus);
            if (isGeneXus)
            {
                if ((version == 18) && (evolution == 0))
                {
                    isValid = true;
                    errDsc = "";
                }
                else
                {
                    isValid = false;
                    errDsc = String.Format(Messages.WrongGeneXusVersion, (18).ToString() + "." + (0).ToString());
                }
            }
            else
            {
                isValid = true;
                errDsc = "";
            }
        }

        #endregion

        #region Obtain the objects for the export

        /// <summary>
        /// Builds the list in a fixed order: categories (optional), languages, then domains and
        /// attributes, then transactions, data views, tables and groups, with queries and query
        /// groups last. Domains come before the attributes or queries that use them. A key may
        /// still appear twice, because only the domain and module helpers and ExpandSelection
        /// remove duplicates.
        /// </summary>
        private List<EntityKey> GetObjectKeysToExport(KBModel model, bool allTransactions, List<string> selectedTransactions,
            bool allQueries, List<string> selectedQueries, bool includeCategories)
        {
            List<EntityKey> listResult = new List<EntityKey>();
            
            // Category keys are gathered by the KBCategory type GUID because categories have no
            // ObjClass constant here. They are added only when includeCategories is set.
            if (includeCategories)
                AddAllKeysForObjTypeToList(ref listResult, typeof(Jalnora.Architecture.Common.Objects.KBCategory).GUID, model);

            AddKeysForValidLanguages(ref listResult, model);
            
            // In the "all" case, AddAllKeysForObjTypeToList adds each attribute's domain chain
            // before the attribute key. Queries are not filtered by attribute, so null is passed
            // for the attribute list.
            if (allTransactions)
            {
                AddAllKeysForObjTypeToList(ref listResult, ObjClass.Attribute, model);
                AddAllKeysForObjTypeToList(ref listResult, ObjClass.Transaction, model);
                AddAllKeysForObjTypeToList(ref listResult, ObjClass.DataView, model);
                AddAllKeysForObjTypeToList(ref listResult, ObjClass.Table, model);
                AddAllKeysForObjTypeToList(ref listResult, ObjClass.Group, model);
                AddQueries(ref listResult, model, true, allQueries, selectedQueries, null);
            }
            else
            {
                List<EntityKey> transactions, tables, groups, dataviews, attributes, domains;
                // With a selection, the transaction closure is computed first. The attribute list
                // it returns later decides which queries are kept, in AddQueries.
                ExpandSelection(model, selectedTransactions, out transactions, out tables, out groups, out dataviews, out attributes, out domains);

                listResult.AddRange(domains);
                listResult.AddRange(attributes);
                listResult.AddRange(transactions);
                listResult.AddRange(dataviews);
                listResult.AddRange(tables);
                listResult.AddRange(groups);
                AddQueries(ref listResult, model, false, allQueries, selectedQueries, attributes);
            }

            return listResult;
        }

        /// <summary>
        /// A query passes only if every attribute it references is in the given list. A query with
        /// no attribute references always passes.
        /// </summary>
        private bool IsValidQuery(KBObject query, List<EntityKey> attributes)
        {
            List<EntityKey> attributesReferenced = GetReferencedAttributes(query);
            foreach (EntityKey eKey in attributesReferenced)
                if (!attributes.Contains(eKey))
                    return false;
            return true;
        }

        /// <summary>
        /// With allQueries, every QueryObject in the model is returned. Otherwise each selected
        /// name is resolved from the root module, and a name that does not resolve adds a null
        /// entry. An empty selection gives an empty list.
        /// </summary>
        private List<KBObject> GetQueries(KBModel model, bool allQueries, List<string> selectedQueries)
        {
            List<KBObject> queries = new List<KBObject>();
            if (allQueries)
                queries.AddRange(model.Objects.GetAll(QueryObject.GuidType()));
            else if (selectedQueries.Count > 0)
            {
                foreach (string qryName in selectedQueries)
                {
                    Jalnora.Architecture.Common.Objects.KBObject query = this.ResolveName(model.RootModule, qryName);
                    queries.Add(query);
                }
            }

            return queries;
        }

        /// <summary>
        /// Resolution starts from fromModule, using the model's QueryObject collection. It returns
        /// null when the name is not found or the match is not a QueryObject.
        /// </summary>
        private QueryObject ResolveName(Jalnora.Architecture.Common.Objects.Module fromModule, string name)
        {
            Jalnora.Architecture.Common.Objects.ResolveResult result;
            if (fromModule.Model.GetObjects<QueryObject>().ResolveName(fromModule, name, out result))
                return result.Match as QueryObject;
            else
                return null;
        }

        /// <summary>
        /// When allTransactions is true, IsValidQuery is never called because of short-circuit
        /// evaluation, so a null attributes list is acceptable. Skipped queries produce a warning
        /// line.
        /// </summary>
        private void AddQueries(ref List<EntityKey> listResult, KBModel model, bool allTransactions,
            bool allQueries, List<string> selectedQueries, List<EntityKey> attributes)
        {
            List<KBObject> alreadyAddedQryGroups = new List<KBObject>();
            foreach (KBObject query in GetQueries(model, allQueries, selectedQueries))
            {
                // The query's parent is kept as its query group. It is exported only if it is not
                // top-level, that is, only if it has a parent of its own.
                KBObject queryGroup = query.Parent;

                if (allTransactions
                    || IsValidQuery(query, attributes))
                {
                    // Every domain the query structure references is added with its base-domain
                    // chain and interface module. This comes before the query key, so those
                    // domains are listed before the query.
                    foreach (EntityKey idRefTo in (query as Jalnora.GXplorer.Common.Objects.QueryObject).QueryStructurePart.ReferencesTo()) {
                        KBObject kbo = KBObject.Get(model, idRefTo);
                        if (kbo is Domain)
                            AddDomain(ref listResult, kbo as Domain);
                    }

                    listResult.Add(query.Key);

                    // Query groups are compared by Id and not by reference, so two objects for the
                    // same group count as one. Only groups whose parent is not null are kept.
                    if (queryGroup.Parent != null)
                    {
                        bool alreadyAdded = false;
                        foreach (KBObject qg in alreadyAddedQryGroups)
                        {
                            if (qg.Id == queryGroup.Id)
                            {
                                alreadyAdded = true;
                                break;
                            }
                        }
                        if (!alreadyAdded)
                            alreadyAddedQryGroups.Add(queryGroup);
                    }
                }
                else
                    CommonServices.Output.AddWarningLine(String.Format(Messages.QuerySkipped, query.Name));
            }
            // All collected query groups are appended after every query, once each.
            foreach (KBObject qg in alreadyAddedQryGroups)
                listResult.Add( qg.Key );
        }

        /// <summary>
        /// Only attributes and domains have a base domain. For any other object, AddDomain gets
        /// null and does nothing.
        /// </summary>
        private void AddDomainBasedOn(ref List<EntityKey> listResult, KBObject kbo)
        {
            Domain domBasedOn;

            if (kbo is Jalnora.Elderen.Common.Objects.Attribute)
                domBasedOn = (kbo as Jalnora.Elderen.Common.Objects.Attribute).DomainBasedOn;
            else if (kbo is Domain)
                domBasedOn = (kbo as Domain).DomainBasedOn;
            else
                domBasedOn = null;

            AddDomain(ref listResult, domBasedOn);
        }

        /// <summary>
        /// Recursing before the check adds the deepest base domain first. For example, if C is
        /// based on B and B on A, the list gets A, then B, then C. m_referencedDomains stops a
        /// domain from being added twice across all calls on this instance.
        /// </summary>
        private void AddDomain(ref List<EntityKey> listResult, Domain dom)
        {
            if (dom != null)
            {
                AddDomain(ref listResult, dom.DomainBasedOn);
                if (!m_referencedDomains.Contains(dom.Key))
                {
                    m_referencedDomains.Add(dom.Key);
                    listResult.Add(dom.Key);
                    // A domain's module is added only the first time the domain is added, and only
                    // when the module is an interface.
                    AddModule(ref listResult, dom.Module);
                }
            }
        }

        /// <summary>
        /// Interface modules are not listed themselves. Their top-level ancestor below the root is
        /// listed instead, at most once per instance.
        /// </summary>
        private void AddModule(ref List<EntityKey> listResult, Module mod)
        {
            if (mod != null && mod.IsInterface)
            {
                Module refMod = GetRootReferenceableModule(mod);
                if (!m_referencedModules.Contains(refMod.Key))
                {
                    m_referencedModules.Add(refMod.Key);
                    listResult.Add(refMod.Key);
                }
            }
        }

        //I really need the root module to be able to export/import the domain.
        private Module GetRootReferenceableModule(Module mod)
        {
            // Climbs until the module's parent is the root. For example, with root, then A, then
            // B, and mod = B: mod becomes A, A's parent is the root, and A is returned. A module
            // directly under the root is returned unchanged.
            do
            {
                if (!mod.Module.IsRoot)
                    mod = mod.Module;
            } while (!mod.Module.IsRoot);

            return mod;
        }

        /// <summary>
        /// Uses linear IndexOf, so each call costs time in proportion to the list size. The return
        /// value tells the caller whether the key was new, and ExpandSelection relies on that to
        /// queue newly found transactions.
        /// </summary>
        private bool AddEntityKeyToList(ref List<EntityKey> list, EntityKey key)
        {
            if (list.IndexOf(key) < 0)
            {
                list.Add(key);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Starts from the selected transaction names. It collects their level tables and each
        /// superordinated table. Any transaction of a superordinated table not yet seen goes into
        /// the next round. From that closure it derives attributes, groups, data views and domains.
        /// </summary>
        private void ExpandSelection(KBModel model, List<string> selectedTransactions,
            out List<EntityKey> transactions, out List<EntityKey> tables, out List<EntityKey> groups, out List<EntityKey> dataviews,
            out List<EntityKey> attributes, out List<EntityKey> domains)
        {
            transactions = new List<EntityKey>();
            tables = new List<EntityKey>();
            attributes = new List<EntityKey>();
            domains = new List<EntityKey>();
            groups = new List<EntityKey>();
            dataviews = new List<EntityKey>();

            // Each pass handles only the transactions found in the previous pass. The loop ends
            // because AddEntityKeyToList reports a transaction as new only once. For example,
            // selecting an invoice whose table points to a customer table adds the customer table,
            // and the customer transaction is queued for the next pass.
            List<string> currentTrns = selectedTransactions;
            while (currentTrns.Count > 0)
            {
                List<string> linkedTrns = new List<string>();

                foreach (string trnName in currentTrns)
                {
                    // Each name is resolved from the root module. Superordinated transactions are
                    // queued by Name and resolved the same way in the next pass.
                    Transaction trn = Transaction.ResolveName(model.RootModule, trnName);
                    AddEntityKeyToList(ref transactions, trn.Key);

                    foreach (TransactionLevel level in trn.Structure.GetLevels())
                    {
                        Table table = level.AssociatedTable;
                        AddEntityKeyToList(ref tables, table.Key);

                        foreach (TableRelation superordinatedRelation in table.SuperordinatedTables)
                        {
                            Table superordinatedTable = superordinatedRelation.RelatedTable;
                            AddEntityKeyToList(ref tables, superordinatedTable.Key);

                            // Agrego todas las transacciones que manejan
                            // esta super tabla.
                            foreach (Transaction superordinatedTrn in superordinatedTable.AssociatedTransactions)
                            {
                                if (this.AddEntityKeyToList(ref transactions, superordinatedTrn.Key))
                                    linkedTrns.Add(superordinatedTrn.Name);
                            }
                        }
                    }
                }

                currentTrns = linkedTrns;
            }

            // Attributes are gathered from transactions and tables first, because the group filter
            // below tests membership in this list.
            AddReferencedAttsToList(ref attributes, model, transactions);
            AddReferencedAttsToList(ref attributes, model, tables);

            //Only include the groups that reference at least one attribute from attributes list.
            groups = new List<EntityKey>();
            // Only the groups that pass the filter contribute attributes, so a group that shares
            // no attribute with the closure adds none of its own.
            foreach (KBObject group in model.Objects.GetAll(ObjClass.Group))
            {
                List<EntityKey> attsReferenced = GetReferencedAttributes(group);
                bool validGroup = false;
                foreach (EntityKey attRef in attsReferenced)
                    if (attributes.Contains(attRef))
                    {
                        validGroup = true;
                        break;
                    }
                if (validGroup)
                    groups.Add(group.Key);
            }
            AddReferencedAttsToList(ref attributes, model, groups);

            // Data views are found through the collected tables, not through references from
            // transactions. Their attributes are then added to the same list.
            dataviews = new List<EntityKey>();
            AddAssociatedDataviewsToList(ref dataviews, model, tables);
            AddReferencedAttsToList(ref attributes, model, dataviews);

            // Domains are derived last, from the final attribute list, so attributes reached
            // through groups and data views also bring in their base-domain chains.
            foreach (EntityKey keyAtt in attributes)
            {
                KBObject kboAtt = KBObject.Get(model, keyAtt);
                AddDomainBasedOn(ref domains, kboAtt);
            }
        }

        /// <summary>
        /// Each table adds at most one data view, the first one GetAssociatedDataview finds.
        /// </summary>
        private void AddAssociatedDataviewsToList(ref List<EntityKey> dataviews, KBModel model, List<EntityKey> tableKeys)
        {
            foreach (EntityKey tableKey in tableKeys)
            {
                Table tbl = KBObject.Get(model, tableKey) as Table;
                DataView dv = GetAssociatedDataview(tbl, model);
                if (dv != null)
                    this.AddEntityKeyToList(ref dataviews, dv.Key);
            }
        }

        /// <summary>
        /// Looks at the references that point to the table. It returns the first DataView whose
        /// AssociatedTableKey has the table's Id, or null if none does.
        /// </summary>
        private DataView GetAssociatedDataview(Table table, KBModel model)
        {
            foreach (Jalnora.Udm.Framework.References.EntityReference reference in table.GetReferencesTo())
            {
                if (reference.From.Type == typeof(DataView).GUID)
                {
                    KBObject kbo = KBObject.Get(model, reference.From);
                    if (kbo is DataView)
                    {
                        DataView dv = kbo as DataView;
                        if (dv.AssociatedTableKey.Id == table.Id)
                            return dv;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The list is shared across calls, and AddEntityKeyToList keeps it free of duplicates.
        /// </summary>
        private void AddReferencedAttsToList(ref List<EntityKey> list, KBModel model, List<EntityKey> objKeys)
        {
            foreach (EntityKey keyObj in objKeys)
            {
                KBObject kbo = model.Objects.Get(keyObj);
                AddReferencedAttsToList(ref list, kbo);
            }
        }

        /// <summary>
        /// Only direct references whose target type is an attribute are followed. An object reached
        /// through another object does not add its attributes here.
        /// </summary>
        private void AddReferencedAttsToList(ref List<EntityKey> list, KBObject kbo)
        {
            foreach (Jalnora.Udm.Framework.References.EntityReference idRefTo in kbo.GetReferences())
            {
                //To keep transactions as tables as transactions it's enough to add the attributes called from them.
                if (idRefTo.To.Type == typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID)
                    AddEntityKeyToList(ref list, idRefTo.To);
            }
        }

        /// <summary>
        /// Each call returns a new list, so callers can change it without affecting anything else.
        /// </summary>
        private List<EntityKey> GetReferencedAttributes(KBObject kbo)
        {
            List<EntityKey> attributes = new List<EntityKey>();
            AddReferencedAttsToList(ref attributes, kbo);
            return attributes;
        }

        /// <summary>
        /// When the design model uses static translation and names a target language outside
        /// m_validLanguages, that language is added first. The loop below then adds every language
        /// whose Name is in the list. Together they give each listed language plus the translation
        /// target.
        /// </summary>
        private void AddKeysForValidLanguages(ref List<EntityKey> listResult, KBModel model)
        {
            KBModel designModel = model.KBVersion.Environment.TargetModel;
            // The properties are read from the environment's target model, not from the model
            // passed in. The language object itself is looked up in the model passed in.
            if (designModel.GetPropertyValue<string>("TranslationType") == "Static")
            {
                LanguageReference reference = designModel.GetPropertyValue<LanguageReference>("idTRANSLATE_TO_LANGUAGE");
                if (reference != null)
                {
                    Language language = KBObject.Get(model, reference.ObjKey) as Language;

                    if (!this.m_validLanguages.Contains(language.Name))
                        listResult.Add(reference.ObjKey);
                }
            }

            foreach (Language language in Language.GetAll(model))
            {
                if (this.m_validLanguages.Contains(language.Name))
                    listResult.Add(language.Key);
            }
        }

        /// <summary>
        /// For attributes, the domain chain is added before the attribute key, so domains come
        /// before their attributes.
        /// </summary>
        private void AddAllKeysForObjTypeToList(ref List<EntityKey> listResult, Guid objClass, KBModel model)
        {
            foreach (KBObject kbo in model.Objects.GetAll(objClass))
            {
                if (objClass == ObjClass.Attribute)
                    AddDomainBasedOn(ref listResult, kbo);
                listResult.Add(kbo.Key);
            }
        }

        #endregion

        #region Make the export

        /// <summary>
        /// A lazy iterator. Its body runs only while Export enumerates it, so the object changes
        /// and SetParentModule's renames (which fill m_moduleChangedDomains) happen during the
        /// Export call. The two models come first, then each valid object in objKeys order.
        /// </summary>
        private IEnumerable<Jalnora.Udm.Framework.Entity> GetObjectToExport(KBModel designModel, KBModel workingModel, bool allTransactions, List<EntityKey> objKeys)
        {
            yield return designModel;
            yield return workingModel;

            Module root = Module.GetRoot(designModel);
            List<string> addedObjectNames = new List<string>();

            foreach (EntityKey keyObj in objKeys)
            {
                bool validObject;

                // Every object loses its categories and its pattern and Apply: properties before
                // the checks by type, whether or not it is finally exported.
                KBObject kbo = designModel.Objects.Get(keyObj);
                DeleteKBObjectCategories(kbo);

                ResetPatternInstanceProperties(kbo);
                ResetApplyPatternProperties(kbo);

                validObject = true;
                // Transactions lose invalid attributes first. If the structure's root then has no
                // items, the transaction is skipped. Otherwise its parts are marked default except
                // the structure, its forms are emptied, and it is moved to the root module.
                if (kbo is Transaction)
                {
                    Transaction trn = kbo as Transaction;
                    // Attributes must be pruned before IsValidTransaction runs, because the check
                    // counts what remains.
                    this.DeleteNonValidAttributesFromTransaction(trn.Structure, allTransactions, objKeys);
                    validObject = IsValidTransaction(trn);
                    if (validObject)
                    {
                        this.SetPartDefault(trn.Documentation, true);
                        this.SetPartDefault(trn.Events, true);
                        this.SetPartDefault(trn.Rules, true);
                        this.SetPartDefault(trn.Variables, true);
                        this.SetPartDefault(trn.Help, true);
                        this.SetPartDefault(trn.Structure, false);

                        // Web and windows forms are emptied rather than exported, so only the
                        // structure matters in the export.
                        this.DeleteWebFormInTransaction(trn.WebForm);
                        this.DeleteWinFormInTransaction(trn.WinForm);
                        // This compares the Parent reference. SetParentModule then renames only
                        // when the object's module differs and is not an interface, and it
                        // reparents in every case.
                        if (kbo.Parent != root)
                            this.SetParentModule(kbo, root, addedObjectNames);
                    }
                }
                else if (kbo is DataView)
                {
                    DataView dv = kbo as DataView;
                    // A data view is exported only if at least one attribute survives pruning. Its
                    // structure and indexes stay non-default, and its documentation becomes
                    // default.
                    this.DeleteNonValidAttributesFromDataView(dv.DataViewStructure, allTransactions, objKeys);
                    validObject = this.IsValidDataView(dv);
                    if (validObject)
                    {
                        this.SetPartDefault(dv.DataViewStructure, false);
                        this.SetPartDefault(dv.DataViewIndexes, false);
                        this.SetPartDefault(dv.Documentation, true);
                        if (kbo.Parent != root)
                            this.SetParentModule(kbo, root, addedObjectNames);
                    }
                }
                else if (kbo is Group)
                {
                    Group grp = kbo as Group;
                    this.SetPartDefault(grp.GroupStructure, false);
                    if (kbo.Parent != root)
                        this.SetParentModule(kbo, root, addedObjectNames);
                }
                else if (kbo is Jalnora.Elderen.Common.Objects.Attribute)
                {
                    Jalnora.Elderen.Common.Objects.Attribute att = kbo as Jalnora.Elderen.Common.Objects.Attribute;
                    // Attributes that pass IsValidAttribute are reset with a placeholder formula.
                    // Their real formulas, if any, are exported in the second pass through
                    // GetAttFmlaToExport.
                    validObject = this.IsValidAttribute(att, allTransactions, objKeys);
                    if (validObject)
                        ResetAttribute(att, true);
                }
                else if (kbo is Jalnora.Elderen.Common.Objects.Domain)
                {
                    Jalnora.Elderen.Common.Objects.Domain dom = kbo as Jalnora.Elderen.Common.Objects.Domain;
                    ResetDomain(dom);
                    if (kbo.Parent != root)
                        this.SetParentModule(kbo, root, addedObjectNames);
                }
                else if (kbo is QueryObject)
                {
                    QueryObject query = kbo as QueryObject;
                    // Any exception while reading or pruning the query structure makes the query
                    // invalid, so it is not yielded. Nothing is reported for it.
                    try
                    {
                        QueryStructurePart structure = query.QueryStructurePart;
                        this.DeleteNonValidAttributesFromQuery(structure, allTransactions, objKeys);
                    }
                    catch (Exception)
                    {
                        validObject = false;
                    }
                }

                if (validObject)
                {
                    CommonServices.Output.AddLine(string.Format(Messages.ProcessingObject, kbo.TypeDescriptor.Name, kbo.Name));
                    // DoEvents runs the Windows Forms message loop between objects, so output
                    // lines and the UI keep updating during a long export.
                    System.Windows.Forms.Application.DoEvents();
                    yield return kbo;
                }
            }
        }

        /// <summary>
        /// Moves obj under the given module. When obj comes from a different module that is not an
        /// interface, it is first renamed so its name is unique there. A name is unique if no
        /// object of the same type has it and it is not already in addedObjectNames.
        /// </summary>
        private void SetParentModule(KBObject obj, Module module, List<string> addedObjectNames)
        {
            if (obj.Module != module && !obj.Module.IsInterface)
            {
                string newName = obj.Name;
                QualifiedName qname;
                KBObject kbo;

                // Candidates are tried in turn. For an object Customer with qualified name
                // Sales.Customer: i=0 tries "Customer", i=1 tries "Sales_Customer", and i=2 tries
                // "Sales_Customer2", and so on. No candidate carries the suffix "1".
                int i = 0;
                do
                {
                    switch (i)
                    {
                        case 0:
                            newName = obj.Name;
                            break;
                        case 1:
                            newName = obj.GetSignificantQualifiedNameString().Replace(".", "_");
                            break;
                        default:
                            newName = obj.GetSignificantQualifiedNameString().Replace(".", "_") + i.ToString().Trim();
                            break;
                    }
                    qname = new QualifiedName(module, newName);
                    kbo = module.Model.Objects.Get(obj.Type, qname);
                    i++;
                } while (kbo != null || (addedObjectNames.IndexOf(newName) >= 0));
                if (obj.Name != newName)
                    obj.Name = newName;

                addedObjectNames.Add(newName);

                // Renamed or moved domains are recorded so UpdateDomainsBasedOn can rewrite the
                // idBasedOn values that point to them in the XML.
                if ( obj is Jalnora.Elderen.Common.Objects.Domain )
                    this.m_moduleChangedDomains.Add(obj.Key, newName);

            }
            obj.Parent = module;
        }

        /// <summary>
        /// Clears the part's stored Defaults property, then sets IsDefault to the value given.
        /// </summary>
        private void SetPartDefault(Jalnora.Architecture.Common.Objects.KBObjectPart part, bool value)
        {
            part.ResetProperty("Defaults");
            part.IsDefault = value;

        }

        /// <summary>
        /// Clears the four properties that tie an object to a pattern instance, on every exported
        /// object.
        /// </summary>
        private void ResetPatternInstanceProperties(KBObject obj)
        {
            obj.ResetProperty("IsGeneratedObject");
            obj.ResetProperty("InstanceKey");
            obj.ResetProperty("ElementKey");
            obj.ResetProperty("PatternObjectId");
        }

        /// <summary>
        /// Names are gathered first and reset afterwards, so Properties is not changed while it is
        /// being enumerated.
        /// </summary>
        private void ResetApplyPatternProperties(KBObject obj)
        {
            List<string> propsToDelete = new List<string>();
            
            foreach (Property prop in obj.Properties)
                if (prop.Name.StartsWith("Apply:"))
                    propsToDelete.Add(prop.Name);
            foreach (string propName in propsToDelete)
                obj.ResetProperty(propName);
        }

        /// <summary>
        /// Clears value range, initial value, regex and control properties. A formula is then
        /// handled in one of two ways. With setDummyFormula, or when the attribute is redundant, it
        /// becomes NullValue(name). Otherwise enumerated-domain constants in it are replaced by
        /// their values.
        /// </summary>
        private void ResetAttribute(Genexus.Common.Objects.Attribute att, bool setDummyFormula)
        {
            att.ResetProperty("AttValueRange");
            att.ResetProperty("ATT_INITIAL_VALUE");
            att.ResetProperty("AttRegEx");
            att.ResetProperty("ControlItemValues");
            att.ResetProperty("ControlItemDescription");
            att.ResetProperty("ControlWhere");

            if (att.Formula != null)
            {
                if (setDummyFormula || IsRedundant(att))
                    att.Formula = NullValueFormula(att);
                else
                    RemoveDomainsFromFormula(att);
            }
        }

        /// <summary>
        /// Clears the same six value and control properties that ResetAttribute clears for
        /// attributes.
        /// </summary>
        private void ResetDomain(Genexus.Common.Objects.Domain dom)
        {
            dom.ResetProperty("AttValueRange");
            dom.ResetProperty("ATT_INITIAL_VALUE");
            dom.ResetProperty("AttRegEx");
            dom.ResetProperty("ControlItemValues");
            dom.ResetProperty("ControlItemDescription");
            dom.ResetProperty("ControlWhere");
        }

        /// <summary>
        /// Rebuilds the formula text token by token, with no separators. A DOMAIN token followed by
        /// DOT and CONSTANT on an enumerated domain is replaced by that constant's value. The
        /// replacement is wrapped in double quotes for numeric, boolean and int domains, and in '#'
        /// with '/' turned into '-' for date types. The formula is parsed again only if at least
        /// one replacement happened.
        /// </summary>
        private void RemoveDomainsFromFormula(Genexus.Common.Objects.Attribute att)
        {
            string fmla = "";
            KBObject dom;
            string resValue;
            int nDiscardNext = 0;
            bool domainFound = false;
            for (int i = 0; i < att.Formula.Count; i++)
            {
                if (nDiscardNext > 0)
                {
                    nDiscardNext--;
                }
                else
                {
                    Token tk = att.Formula[i];
                    // The (i + 2) bound ensures both following tokens exist before they are read.
                    if (tk.TokenId == TokensIds.DOMAIN && (i + 2) < att.Formula.Count)
                    {
                        Token nextToken = att.Formula[i + 1];
                        Token afterNext = att.Formula[i + 2];
                        if (nextToken.TokenId == TokensIds.DOT && afterNext.TokenId == TokensIds.CONSTANT)
                        {
                            dom = Domain.Get(att.Model, tk.Id);
                            if (((Domain)dom).IsEnumerated)
                            {
                                resValue = ((Domain)dom).GetEnumValue(afterNext.Text).Value;
                                if (((Domain)dom).Type == eDBType.NUMERIC ||
                                     ((Domain)dom).Type == eDBType.BOOLEAN ||
                                     ((Domain)dom).Type == eDBType.INT)
                                {
                                    resValue = '"' + resValue + '"';
                                }
                                else if (((Domain)dom).Type == eDBType.DATE ||
                                    ((Domain)dom).Type == eDBType.DATETIME)
                                {
                                    resValue = '#' + resValue.Replace('/', '-') + '#';
                                }

                                fmla += resValue;
                                // The DOT and CONSTANT tokens were consumed through afterNext, so
                                // the next two iterations skip them.
                                nDiscardNext = 2;
                                domainFound = true;

                            }
                        }
                    }
                    else
                    {
                        fmla += tk.Text;
                    }
                }
            }

            // The new formula is parsed against the attribute with an empty AttributeCollection.
            // If no replacement happened, the original formula is left as it was.
            if (domainFound)
                att.Formula = Genexus.Common.Objects.Formula.Parse(fmla, att, new Genexus.Common.Collections.AttributeCollection());
        }

        /// <summary>
        /// Parses NullValue applied to the attribute's own name, giving a placeholder formula in
        /// the object export.
        /// </summary>
        private Genexus.Common.Objects.Formula NullValueFormula(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            return Genexus.Common.Objects.Formula.Parse("NullValue(" + att.Name + ")", att, new Genexus.Common.Collections.AttributeCollection());
        }

        /// <summary>
        /// Categories are copied first so RemoveCategory does not change obj.Categories while it is
        /// being enumerated.
        /// </summary>
        private void DeleteKBObjectCategories(KBObject obj)
        {
            List<Jalnora.Architecture.Common.Objects.KBCategory> categories = new List<Jalnora.Architecture.Common.Objects.KBCategory>();
            foreach (Jalnora.Architecture.Common.Objects.KBCategory cat in obj.Categories)
                categories.Add(cat);
            foreach (Jalnora.Architecture.Common.Objects.KBCategory cat in categories)
                obj.RemoveCategory(cat);
        }

        /// <summary>
        /// A transaction counts as valid when its structure root still has at least one item after
        /// pruning.
        /// </summary>
        private bool IsValidTransaction(Transaction trn)
        {
            return (trn.Structure.Root.Items.Count > 0);
        }

        private bool IsValidDataView(DataView dv)
        {
            return dv.DataViewStructure.Attributes.Count > 0;
        }

        /// <summary>
        /// The checks run in order: supported data type, referenced by a table, acceptable formula.
        /// Without allTransactions, the attribute must also be in objKeys, and every attribute its
        /// formula uses must itself be valid, checked recursively. Results are cached by
        /// upper-cased name.
        /// </summary>
        private bool IsValidAttribute(Genexus.Common.Objects.Attribute att, bool allTransactions, List<EntityKey> objKeys)
        {
            string key = att.Name.ToUpper();
            if (this.m_validAttributesCache.ContainsKey(key))
                return this.m_validAttributesCache[key];

            bool result;
            if (!ValidDataType(att))
                result = false;
            else if (!IsReferencedByTable(att, allTransactions, objKeys))
                result = false;
            else if (!IsValidFormula(att))
                result = false;
            else if (!allTransactions)
            {
                if (!objKeys.Contains(att.Key))
                    result = false;
                else if (att.Formula == null)
                    result = true;
                else
                {
                    result = true;
                    foreach (EntityKey eKey in att.Formula.Attributes)
                    {
                        Jalnora.Elderen.Common.Objects.Attribute attRef = KBObject.Get(att.Model, eKey) as Jalnora.Elderen.Common.Objects.Attribute;
                        // The attRef != att test stops direct self-recursion. Longer cycles are
                        // cut only when an attribute's result is already cached.
                        if (attRef != att && !this.IsValidAttribute(attRef, allTransactions, objKeys))
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            else
                result = true;

            m_validAttributesCache.Add(key, result);
            return result;
        }

        /// <summary>
        /// Only these ten data types are accepted. An attribute of any other type is dropped from
        /// exported structures.
        /// </summary>
        private bool ValidDataType(Jalnora.Elderen.Common.Objects.Attribute att)
        {
            return
                att.Type == eDBType.CHARACTER ||
                att.Type == eDBType.NUMERIC ||
                att.Type == eDBType.INT ||
                att.Type == eDBType.BOOLEAN ||
                att.Type == eDBType.DATE ||
                att.Type == eDBType.DATETIME ||
                att.Type == eDBType.VARCHAR ||
                att.Type == eDBType.SMALLINT ||
                att.Type == eDBType.BLOB_BOOLEAN ||
                att.Type == eDBType.BLOB_SMALL;

        }

        /// <summary>
        /// With all transactions, any table reference is enough. Otherwise the referencing object
        /// must be a table whose key is in objKeys.
        /// </summary>
        private bool IsReferencedByTable(Jalnora.Elderen.Common.Objects.Attribute att, bool allTransactions, List<EntityKey> objKeys)
        {
            string key = att.Name.ToUpper();
            if (m_referencedAttributesCache.ContainsKey(key))
                return m_referencedAttributesCache[key];

            bool result;
            if (allTransactions)
                result = att.IsReferencedByTable();
            else
            {
                result = false;
                foreach (Jalnora.Udm.Framework.References.EntityReference idRefTo in att.GetReferencesTo())
                    if (idRefTo.From.Type == ObjClass.Table && objKeys.Contains(idRefTo.From))
                    {
                        result = true;
                        break;
                    }
            }

            m_referencedAttributesCache.Add(key, result);
            return result;
        }

        /// <summary>
        /// Tokens are checked in sequence. Any UNKNOWN token fails the formula. An identifier right
        /// after a VARIABLE and a "." token is a method name; any other identifier is a function
        /// name. Attribute and variable tokens are resolved as attributes, and their formulas are
        /// checked recursively, skipping the attribute itself by name. A formula that fails can
        /// still pass if the attribute is redundant.
        /// </summary>
        private bool IsValidFormula(Genexus.Common.Objects.Attribute att)
        {
            string key = att.Name.ToUpper();
            if (this.m_formulaAttributesCache.ContainsKey(key))
                return this.m_formulaAttributesCache[key];

            bool result = true;

            if (att.Formula != null)
            {
                Token tokenMinus1 = null;
                Token tokenMinus2 = null;
                foreach (Token token in att.Formula)
                {
                    if (token.TokenId == TokensIds.UNKNOWN)
                    {
                        result = false;
                        break;
                    }
                    if (token.TokenId == TokensIds.IDENTIFIER)
                    {
                        // tokenMinus2 and tokenMinus1 hold the two previous tokens. Together with
                        // the current token they form the VARIABLE, dot, identifier pattern used
                        // to detect method calls.
                        bool isMethod = (tokenMinus1 != null && tokenMinus1.TokenId == TokensIds.DOT && tokenMinus1.Text == "." &&
                            tokenMinus2 != null && tokenMinus2.TokenId == TokensIds.VARIABLE);
                        if (isMethod && !IsValidMethod(token.Text))
                        {
                            result = false;
                            break;
                        }
                        else if (!isMethod && !IsValidFunction(token.Text))
                        {
                            result = false;
                            break;
                        }
                    }
                    if (token.TokenId == TokensIds.ATTRIBUTE || token.TokenId == TokensIds.VARIABLE)
                    {
                        Jalnora.Elderen.Common.Objects.Attribute refAtt = Jalnora.Elderen.Common.Objects.Attribute.Get(att.Formula.ParentModel, token.Id);
                        if (refAtt != null
                            && refAtt.Name.ToUpper() != att.Name.ToUpper()
                            && !IsValidFormula(refAtt))
                        {
                            result = false;
                            break;
                        }

                    }
                    tokenMinus2 = tokenMinus1;
                    tokenMinus1 = token;
                }
                // The redundancy fallback runs only when the formula failed, so a redundant
                // attribute with an unsupported formula still counts as valid.
                if (!result)
                    result = this.IsRedundant(att);
            }

            m_formulaAttributesCache.Add(key, result);
            return result;
        }

        /// <summary>
        /// The lookup is case-insensitive only because the name is lowercased, which assumes the
        /// parser's tables use lowercase keys.
        /// </summary>
        private bool IsValidMethod(string methodName)
        {
            return QueryLanguageParser.ValidMethods.ContainsKey(methodName.ToLower());
        }

        /// <summary>
        /// Besides the parser's function table, the exact lowercase name "find" is also accepted.
        /// </summary>
        private bool IsValidFunction(string functionName)
        {
            return QueryLanguageParser.ValidFunctions.ContainsKey(functionName.ToLower()) || (functionName == "find");
        }

        private bool IsRedundant(Genexus.Common.Objects.Attribute att)
        {
            return GenericHelper.IsRedundantAttribute(att);
        }

        /// <summary>
        /// The iterator for the formulas pass. It yields only attributes that have a formula and
        /// pass IsValidAttribute, after ResetAttribute with setDummyFormula false, so their
        /// formulas are inlined rather than replaced.
        /// </summary>
        private IEnumerable<Jalnora.Udm.Framework.Entity> GetAttFmlaToExport(KBModel designModel, bool allTransactions, List<EntityKey> objKeys)
        {
            foreach (EntityKey keyObj in objKeys)
            {
                KBObject kbo = designModel.Objects.Get(keyObj);
                if (kbo is Jalnora.Elderen.Common.Objects.Attribute)
                {
                    Jalnora.Elderen.Common.Objects.Attribute att = kbo as Jalnora.Elderen.Common.Objects.Attribute;
                    if (att.Formula != null && this.IsValidAttribute(att, allTransactions, objKeys))
                    {
                        this.ResetAttribute(att, false);
                        yield return kbo;
                    }
                }
            }
        }

        /// <summary>
        /// Marks the web form non-default and clears its content.
        /// </summary>
        private void DeleteWebFormInTransaction(WebFormPart part)
        {
            SetPartDefault(part, false);
            part.EditableContent = "";
        }

        /// <summary>
        /// Each form is marked non-default. Flow-layout forms keep their definition but lose every
        /// canvas element. Any other form definition is removed entirely.
        /// </summary>
        private void DeleteWinFormInTransaction(WinFormPart part)
        {
            //I make a copy of the forms collection to remove the forms from the original while inside the loop.
            SetPartDefault(part, false);
            Dictionary<int, FormDefinition> originalForms = new Dictionary<int, FormDefinition>();
            foreach (KeyValuePair<int, FormDefinition> item in part.MyDocument.Definitions)
                originalForms.Add(item.Key, item.Value);

            foreach (KeyValuePair<int, FormDefinition> item in originalForms)
            {
                FormDefinition form = item.Value;
                form.ResetProperty("Defaults");
                form.IsDefault = false;

                if (form.FormClass.Type == FormType.FlowLayout)
                {
                    List<FormElement> lElements = new List<FormElement>();
                    foreach (FormElement el in form.Canvas.Elements)
                        lElements.Add(el);

                    for (int i = 0; i < lElements.Count; i++)
                        form.Canvas.RemoveElement(lElements[i]);
                }
                else
                    part.MyDocument.Definitions.Remove(item.Key);
            }
        }

        /// <summary>
        /// Each level's invalid attributes are collected first and removed afterwards. Before
        /// removal, any description or image attribute slot pointing to a removed attribute is
        /// cleared, so the level does not refer to a missing item.
        /// </summary>
        private void DeleteNonValidAttributesFromTransaction(StructurePart struc, bool allTransactions, List<EntityKey> objKeys)
        {
            foreach (TransactionLevel level in struc.GetLevels())
            {
                List<TransactionAttribute> attsToDelete = new List<TransactionAttribute>();
                foreach (TransactionAttribute tatt in level.Attributes)
                {
                    Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Get(struc.Transaction.Model, tatt.Name);
                    if (!IsValidAttribute(att, allTransactions, objKeys))
                        attsToDelete.Add(tatt);
                }

                foreach (TransactionAttribute tatt in attsToDelete)
                {
                    if (tatt.IsDescriptionAttribute)
                        level.DescriptionAttribute = null;
                    if (tatt.IsImageAttribute)
                        level.ImageAttribute = null;
                    level.Items.Remove(tatt);
                }
            }
        }

        /// <summary>
        /// Data view attributes are looked up by InternalName. Those that fail IsValidAttribute are
        /// removed after the scan.
        /// </summary>
        private void DeleteNonValidAttributesFromDataView(DataViewStructurePart struc, bool allTransactions, List<EntityKey> objKeys)
        {
            List<DataViewAttribute> attsToDelete = new List<DataViewAttribute>();
            foreach (DataViewAttribute dvAtt in struc.Attributes)
            {
                Jalnora.Elderen.Common.Objects.Attribute att = Genexus.Common.Objects.Attribute.Get(struc.DataView.Model, dvAtt.InternalName);
                if (!IsValidAttribute(att, allTransactions, objKeys))
                    attsToDelete.Add(dvAtt);
            }

            foreach (DataViewAttribute dvAtt in attsToDelete)
                struc.Attributes.Remove(dvAtt);
        }

        /// <summary>
        /// Prunes the query in three passes: output elements, order-by elements and parameters. An
        /// element is dropped as soon as any attribute it references is invalid. A parameter is
        /// dropped only when it is based on an invalid attribute.
        /// </summary>
        private void DeleteNonValidAttributesFromQuery(QueryStructurePart struc, bool allTransactions, List<EntityKey> objKeys)
        {
            List<QueryElement> elementsToRemove = new List<QueryElement>();

            foreach (QueryElement qryElement in struc.Elements)
            {
                foreach (EntityKey eKey in qryElement.ReferencesTo())
                {
                    KBObject kbo = KBObject.Get(struc.Model, eKey);
                    if (kbo is Genexus.Common.Objects.Attribute)
                    {
                        Genexus.Common.Objects.Attribute att = (Jalnora.Elderen.Common.Objects.Attribute)kbo;
                        if (!IsValidAttribute(att, allTransactions, objKeys))
                        {
                            elementsToRemove.Add(qryElement);
                            break;
                        }
                    }
                }
            }
            foreach (QueryElement qryElement in elementsToRemove)
                struc.Elements.Remove(qryElement);

            // Order-by elements follow the same rule as output elements, checked on their own
            // list.
            List<QueryElement> orderByElementsToRemove = new List<QueryElement>();
            foreach (QueryElement qryElement in struc.OrderByElements)
            {
                foreach (EntityKey eKey in qryElement.ReferencesTo())
                {
                    KBObject kbo = KBObject.Get(struc.Model, eKey);
                    if (kbo is Genexus.Common.Objects.Attribute)
                    {
                        Genexus.Common.Objects.Attribute att = (Jalnora.Elderen.Common.Objects.Attribute)kbo;
                        if (!IsValidAttribute(att, allTransactions, objKeys))
                        {
                            orderByElementsToRemove.Add(qryElement);
                            break;
                        }
                    }
                }
            }
            foreach (QueryElement qryElement in orderByElementsToRemove)
                struc.OrderByElements.Remove(qryElement);

            // Parameters with no BasedOn, or one without an attribute, are always kept.
            List<QueryParameter> parametersToRemove = new List<QueryParameter>();
            foreach (QueryParameter parameter in struc.Parameters)
            {
                if (parameter.BasedOn != null
                    && parameter.BasedOn.Attribute != null
                    && !IsValidAttribute(parameter.BasedOn.Attribute, allTransactions, objKeys))
                    parametersToRemove.Add(parameter);
            }
            foreach (QueryParameter parameter in parametersToRemove)
                struc.Parameters.Remove(parameter);
        }

        /// <summary>
        /// Produces the in-memory XML strings for the remote path: objects with placeholder
        /// formulas, then formula attributes, then data store properties. The data store step is
        /// always reported as successful and does not affect the return value.
        /// </summary>
        private bool GetExportXMLs(KBModel designModel, KBModel workingModel, string KbId, bool allTransactions, List<EntityKey> objKeys,
            out string exportXML, out string formulasXML, out string datastoresXML)
        {
            CommonServices.Output.StartSection(Messages.ExportObjects);
            bool genOk = this.ExportMain(designModel, workingModel, KbId, allTransactions, objKeys, true, "", true, out exportXML);
            CommonServices.Output.EndSection(Messages.ExportObjects, genOk);

            CommonServices.Output.StartSection(Messages.ExportFormulas);
            bool formOk = this.ExportMain(designModel, workingModel, KbId, allTransactions, objKeys, true, "", false, out formulasXML);
            CommonServices.Output.EndSection(Messages.ExportFormulas, formOk);

            CommonServices.Output.StartSection(Messages.ExportDatastoreProperties);
            datastoresXML = this.DataStoresInfoXMLMain(workingModel, KbId, "", true);
            CommonServices.Output.EndSection(Messages.ExportDatastoreProperties, true);            

            return genOk && formOk;
        }

        /// <summary>
        /// Writes ExportProperties.json, KnowledgeBase.xml, Formulas.xml and Datastores.xml into
        /// tempExportDir, zips the folder into fileName, then deletes the folder. The result
        /// reflects only the two ExportMain calls.
        /// </summary>
        private bool MakeExportFile(KBModel designModel, KBModel workingModel, string KbId, bool allTransactions, List<EntityKey> objKeys,
            string tempExportDir, string fileName, string metaName)
        {
            Directory.CreateDirectory(tempExportDir);
            string output;

            string dbCollation = GetDatabaseCollation(designModel.KB);
            // The user name is empty when the design model has no user.
            Utils.SaveExportProperties(allTransactions, Path.Combine(tempExportDir,  "ExportProperties.json"),
                                       designModel.User != null ? designModel.User.Name : "", metaName, dbCollation, "GeneXus");

            CommonServices.Output.StartSection(Messages.ExportObjects);
            bool genOk = this.ExportMain(designModel, workingModel, KbId, allTransactions, objKeys, false, Path.Combine(tempExportDir, "KnowledgeBase.xml"), true, out output);
            CommonServices.Output.EndSection(Messages.ExportObjects, genOk);

            CommonServices.Output.StartSection(Messages.ExportFormulas);
            bool formOk = this.ExportMain(designModel, workingModel, KbId, allTransactions, objKeys, false, Path.Combine(tempExportDir, "Formulas.xml"), false, out output);
            CommonServices.Output.EndSection(Messages.ExportFormulas, formOk);

            CommonServices.Output.StartSection(Messages.ExportDatastoreProperties);
            this.DataStoresInfoXMLMain(workingModel, KbId, Path.Combine(tempExportDir, "Datastores.xml"), false);
            CommonServices.Output.EndSection(Messages.ExportDatastoreProperties, true);            

            Zipper.ZipDirectory(tempExportDir, "", fileName);
            Directory.Delete(tempExportDir, true);

            return genOk && formOk;
        }

        /// <summary>
        /// Reads connection info from the knowledgebase.connection file in the KB folder and asks
        /// the SQL layer for that database's collation.
        /// </summary>
        private string GetDatabaseCollation(KnowledgeBase kb)
        {
            IKBConnectionInfo connectionInfo = KBConnectionInfo.FromFile(Path.Combine(kb.Location, "knowledgebase.connection"));
            return Jalnora.Udm.Framework.SQL.DataConnection.GetDatabaseCollation(connectionInfo);
        }

        /// <summary>
        /// Runs one Export pass to a temporary file and edits that file. Then it either returns its
        /// text and deletes it, or copies it over fileName. exportAll chooses the object iterator
        /// (with KB properties) or the formula iterator.
        /// </summary>
        private bool ExportMain(KBModel designModel, KBModel workingModel, string KbId, bool allTransactions, List<EntityKey> objKeys,
            bool deleteFileAndReturnContents, string fileName, bool exportAll, out string returnedContents)
        {
            string tempExportFile;
            // For a file target, a GUID is inserted before the extension. For example,
            // dir/Formulas.xml becomes dir/Formulas<guid>.xml, so the final file is written only
            // once the export succeeds.
            if (deleteFileAndReturnContents)
                tempExportFile = Path.Combine(GetPathForTempFiles(), KbId + "_export.xml");
            else
                tempExportFile = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName) + Guid.NewGuid().ToString() + Path.GetExtension(fileName));

            if (File.Exists(tempExportFile))
                File.Delete(tempExportFile);

            ExportOptions options = new ExportOptions();
            if ( exportAll )
                options.ExportKBProperties = true;

            Dictionary<string, object> KBProperties, versionProperties;
            // Three KB and version properties are saved and reset before Export so they are left
            // out of the output, then restored right after it.
            this.GetKBAndVersionProperties(designModel, out KBProperties, out versionProperties);

            // Export enumerates the lazy iterator here, so every object change and every
            // SetParentModule rename happens inside this call.
            bool retOk = BLServices.KnowledgeManager.Export(designModel,
                                                            exportAll ? GetObjectToExport(designModel, workingModel, allTransactions, objKeys) :  GetAttFmlaToExport(designModel, allTransactions, objKeys),
                                                            tempExportFile, options);

            this.RestoreKBAndVersionProperties(designModel, KBProperties, versionProperties);

            // The four XML editing steps run in order on the temporary file, even when Export
            // reports failure. UpdateDomainsBasedOn and ExtractDomainsFromReferencedModules depend
            // on instance state filled earlier.
            this.DeleteEnvironmentGenerators(tempExportFile);
            this.UpdateDomainsBasedOn(tempExportFile, designModel);
            this.DeleteModuleContentPart(tempExportFile);
            this.ExtractDomainsFromReferencedModules(tempExportFile, designModel);

            returnedContents = "";
            if (retOk)
            {
                // On failure, returnedContents stays empty and neither the file nor the target is
                // touched.
                if (deleteFileAndReturnContents)
                {
                    using (StreamReader sr = new StreamReader(tempExportFile))
                    {
                        returnedContents = sr.ReadToEnd();
                    }
                    File.Delete(tempExportFile);
                }
                else
                {
                    File.Copy(tempExportFile, fileName, true);
                    File.Delete(tempExportFile);
                }
            }
            return retOk;
        }

        /// <summary>
        /// Saves and resets one KB property and two version properties.
        /// RestoreKBAndVersionProperties puts them back from the dictionaries filled here.
        /// </summary>
        private void GetKBAndVersionProperties(KBModel designModel, out Dictionary<string, object> KBProperties, out Dictionary<string, object> versionProperties)
        {
            KBProperties = new Dictionary<string, object>();
            versionProperties = new Dictionary<string, object>();

            this.ResetKBProperty(designModel.KB, ref KBProperties, "GxWikiServerList");
            this.ResetVersionProperty(designModel, ref versionProperties, "DefaultWebFormEditor");
            this.ResetVersionProperty(designModel, ref versionProperties, "WebFormDefaults");
        }

        /// <summary>
        /// Saves the current value before resetting it. A property name used twice would make
        /// Dictionary.Add throw.
        /// </summary>
        private void ResetKBProperty(KnowledgeBase KB, ref Dictionary<string, object> KBProperties, string propName)
        {
            KBProperties.Add(propName, KB.Properties.GetPropertyValue(propName));
            KB.Properties.ResetProperty(propName);
        }

        private void ResetVersionProperty(KBModel designModel, ref Dictionary<string, object> versionProperties, string propName)
        {
            versionProperties.Add(propName, designModel.GetPropertyValue(propName));
            designModel.ResetProperty(propName);
        }

        /// <summary>
        /// Writes back every saved value, including values that were null when read.
        /// </summary>
        private void RestoreKBAndVersionProperties(KBModel designModel, Dictionary<string, object> KBProperties, Dictionary<string, object> versionProperties)
        {
            foreach (KeyValuePair<string, object> kvp in KBProperties)
                designModel.KB.Properties.SetPropertyValue(kvp.Key, kvp.Value);

            foreach (KeyValuePair<string, object> kvp in versionProperties)
                designModel.SetPropertyValue(kvp.Key, kvp.Value);
        }

        /// <summary>
        /// Applies an identity XSLT that copies every node and attribute except the Generator
        /// elements under environment parts. The result goes to a .new file, which is then copied
        /// over the original and deleted.
        /// </summary>
        private void DeleteEnvironmentGenerators(string xmlPath)
        {
            System.Xml.Xsl.XslCompiledTransform transform = new System.Xml.Xsl.XslCompiledTransform();
            // The first template copies each node recursively. The second matches the Generator
            // path and outputs nothing, which removes those elements.
            string xsl = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:output method=\"xml\" indent=\"yes\"/><xsl:template match=\"@*|node()\"> <xsl:copy><xsl:apply-templates select=\"@*|node()\"/></xsl:copy></xsl:template><xsl:template match=\"/ExportFile/KnowledgeBase/Environments/Environment/Part/Generator\"></xsl:template></xsl:stylesheet>";
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(GenerateStreamFromString(xsl));

            transform.Load(reader);
            string newPath = xmlPath + ".new";
            transform.Transform(xmlPath, newPath);
            File.Copy(newPath, xmlPath, true);
            File.Delete(newPath);
        }

        /// <summary>
        /// Does nothing unless SetParentModule recorded a domain during this instance's exports.
        /// Each map key is built from the domain's current Name and its module's qualified name.
        /// Each value is "Domain:" plus the new name. Matching idBasedOn property values are
        /// rewritten in the attribute and domain object sections.
        /// </summary>
        private void UpdateDomainsBasedOn(string xmlPath, KBModel model)
        {
            if (this.m_moduleChangedDomains.Count > 0)
            {
                Dictionary<string, string> domains = new Dictionary<string, string>();
                string oldFullName, newName;

                foreach (KeyValuePair<EntityKey, string> keyValPair in this.m_moduleChangedDomains)
                {
                    Jalnora.Elderen.Common.Objects.Domain dom = KBObject.Get(model, keyValPair.Key) as Jalnora.Elderen.Common.Objects.Domain;
                    // The key format must match the text the exporter writes for an idBasedOn
                    // value, or the replacement never matches.
                    oldFullName = "Domain:" + dom.Name + ", " + dom.Module.GetSignificantQualifiedNameString();
                    newName = "Domain:" + keyValPair.Value;
                    domains.Add(oldFullName, newName);
                }

                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                document.Load(xmlPath);

                System.Xml.XmlNode root = document.DocumentElement;

                //Domain attributes
                //I can't select the direct children because for the nodes for variables I get the node name not the property name
                //I'm not selecting the direct children but the grandchildren. 
                foreach (System.Xml.XmlNode myNode in root.SelectNodes("Attributes/Attribute/Properties/Property/Name"))
                    UpdateBasedOnReference(myNode, domains);

                //Domain objects
                foreach (System.Xml.XmlNode myNode in root.SelectNodes("Objects/Object[@type='00972a17-9975-449e-aab1-d26165d51393']/Properties/Property/Name"))
                    this.UpdateBasedOnReference(myNode, domains);

                document.Save(xmlPath);
            }
        }

        /// <summary>
        /// The value is taken to be the next sibling of the Name element. It is replaced only when
        /// its exact text is a key in changes.
        /// </summary>
        private void UpdateBasedOnReference(System.Xml.XmlNode myNode, Dictionary<string, string> changes)
        {
            if (myNode.InnerText == "idBasedOn")
            {
                System.Xml.XmlNode oldDomain = myNode.NextSibling;
                if (changes.ContainsKey(oldDomain.InnerText))
                    oldDomain.InnerText = changes[oldDomain.InnerText];
            }
        }

        /// <summary>
        /// Removes from Dependencies the one Reference whose package, type and id match the fixed
        /// values. The file is saved whether or not anything was removed.
        /// </summary>
        private void DeleteModuleContentPart(string xmlPath)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.Load(xmlPath);
            System.Xml.XmlNode rootNode = document.DocumentElement;
            System.Xml.XmlNode dependencies = rootNode.SelectSingleNode("Dependencies");
            if (dependencies != null)
            {
                System.Xml.XmlNode node = dependencies.SelectSingleNode("Reference[@Package='3ea7e1c6-b849-4df9-931a-070171a8a2f0' and @Type='Part' and @Id='ed1b7b1c-2aaf-46eb-9ec5-db348f6fa3fc']");
                if ( node != null)
                    dependencies.RemoveChild(node);
            }
            document.Save(xmlPath);
        }

        /// <summary>
        /// For each recorded module, finds the first Object whose type attribute equals that module
        /// key's type. Inside its fixed-type part's nested ExportFile, each referenced domain's
        /// Object node is moved into the top-level Objects. The module Object is removed once its
        /// nested ExportFile is found. Finally every Module reference is removed from Dependencies.
        /// </summary>
        private void ExtractDomainsFromReferencedModules(string xmlPath, KBModel model)
        {
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.Load(xmlPath);
            System.Xml.XmlNode rootNode = document.DocumentElement;

            System.Xml.XmlNode objects = rootNode.SelectSingleNode("Objects");
            if (objects != null)
            {
                foreach (EntityKey keyMod in this.m_referencedModules)
                {
                    System.Xml.XmlNode kboNode = objects.SelectSingleNode("Object[@type='" + keyMod.Type.ToString() + "']");
                    if (kboNode != null)
                    {
                        System.Xml.XmlNode partNode = kboNode.SelectSingleNode("Part[@type='ed1b7b1c-2aaf-46eb-9ec5-db348f6fa3fc']");
                        if (partNode != null)
                        {
                            System.Xml.XmlNode expFileNode = partNode.SelectSingleNode("ExportFile");
                            if (expFileNode != null)
                            {
                                System.Xml.XmlNode modObjNode = expFileNode.SelectSingleNode("Objects");
                                if (modObjNode != null)
                                {
                                    foreach (EntityKey domKey in this.m_referencedDomains)
                                    {
                                        KBObject kbo = KBObject.Get(model, domKey);
                                        // Nested domain objects are matched by their guid
                                        // attribute, using each key in m_referencedDomains.
                                        System.Xml.XmlNode domainNode = modObjNode.SelectSingleNode("Object[@guid='" + kbo.Guid.ToString() + "']");
                                        if (domainNode != null)
                                            objects.AppendChild(modObjNode.RemoveChild(domainNode));
                                    }
                                }
                                // The module node is removed even when its nested Objects section
                                // is missing, as long as the nested ExportFile exists.
                                objects.RemoveChild(kboNode);
                            }
                        }
                    }
                }
            }

            System.Xml.XmlNode dependencies = rootNode.SelectSingleNode("Dependencies");
            if (dependencies != null)
            {
                foreach (System.Xml.XmlNode refNode in dependencies.SelectNodes("Reference[@Type='Module']"))
                {
                    if (refNode != null)
                        dependencies.RemoveChild(refNode);
                }
            }
            document.Save(xmlPath);
        }

        /// <summary>
        /// Wraps the string in a MemoryStream for XmlReader. The writer is flushed and the position
        /// reset to 0 so reading starts at the first byte.
        /// </summary>
        private Stream GenerateStreamFromString(string s)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        #region Datastore properties

        /// <summary>
        /// Writes one entry per data store of the model, viewed as BeldeLia, either to fileName or
        /// to a temporary file whose text is returned and then deleted. When writing to fileName it
        /// returns an empty string.
        /// </summary>
        private string DataStoresInfoXMLMain(KBModel model, string KbId, string fileName, bool deleteFileAndReturnContents)
        {
            string tempDataStoresFile;
            if (deleteFileAndReturnContents)
                tempDataStoresFile = Path.Combine(GetPathForTempFiles(), KbId + "_datastores.xml");
            else
                tempDataStoresFile = fileName;

            List<DataStore> collDataStores = new List<DataStore>();
            BeldeLia modelToWork = model.GetAs<BeldeLia>();

            foreach (GxDataStore ds in modelToWork.DataStores)
            {
                Dictionary<string, string> properties;
                this.GetDataStoreProperties(ds, out properties);

                // Each entry holds the data store's category name, its numeric Dbms code and the
                // properties chosen for that code.
                DataStore objds = new DataStore(ds.Category.Name, ds.Dbms, properties);
                collDataStores.Add(objds);
            }

            Utils.SaveDatastoresInfo(collDataStores, tempDataStoresFile);
            string returnedContents = "";
            if (deleteFileAndReturnContents)
            {
                using (StreamReader sr = new StreamReader(tempDataStoresFile))
                {
                    returnedContents = sr.ReadToEnd();
                }
                File.Delete(tempDataStoresFile);
            }

            return returnedContents;
        }

        /// <summary>
        /// Returns the user application data path, creating it if it does not exist, so callers can
        /// write temporary files there.
        /// </summary>
        private string GetPathForTempFiles()
        {
            string path = PathHelper.UserAppDataPath;
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            return path;
        }

        /// <summary>
        /// Chooses property names by the numeric Dbms code. Server, database name, user id,
        /// password and, for code 11, IFX_SERVER_INST go through Utils.Encrypt64. Other values are
        /// cast to string, or converted with ToString for WAIT_RECORD and LOCK_RETRY. An unknown
        /// code gives an empty dictionary.
        /// </summary>
        private void GetDataStoreProperties(GxDataStore ds, out Dictionary<string, string> properties)
        {
            PropertyDescriptorCollection propColl = ds.GetPropertiesExtender().GetProperties();
            properties = new Dictionary<string, string>();

            switch (ds.Dbms)
            {
                case 4:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("CS_DBNAME", Utils.Encrypt64((string)propColl["CS_DBNAME"].GetValue(ds)));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("DB2400_DATE_DATATYPE", (string)propColl["DB2400_DATE_DATATYPE"].GetValue(ds));
                    properties.Add("WAIT_RECORD", propColl["WAIT_RECORD"].GetValue(ds).ToString());
                    properties.Add("PGMLIB", (string)propColl["PGMLIB"].GetValue(ds));
                    break;
                case 22:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("TRUSTED_CONNECTION", (string)propColl["TRUSTED_CONNECTION"].GetValue(ds));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("WAIT_RECORD", propColl["WAIT_RECORD"].GetValue(ds).ToString());
                    properties.Add("LOCK_RETRY", propColl["LOCK_RETRY"].GetValue(ds).ToString());
                    properties.Add("CS_SCHEMA", (string)propColl["CS_SCHEMA"].GetValue(ds));
                    break;
                case 9:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("CS_DBNAME", Utils.Encrypt64((string)propColl["CS_DBNAME"].GetValue(ds)));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("DB2400_DATE_DATATYPE", (string)propColl["DB2400_DATE_DATATYPE"].GetValue(ds));
                    properties.Add("CS_CATALOG", (string)propColl["CS_CATALOG"].GetValue(ds));
                    properties.Add("CS_LIBL400", (string)propColl["CS_LIBL400"].GetValue(ds));
                    break;
                case 5:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("CS_DBNAME", Utils.Encrypt64((string)propColl["CS_DBNAME"].GetValue(ds)));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DBMS_PORT", (string)propColl["DBMS_PORT"].GetValue(ds));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("CS_SCHEMA", (string)propColl["CS_SCHEMA"].GetValue(ds));
                    break;
                case 21:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("CS_DBNAME", Utils.Encrypt64((string)propColl["CS_DBNAME"].GetValue(ds)));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DBMS_PORT", (string)propColl["DBMS_PORT"].GetValue(ds));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("LOCK_RETRY", propColl["LOCK_RETRY"].GetValue(ds).ToString());
                    properties.Add("CS_SCHEMA", (string)propColl["CS_SCHEMA"].GetValue(ds));
                    break;
                case 11:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("CS_DBNAME", Utils.Encrypt64((string)propColl["CS_DBNAME"].GetValue(ds)));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DBMS_PORT", (string)propColl["DBMS_PORT"].GetValue(ds));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("WAIT_RECORD", propColl["WAIT_RECORD"].GetValue(ds).ToString());
                    properties.Add("LOCK_RETRY", propColl["LOCK_RETRY"].GetValue(ds).ToString());
                    properties.Add("IFX_SERVER_INST", Utils.Encrypt64((string)propColl["IFX_SERVER_INST"].GetValue(ds)));
                    properties.Add("CS_SCHEMA", (string)propColl["CS_SCHEMA"].GetValue(ds));                   
                    break;
                case 18:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("CS_DBNAME", Utils.Encrypt64((string)propColl["CS_DBNAME"].GetValue(ds)));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DBMS_PORT", (string)propColl["DBMS_PORT"].GetValue(ds));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("LOCK_RETRY", propColl["LOCK_RETRY"].GetValue(ds).ToString());
                    break;
                case 7:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("CS_DBNAME", Utils.Encrypt64((string)propColl["CS_DBNAME"].GetValue(ds)));
                    properties.Add("TRUSTED_CONNECTION", (string)propColl["TRUSTED_CONNECTION"].GetValue(ds));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("WAIT_RECORD", propColl["WAIT_RECORD"].GetValue(ds).ToString());
                    properties.Add("LOCK_RETRY", propColl["LOCK_RETRY"].GetValue(ds).ToString());
                    properties.Add("CS_SCHEMA", (string)propColl["CS_SCHEMA"].GetValue(ds));
                    break;
                case 15:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("CS_DBNAME", Utils.Encrypt64((string)propColl["CS_DBNAME"].GetValue(ds)));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DBMS_PORT", (string)propColl["DBMS_PORT"].GetValue(ds));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("CS_SCHEMA", (string)propColl["CS_SCHEMA"].GetValue(ds));
                    break;
                case 12:
                    properties.Add("CS_SERVER", Utils.Encrypt64((string)propColl["CS_SERVER"].GetValue(ds)));
                    properties.Add("CS_DBNAME", Utils.Encrypt64((string)propColl["CS_DBNAME"].GetValue(ds)));
                    properties.Add("TRUSTED_CONNECTION", (string)propColl["TRUSTED_CONNECTION"].GetValue(ds));
                    properties.Add("USER_ID", Utils.Encrypt64((string)propColl["USER_ID"].GetValue(ds)));
                    properties.Add("USER_PASSWORD", Utils.Encrypt64((string)propColl["USER_PASSWORD"].GetValue(ds)));
                    properties.Add("DBMS_PORT", (string)propColl["DBMS_PORT"].GetValue(ds));
                    properties.Add("DS_DBMS_ADDINFO", (string)propColl["DS_DBMS_ADDINFO"].GetValue(ds));
                    properties.Add("WAIT_RECORD", propColl["WAIT_RECORD"].GetValue(ds).ToString());
                    properties.Add("LOCK_RETRY", propColl["LOCK_RETRY"].GetValue(ds).ToString());
                    properties.Add("CS_SCHEMA", (string)propColl["CS_SCHEMA"].GetValue(ds));
                    break;
                // Codes not listed above add no properties, so their data store entry carries only
                // the category name and Dbms code.
                default:
                    break;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
