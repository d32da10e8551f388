/*
 * Decides which items of an export file a task should handle, based on MSBuild include or exclude
 * item lists written as 'Type:Name'. KBTaskItem parses such a spec into a namespace, type id and
 * name, and builds a lowercase name key; input items and export items are both reduced to this key
 * for matching. ExportItemFilterHelper must be initialized first. SelectedItems then matches keys
 * lazily, records on each input item the export item it matched, and caches the list once fully
 * enumerated; after that, NotFoundInputItems reports include entries that matched nothing.
 * KBTaskItem also builds item specs back from export or history items.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Udm.Framework;
using Microsoft.Build.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elderen.MsBuild.Tasks.Helper
{
    public class ExportItemFilterHelper
    {
        #region Initialize
        /// <summary>
        /// Must be called before SelectedItems or NotFoundInputItems, which read the InputItems
        /// built here.
        /// </summary>
        public void Initialize(IList<IExportItem> itemsInExportFile, ITaskItem[] includeItems, ITaskItem[] excludeItems)
        {
            ItemsInExportFile = itemsInExportFile;
            IncludeItems = includeItems;
            ExcludeItems = excludeItems;

            CreateInputItems();

            _isInitialized = true;
        }

        private IList<IExportItem> ItemsInExportFile { get; set; }
        public ITaskItem[] IncludeItems { get; set; }
        public ITaskItem[] ExcludeItems { get; set; }

        private bool _isInitialized;
        #endregion

        #region Create InputItems & FilterByInclude
        /// <summary>
        /// Wraps one include or exclude entry, keeping the MSBuild item to report back and the
        /// export item it matched, if any.
        /// </summary>
        private class InputItem : KBTaskItem
        {
            public InputItem(ITaskItem taskItem)
                : base(taskItem.ItemSpec)
            {
                OriginalTaskItem = taskItem;
            }

            public ITaskItem OriginalTaskItem { get; }
            public IExportItem MatchedExportItem { get; set; }
        }

        /// <summary>
        /// Include wins over exclude: when both lists have items, only the include list is used and
        /// a warning is written. With neither list, InputItems is empty and no filtering happens.
        /// </summary>
        private void CreateInputItems()
        {
            FilterByInclude = false;

            ITaskItem[] itemsToFilter = new ITaskItem[0];
            bool thereAreIncludeItems = (IncludeItems != null && IncludeItems.Length > 0);
            bool thereAreExcludeItems = (ExcludeItems != null && ExcludeItems.Length > 0);

            if (thereAreIncludeItems)
            {
                FilterByInclude = true;
                itemsToFilter = IncludeItems;

                if (thereAreExcludeItems)
                {
                    CommonServices.Output.AddWarningLine(Elderen.MsBuild.Tasks.Resources.Messages.ExcludeItemsIgnored);
                }
            }
            else if (thereAreExcludeItems)
            {
                FilterByInclude = false;
                itemsToFilter = ExcludeItems;
            }

            // One InputItem per entry; its constructor parses the spec through KBTaskItem.
            InputItems = new Dictionary<ITaskItem, InputItem>(itemsToFilter.Length);
            foreach (ITaskItem taskItem in itemsToFilter)
            {
                var inputItem = new InputItem(taskItem);
                InputItems[taskItem] = inputItem;
            }
        }

        private Dictionary<ITaskItem, InputItem> InputItems { get; set; }
        /// <summary>
        /// True when filtering keeps matched items, false when it drops them.
        /// </summary>
        private bool FilterByInclude { get; set; }

        #endregion

        #region SelectedItems & NotFoundInputItems
        private IList<IExportItem> _selectedItems;
        /// <summary>
        /// Lazy: only a complete first enumeration stores the list in _selectedItems; if a caller
        /// stops early, nothing is cached and the next enumeration filters again. Without input
        /// items the export items pass unchanged, and in that case a null export list yields
        /// nothing.
        /// </summary>
        public IEnumerable<IExportItem> SelectedItems
        {
            get
            {
                if (_selectedItems == null)
                {
                    IEnumerable<IExportItem> selectedList = ItemsInExportFile ?? Enumerable.Empty<IExportItem>();

                    // Enumerating the filter also fills MatchedExportItem on the input items,
                    // which NotFoundInputItems depends on.
                    if (InputItems.Count() > 0)
                    {
                        selectedList = SelectItemsByFilter(ItemsInExportFile);
                    }

                    List<IExportItem> selectedItems = new List<IExportItem>();

                    foreach (IExportItem item in selectedList)
                    {
                        selectedItems.Add(item);
                        yield return item;
                    }

                    _selectedItems = selectedItems;
                }
                else
                {
                    foreach (IExportItem item in _selectedItems)
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// Every input item sharing the export item's name key is checked, so several entries can
        /// claim the same export item.
        /// </summary>
        private IEnumerable<IExportItem> SelectItemsByFilter(IList<IExportItem> originalItems)
        {
            var lookupItems = InputItems.Values.ToLookup(item => item.NameKey);

            foreach (IExportItem originalItem in originalItems)
            {
                bool found = false;
                string nameKey = KBTaskItem.GetNameKey(originalItem);

                if (lookupItems.Contains(nameKey))
                {
                    foreach (var inputItem in lookupItems[nameKey])
                    {
                        // KB Properties match on the key alone, and an entry without a type name
                        // matches any type with that name; otherwise the type Guids must be equal.
                        if (BLServices.KnowledgeManager.IsKBProperties(originalItem) ||
                            string.IsNullOrEmpty(inputItem.TypeName) || // this allows specify the special items without the namespace qualifier (e.g.  'KB Properties:' instead of 'KB Properties:Objects')
                            originalItem.Type == inputItem.TypeId)
                        {
                            found = true;
                            inputItem.MatchedExportItem = originalItem;
                        }
                    }
                }

                // If export items A and B exist and only A matched an entry, include mode yields A
                // and exclude mode yields B.
                if (FilterByInclude.Equals(found))
                {
                    yield return originalItem;
                }
            }
        }

        /// <summary>
        /// Meaningful only after SelectedItems has been fully enumerated, since matches are
        /// recorded then; in exclude mode it is always empty.
        /// </summary>
        public IEnumerable<ITaskItem> NotFoundInputItems
        {
            get
            {
                if (FilterByInclude)
                {
                    foreach (InputItem inputItem in InputItems.Values)
                    {
                        if (inputItem.MatchedExportItem == null)
                        {
                            yield return inputItem.OriginalTaskItem;
                        }
                    }
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Parsed form of an item spec such as 'Procedure:MyProc'. KB Properties, Version Properties
    /// and Environment specs get special namespaces and type ids.
    /// </summary>
    public class KBTaskItem
    {
        private static string KBPropertiesNamespace = "KB Properties";
        private static string ModelsNamespace = "Models";
        /// <summary>
        /// Version and environment properties share the Models namespace and are told apart by type
        /// name.
        /// </summary>
        private static string VersionPropertiesNamespace = ModelsNamespace;
        private static string EnvironmentPropertiesNamespace = ModelsNamespace;

        private static string KBPropertiesTypeName = "KB Properties";
        private static string VersionPropertiesTypeName = "Version Properties";
        private static string EnvironmentPropertiesTypeName = "Environment";

        #region Properties

        public string NameSpace { get; }
        public string TypeName { get; }
        public Guid TypeId { get; }
        public string Name { get; }
        #endregion

        #region Ctor
        public KBTaskItem(string itemSpecification)
        {
            // Example: 'Procedure: MyProc' gives TypeName 'Procedure' and Name 'MyProc'. A spec
            // without a type leaves TypeName empty and keeps the Objects namespace and an empty
            // TypeId.
            var parsedSpec = ParseItemSpecification(itemSpecification);
            TypeName = parsedSpec.Item1;
            Name = parsedSpec.Item2;

            // Default value
            NameSpace = "Objects";

            // We try to identify special cases: KBProperties, VersionProperties and EnvironmentProperties
            if (TypeName.IsNotNullNorEmpty())
            {
                if (IsKBPropertiesTypeName(TypeName))
                {
                    NameSpace = KBPropertiesNamespace;
                    TypeId = Guid.Empty;
                    return;
                }
                if (IsVersionPropertiesTypeName(TypeName))
                {
                    NameSpace = VersionPropertiesNamespace;
                    TypeId = typeof(KBModel).GUID;
                    // A bare 'Version Properties:' spec takes its type name as item name, so its
                    // name key is 'models,version properties'.
                    if (Name.IsNullOrEmpty())
                    { 
                        Name = VersionPropertiesTypeName;
                    }
                    return;
                }
                if (IsEnvironmentPropertiesTypeName(TypeName))
                {
                    NameSpace = EnvironmentPropertiesNamespace;
                    TypeId = typeof(KBModel).GUID;
                    return;
                }

                //It's a KbObject
                var type = PackageManager.Manager.GetKBComposableEntityDescriptor(TypeName);
                // Unknown type names and descriptors of KBObject-derived or KBModel-derived kinds
                // keep the default Objects namespace and an empty TypeId.
                if ((type != null) && !(type is Jalnora.Architecture.Common.Descriptors.KBObjectDerivedDescriptor) && !(type is Jalnora.Architecture.Common.Descriptors.KBModelDerivedDescriptor))
                {
                    NameSpace = type.Namespace;
                    TypeId = type.Id;
                }
            }
        }
        #endregion

        #region Methods

        public KBObject GetObject(KBModel model)
        {
            // Looks the object up by namespace and name in the given model; the type id is not
            // used here.
            return model.Objects.Get(NameSpace, new QualifiedName(Name));
        }

        public KBObject GetObjectVersion(KBModel model, int revisionId)
        {
            KBObject obj = GetObject(model);
            if (obj != null)
            {
                // Returns the stored revision of the object currently found under this name, or
                // null when no such object exists.
                return model.Objects.GetVersion(obj.Key, revisionId);
            }
            return null;
        }

        public string NameKey
        {
            get
            {
                return GetNameKey(NameSpace, Name);
            }
        }

        /// <summary>
        /// Both parts are lowercased: ('Objects', 'MyProc') gives 'objects,myproc', and any 'KB
        /// Properties' name gives 'kb properties,'.
        /// </summary>
        public static string GetNameKey(string nameSpace, string name)
        {
            //A special case: the item name is not used for 'KB Properties'.
            //That's why we must set an empty name.
            if (IsKBPropertiesNamespace(nameSpace))
            {
                name = string.Empty;
            }

            return nameSpace.ToLower() + "," + name.ToLower();
        }

        /// <summary>
        /// KB Properties items ignore their name; every other item uses its type descriptor's
        /// namespace and its qualified name.
        /// </summary>
        public static string GetNameKey(IExportItem exportItem)
        {
            if (BLServices.KnowledgeManager.IsKBProperties(exportItem))
            {
                return GetNameKey(KBPropertiesNamespace, exportItem.ObjectName);
            }
            else //KBObject
            {
                var descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(exportItem.Type);
                string nameSpace = descriptor.Namespace;
                string name = exportItem.QualifiedName.ToString();
                return GetNameKey(nameSpace, name);
            }
        }

        /// <summary>
        /// Builds 'Type:Name' but leaves out the name for KB Properties and Version Properties, so
        /// the result parses back to the same special item, for example 'KB Properties:'.
        /// </summary>
        public static string GetItemSpec(string nameSpace, string typeName, string name)
        {
            string itemSpec = string.Empty;

            if (typeName.IsNotNullNorEmpty())
            {
                itemSpec = typeName + ":";
            }

            if (IsKBPropertiesNamespace(nameSpace))
            {//The item name is not used for 'KB Properties'.
                //That's why we must not set the name.
            }
            else if (IsVersionPropertiesNamespace(nameSpace) && IsVersionPropertiesTypeName(typeName))
            {//The item name is not used for 'Version Properties'.
                //That's why we must not set the name.
            }
            else
            {
                itemSpec = itemSpec + name;
            }

            return itemSpec;
        }

        /// <summary>
        /// Name is appended only when non-empty, so ('Environment', 'Prod') gives
        /// 'Environment:Prod' and ('KB Properties', '') gives 'KB Properties:'.
        /// </summary>
        public static string GetItemSpec(string typeName, string name)
        {
            string itemSpec = string.Empty;

            if (typeName.IsNotNullNorEmpty())
            {
                itemSpec = typeName + ":";
            }

            if (name.IsNotNullNorEmpty())
            {
                itemSpec = itemSpec + name;
            }

            return itemSpec;
        }

        public static string GetItemSpec(IExportItem exportItem)
        {
            if (BLServices.KnowledgeManager.IsKBProperties(exportItem))
            {
                return GetItemSpec(KBPropertiesTypeName, string.Empty);
            }
            else if (BLServices.KnowledgeManager.IsVersionProperties(exportItem))
            {
                return GetItemSpec(VersionPropertiesTypeName, string.Empty);
            }
            else if (BLServices.KnowledgeManager.IsEnvironmentProperties(exportItem) ||
                (BLServices.KnowledgeManager.IsDeleteExportItem(exportItem) && (exportItem.Type == EntityType.BuiltInType.Model)))
            {
                // Deleted export entries of model type are also written as Environment specs with
                // their qualified name.
                return GetItemSpec(EnvironmentPropertiesTypeName, exportItem.QualifiedName.ToString());
            }
            else //KBObject
            {
                var descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(exportItem.Type);
                return GetItemSpec(descriptor.Namespace, descriptor.Name, exportItem.QualifiedName.ToString());
            }
        }

        public static string GetItemSpec(KBModel model, KBObjectHistory historyItem)
        {
            // The knowledge base itself maps to KB Properties, a design model revision to Version
            // Properties, and any other model to Environment.
            if (historyItem.Type == EntityType.BuiltInType.KnowledgeBase)
            {
                return GetItemSpec(KBPropertiesTypeName, string.Empty);
            }
            else if (historyItem.Type == EntityType.BuiltInType.Model)
            {
                // The model revision named by the history entry decides the kind; an entity that
                // is not a KBModel falls to the Environment branch.
                Entity modelEntity = model.KB.Models.GetVersion(model, historyItem.Key, historyItem.Version);
                KBModel modelItem = modelEntity as KBModel;
                if ((modelItem != null) && (modelItem.Type == ModelType.Design)) //Version Properties
                {
                    return GetItemSpec(VersionPropertiesTypeName, string.Empty);
                }
                else  //Environment Properties
                {
                    return GetItemSpec(EnvironmentPropertiesTypeName, modelEntity.Name);
                }
            }
            else //KBObject
            {
                var descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(historyItem.Type);
                KBObject obj = model.Objects.GetVersion(historyItem.Key, historyItem.Version);
                return GetItemSpec(descriptor.Namespace, descriptor.Name, obj.QualifiedName.ToString());
            }
        }

        /// <summary>
        /// Splits at the first colon only when it is past index 0, so ':Name' keeps its colon as
        /// part of the name, and 'A:B:C' gives type 'A' and name 'B:C'.
        /// </summary>
        private static Tuple<string, string> ParseItemSpecification(string itemSpec)
        {
            string typeName = string.Empty;
            string name = itemSpec;

            int indexOfFirstColon = itemSpec.IndexOf(':');
            if (indexOfFirstColon > 0)
            {
                typeName = itemSpec.Substring(0, indexOfFirstColon).Trim();
                name = itemSpec.Substring(indexOfFirstColon + 1).Trim();
            }

            return new Tuple<string, string>(typeName, name);
        }

        private static bool IsDefaultNamespace(string nameSpace)
        {
            return nameSpace.Equals("Objects", StringComparison.InvariantCultureIgnoreCase);
        }

        public bool IsKBProperties
        {
            get { return IsKBPropertiesNamespace(NameSpace); }
        }

        private static bool IsKBPropertiesNamespace(string itemSpec)
        {
            return itemSpec.Equals(KBPropertiesNamespace, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Needs both the Models namespace and the Version Properties type name, since environment
        /// items share that namespace.
        /// </summary>
        public bool IsVersionProperties
        {
            get { return IsVersionPropertiesNamespace(NameSpace) && IsVersionPropertiesTypeName(TypeName); }
        }

        private static bool IsVersionPropertiesNamespace(string itemSpec)
        {
            return itemSpec.Equals(VersionPropertiesNamespace, StringComparison.InvariantCultureIgnoreCase);
        }

        private static bool IsKBPropertiesTypeName(string itemSpec)
        {
            return itemSpec.Equals(KBPropertiesTypeName, StringComparison.InvariantCultureIgnoreCase);
        }

        private static bool IsVersionPropertiesTypeName(string itemSpec)
        {
            return itemSpec.Equals(VersionPropertiesTypeName, StringComparison.InvariantCultureIgnoreCase);
        }

        private static bool IsEnvironmentPropertiesTypeName(string itemSpec)
        {
            return itemSpec.Equals(EnvironmentPropertiesTypeName, StringComparison.InvariantCultureIgnoreCase);
        }
        #endregion
    }
}
