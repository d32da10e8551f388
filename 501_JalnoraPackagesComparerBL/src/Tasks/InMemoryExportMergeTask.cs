/*
 * Compares and merges two export files into a target KB model. The constructor explores the
 * reference file and then the source file against the target. It records each item in m_Items as
 * only in source, fully matched with the target, or only in the reference file. Merge clones the
 * listed items of each file into a virtual copy of the target, builds merge options that give each
 * item a node type, and runs a three-way model merge into a temporary XML file. It then imports
 * that file back into the target. Merge must fill m_CorrespondingObjects and the per-task clones
 * before GetNodeType and the lazy option queries run, because both depend on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Comparer.BL.Tasks
{
    internal class InMemoryExportMergeTask
    {
        #region private fields
        /// <summary>
        /// One entry per source item, plus each reference item the source file lacks; Merge keys
        /// these by ObjectGuid with ToDictionary, so a repeated guid throws there and Merge reports
        /// it as an error.
        /// </summary>
        private readonly List<MergeItem> m_Items = new List<MergeItem>();

        private readonly KBModel m_tgtModel;
        private readonly TaskInfo refModelTask;
        private readonly TaskInfo srcModelTask;

        /// <summary>
        /// Replaced on every EnsureClonedItemsExist call that does not return early; after Merge's
        /// two calls it is the import built for the source task's virtual model, and GetModel,
        /// TryToGetKey and the node-type filter all look entities up through it.
        /// </summary>
        private IKnowledgeManagerImport m_MemoryImport;
        /// <summary>
        /// Null until Merge fills it; GetNodeType reads it only for guids found in both files.
        /// </summary>
        private HashSet<Guid> m_CorrespondingObjects;

        //used to generate globally unique ids for objects loadeed from the export files
        private int m_LastModelId = int.MaxValue;
        #endregion

        /// <summary>
        /// Reads the reference file first and the source file second, then classifies items; both
        /// files are explored with the target model as context.
        /// </summary>
        public InMemoryExportMergeTask(string refModelFile, KBModel tgtModel, string srcModelFile)
        {
            m_tgtModel = tgtModel;

            refModelTask = new TaskInfo();
            srcModelTask = new TaskInfo();

            Dictionary<Guid, IObjectReferencesAndDependencies> objects_rd = new Dictionary<Guid, IObjectReferencesAndDependencies>();
            //Get items of reference kb.
            {
                // Besides returning the items, GetItems stores the base identity map, file info
                // and source info on the task, which later PrepareImport calls need.
                refModelTask.m_XpzItems = GetItems(refModelFile, refModelTask, ref objects_rd);
            }

            //Get items of source kb.
            {
                srcModelTask.m_XpzItems = GetItems(srcModelFile, srcModelTask, ref objects_rd);
            }

            //Create knowledge manager for src  
            IKnowledgeManagerImport memoryImport = BLServices.KnowledgeManager.PrepareImport(srcModelTask.m_FileInfo, srcModelTask.m_SourceInfo, m_tgtModel, ImportOptions.Default);
            // Items are passed to the import only when it also supports configuration; otherwise
            // matching runs without them.
            IKnowledgeManagerImportConfiguration expCfg = memoryImport as IKnowledgeManagerImportConfiguration;
            if (expCfg != null)
            {
                expCfg.SetItems(srcModelTask.m_XpzItems.Values);
            }

            //Get the items that are equals and the others (union of source and target).
            foreach (var srcItem in srcModelTask.m_XpzItems)
            {
                // Only two modes are assigned here: FullMatched when the knowledge manager finds a
                // matching entity in the target, otherwise OnlyInSource.
                var matchType = (BLServices.KnowledgeManager.TryGetEntityFromKB(m_tgtModel, memoryImport, srcItem.Value, null) == null) ?
                                                Mode.OnlyInSource : Mode.FullMatched;

                m_Items.Add(new MergeItem(srcItem.Key, srcItem.Value.Type, srcItem.Value.ObjectName, matchType));
            }

            // A reference item is added only when the source lacks it, so an item present in both
            // files appears once, with the mode chosen for its source copy.
            foreach (var refItem in refModelTask.m_XpzItems)
            {
                if (!SrcModelFileContainsItem(refItem.Value))
                {
                    m_Items.Add(new MergeItem(refItem.Key, refItem.Value.Type, refItem.Value.ObjectName, Mode.OnlyInRef));
                }
            }
        }

        /// <summary>
        /// Decides presence by kind. Model items match on type and name, and a KB version item
        /// matches any version-properties item in the source. All other items match on guid. For
        /// example, a reference version item with guid A counts as present when the source holds a
        /// version item with guid B.
        /// </summary>
        private bool SrcModelFileContainsItem(IExportItem item)
        {
            if (item.Type == EntityType.BuiltInType.Model)
            {
                // Check if there exists another KB with the same name.
                return srcModelTask.m_XpzItems.Values.Any(i => i.Type == item.Type && i.ObjectName == item.ObjectName);
            }

            if (item.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
            {
                return srcModelTask.m_XpzItems.Values.Any(i => BLServices.KnowledgeManager.IsVersionProperties(i));
            }

            return srcModelTask.m_XpzItems.ContainsKey(item.Guid);            
        }

        #region Merge logic

        /// <summary>
        /// Returns true only when the model merge produces output and the import of that output
        /// succeeds; any exception is written to the output and yields false.
        /// </summary>
        public bool Merge()
        {
            bool changed = false;
            try
            {
                var items = m_Items;
                // Both tasks are filtered by the same item set, so each clones only items listed
                // in m_Items; the source task runs second, which leaves m_MemoryImport bound to
                // its virtual model.
                EnsureClonedItemsExist(refModelTask, items.ToDictionary(item => item.ObjectGuid, item => item));
                EnsureClonedItemsExist(srcModelTask, items.ToDictionary(item => item.ObjectGuid, item => item));
                // Calculate the clones that correspond to objects of the target that have been modified
                m_CorrespondingObjects = new HashSet<Guid>(
                    srcModelTask.m_ClonedItems.Where(item => BLServices.KnowledgeManager.TryGetEntityFromKB(m_tgtModel, m_MemoryImport, item.Value, new OutputMessages()) != null)
                                              .Select(item => item.Key)
                    );

                // The three model dictionaries start empty and are filled by the GetModel calls
                // below.
                MergeModelOptions options = new MergeModelOptions();
                options.ReferenceToTargetModels = new Dictionary<int, KBModel>();
                options.ReferenceToSourceModels = new Dictionary<int, KBModel>();
                options.ReferenceModels = new Dictionary<int, KBModel>();
                options.MergeModelProperties = true;
                options.MergeEnvironmentProperties = true;

                // Deferred query: it runs only when enumerated, after GetModel has filled
                // ReferenceToSourceModels, which TryToGetKey reads. The source clone is preferred
                // over the reference clone, and reference-only items are kept only when the target
                // still has the entity.
                options.ReferenceToSourceItems = items.Select(item =>
                                                              new
                                                              {
                                                                  item = item,
                                                                  exItem = srcModelTask.m_ClonedItems.TryGetValueOrDefault(item.ObjectGuid) ??
                                                                           refModelTask.m_ClonedItems.TryGetValueOrDefault(item.ObjectGuid)
                                                              })
                                                      .Where(c => GetNodeType(c.exItem) != NodeType.FULL_TARGET_ONLY_ITEM ||
                                                                  BLServices.KnowledgeManager.TryGetEntityFromKB(m_tgtModel, m_MemoryImport, c.exItem, new OutputMessages()) != null)
                                                      .Select(c =>
                                                              new KeyValuePair<EntityKey, NodeType>(TryToGetKey(c.exItem, options.ReferenceToSourceModels), GetNodeType(c.exItem)));

                // Also deferred: every reference clone whose guid names an object in the target
                // yields that object's key marked GROUP.
                options.ReferenceToTargetItems = refModelTask.m_ClonedItems.Select(before => new { before, obj = m_tgtModel.Objects.Get(before.Key) })
                                                 .Where(c => c.obj != null)
                                                 .Select(c => new KeyValuePair<EntityKey, NodeType>(c.obj.Key, NodeType.GROUP));

                //Merge objects.
                KBModel refModel = GetModel(refModelTask.m_ClonedItems, options.ReferenceToTargetModels, options.ReferenceModels);
                // Both calls share ReferenceModels, where GetModel records unmodified versions of
                // existing environments.
                KBModel srcModel = GetModel(srcModelTask.m_ClonedItems, options.ReferenceToSourceModels, options.ReferenceModels);

                // A random name with an .xml extension in the temp folder; the finally block below
                // deletes it whether the merge or the import fails.
                string dstFilePath = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".xml");
                try
                {
                    // When MergeModels returns false nothing is imported and changed stays false.
                    if (BLServices.Merge.MergeModels(refModel, m_tgtModel, srcModel, options, dstFilePath))
                    {
                        ImportOptions impOptions = GetImportOptions(options);
                        var expOptions = new ExploreExportOptions(impOptions);
                        // Reusable items are turned off for exploring the merged file.
                        expOptions.ReusableItems = false;
                        IList<IExportItem> items2;
                        IList<ExportAction> actions;
                        IList<IdentityMapItem> refIdMap;
                        KMFileInfo fileInfo;
                        KMSourceInfo sourceInfo;
                        BLServices.KnowledgeManager.ExploreExport(dstFilePath, m_tgtModel, expOptions, out items2, out actions, out refIdMap, out fileInfo, out sourceInfo);
                        // Falls back to fresh settings when exploration supplies none.
                        impOptions.Settings = expOptions.Settings ?? new ExportSettings();

                        IKnowledgeManagerImport import = BLServices.KnowledgeManager.PrepareImport(fileInfo, sourceInfo, m_tgtModel, impOptions);
                        if (import.Import(items2, actions, refIdMap))
                        {
                            changed = true;
                        }
                    }
                }
                finally
                {
                    //delete the temp file
                    if (File.Exists(dstFilePath))
                        File.Delete(dstFilePath);
                }
            }
            catch (Exception err)
            {
                // The temp file has already been removed by the inner finally by the time this
                // runs.
                CommonServices.Output.AddErrorLine(err);
                changed = false;
            }
            return changed;
        }
        #endregion

        #region Get options and object

        /// <summary>
        /// Starts from full overwrite with GUID identity and environment-based model identity,
        /// unlike the NAME identity used for the in-memory clones; it copies the merge-properties
        /// flag to ImportKBInformation and the output level.
        /// </summary>
        private ImportOptions GetImportOptions(MergeModelOptions options)
        {
            ImportOptions impOptions = ImportOptions.FullOverwrite;
            impOptions.IdentityType = ImportOptions.ObjectIdentityType.GUID;
            impOptions.ModelsIdentityType = ImportOptions.ModelIdentityType.ENVIRONMENT;
            impOptions.SetPropertyValue("ImportKBInformation", options.MergeModelProperties);
            impOptions.FailIfCantDelete = false;
            impOptions.OutputLevel = options.OutputLevel;
            impOptions.AllowMissingCategories = false;

            return impOptions;
        }

        /// <summary>
        /// Uses the design model of the first item that has an object as the base, or a clone of
        /// the target when none does. It registers the base for each version-properties item and
        /// one model per environment-properties item, keyed by model id. Add throws if an id
        /// repeats.
        /// </summary>
        private KBModel GetModel(IDictionary<Guid, IExportItem> items, Dictionary<int, KBModel> environments, Dictionary<int, KBModel> referenceEnvironments)
        {
            // FirstOrDefault on the dictionary yields a default pair whose Value is null when no
            // item carries an object.
            KBModel model = (items.FirstOrDefault(item => item.Value.Object != null).Value == null) ?
                             m_tgtModel.Clone() : items.First(item => item.Value.Object != null).Value.Object.Model.GetDesignModel();

            foreach (KeyValuePair<Guid, IExportItem> item in items)
            {
                if (BLServices.KnowledgeManager.IsVersionProperties(item.Value))
                {
                    BLServices.KnowledgeManager.TryGetEntityFromKB(model, m_MemoryImport, item.Value, new OutputMessages());
                    BLServices.KnowledgeManager.ReadEnvironmentItemInformation(item.Value, ref model);
                    environments.Add(model.Key.Id, model);
                }
                else if (BLServices.KnowledgeManager.IsEnvironmentProperties(item.Value))
                {
                    KBModel env = BLServices.KnowledgeManager.TryGetEntityFromKB(model, m_MemoryImport, item.Value, new OutputMessages()) as KBModel;
                    EntityKey modelId;
                    if (env == null)
                    {
                        // New environment: created in the target KB under the item's name. Its id
                        // counts down from int.MaxValue, so the first new one gets int.MaxValue
                        // and the next int.MaxValue - 1.
                        env = m_tgtModel.KB.CreateModel(item.Value.ObjectName);
                        env.Type = ModelType.Environment;
                        env.ParentModel = model;
                        modelId = new EntityKey(EntityType.BuiltInType.Model, m_LastModelId--); //Create an id that doesn't collide with one in the current KB.
                    }
                    else
                    {
                        //it's an old version
                        env = model.KB.Models.GetVersion(model, env.Key, m_MemoryImport.TimestampBeforeImport);
                        referenceEnvironments[env.Key.Id] = env;
                        env = env.Clone(); //if we modify the version, then we need to clone it
                        modelId = env.Key;
                    }

                    // Set in both branches so the environment read below hangs under the chosen
                    // base model.
                    env.ParentModel = model;
                    BLServices.KnowledgeManager.ReadEnvironmentItemInformation(item.Value, ref env);
                    environments.Add(modelId.Id, env);
                }
            }

            return model;
        }

        /// <summary>
        /// Traced cases: a guid missing from the reference file gives FULL_SOURCE_ONLY_ITEM; one
        /// missing from the source gives FULL_TARGET_ONLY_ITEM; one in both files but without a
        /// matching target entity gives FULL_SOURCE_ONLY_ITEM; otherwise GROUP.
        /// </summary>
        internal NodeType GetNodeType(IExportItem item)
        {
            if (!refModelTask.m_XpzItems.ContainsKey(item.Guid))
                return NodeType.FULL_SOURCE_ONLY_ITEM;

            if (!srcModelTask.m_XpzItems.ContainsKey(item.Guid))
                return NodeType.FULL_TARGET_ONLY_ITEM;

            if (!m_CorrespondingObjects.Contains(item.Guid))
                return NodeType.FULL_SOURCE_ONLY_ITEM;
                
            return NodeType.GROUP;
        }

        /// <summary>
        /// Version properties map to the target model's key. An environment resolves to a model id
        /// from modelKeys, then from the target, else -1. Any other item uses its object's key when
        /// loaded, else its own key.
        /// </summary>
        private EntityKey TryToGetKey(IExportItem item, Dictionary<int, KBModel> modelKeys)
        {
            if (BLServices.KnowledgeManager.IsVersionProperties(item))
            {
                return m_tgtModel.Key;
            }
            else if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
            {
                int modelId = -1;
                // Concat keeps guid matches ahead of case-insensitive name matches; with no match
                // FirstOrDefault returns a default pair whose Value is null.
                KeyValuePair<int, KBModel> env = modelKeys.Where(model => model.Value.Guid == item.Guid).Concat(modelKeys.Where(model => model.Value.Name.Equals(item.ObjectName, StringComparison.InvariantCultureIgnoreCase))).FirstOrDefault();
                if (env.Value == null)
                {
                    //If not found, find in target model.
                    Entity env1 = BLServices.KnowledgeManager.TryGetEntityFromKB(m_tgtModel, m_MemoryImport, item, new OutputMessages());
                    if (env1 != null)
                    {
                        modelId = env1.Id;
                    }
                }
                else
                {
                    modelId = env.Key;
                }
                return new EntityKey(EntityType.BuiltInType.Model, modelId);
            }

            return item.Object != null ? item.Object.Key : item.Key;
        }
        #endregion

        #region private methods

        /// <summary>
        /// Returns early only when the existing clones have exactly the filter's keys; then
        /// m_MemoryImport keeps whatever the previous call set.
        /// </summary>
        private void EnsureClonedItemsExist(TaskInfo task, IDictionary<Guid, MergeItem> filterByItems)
        {

            if (task.m_ClonedItems != null &&
                task.m_ClonedItems.All(item => filterByItems.ContainsKey(item.Key)) &&
                filterByItems.All(filter => task.m_ClonedItems.ContainsKey(filter.Key)))
            {
                return;
            }

            //clone the target model because we are going to modify the definitions
            KBModel newModel = m_tgtModel.Clone();
            // Marked virtual and given a fresh guid so it stays distinct from the target it was
            // cloned from.
            newModel.IsVirtual = true;
            newModel.Guid = Guid.NewGuid();

            //get the factory used to view objects from different environments
            KBModel env = newModel.Clone();
            // The factory hook is optional; when supported, objects viewed through env are created
            // against newModel.
            var objsConfig = env.Objects as IKBModelObjectsConfiguration;
            if (objsConfig != null)
            {
                objsConfig.SetObjectFactoryModel(newModel);
            }

            //create the memory import
            ImportOptions options = ImportOptions.FullOverwrite;
            options.TableIndexes = ImportOptions.TableIndexOptions.IMPORT;
            options.TableStructure = ImportOptions.TableStructureOptions.IMPORT_DEFAULT;
            // Clones are imported by name identity, with table indexes and default table structure
            // imported.
            options.IdentityType = ImportOptions.ObjectIdentityType.NAME;

            m_MemoryImport = BLServices.KnowledgeManager.PrepareImport(task.m_FileInfo, task.m_SourceInfo, newModel, options);
            // Replaces any earlier clones for this task.
            task.m_ClonedItems = new Dictionary<Guid, IExportItem>(filterByItems.Count);

            // Items whose Clone returns null are dropped, so they never appear in m_ClonedItems
            // and are absent from the cloned-item lookups in Merge.
            foreach (var item in
                     task.m_XpzItems.Where(item => filterByItems.ContainsKey(item.Key))
                                    .Select(item => new { item = item, cloned = item.Value.Clone() }).Where(item => item.cloned != null)
                                    .Select(item => new KeyValuePair<Guid, IExportItem>(item.item.Key, item.cloned)))
            {

                // Each clone is prepared against the virtual model and its environment view
                // through the same memory import before being stored.
                item.Value.PrepareImport(newModel, env, m_MemoryImport);
                task.m_ClonedItems.Add(item.Key, item.Value);
            }

            // The task's base map plus an entry, by guid, type and qualified name, for every
            // non-Model item left out by the filter.
            List<IdentityMapItem> baseIdMap = new List<IdentityMapItem>(
              task.m_BaseIdMap.Concat(
                  task.m_XpzItems.Where(cItem => cItem.Value.Type != EntityType.BuiltInType.Model)
                                  .Where(cItem => !filterByItems.Any(item => item.Key == cItem.Key))
                                  .Select(unselected => new DefaultIdentityMap(unselected.Key, unselected.Value.Type, unselected.Value.QualifiedName))
                 )
            );
            new KBMemoryExportModelObjects(m_tgtModel, env, newModel, ImportOptions.ObjectIdentityType.NAME, m_MemoryImport, task.m_ClonedItems.Values, baseIdMap, new KBModelObjectsInitializer());
        }

        /// <summary>
        /// Explores with references and dependencies, skips dependency validation and throws on
        /// failure, so an unreadable file makes the constructor throw; the returned items are keyed
        /// by guid.
        /// </summary>
        private Dictionary<Guid, IExportItem> GetItems(string filePath, TaskInfo task, ref Dictionary<Guid, IObjectReferencesAndDependencies> objects_rd)
        {
            IList<IExportItem> items;
            IList<ExportAction> unusedActions;

            ExploreExportOptions expOptions = ExploreExportOptions.Default;
            expOptions.ExploreRefsDeps = true;
            expOptions.SkipDependencyValidation = true;
            expOptions.ThrowExceptionOnFailure = true;
            BLServices.KnowledgeManager.ExploreExport(filePath, m_tgtModel, expOptions, out items, out unusedActions, out task.m_BaseIdMap, out task.m_FileInfo, out task.m_SourceInfo, out objects_rd);
            return items.ToDictionary(item => item.Guid, item => item);
        }
        #endregion

        #region private class MergeItem
        /// <summary>
        /// Immutable record of one compared item: its guid, type, name and match mode.
        /// </summary>
        private class MergeItem
        {
            public Guid ObjectGuid { get; }
            public Guid Type { get; }
            public string ObjectName { get; }
            public Mode Mode { get; }

            public MergeItem(Guid objGuid, Guid type, string objectName, Mode mode)
            {
                ObjectGuid = objGuid;
                Type = type;
                ObjectName = objectName;
                Mode = mode;
            }
        }
        #endregion

        /// <summary>
        /// Per-file state: explored items, clones built during Merge, the base identity map, and
        /// file and source info for import preparation.
        /// </summary>
        private class TaskInfo
        {
            public Dictionary<Guid, IExportItem> m_XpzItems;
            public Dictionary<Guid, IExportItem> m_ClonedItems;
            public IList<IdentityMapItem> m_BaseIdMap;
            public KMFileInfo m_FileInfo;
            public KMSourceInfo m_SourceInfo;
        }
    }
}
