namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Jalnora.Architecture.Common;
    using Jalnora.Architecture.Common.Modules;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Packages;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Common.Collections;
    using Jalnora.Common.Tracing;
    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common;
    using Jalnora.Elderen.Common.Helpers;
    using Jalnora.Elderen.Common.Objects;
    using Jalnora.Architecture.Common.Services.KMW;
    using Jalnora.Common.Helpers.Kmw;
    using Jalnora.Udm.Framework;

    using Resources = Jalnora.Packages.KnowledgeManager.Resources;

    using Table = Genexus.Common.Objects.Table;

    #endregion

    /// <summary>
    /// Represents the content of a knowledge manager export file
    /// </summary>
    [KmwElementAttribute(CustomPropertyFilterType = typeof(ExportFilePropertyFilter))]
    public class ExportFile
    {
        #region Fields

        protected readonly KBModel m_Model;
        protected readonly ExportOptions m_Options;
        private readonly bool m_ExportAll;
        protected KnowledgeBaseExportWrapper m_ExportableKB;
        private readonly LinkedArrayList<KBObjectWeakReference> m_Objs;
        private readonly LinkedArrayList<KBObjectWeakReference> m_Atts;
        private readonly IEnumerable<ExportAction> m_Actions;
        private readonly Dictionary<string, KBObjectDependency> m_Dependencies;
        private readonly HashSet<EntityKey> m_ExportedObjects;
        private readonly Dictionary<EntityKey, List<IdentityMapItem>> m_IdentityMapping;
        private Dictionary<EntityKey, ExportObjectInternalReferences> m_InternalReferences;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Kmw information
        /// </summary>
        [KmwElementAttribute(Name = "KMW")]
        public KmwInfo Info { get; set; }

        /// <summary>
        /// Gets the export options
        /// </summary>		
        public ExportOptions Options { get { return m_Options; } }

        /// <summary>
        /// Gets or sets the source information
        /// </summary>
        [KmwElementAttribute]
        public ExportSource Source { get; set; }

        /// <summary>
        /// Gets or sets the output filter
        /// </summary>	
        protected OutputFilter Output { get; set; }

        /// <summary>
        /// Gets the knowledge base information in knowledge manager file
        /// </summary>
        [KmwElementAttribute]
        public virtual KnowledgeBaseExportWrapper KnowledgeBase
        {
            get
            {
                return m_ExportableKB;
            }
        }

        /// <summary>
        /// Gets the collection of actions in knowledge manager file
        /// </summary>
        [KmwCollectionAttribute]
        public virtual IEnumerable<ExportAction> Actions
        {
            get
            {
                return m_Actions;
            }
        }

        /// <summary>
        /// Gets the collection of objects in knowledge manager file
        /// </summary>
        [KmwCollectionAttribute]
        public virtual IEnumerable<KBObject> Objects
        {
            // This is a lazy iterator: dependencies, mappings and cancellation are only produced
            // while a caller enumerates it, so Dependencies, ObjectIdentityMapping and
            // InternalReferences are complete only after Objects and Attributes have been fully
            // enumerated.
            get
            {
                if (m_ExportAll)
                {
                    foreach (KBObject obj in m_Model.Objects.GetAll())
                    {
                        if (Cancelled)
                        {
                            break;
                        }

                        if (IsExportableObject(obj))
                        {
                            // A listener that cancels stops the loop before the next object, but
                            // this object is still yielded, so the object that triggered the
                            // cancel always ends up in the file.
                            Cancelled = !OnKBObjectRequest(obj);
                            // In export-all mode only dependencies and system-prompt mappings are
                            // gathered; identity mappings are not built, because every object
                            // travels in the file anyway.
                            AddDependencies(obj);

                            //this information is used to filter system prompts that must be exported with the index 
                            AddSystemPromptsMapping(obj);
                            yield return obj;
                        }
                    }
                }
                else
                {
                    foreach (KBObjectWeakReference reference in m_Objs)
                    {
                        if (Cancelled)
                        {
                            break;
                        }

                        KBObject obj = reference.Instance;
                        if (IsExportableObject(obj))
                        {
                            // Cancelling from the handler takes effect only at the next iteration;
                            // the current object still gets its dependencies and mappings and is
                            // returned.
                            Cancelled = !OnKBObjectRequest(obj);
                            BeforeExportObject(obj);
                            yield return obj;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the export settings
        /// </summary>
        [KmwElementAttribute]
        public PropertiesObject Settings { get; set; }

        /// <summary>
        /// Gets the collection of attributes in knowledge manager file
        /// </summary>
        [KmwCollectionAttribute]
        public virtual IEnumerable<Genexus.Common.Objects.Attribute> Attributes
        {
            get
            {
                if (m_ExportAll)
                {
                    foreach (Genexus.Common.Objects.Attribute obj in Genexus.Common.Objects.Attribute.GetAll(m_Model))
                    {
                        if (Cancelled)
                        {
                            break;
                        }

                        // In export-all mode attributes bypass IsExportableObject, so interface
                        // filtering and the root-module rule do not apply to them.
                        Cancelled = !OnKBObjectRequest(obj);
                        AddDependencies(obj);
                        yield return obj;
                    }
                }
                else
                {
                    foreach (KBObjectWeakReference reference in m_Atts)
                    {
                        if (Cancelled)
                        {
                            break;
                        }

                        // A key held in the attribute list can resolve to something other than an
                        // Attribute; anything that is not one is skipped without raising the
                        // request event.
                        Genexus.Common.Objects.Attribute obj = reference.Key.Type == ObjClass.Attribute ? reference.Instance as Genexus.Common.Objects.Attribute : null;

                        if (obj != null)
                        {
                            Cancelled = !OnKBObjectRequest(obj);
                            BeforeExportObject(obj);
                            yield return obj;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the collection of dependencies
        /// </summary>
        [KmwCollectionAttribute]
        public IEnumerable<KBObjectDependency> Dependencies
        {
            get
            {
                return m_Dependencies.Values;
            }
        }

        /// <summary>
        /// Gets the collection of Identity map for all the info that need to be exported (not only the selected objects)
        /// </summary>
        [KmwCollectionAttribute(CollectionName = "ObjectsIdentityMapping")]
        public IEnumerable<IdentityMapItem> ObjectIdentityMapping
        {
            get
            {
                return m_IdentityMapping.SelectMany(item => item.Value);
            }
        }

        /// <summary>
        /// gets the collection of internal references of the objects
        /// </summary>
        [KmwCollectionAttribute(CollectionName = "ObjectsInternalReferences")]
        public IEnumerable<ExportObjectInternalReferences> InternalReferences
        {
            get
            {
                return m_InternalReferences.Values;
            }
        }

        /// <summary>
        /// Gets or sets a flag that indicates the file has been cancelled.
        /// </summary>
        protected bool Cancelled { get; set; }

        /// <summary>
        /// Gets or sets the serialization mode.
        /// </summary>
        protected internal SerializationMode SerializationMode { get; set; }

        /// <summary>
        /// Gets a boolean value indicating if the mappings should be 
        /// skipped from the export file.
        /// </summary>
        private bool SkipMappings
        {
            get
            {
                return (SerializationMode & SerializationMode.SkipMappings) == SerializationMode.SkipMappings;
            }
        }

        /// <summary>
        /// Gets a boolean value indicating if the dependencies should should be 
        /// skipped from the export file.
        /// </summary>
        private bool SkipDependencies
        {
            get
            {
                return (SerializationMode & SerializationMode.SkipDependency) == SerializationMode.SkipDependency;
            }
        }

        /// <summary>
        /// Gets a boolean value indicating if the .gxi should be exported.
        /// </summary>
        private bool ExportInterfaces
        {
            get
            {
                return (SerializationMode & (SerializationMode.Xml | SerializationMode.Interface)) == (SerializationMode.Xml | SerializationMode.Interface);
            }
        }
        #endregion

        #region Public Events

        /// <summary>
        /// Occurs when a Genexus object decision is required.
        /// </summary>
        public event EventHandler<KBObjectStatusArgs> KBObjectRequest;

        /// <summary>
        /// Occurs when the status of an environment is required.
        /// </summary>
        public event EventHandler<EntityStatusArgs> EnvironmentRequest;

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates an instance of the ExportFile class.
        /// </summary>
        /// <param name="model">The model where the export is performed.</param>
        /// <param name="objects">The objects that are being exported for this model.</param>
        /// <param name="actions">The actions needed to be imported</param>
        /// <param name="options">The export options.</param>
        /// <param name="username">The current user name.</param>        
        public ExportFile(KBModel model, IEnumerable<EntityKey> objects, IEnumerable<ExportAction> actions, ExportOptions options, string username)
            : this(model, objects, actions, options)
        {
            Source = new ExportSource(model, username);
        }

        /// <summary>
        /// Creates an instance of the ExportFile class.
        /// </summary>
        /// <param name="model">The model where the export is performed.</param>
        /// <param name="objects">The objects that are being exported for this model.</param>
        /// <param name="options">The export options.</param>
        public ExportFile(KBModel model, IEnumerable<EntityKey> objects, ExportOptions options)
            : this(model, objects, null, options)
        { }
        

        /// <summary>
        /// Creates an instance of the ExportFile class.
        /// </summary>
        /// <param name="model">The model where the export is performed.</param>
        /// <param name="objects">The objects that are being exported for this model.</param>
        /// <param name="actions">The objects actions.</param>
        /// <param name="options">The export options.</param>
        public ExportFile(KBModel model, IEnumerable<EntityKey> objects, IEnumerable<ExportAction> actions, ExportOptions options)
            : this(model, options, actions)
        {
            System.Diagnostics.Debug.Assert(model != null, "model != null");
            List<KBModel> envs = new List<KBModel>();
            // A null selection means export everything; options.ExportAll overrides a given
            // selection, although the selected environments and version below are still collected.
            m_ExportAll = objects == null || options.ExportAll;
            if (objects != null)
            {
                m_Objs = new LinkedArrayList<KBObjectWeakReference>();
                m_Atts = new LinkedArrayList<KBObjectWeakReference>();
                foreach (EntityKey key in objects)
                {
                    // The root module is never added to the selection; IsExportableObject also
                    // rejects it later.
                    if (key.Type != KBObjectClasses.Module || key.Id != model.RootModule.Id)
                    {
                        KBObject obj = model.Objects.Get(key);
                        if (obj == null)
                        {
                            // A key that resolves to no object but has the KBModel type GUID
                            // selects a version or environment instead of an object; any other
                            // unresolvable key is dropped.
                            if (key.Type == typeof(KBModel).GUID)
                            {
                                if (m_ExportableKB == null)
                                {
                                    m_ExportableKB = new KnowledgeBaseExportWrapper(model, options);
                                    m_ExportableKB.EntityPropertiesRequest += OnEntityRequest;
                                }

                                KBModel env = model.KB.Models.Get(key);
                                if (env != null)
                                {
                                    // A model of type None is taken as the version, and a later
                                    // one replaces an earlier one; every other model type is
                                    // gathered as an environment.
                                    if (env.Type == ModelType.None)
                                    {
                                        m_ExportableKB.Version = env;
                                    }
                                    else
                                    {
                                        envs.Add(env);
                                    }
                                }
                            }
                            continue;
                        }

                        KBObjectWeakReference reference = new KBObjectWeakReference(obj);
                        if (key.Type != ObjClass.Attribute)
                        {
                            m_Objs.Add(reference);
                        }
                        else
                        {
                            m_Atts.Add(reference);
                        }
                    }
                }
                if (m_ExportableKB != null)
                {
                    m_ExportableKB.Environments = envs;
                }

                // When no version or environment was selected, the knowledge base wrapper is still
                // created if KB properties are requested, and then it has no version or
                // environments set.
                if ((options != null) && options.ExportKBProperties && (m_ExportableKB == null))
                {
                    m_ExportableKB = new KnowledgeBaseExportWrapper(model, options);
                    m_ExportableKB.EntityPropertiesRequest += OnEntityRequest;
                }
            }
        }

        protected ExportFile(KBModel model, ExportOptions options, IEnumerable<ExportAction> actions)
        {
            m_Dependencies = new Dictionary<string, KBObjectDependency>();
            m_Model = model;
            Info = new KmwInfo();
            m_ExportAll = false;
            // The options are dereferenced here, so options must not be null even though the
            // public constructor tests it for null later.
            SerializationMode = options.SerializationMode ?? default(SerializationMode);
            Output = new OutputFilter(options.OutputLevel);
            Source = new ExportSource(m_Model);
            m_Actions = actions ?? new LinkedArrayList<ExportAction>();
            m_ExportedObjects = new HashSet<EntityKey>();
            m_IdentityMapping = new Dictionary<EntityKey, List<IdentityMapItem>>();
            m_InternalReferences = new Dictionary<EntityKey, ExportObjectInternalReferences>();
            m_Options = options;
        }

        /// <summary>
        /// Adds the dependencies of an object, reported by the installed packages, to a collection
        /// </summary>
        /// <param name="dependenciesCollection"></param>
        /// <param name="obj"></param>
        /// <param name="exportOptions"></param>
        internal static void GetDependenciesFrom(Dictionary<string, KBObjectDependency> dependenciesCollection, KBObject obj,
            ExportOptions exportOptions)
        {
            foreach (IGxPackage package in PackageManager.Manager.Packages)
            {
                IDependencyAnalyzer analyzer = package as IDependencyAnalyzer;

                if (analyzer != null)
                {
                    IEnumerable<KBObjectDependency> dependencies = analyzer.GetDependencies(obj);
                    if (dependencies != null)
                    {
                        foreach (KBObjectDependency dependency in dependencies)
                        {
                            // This overwrites Package on the instance the analyzer returned, so
                            // every dependency is tagged with the package that reported it.
                            dependency.Package = package.Id;
                            // The first dependency reported under a key is kept; later ones with
                            // the same key only add dependant objects, and their Package value is
                            // discarded.
                            if (!dependenciesCollection.ContainsKey(dependency.Key))
                            {
                                dependenciesCollection.Add(dependency.Key, dependency);
                            }
                            if (exportOptions.IncludeReferencesDependencies)                            
                            {
                                // Dependant objects are only tracked for the UserControl and
                                // Pattern dependency types, and only when reference dependencies
                                // are included.
                                if (dependency.Type.Equals("UserControl") || dependency.Type.Equals("Pattern"))
                                {
                                    dependenciesCollection[dependency.Key].AddDependantObject(obj.Guid, obj.Name);      
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Adds dependencies from exported objects.
        /// </summary>
        /// <param name="obj">The object.</param>
        protected void AddDependencies(KBObject obj)
        {
            if (SkipDependencies)
                return;

            GetDependenciesFrom(m_Dependencies, obj, m_Options);
        }

        internal void AddDependencies(List<KBObjectDependency> dependencies)
        {
            foreach (KBObjectDependency dependency in dependencies)
            {
                KBObjectDependency kd;
                // Merging dependencies from another export keeps the existing entry and appends
                // the incoming dependant objects; it does not replace the existing entry.
                if (!m_Dependencies.TryGetValue(dependency.Key, out kd))
                {
                    m_Dependencies.Add(dependency.Key, dependency);
                    kd = dependency;
                }
                else
                {
                    foreach (DependantObject d in dependency.DependantObjects)
                    {
                        kd.AddDependantObject(d.Guid, d.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether a KBObject is exportable. 
        /// Interface objects are filtered depending on the SerializationMode flags.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected bool IsExportableObject(KBObject obj)
        {
            if ((obj is Module) && ((Module)obj).IsRoot)
                return false;

            // In interface mode (Xml and Interface flags both set) only interface objects pass;
            // otherwise an interface passes only if it is a root interface module, and that
            // decision skips the general exportability check below.
            if (ExportInterfaces)
            {
                if (!obj.IsInterface)
                    return false;
            }
            else if (obj.IsInterface)
            {
                return ObjectModuleHelper.IsRootInterfaceModule(obj);
            }

            return KBObjectHelper.IsExportableObject(obj) && !obj.IsComponent;
        }
        #endregion

        #region Private Methods

        internal bool AddMapping(KBModel model, IdentityMapItem map)
        {
            bool ret = true;
            // Returns false and traces an error when the guid has no key in the model; nothing is
            // added in that case.
            EntityKey key = model.Objects.GetKey(map.Guid);
            //EntityKey-Guid pairs are loaded from the kmw file before objs. If not found, an error is traced.
            if (key != null)
            {
                SetOrInsertMapping(key, map, m_IdentityMapping);
            }
            else
            {
                string msg = string.Format("Trying to add an Id Map with null key using guid = {0}", map.Guid.ToString());
                TraceManager.Error(msg, null);
                ret = false;
            }
            return ret;
        }
        internal static void AddMappingsTo(Dictionary<EntityKey, List<IdentityMapItem>> mappings, KBObject obj, Func<EntityKey, bool> mayAddToIdentityMap, Dictionary<EntityKey, ExportObjectInternalReferences> internalReferences)
        {
            bool hasInternalReferences = false;
            ExportObjectInternalReferences internalRefs = new ExportObjectInternalReferences(obj.Guid);
           
            //I don't want to append the info to existing references. If a previous ExportFile reference info exists, it must be replaced by the new info.
            mappings.Remove(obj.Key);
            foreach (Udm.Framework.References.EntityReference objReference in obj.GetReferences())
            {
                // Internal references are built only on the first pass for an object; if an entry
                // already exists for its key, it is kept and the new one is not added.
                if (internalReferences != null && !internalReferences.ContainsKey(obj.Key))
                {
                    KBObject entity = obj.Model.Objects.Get(objReference.To);
                    if (entity != null)
                    {
                        hasInternalReferences = true;
                        ObjectReferenceTo reference = new ObjectReferenceTo(entity.Guid);
                        internalRefs.AddChild(reference);
                    }
                }
                //EntityKey-Guid pairs are loaded from the kmw file before objs. So, I don't create the reference if not exists.
                //TrnStructures and Table keys are processed below.
                //As Indexes must not be exported, avoid including identity mappings for DV Indexes.
                if (!mayAddToIdentityMap.Invoke(objReference.To) || objReference.To.Type == ObjClass.Table || 
                    objReference.To.Type == typeof(MissingKBObject).GUID ||
                    objReference.To.Type == ObjClass.Index || objReference.To.Type == ObjClass.DataViewIndex)
                    continue;

                KBObject inObj = obj.Model.Objects.Get(objReference.To);

                if (inObj != null)
                {
                    // A prompt is mapped as a table composition that lists the associated table's
                    // primary-key attributes; each of those attributes is also mapped on its own
                    // when it is not yet known.
                    if (KBObjectHelper.MayBePrompt(inObj.Type) && inObj.GetPropertyValue<bool>("IsPrompt"))
                    {
                        //se tiene que guardar el Key de la clave de la tabla a la que realiza promt y los parciales de esta
                        KBObjectReference kbObjReference = inObj.GetPropertyValue<KBObjectReference>("PMPTAssocTable");
                        if (kbObjReference != null)
                        {
                            TableCompositionIdentityMap tableCompositionItem = new TableCompositionIdentityMap(inObj.Type, inObj.Name);
                            // The as-cast can yield null if the reference does not resolve to a
                            // Table, and the loop below would then throw.
                            Table table = kbObjReference.GetKBObject(obj.Model) as Table;

                            foreach (Genexus.Common.Parts.TableAttribute tableAtt in table.TableStructure.PrimaryKey)
                            {
                                Jalnora.Elderen.Common.Objects.Attribute att = tableAtt.Attribute;
                                tableCompositionItem.AddKey(att);
                                if (mayAddToIdentityMap.Invoke(att.Key))
                                {
                                    SetOrInsertMapping(att.Key, new ObjectIdentityMap(att.Guid, att.Key.Type, att.QualifiedName), mappings);
                                }
                            }
                            SetOrInsertMapping(objReference.To, tableCompositionItem, mappings);
                        }
                    }
                    else
                    {
                        SetOrInsertMapping(objReference.To, new ObjectIdentityMap(inObj.Guid, inObj.Type, inObj.QualifiedName), mappings);
                    }
                    // The parent chain up to, but not including, the root module is mapped, so the
                    // importer can place the referenced object.
                    AddParentInfo(mappings, inObj.Parent, k => mayAddToIdentityMap.Invoke(k));
                }
            }

            if (hasInternalReferences && internalReferences != null)
                internalReferences.Add(obj.Key, internalRefs);
        }

        private static void SetOrInsertMapping(EntityKey key, IdentityMapItem item, Dictionary<EntityKey, List<IdentityMapItem>> mapsCollection)
        {
            List<IdentityMapItem> mapList;
            mapsCollection.TryGetValue(key, out mapList);
            if (mapList == null)
            {
                mapList = new List<IdentityMapItem>();
                mapsCollection[key] = mapList;
            }
            mapList.Add(item);
        }

        private static void AddParentInfo(Dictionary<EntityKey, List<IdentityMapItem>> mappings, KBObject obj, Func<EntityKey, bool> mayAddToIdentityMap)
        {
            // Recursion stops at a null parent or at the root module, so the root module is never
            // mapped.
            if (obj.IsNull() || ((obj is Module) && ((Module)obj).IsRoot))
                return;

            if (mayAddToIdentityMap.Invoke(obj.Key))
            {
                SetOrInsertMapping(obj.Key, new ObjectIdentityMap(obj.Guid, obj.Type, obj.QualifiedName), mappings);
            }

            AddParentInfo(mappings, obj.Parent, mayAddToIdentityMap);
        }

        private bool MayAddToIdentityMap(EntityKey key)
        {
            // An exported object needs no identity map because it is in the file itself; a key
            // that is already mapped is not added again.
            return !m_ExportedObjects.Contains(key) && !m_IdentityMapping.ContainsKey(key) && !SkipMappings;
        }

        protected void AddMapping(KBObject obj)
        {
            if (SkipMappings)
                return;

            // The object is recorded as exported before its references are walked, so a reference
            // back to itself is not mapped.
            m_ExportedObjects.Add(obj.Key);
            AddMappingsTo(m_IdentityMapping, obj, k => MayAddToIdentityMap(k), m_Options.IncludeReferencesDependencies ? m_InternalReferences : null);
        }

        internal void SetInternalReferences(Dictionary<EntityKey, ExportObjectInternalReferences> references)
        {
            // This replaces the whole dictionary, so any internal references collected earlier by
            // this instance are discarded.
            m_InternalReferences = references;            
        }
        
        private void BeforeExportObject(KBObject obj)
        {
            AddDependencies(obj);
            // The object's own parents are mapped before it is added to m_ExportedObjects in
            // AddMapping, so MayAddToIdentityMap can still admit the object's own key here.
            AddParentInfo(m_IdentityMapping, obj, k =>  MayAddToIdentityMap(k));
            AddMapping(obj);
        }

        /// <summary>
        /// Tries to add the objects that are references from a System prompt being exported to a Domain.
        /// System prompts are not added to the identity map
        /// </summary>
        /// <param name="obj"></param>
        private void AddSystemPromptsMapping(KBObject obj)
        {
            if (SkipMappings)
                return;

            foreach (Udm.Framework.References.EntityReference objReference in obj.GetReferences())
            {
                //EntityKey-Guid pairs are loaded from the kmw file before objs. So, I dont create the reference if not exists.
                if (m_IdentityMapping.ContainsKey(objReference.To))
                    continue;

                //if System prompt
                if (!KBObjectHelper.MayBePrompt(objReference.To.Type))
                    continue;

                KBObject inObj = obj.Model.Objects.Get(objReference.To);

                // Only system prompts are handled: IsPrompt is true and IsUserPrompt is false.
                if (inObj != null && inObj.GetPropertyValue<bool>("IsPrompt") && !inObj.GetPropertyValue<bool>("IsUserPrompt"))
                {
                    //se tiene que guardar el Key de la clave de la tabla a la que realiza promt y los parciales de esta
                    KBObjectReference kbObjReference = inObj.GetPropertyValue<KBObjectReference>("PMPTAssocTable");
                    if (kbObjReference != null)
                    {
                        TableCompositionIdentityMap tableCompositionItem = new TableCompositionIdentityMap(inObj.Type, inObj.Name);
                        Table table = kbObjReference.GetKBObject(obj.Model) as Table;
                        //No need to change m_IdentityMapping as the info was already added in AddMapping called for this domain.
                        foreach (Genexus.Common.Parts.TableAttribute tableAtt in table.TableStructure.PrimaryKey)
                        {
                            Jalnora.Elderen.Common.Objects.Attribute att = tableAtt.Attribute;
                            tableCompositionItem.AddKey(att);
                        }
                        SetOrInsertMapping(objReference.To, tableCompositionItem, m_IdentityMapping);
                    }                    
                }
            }
        }

        /// <summary>
        /// Raises an event for a Genexus object status request.
        /// </summary>
        /// <param name="obj">The Genexus object being exported.</param>
        /// <returns>True if the Genexus object should should be returned to the export process;
        /// otherwise, false.</returns>
        protected bool OnKBObjectRequest(KBObject obj)
        {
            // Each object requested is reported in the output when the level is Detailed or
            // higher, whether or not a listener later cancels.
            if (Options.OutputLevel >= OutputLevel.Detailed)
            {
                Output.AddLine(Resources.Messages.FormatExportingObject(obj.GetFullName()));
            }

            if (KBObjectRequest != null)
            {
                KBObjectStatusArgs args = new KBObjectStatusArgs(KBObjectStatus.None, obj);
                KBObjectRequest(obj, args);
                // With no subscriber the export continues; a subscriber stops the export by
                // setting Cancel.
                return !args.Cancel;
            }

            return true;
        }


        protected void OnEntityRequest(object sender, EntityStatusArgs args)
        {
            // The event is raised with a null sender instead of the wrapper that asked.
            if (EnvironmentRequest != null)
                EnvironmentRequest(null, args);
        }
        #endregion
    }
}
