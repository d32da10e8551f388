/*
 * Builds table-access and interface metadata for objects collected through AddSpecObject. Do runs
 * both steps inside one object cache limited to 500 entries. GenerateTableAccess handles a work
 * queue of read-access objects. For WorkWithDevices and SDPanel objects it reads generated spec
 * XML files and saves table lists for each data provider. For service-exposed objects it computes
 * the tables they read, directly and through callees, and stores the list when it changed. When a
 * list changes, the object's callers go back on the queue. GetTablesDependencies walks call
 * references recursively with a memo shared for the whole pass. Table names may be swapped for an
 * external name set on a data view platform. GenerateInterfaces writes interface metadata for data
 * providers.
 */
using Jalnora.Common.Framework.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using System.IO;
using System.Xml;
using System.Text;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Commands
{
    public class GenerateMetadataCommand : IGenerateMetadataCommand
    {
        private readonly KBModel m_Target;
        private readonly IObjectListCommand m_ObjectList;
        /// <summary>
        /// Holds only keys accepted by AddSpecObject; the set drops duplicates.
        /// </summary>
        private readonly HashSet<EntityKey> m_ObjectSpecified;
        /// <summary>
        /// Types whose table reads are tracked, whose callers are propagated to, and whose
        /// references GetTablesDependencies follows.
        /// </summary>
        private readonly HashSet<Guid> m_ReadAccessTypes = new HashSet<Guid>() { ObjClass.Transaction, ObjClass.Procedure, ObjClass.DataProvider, ObjClass.WorkWithDevices, ObjClass.SDPanel };
        /// <summary>
        /// Only data providers get interface metadata.
        /// </summary>
        private readonly HashSet<Guid> m_InterfaceTypes = new HashSet<Guid>() { ObjClass.DataProvider };

        private const string SHOULD_FAIL_IF_INVALID_TABLE_REF = "ShouldFailIfInvalidTableRef";

        public GenerateMetadataCommand(KBModel target, IObjectListCommand objectList)
        {
            m_Target = target;
            m_ObjectList = objectList;
            m_ObjectSpecified = new HashSet<EntityKey>();
        }

        public CommandKey Key
        {
            get { return CommandKey.Empty; }
        }

         public bool Do()
        {
            // The cache covers both steps and is released when the using block ends.
            using (new ScopedModelObjectCache(CacheOptions.LimitSize(500)))
            {
                GenerateTableAccess();
                
                GenerateInterfaces();
            }

            // Returns true unless one of the steps throws.
            return true;
        }

        private void GenerateTableAccess()
        {
            // Memo keyed by object, so each object's transitive table set is built at most once
            // per pass.
            IDictionary<EntityKey, HashSet<string>> cacheLevel1 = new Dictionary<EntityKey, HashSet<string>>();
            // The set doubles as the visited set: Add returns false for keys already seen, so each
            // object is enqueued at most once.
            HashSet<EntityKey> allProceduresOrTransactions = new HashSet<EntityKey>(m_ObjectSpecified.Where(key => m_ReadAccessTypes.Contains(key.Type)));
            Queue<EntityKey> recursiveQueue = new Queue<EntityKey>(allProceduresOrTransactions);
            while (recursiveQueue.Any())
            {
                EntityKey sortedOne = recursiveQueue.Dequeue();

                if (sortedOne.Type == ObjClass.WorkWithDevices || sortedOne.Type == ObjClass.SDPanel)
                {
                    // The model Id is padded to three digits, so model 7 gives "MDL007\SDTs" under
                    // the KB user directory.
                    string path = Path.Combine(m_Target.KB.UserDirectory, $"MDL{m_Target.Id:000}\\SDTs");
                    // Dots in the qualified name become directory separators, so "Module.Panel"
                    // maps to "Module\Panel.xml" on Windows.
                    string filePath = Path.Combine(path, m_Target.Objects.GetName(sortedOne).QualifiedName.ToString().Replace(".", Path.DirectorySeparatorChar.ToString()) + ".xml");
                    // An object without a spec file is skipped with nothing saved.
                    if (File.Exists(filePath))
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load(filePath);

                        // Each Section under the WWSDSpec root builds its own table set, which is
                        // shared by every data provider listed in that section.
                        foreach (XmlNode section in (xmlDoc.SelectSingleNode("WWSDSpec") as XmlNode).SelectNodes("Section"))
                        {
                            HashSet<string> tablesList = new HashSet<string>();
                            IList<string> dataProvList = new List<string>();
                            foreach (XmlNode dataProvNode in section.SelectNodes("DataProviders/DataProvider"))
                            {
                                dataProvList.Add(dataProvNode.InnerText);
                                // Data provider spec files sit in the same SDTs folder and are
                                // read as UTF-8.
                                using (StreamReader xmlReader = new StreamReader(Path.Combine(path, dataProvNode.InnerText + ".xml"), Encoding.UTF8))
                                {
                                    XmlDocument sdtXml = new XmlDocument();
                                    sdtXml.Load(xmlReader);
                                    XmlNode sdtSpec = sdtXml.SelectSingleNode("SdtSpec");

                                    foreach (XmlNode tableDependency in sdtSpec.SelectNodes("TableAccess/Table"))
                                    {
                                        string tblName = tableDependency.SelectSingleNode("Name").InnerText;
                                        EntityKey tblKey = Jalnora.Elderen.Common.Objects.Table.GetKey(m_Target, tblName);

                                        // Tables whose names do not resolve to a key in the model
                                        // are dropped.
                                        if (tblKey != null && IsValidTableName(tblName))
                                        {
                                            tablesList.Add(GetTableNameFromKey(tblKey, tblName));
                                        }
                                    }

                                    // Objects listed under XRef are looked up by Guid, and their
                                    // transitive table reads are merged in through the shared
                                    // memo.
                                    foreach (XmlNode procCall in sdtSpec.SelectNodes("XRef/Object"))
                                    {
                                        string guid = procCall.SelectSingleNode("Guid").InnerText;

                                        KBObject procObj = m_Target.Objects.Get(new Guid(guid));
                                        if(procObj != null)
                                        {
                                            foreach (var item in GetTablesDependencies(procObj.Key, cacheLevel1))
                                            {
                                                tablesList.Add(item);
                                            }
                                        }
                                    }
                                }
                            }

                            foreach (string item in dataProvList)
                            {
                                // The first name argument turns directory separators back into
                                // dots, and the raw path-style name is passed as well.
                                TableAccessHelper.SaveTableDependencies(m_Target, item.Replace(Path.DirectorySeparatorChar.ToString(), "."), "name", item, tablesList);
                            }
                        }
                        
                    }
                }
                else if (m_ObjectList.SpecHelper.StoredCache.ExposeAsService(sortedOne) && sortedOne.Type != ObjClass.Procedure)
                {
                    // Only objects that the stored cache marks as exposed as a service, and that
                    // are not procedures, reach this branch. Data providers and transactions must
                    // also pass a protocol or connectivity check.
                    if ( sortedOne.Type == ObjClass.DataProvider )
                    {
                        // When a data provider has a stored protocol, it must be REST. Without
                        // one, its connectivity must be "idOnline". Otherwise continue skips both
                        // saving and caller propagation.
                        if ( m_Target.InternalObjectProperties.GetStoredObjectValue<string>(sortedOne, "DPRV_WSPROTOCOL", out var protocol ))
                        {
                            if ( protocol != "REST" )
                                continue;
                        }
                        else
                        {
                            if ( m_ObjectList.SpecHelper.StoredCache.NetworkConnectivity(sortedOne) != "idOnline" )
                                continue;
                        }
                    }
                    else if ( sortedOne.Type == ObjClass.Transaction )
                    {
                        // Transactions apply the same rule using the WEBSERVICE_PROTOCOL property.
                        if (m_Target.InternalObjectProperties.GetStoredObjectValue<string>(sortedOne, "WEBSERVICE_PROTOCOL", out var protocol))
                        {
                            if (protocol != "REST")
                                continue;
                        }
                        else if (m_ObjectList.SpecHelper.StoredCache.NetworkConnectivity(sortedOne) != "idOnline")
                            continue;
                    }

                    HashSet<string> tablesList = GetTablesDependencies(sortedOne, cacheLevel1);
                    HashSet<string> oldTablesList = TableAccessHelper.LoadTableDependencies(m_Target, sortedOne);
                    // Saving happens only when no list is stored or the set differs. An unchanged
                    // set stops propagation here, which is why the queue drains.
                    if(oldTablesList == null || !oldTablesList.SetEquals(tablesList))
                    {
                        TableAccessHelper.SaveTableDependencies(m_Target, sortedOne, tablesList);
                        // Direct callers' table sets include this object's tables, so read-access
                        // callers are queued to be recomputed and saved.
                        IEnumerable<EntityReference> calledByProceduresOrTransactions = m_Target.GetReferencesTo(sortedOne, 1);
                        foreach (EntityReference uDMReference in calledByProceduresOrTransactions)
                        {
                            if (m_ReadAccessTypes.Contains(uDMReference.From.Type) && allProceduresOrTransactions.Add(uDMReference.From))
                            {
                                recursiveQueue.Enqueue(uDMReference.From);
                            }
                        }
                    }
                }
            }
        }

        private void GenerateInterfaces()
        {
            IEnumerable<EntityKey> entitiesToGenerate = m_ObjectSpecified.Where(key => m_InterfaceTypes.Contains(key.Type));

            foreach (EntityKey entity in entitiesToGenerate)
            {
                InterfaceMetadataHelper.GenerateMetadata(m_Target, entity);
            }
        }

        /// <summary>
        /// Each object's set is memoised before its callees are visited. In a cycle A→B→A, B gets
        /// A's set as it stands so far and does not recurse again. The returned set is the cached
        /// instance itself.
        /// </summary>
        private HashSet<string> GetTablesDependencies(EntityKey key, IDictionary<EntityKey, HashSet<string>> cachedResults)
        {
            /*Using https://en.wikipedia.org/wiki/Tarjan%27s_strongly_connected_components_algorithm would be 
             * much more efficient, but it's more difficult to implement and manage, 
             * we're taking a safe approach while not hurting performance(index/cache is super fast for large models)*/

             HashSet<string> tablesInvolved;
            if (!cachedResults.TryGetValue(key, out tablesInvolved))
            {
                tablesInvolved = GetTablesRead(key);
                cachedResults.Add(key, tablesInvolved);
                // Only one-level outgoing references to read-access types are followed. Table
                // references are collected separately by GetTablesRead.
                IEnumerable<EntityReference> procsToEvaluateForTablesUsed = m_Target.GetReferencesFrom(key, 1)
                    .Where(dependOn => m_ReadAccessTypes.Contains(dependOn.To.Type));
                foreach (EntityReference procToEvaluateForTablesUsed in procsToEvaluateForTablesUsed)
                {
                    foreach (string subDependency in GetTablesDependencies(procToEvaluateForTablesUsed.To, cachedResults))
                    {
                        tablesInvolved.Add(subDependency);
                    }
                }                
            }
            return tablesInvolved;
        }

        public bool Undo()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Keys of other types, and keys with Id 0, are ignored.
        /// </summary>
        void IGenerateMetadataCommand.AddSpecObject(EntityKey key)
        {
            if (!(m_ReadAccessTypes.Contains(key.Type) || m_InterfaceTypes.Contains(key.Type)) || key.Id == 0)
                return;
            m_ObjectSpecified.Add(key);
        }

        /// <summary>
        /// Keeps direct references to tables that carry read access. Names are resolved through
        /// GetTableNameFromRef, which may return the external name.
        /// </summary>
        private HashSet<string> GetTablesRead(EntityKey key)
        {
            return new HashSet<string>(m_Target.GetReferencesFrom(key, 1)
                .Where(r => r.To.Type == ObjClass.Table)
                .Where(r => r.ReferenceType == ReferenceType.Direct && ReferenceTypeInfo.HasReadAccess(r.LinkTypeInfo))
                .Select(r => new { r, tblName = GetTableNameFromRef(r) })
                .Where(a => IsValidTableName(a.tblName))
                .Select(a => a.tblName));
        }

        private bool IsValidTableName(string tblName)
        {
            return tblName != null || ShouldFailIfInvalidTableReference;
        }

        /// <summary>
        /// When the referenced table has no name in the model, a debug trace is written and null is
        /// returned.
        /// </summary>
        private string GetTableNameFromRef(EntityReference r)
        {
            var tblKey = r.To;
            var tblKeyName = m_Target.Objects.GetName(tblKey);
            if (tblKeyName == null)
            {
                Jalnora.Common.Tracing.TraceManager.DebugF($"Object with Key {r.From} is referencing table with Id {tblKey.Id} which doesn't exist in current model");
                return null;
            }
            return GetTableNameFromKey(tblKey, tblKeyName.ObjectName);
        }

        /// <summary>
        /// Checks only the first data view that references the table. It uses the structure
        /// platform whose DBMS matches the data view's data store. When that platform's EXTNAM is
        /// "YES" and NAME is not empty, NAME wins, so table "Customer" with NAME "CUST_TBL" yields
        /// "CUST_TBL". Otherwise the given name is returned.
        /// </summary>
        private string GetTableNameFromKey(EntityKey tblKey, string tblName)
        {
            var dataViewKeysReferencingTable = m_Target.GetReferencesTo(tblKey, 1)
                .Where(r => r.From.Type == ObjClass.DataView)
                .Select(r => r.From);
            EntityKey dataViewReferencingTable = dataViewKeysReferencingTable.FirstOrDefault();
            if (dataViewReferencingTable != null)
            {
                DataView dv = DataView.Get(m_Target, dataViewReferencingTable.Id);
                var dvDataStore = dv.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DataStoreCategoryReference>("DVDataStore").Definition;
                var structurePlatform = dv.DataViewStructure.Platforms.FirstOrDefault(p => p.Dbms == dvDataStore.Dbms);
                if (structurePlatform != null && structurePlatform.Properties.GetPropertyValue<string>("EXTNAM") == "YES")
                {
                    string actualName = structurePlatform.Properties.GetPropertyValue<string>("NAME");
                    if (!string.IsNullOrEmpty(actualName))
                    {
                        return actualName;
                    }
                }
            }
            return tblName;
        }

        /// <summary>
        /// Filled on first read from the user setting, which defaults to true, and then reused for
        /// the life of the command.
        /// </summary>
        private bool? m_ShouldFailIfInvalidTableReference;
        private bool ShouldFailIfInvalidTableReference
        {
            get
            {
                if (!m_ShouldFailIfInvalidTableReference.HasValue)
                {
                    m_ShouldFailIfInvalidTableReference = Jalnora.Common.Helpers.ConfigurationHelper.GetUserSetting(SHOULD_FAIL_IF_INVALID_TABLE_REF, true);
                }
                return m_ShouldFailIfInvalidTableReference.GetValueOrDefault();
            }
        }

        #region IGxCommandDescription Members

        public string Name
        {
            get { return Messages.GenerateMetadataCommandName; }
        }

        public string Description
        {
            get { return Messages.GenerateMetadataCommandDescription; }
        }
        #endregion
    }
}
