/*
 * Gives the knowledge base its view of a UDM model: it wraps a Jalnora.Udm.Framework.Model, keeps
 * the owning KnowledgeBase in KB, and passes saving, deleting and validation on to
 * KB.ModelManager. Parts and facade providers come from the PackageManager descriptors and are
 * built the first time they are used. Stored parts are read through the static Loader, and Reload
 * drops them so the next access builds them again. KBVersion, Environment, VersionDate and other
 * members climb to the design model through GetDesignModel and share the state cached there, under
 * that model's locks. Reference queries expand MissingKBObject placeholders into the references
 * behind them, and output dates are stored per model, falling back to CheckoutDate or
 * DateTime.MinValue when none is stored.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Loaders;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Udm.Framework.References;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;

namespace Jalnora.Architecture.Common.Objects
{
	[KBModelDescriptor("MODEL", "Jalnora.Architecture.Common.Resources.Icons, Environment", typeof(Resources.Icons), Namespace="Models")]
	[ObjectPropertyDefinition("MODEL", DefinitionLoader="Jalnora.Elderen.Resolvers.MODELDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[Guid("00000000-0000-0000-0000-000000000002")]
	[KmwElement(Name="Environment")]
	public class KBModel : Jalnora.Udm.Framework.Model,  IDescriptive,  IDescriptive2, Jalnora.Architecture.Common.Services.ISerializableToTextWriter, Jalnora.Architecture.Common.Helpers.IKBModelInternals
	{
		/// <summary>
		/// Latch used by GetIsCurrentVersion: it starts true and, once a check finds the model not
		/// current, it stays false for the rest of this instance's life.
		/// </summary>
		private bool m_WasCurrentVersion = true;
		private const string KBVERSION_PROPERTY = "KBVersion";
		private KBModelPartCollection m_Parts;
		/// <summary>
		/// Facade providers keyed by provider Id; null until LoadFacades first runs, which GetAs
		/// and InitializeParts both trigger.
		/// </summary>
		private System.Collections.Generic.Dictionary<Guid,Jalnora.Architecture.Common.Objects.IModelFacadeProvider> m_Facades;
		/// <summary>
		/// Held weakly, so a child model does not keep its parent model alive; ParentModelRef
		/// returns null once the target has been collected.
		/// </summary>
		private System.WeakReference<Jalnora.Architecture.Common.Objects.KBModel> m_ParentRef;
		private Jalnora.Architecture.Common.Objects.IKBModelObjects m_Objects;
		private bool m_AllowSave;
		private Module m_NoneModule;
		/// <summary>
		/// Cached version, only read or written on the design model (see KBVersion);
		/// CopyConfiguration clears it so the next read looks it up again.
		/// </summary>
		private KBVersion m_Version;
		/// <summary>
		/// Guards m_Version on the design model; the KBVersion getter and setter both lock the
		/// design model's instance, never this one's.
		/// </summary>
		private readonly object m_VersionLock = new object();
		private KBEnvironment m_Environment;
		/// <summary>
		/// Guards the lazy creation of m_Environment on the design model, alongside the
		/// CompareExchange in Environment.
		/// </summary>
		private readonly object m_EnvironmentLock = new object();
		
		/// <summary>
		/// The base constructor runs before KB is assigned, so nothing reached from the base
		/// constructor can read KB yet.
		/// </summary>
		protected KBModel(KnowledgeBase kb, Jalnora.Udm.Framework.Model modelNone, string name)
			: base(kb.UdmKB, modelNone, name)
		{
			KB = kb;
		}
		
		public KBModel(KnowledgeBase kb, string name)
			: this(kb, (Jalnora.Udm.Framework.Model)kb.ModelNone, name)
		{
		}
		
		/// <summary>
		/// Loads an existing model by its numeric id, with the knowledge base's ModelNone as the
		/// model of no model.
		/// </summary>
		public KBModel(KnowledgeBase kb, int modelId)
			: base(kb.UdmKB, (Jalnora.Udm.Framework.Model)kb.ModelNone, modelId)
		{
			KB = kb;
		}
		
		/// <summary>
		/// Builds a second KBModel over the same underlying UDM model and knowledge base as source,
		/// through the internal (kb, model) constructor.
		/// </summary>
		public KBModel(KBModel source)
			: this(source.KB, (Jalnora.Udm.Framework.Model)source)
		{
		}
		
		internal KBModel(KnowledgeBase kb, Jalnora.Udm.Framework.Model model)
			: base(kb.UdmKB, (Jalnora.Udm.Framework.Model)kb.ModelNone, model)
		{
			KB = kb;
		}
        
		/// <summary>A model of the knowledge base over a model of its UDM layer.</summary>
		internal KBModel(KnowledgeBase kb, Jalnora.Udm.Architecture.Common.Objects.IUdmModel udmModel)
			: base(kb.UdmKB, udmModel)
		{
			KB = kb;
		}

		/// <summary>A model of the knowledge base that wraps a model of the UDM layer.</summary>
		internal KBModel(Jalnora.Udm.Framework.Model model)
			: base(model)
		{
			// KB is null when the wrapped model is a plain UDM model rather than a KBModel, so
			// members that reach through KB will fail on such an instance.
			KB = (model as KBModel)?.KB;
		}
		
		/// <summary>
		/// Stands for every model where a model filter is asked for: null, the model that the
		/// descriptors' Find takes for no filter.
		/// </summary>
		public static readonly KBModel All = null;

		/// <summary>Gets or sets the model of the entities of no model, that every knowledge base shares as its ModelNone.</summary>
		public static KBModel NoneModel { get; set; }

		/// <summary>Whether this is the main (design) model of its knowledge base.</summary>
		public bool IsMain
		{
			get { return Type == ModelType.Design; }
		}

		/// <summary>The instance of the model that development works on: the model itself.</summary>
		public static KBModel GetDevelopmentInstance(KBModel model)
		{
			return model;
		}

		/// <summary>The instance that development ends in: the design model the model stands for.</summary>
		public static KBModel GetFinalInstance(KBModel model)
		{
			// Walks up to the design model; see GetDesignModel for how the parent chain is
			// followed.
			return model.GetDesignModel();
		}
        
        public KBModel Clone()
        {
            // The knowledge base builds the copy; CreateKBModelVersion depends on this to get an
            // instance it can change without touching this one.
            return KB.CloneModel(this);
        }
        
        internal Module GetNoneModule()
        {
            // Created the first time it is asked for, then reused for the life of this instance.
            return m_NoneModule ?? (m_NoneModule = new ModuleNone(this));
        }
        
        /// <summary>
        /// Builds a read-only snapshot view of the model as of timestamp: the clone gets a fresh
        /// Guid so it can't be mistaken for the original, and it is marked virtual.
        /// </summary>
        public KBModel CreateKBModelVersion(DateTime timestamp)
        {
            KBModel kbModelVersion = Clone();
            // Setting Guid also passes the new value to the clone's current object factory, if it
            // has one, through the Guid setter below.
            kbModelVersion.Guid = Guid.NewGuid();
            kbModelVersion.IsVirtual = true;
            kbModelVersion.SetFactoriesFromTimestamp(timestamp);

            return kbModelVersion;
        }
        
        /// <summary>
        /// Points object lookup, and model lookup on the knowledge base, at their states as of the
        /// timestamp. KB is first replaced with KB.Clone(), so the Models swap is made on the
        /// instance this model now holds.
        /// </summary>
        internal void SetFactoriesFromTimestamp(DateTime timestamp)
        {
            Objects = new KBModelVersionObjects(this, timestamp);
            KB = KB.Clone();
            KB.Models = new KBVersionModels(KB, timestamp);
        }

        public KnowledgeBase KB
        {
            get;
            private set;
        }

        public KBModelDescriptor TypeDescriptor
        {
            get { return PackageManager.Manager.GetKBModelDescriptor(this); }
        }

        /// <summary>
        /// The folder of the model's specification output, relative to the KB location
        /// ("GXSPC" and the model id in three digits).
        /// </summary>
        public string SpecPath
        {
            // D3 pads to at least three digits: Id 7 gives "GXSPC007", and Id 1234 gives
            // "GXSPC1234".
            get { return string.Format("GXSPC{0:D3}", Id); }
        }
        
        public void ChangeTargetPath(string newTargetPath)
        {
            // Compared as the raw stored strings, so a change in case or in separators still
            // counts as a change and is saved.
            string oldTargetPath = GetPropertyValue<string>("TargetPath");
            if (oldTargetPath == newTargetPath)
                return;

            TargetPath = newTargetPath;
            
            // Path.Combine returns the second path alone when it is rooted, so an absolute target
            // path lands outside KB.Location. The IsSubPathOf checks then stop the folder from
            // being moved.
            string oldModelPath = Path.Combine(KB.Location, oldTargetPath);
            string newModelPath = Path.Combine(KB.Location, newTargetPath);

            // The folder is moved only when both folders lie under the KB location, the old one
            // exists and the new one does not; in every other case only the property changes.
            if (PathHelper.IsSubPathOf(KB.Location, oldModelPath) &&
                PathHelper.IsSubPathOf(KB.Location, newModelPath) &&
                Directory.Exists(oldModelPath) && !Directory.Exists(newModelPath))
            {
                Directory.Move(oldModelPath, newModelPath);
            }
        }
        
        /// <summary>
        /// Returns the first registered provider that reports support for TFacade's type GUID,
        /// built for this model; null when none supports it. Order follows the dictionary's
        /// enumeration.
        /// </summary>
        public TFacade GetAs<TFacade>() where TFacade : class
        {
            LoadFacades();
            
            return m_Facades.Values.
                Where(provider => provider.Support(typeof(TFacade).GUID)).
                Select(provider => provider.Get<TFacade>(this)).
                FirstOrDefault();
        }
        
        private void AddFacade(IModelFacadeProvider provider)
        {
            // Indexer assignment, so a later provider with the same Id replaces the earlier one
            // instead of throwing.
            m_Facades[provider.Id] = provider;
        }

        /// <summary>
        /// Set from outside this class; the Parts getter reads stored parts through it for any
        /// model that is not new.
        /// </summary>
        internal static IKBModelLoader Loader
        {
            get;
            set;
        }

        /// <summary>
        /// Model id 0 is never current. Otherwise the check passes when the stored version equals
        /// VersionId, or when nothing is stored yet (0) and VersionId is 1. For example, stored 3
        /// and VersionId 3 gives true, while stored 3 and VersionId 2 gives false, and that false
        /// is latched for good.
        /// </summary>
        protected override bool GetIsCurrentVersion(bool allowNotUnchanged)
        {
            if (Id == 0 || !m_WasCurrentVersion)
                return false;

            var currentStoredVersion = CurrentStoredVersion;
            var versionId = VersionId;
            return m_WasCurrentVersion = (currentStoredVersion == 0 && versionId == 1 || currentStoredVersion == versionId);
        }

        public Module RootModule
        {
            get { return Module.GetRoot(this); }
        }

        public IKBModelObjects Objects
        {
            get { return m_Objects; }
            set { m_Objects = value; }
        }

        /// <summary>
        /// The model's objects changed at or after the time, as history entries (key, time of the
        /// last change, modified); written for the patterns, which recalculate an instance's
        /// defaults when an object type it depends on changed after it was calculated.
        /// </summary>
        public IEnumerable<Jalnora.Udm.Framework.EntityHistory> GetChangesStartingAt(DateTime timestamp)
        {
            // Lazily evaluated: nothing is read until the caller enumerates, and a model with no
            // objects collection yields nothing.
            if (m_Objects == null)
                yield break;
            foreach (KBObject obj in m_Objects)
            {
                // Inclusive bound: an object last updated exactly at timestamp is reported.
                if (obj.LastUpdate >= timestamp)
                    yield return new Jalnora.Udm.Framework.EntityHistory(obj.Key, obj.LastUpdate, Jalnora.Common.Mode.Modified);
            }
        }

        /// <summary>
        /// Stores the date of an output of every entity of the given types in the model (written from
        /// its callers: 511's TeamWorkService2Handler stamps the objects of a knowledge base published
        /// to the team server with its version date, output 502). With keepStoredDate, an entity
        /// that already has a date for the output keeps it; both callers pass false.
        /// </summary>
        public void SaveEntitiesDate(IEnumerable<Guid> types, int outputTypeId, int outputTypeVersion, DateTime outputTimestamp, bool keepStoredDate)
        {
            foreach (Guid type in types)
            {
                // An entity is visited once for each type it is listed under, so a type that
                // appears twice in types saves its dates twice.
                foreach (Jalnora.Udm.Framework.Entity entity in GetEntitiesByType(type))
                {
                    // The stored date is looked up only when keepStoredDate is true; with false,
                    // every entity is written unconditionally.
                    if (keepStoredDate && LoadEntityDate(entity.Key, outputTypeId, outputTypeVersion, out DateTime stored))
                        continue;
                    SaveEntityDate(entity.Key, outputTypeId, outputTypeVersion, outputTimestamp);
                }
            }
        }

        public IKBModelObjects<TKBObject> GetObjects<TKBObject>()
            where TKBObject : KBObject
        {
            // A new collection object is built on each call; Modules below goes through here as
            // well.
            return new KBModelObjects<TKBObject>(this);
        }
        
        /// <summary>
        /// The modules of this model.
        /// </summary>
        public IKBModelObjects<Module> Modules
        {
            get { return GetObjects<Module>(); }
        }

        /// <summary>
        /// Adds a part for each registered part descriptor whose Id is not yet in the collection,
        /// so stored parts keep their loaded state and only missing ones are created fresh.
        /// </summary>
        protected virtual void InitializeParts(KBModelPartCollection parts)
        {
            foreach (var part in PackageManager.Manager.GetKBModelPartDescriptors())
            {
                if (!parts.ContainsKey(part.Id))
                    parts.Add(part.CreateInstance(this));
            }
            LoadFacades();
        }
        
        /// <summary>
        /// Runs once per instance; later calls return at once because m_Facades is no longer null.
        /// </summary>
        private void LoadFacades()
        {
            if (m_Facades != null)
                return;

            m_Facades = new Dictionary<Guid, IModelFacadeProvider>();
            foreach (var part in PackageManager.Manager.GetKBModelPartDescriptors())
            {
                // Only part providers that also implement IModelFacadeProvider are registered; the
                // others are skipped.
                IModelFacadeProvider provider = part.Provider as IModelFacadeProvider;
                if (provider != null)
                    AddFacade(provider);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool AllowSave
        {
            // The design model is always allowed to save, whatever was set.
            get { return m_AllowSave || this.Type == ModelType.Design; }
            set { m_AllowSave = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool AllowSaveInReadOnly { get; set; }

        public ModelType Type
        {
            get { return GetPropertyValue<ModelType>("ModelType"); }
            set { this["ModelType"] = value; }
        }

        [KmwCollection(UseRoot=false, CustomEnumeratorType = typeof(KmwEnvironmentPartsEnumerator))]
        public KBModelPartCollection Parts
        {
            // Lazy: a new model starts with an empty collection, while any other model first loads
            // its stored parts and marks the collection clean. Missing parts are then added by
            // InitializeParts.
            get
            {
                KBModelPartCollection parts = this.m_Parts;
                if (parts == null)
                {
                    parts = new KBModelPartCollection();
                    if (Mode != Mode.New)
                    {
                        foreach (KBModelPart part in Loader.GetParts(this))
                        {
                            parts.Add(part);
                        }
                        parts.Dirty = false;
                    }
                    // Assigned before InitializeParts runs, so a part or descriptor that reads
                    // Parts during initialization gets this collection instead of triggering a
                    // second build.
                    this.m_Parts = parts;
                    InitializeParts(this.m_Parts);
                }
                return this.m_Parts;
            }
        }

        /// <summary>
        /// Lets callers check for parts without loading them, since reading Parts would build and
        /// load the collection.
        /// </summary>
        protected bool IsPartsLoaded
        {
            get { return m_Parts != null; }
        }
        
        /// <summary>
        /// For each part of this model, the part of the same Type in fromModel copies itself into
        /// it; reading fromModel.Parts loads its parts if they are not loaded yet.
        /// </summary>
        protected void CopyParts(KBModel fromModel)
        {
            foreach (KBModelPart part in this.Parts)
            {
                fromModel.Parts[part.Type].CloneTo(part);
            }
        }
        
        public override System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetReferencesTo(Jalnora.Udm.Framework.EntityKey entityKey, int linkType)
        {
            // Each base reference goes through FixMissingRefFrom, which may return it unchanged,
            // replace it with several references, or drop it; the results are flattened into one
            // sequence.
            return base.GetReferencesTo(entityKey, linkType).SelectMany(r => FixMissingRefFrom(linkType, r), (r, fixedRef) => fixedRef);
        }
        
        /// <summary>
        /// When the source of r is a MissingKBObject placeholder whose inner reference points at a
        /// real entity, r is replaced by one reference for each reference to the placeholder. Each
        /// keeps that reference's source, link type and reference type, with r's target. When the
        /// placeholder has such an inner reference but nothing refers to it, r yields nothing.
        /// </summary>
        private IEnumerable<EntityReference> FixMissingRefFrom(int linkType, EntityReference r)
        {
            if (r.From.Type == KBObjectClasses.MissingKBObject)
            {
                // A placeholder that can no longer be loaded leaves the reference as it is (the
                // final else branches).
                MissingKBObject missingObj = MissingKBObject.Get(this, r.From.Id);
                if(missingObj != null)
                {
                    if(!EntityKey.IsNullOrEmpty(missingObj.InnerReference?.EntityKey))
                    {
                        foreach(var reference in missingObj.GetReferencesTo(linkType))
                        {
                            yield return new EntityReference(r.Model, reference.From, r.To, reference.LinkType, reference.ReferenceType);
                        }
                    }
                    else
                    {
                        yield return r;
                    }
                }
                else
                {
                    yield return r;
                }
            }
            else
            {
                yield return r;
            }
        }
        
        /// <summary>
        /// Calls the base implementation directly, so the override of GetReferencesFrom and its
        /// placeholder expansion are bypassed.
        /// </summary>
        private IEnumerable<EntityReference> GetBaseReferencesFrom(EntityKey entityKey, int linkType)
        {
            return base.GetReferencesFrom(entityKey, linkType);
        }
        
        public IEnumerable<EntityReference> GetMissingObjectReferencesFrom(EntityKey entityKey)
        {
            // Link type 0 is passed through to the base query unfiltered, and only references
            // whose target is a placeholder are kept.
            return GetBaseReferencesFrom(entityKey, 0).Where(r => r.To.Type == KBObjectClasses.MissingKBObject);
        }

        /// <summary>
        /// Gets the references from the specified entity.
        /// </summary>
        /// <param name="entityKey">The from.</param>
        /// <param name="linkType">Type of the link.</param>
        /// <returns>
        /// A collection of <see cref="Jalnora.Udm.Framework.References.EntityReference"/> from <paramref name="entityKey"/> with the specified <paramref name="linkType"/>.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetReferencesFrom(Jalnora.Udm.Framework.EntityKey entityKey, int linkType)
        {
            // Same flattening as GetReferencesTo, but expanding placeholders at the target end.
            return GetBaseReferencesFrom(entityKey, linkType).SelectMany(r => FixMissingRefTo(linkType, r), (r, fixedRef) => fixedRef);
        }
        
        /// <summary>
        /// When r points at a MissingKBObject placeholder with a resolved inner reference, r is
        /// replaced by one reference to each target the placeholder itself refers to with linkType.
        /// Unlike the From case, r's source, link type and reference type are kept. A placeholder
        /// with no outgoing references drops r.
        /// </summary>
        private IEnumerable<EntityReference> FixMissingRefTo(int linkType, EntityReference r)
        {
            if (r.To.Type == KBObjectClasses.MissingKBObject)
            {
                MissingKBObject missingObj = MissingKBObject.Get(this, r.To.Id);
                if(missingObj != null)
                {
                    if(!EntityKey.IsNullOrEmpty(missingObj.InnerReference?.EntityKey))
                    {
                        foreach(var reference in missingObj.GetReferences(linkType))
                        {
                            yield return new EntityReference(r.Model, r.From, reference.To, r.LinkType, r.ReferenceType);
                        }
                    }
                    else
                    {
                        yield return r;
                    }
                }
                else
                {
                    yield return r;
                }
            }
            else
            {
                yield return r;
            }
        }
        
        public IEnumerable<EntityReference> GetReferencesFrom(EntityKey fromKey, int linkType, IEnumerable<Guid> toTypes)
        {
            // The cross-reference query is filtered by target types only; link type filtering and
            // placeholder expansion happen in FixEntityReferences.
            return FixEntityReferences(KB.GetModelCrossReferenceFrom(this, fromKey, toTypes), linkType);
        }

        /// <summary>The categories of the model that are in no other category (the tops of the category tree).</summary>
        public IEnumerable<KBCategory> GetRootCategories()
        {
            return KBCategory.GetAll(this).Where(category => !category.Categories.Any());
        }

        public IEnumerable<EntityReference> GetReferencesTo(EntityKey toKey, int linkType, IEnumerable<Guid> fromTypes)
        {
            return FixEntityReferences(KB.GetModelCrossReferenceTo(this, fromTypes, toKey), linkType);
        }

        public IEnumerable<EntityReference> GetReferences(int linkType, IEnumerable<Guid> fromEntityTypes, IEnumerable<Guid> toEntityTypes)
        {
            return FixEntityReferences(KB.GetModelCrossReference(this, fromEntityTypes, toEntityTypes), linkType);
        }
        
        /// <summary>
        /// A linkType of 0 keeps every reference. Each remaining reference is expanded at the
        /// source end first and then at the target end, so a reference with placeholders at both
        /// ends can turn into the product of both expansions.
        /// </summary>
        private IEnumerable<EntityReference> FixEntityReferences(IEnumerable<EntityReference> references, int linkType)
        {
            return from r in references
                    where linkType == 0 || r.LinkType == linkType
                    from fixedFrom in FixMissingRefFrom(linkType, r)
                    from fixedFromTo in FixMissingRefTo(linkType, fixedFrom)
                    select fixedFromTo;
        }
        
        public IEnumerable<EntityKey> GetReferencesToAll(IEnumerable<EntityKey> toKeys)
        {
            return KB.UdmKB.GetReferencesToAll(this, toKeys);
        }

        /// <summary>
        /// Part references whose ReferenceType is -1 are skipped. The others are re-pointed to come
        /// from this model's key, which changes the reference objects the parts returned.
        /// References found in the model's own properties follow.
        /// </summary>
        protected override IEnumerable<EntityReference> GetReferencesFromData()
        {
            foreach (KBModelPart part in this.Parts)
            {
                foreach (EntityReference reference in part.GetPartReferences())
                {
                    if ((int)reference.ReferenceType != -1)
                    {
                        reference.From = this.Key;
                        yield return reference;
                    }
                }
            }
            foreach (EntityReference reference in KBObject.GetPropertiesReferences(this, this.Key, this))
            {
                yield return reference;
            }
        }

        public IEnumerable<EntityReferenceHeader> GetReferences(EntityKey key, ReferenceDirection direction)
        {
            // Limited to references whose other end is a Module.
            return base.GetReferences(key, direction, KBObjectClasses.Module);
        }

        /// <summary>
        /// Copies the configuration from a model to this, keeping this model's ModelType, IsReadOnly and TargetPath.
        /// </summary>
        /// <param name="fromModel">From model.</param>
        public void CopyConfiguration(KBModel fromModel)
        {
            CopyConfiguration(fromModel, preserveTargetPath:true);
        }
        
        /// <summary>
        /// Snapshots the values that must survive the copy: model type, target path (or whether it
        /// is at its default), read-only flag and version id, plus the team-dev link when that
        /// service is registered. It then overwrites everything else from fromModel and restores
        /// the snapshot.
        /// </summary>
        public void CopyConfiguration(KBModel fromModel, bool preserveTargetPath)
        {
            ModelType tmpModelType = Type;
            bool tmpTargetPathIsDefault = IsPropertyDefault("TargetPath");
            string tmpTargetPath = TargetPath;
            bool tmpIsReadOnly = IsReadOnly;
            int tmpKBVersionId = KBVersionId;
            bool wasVersionLinked = false;
            int remoteVersionId = 0;
            string remoteVersionName = string.Empty;
            var teamDev = Services.Services.TryGetService<ITeamDevClientService>();
            if (teamDev != null)
            {
                wasVersionLinked = teamDev.IsLinkedVersion(this);
                // The remote version id and name are only read for a linked design model; a linked
                // non-design model is re-linked below with 0 and an empty name.
                if (tmpModelType == ModelType.Design && wasVersionLinked)
                {
                    remoteVersionId = teamDev.RemoteVersionId(this);
                    remoteVersionName = teamDev.RemoteVersionName(this);
                }
            }
            // Exportable properties are reset before the XML is applied, so a property that is
            // absent from fromModel's XML ends up at its default here instead of keeping its old
            // value.
            ResetExportablePropertiesOnly();
            DeserializeFromXml(fromModel.SerializeToXml());
            CopyParts(fromModel);
            // The cached version object belonged to the state before the copy; clearing it makes
            // the next KBVersion read look it up again from the restored id.
            m_Version = null;
            KBVersionId = tmpKBVersionId;
            IsReadOnly = tmpIsReadOnly;
            if (preserveTargetPath)
            {
                // A target path that was at its default is reset rather than written back, so it
                // stays a default and follows any later change of the default.
                if (tmpTargetPathIsDefault)
                    ResetProperty("TargetPath");
                else
                    TargetPath = tmpTargetPath;
            }
            Type = tmpModelType;
            // A model that was linked is linked again with the remembered remote version; one that
            // was not linked is disconnected, since the copied XML may have carried fromModel's
            // link.
            if (teamDev != null)
            {
                if (wasVersionLinked)
                {
                    teamDev.SetLinkedModelProperties(this, remoteVersionName, remoteVersionId);
                }
                else
                {
                    teamDev.DisconnectModel(this);
                }
            }
        }

        public void Save(SavePreferences preferences)
        {
            KB.ModelManager.Save(this, preferences);
            // Dirty flags are cleared only after the manager returns; an exception from Save
            // leaves them set.
            ClearDirtyProperties();
        }
        
        public override void Save()
        {
            Save(new SavePreferences());
        }

        public override void Delete()
        {
            KB.ModelManager.Delete(this);
        }

        protected override Regex RegexValidateName
        {
            // No regular expression is applied to model names here.
            get { return null; }
        }

        protected override bool ValidateUniqueName(string name, string @namespace, int significantLength, out Entity conflictingEntity)
        {
            // Design models, and models with no parent, use the base uniqueness check. Every other
            // model only has to be unique, ignoring case, among the environment's models of its
            // own type, other than itself. For example, a prototype named "Web" conflicts with
            // another prototype named "WEB" but not with a design model named "Web".
            if (TreatAsDesignModel(this))
                return base.ValidateUniqueName(name, @namespace, significantLength, out conflictingEntity);

            conflictingEntity = Environment.Models
                    .Where(mdl => mdl.Id != this.Id)
                    .Where(mdl => mdl.Type == this.Type)
                    .Where(mdl => StringComparer.OrdinalIgnoreCase.Equals(mdl.Name, name))
                    .FirstOrDefault();
            return conflictingEntity == null;
        }

        public bool Validate()
        {
            return Validate(new OutputMessages());
        }
        
        public bool Validate(OutputMessages output)
        {
            // A null output throws before any validation is attempted.
            if(output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Any exception from validation is turned into an error message in output and reported
            // as failure, so callers of this overload do not see the exception.
            try
            {
                return KB.ModelManager.Validate(this, output);
            }
            catch (Exception exception)
            {
                output.Add(new OutputError(exception.ToString()));
                return false;
            }
        }
        
        public override Mode Mode
        {
            get
            {
                // An unchanged model still counts as Modified when loaded parts are dirty, or when
                // a part's mode is not the one expected for it: New for a part that should be
                // ignored, Unchanged otherwise. Parts that were never loaded are not checked.
                if (base.Mode == Mode.Unchanged && IsPartsLoaded)
                {
                    if (this.Parts.Dirty)
                        return Mode.Modified;

                    foreach (KBModelPart part in this.Parts)
                        if (part.Mode != (part.ShouldIgnorePart() ? Mode.New : Mode.Unchanged))
                            return Mode.Modified;
                }
                return base.Mode;
            }
            set
            {
                // Marking the model Unchanged also marks the collection clean and every part
                // Unchanged, but only when the parts are loaded.
                if (value == Mode.Unchanged && IsPartsLoaded)
                {
                    this.Parts.Dirty = false;
                    foreach (KBModelPart part in this.Parts)
                        part.Mode = Mode.Unchanged;
                }
                base.Mode = value;
            }
        }
        
        [KmwElement(Name="guid", Type = KmwElementType.Attribute)]
        public override Guid Guid 
        {
            get { return base.Guid; }
            set
            {
                // The old value is read before the base assignment so the object factory is told
                // only about a real change.
                Guid oldGuid = Guid;
                base.Guid = value;
                if (oldGuid != value)
                {
                    (this.m_Objects as IKBModelObjectsConfiguration)?.SetObjectFactoryGuid(value);
                }
            }
        }
        
        #region IDescriptive Members
        public override string GetFullName()
        {
            // A design model is named after its knowledge base version when one is found, and
            // after its own name otherwise; any other model gets the prototype name format.
            if (Type == ModelType.Design)
            {
                var version = KBVersion;
                return version != null
                    ? Jalnora.Architecture.Common.Resources.Messages.FormatDesignModelName(version.Name)
                    : Jalnora.Architecture.Common.Resources.Messages.FormatDesignModelName(Name);
            }
            return Jalnora.Architecture.Common.Resources.Messages.FormatPrototypeModelName(Name);
        }
        #endregion
        
        #region Equality
        public static bool operator ==(KBModel left, KBModel right)
        {
            // The casts to object keep these null checks from calling this operator again. Two
            // nulls are equal, and a non-null left defers to Equals.
            return (object)left != null? left.Equals(right) : (object)right == null;
        }

        public static bool operator !=(KBModel left, KBModel right)
        {
            return !(left == right);
        }
        #endregion
        
        public static KBModel Get(KnowledgeBase kb, EntityKey modelKey)
        {
            return kb.Models.Get(modelKey);
        }

        /// <summary>
        /// A model whose Guid matches wins even when another model matched by name earlier in the
        /// loop. Without a Guid match, the first model whose name matches ignoring case is
        /// returned, or null. For example, with models A (name "Web") then B (matching Guid), B is
        /// returned.
        /// </summary>
        public static KBModel GetByGuidOrName(KnowledgeBase kb, Guid guid, string name)
        {
            KBModel byName = null;
            foreach (KBModel model in kb.Models)
            {
                if (model.Guid == guid)
                {
                    return model;
                }
                if (byName == null && string.Equals(model.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    byName = model;
                }
            }
            return byName;
        }

        public override Entity ConstructCategory(Entity innerCategory)
        {
            return GetKBCategory(innerCategory);
        }

        private KBCategory GetKBCategory(Entity entity)
        {
            return Entity.LoadFrom<KBCategory>(new KBCategory(this), entity);
        }

        /// <summary>
        /// Adds the Name property with its three resolvers only when no definition exists yet, and
        /// the hidden, non-exportable KBVersion property likewise. RelatedVersions and
        /// ReferrerVersions are added after the extensibility step on every call.
        /// </summary>
        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
            base.ExtendObjectPropertyDefinition(propDefinition);
            Attribute[] attrs = new Attribute[] {BrowsableAttribute.No};
            if (!propDefinition.Contains("Name"))
            {
                PropDefinition prop = new PropDefinition("Name", typeof(string), "General");
                prop.Resolvers.Add(new ModelNameVisibleResolver());
                prop.Resolvers.Add(new DesignModelReadonlyResolver());
                prop.Resolvers.Add(new ModelNameDefaultResolver());
                propDefinition.Add(prop);
            }
            // FlagExport "false" marks these properties as not exported, which is why
            // ResetExportablePropertiesOnly in CopyConfiguration leaves them alone.
            KeyValuePair<string, string>[] exportablePropertyMetadata = new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("FlagExport", "false") };
            if (!propDefinition.Contains(KBVERSION_PROPERTY))
            {
                propDefinition.AddDefinition(KBVERSION_PROPERTY, typeof(int), 0, attrs, exportablePropertyMetadata);
            }

            PropertiesObjectExtensibility.ExtendPropertyDefinition(propDefinition, this.GetType());

            propDefinition.AddDefinition("RelatedVersions", typeof(string), string.Empty, attrs, exportablePropertyMetadata);
            propDefinition.AddDefinition("ReferrerVersions", typeof(string), string.Empty, attrs, exportablePropertyMetadata);
        }
        
        public DateTime CopyModelDate
        {
            get
            {
                DateTime value;
                // Output version 0 is read; DateTime.MinValue means no copy date has been stored.
                if (!LoadVersionIndependentDate((int)ModelEntityOutputType.CopyModel, 0, out value))
                {
                    return DateTime.MinValue;
                }
                return value;
            }
        }
        
        /// <summary>
        /// Kept in the hidden KBVersion property. 0 means no version has been linked yet and makes
        /// the KBVersion getter search for one by model.
        /// </summary>
        private int KBVersionId
        {
            get { return GetPropertyValue<int>(KBVERSION_PROPERTY); }
            set { SetPropertyValue(KBVERSION_PROPERTY, value); }
        }
        
        public KBVersion KBVersion
        {
            get
            {
                // All reads and writes go to the design model, so every model under it shares one
                // cached version.
                KBModel designModel = this.GetDesignModel();
                KBVersion version = designModel.m_Version;

                // Double-checked: the lock is taken only when the cache is empty or out of step
                // with the stored id, and the check is repeated inside the lock in case another
                // thread filled it meanwhile.
                if (version == null || version.Id != designModel.KBVersionId)
                {
                    lock (designModel.m_VersionLock)
                    {
                        version = designModel.m_Version;
                        if (version == null || version.Id != designModel.KBVersionId)
                        {
                            // With no stored id, the first version whose model is the design model
                            // is cached, and its id is written silently so no change is recorded
                            // for it. With a stored id, the lookup goes through the setter, whose
                            // lock on the same object is re-entered by this thread.
                            if (designModel.KBVersionId == 0)
                            {
                                designModel.m_Version = designModel.GetKBVersion();
                                if (designModel.m_Version != null)
                                {
                                    designModel.SilentSetPropertyValue(KBVERSION_PROPERTY, designModel.m_Version.Id);
                                }
                            }
                            else
                            {
                                designModel.KBVersion = designModel.GetVersionFromModel();
                            }

                            version = designModel.m_Version;
                        }
                    }
                }
                
                return version;
            }
            // Writing null stores id 0, so the next read searches by model again.
            internal set
            {
                KBModel designModel = this.GetDesignModel();
                lock (designModel.m_VersionLock)
                {
                    designModel.m_Version = value;
                    designModel.KBVersionId = value?.Id ?? 0;
                }
            }
        }

        private KBVersion GetVersionFromModel()
        {
            // Falls back to the trunk when the stored id no longer names a version, but only when
            // the trunk belongs to this model; otherwise null, and the setter then stores id 0.
            var result = KBVersion.Get(KB, KBVersionId);
            if(result != null)
                return result;
            result = KBVersion.GetTrunk(KB);
            if (result.Model.Id == this.Id)
                return result;

            return null;
        }
        
        public void SetNullKBVersion()
        {
            this.KBVersion = null;
        }
        
        private KBVersion GetKBVersion()
        {
            // A new model has nothing stored to search, so it gets no version.
            if (Mode != Mode.New)
                return KBVersion.GetAll(KB, true).FirstOrDefault(kbv => kbv.Model.Id == this.Id);
            return null;
        }

        public KBEnvironment Environment
        {
            get
            {
                // One environment per design model, shared by every model under it.
                KBModel designModel = this.GetDesignModel();

                if (designModel.m_Environment == null)
                {
                    lock (designModel.m_EnvironmentLock)
                    {
                        // Created under the design model's lock, and published only if the field
                        // is still null, so concurrent callers all return the same instance.
                        Interlocked.CompareExchange(ref designModel.m_Environment, new KBEnvironment(designModel, true), null);
                    }
                }

                return designModel.m_Environment;
            }
        }
        
        internal void SetProperties(PropertiesProperty[] propertiesProperty)
        {
            // Each property is set on its own; a GxException for one is logged and the rest are
            // still applied. Other exceptions propagate.
            foreach (PropertiesProperty property in propertiesProperty)
            {
                try
                {
                    this.SetPropertyValueString<Jalnora.Common.Properties.KMString>(property.Name, property.Value);
                }
                catch (GxException ex)
                {
                    Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
                }
            }
        }
        
        [KmwElement(Name="user", Type = Jalnora.Common.Helpers.Kmw.KmwElementType.Attribute)]
        public string UserName
        {
            get { return base.UserName; }
            // Setting the name stores the id of the user the knowledge base loads for it; the
            // getter returns the base's name.
            set { base.UserId = KB.LoadKBUser(value).Id; }
        }
        
        [KmwElement(Name="versionDate", Type = Jalnora.Common.Helpers.Kmw.KmwElementType.Attribute)]
        public DateTime VersionDate
        {
            get
            {
                DateTime value;
                // The date is looked up on the design model under this model's key, so every model
                // keeps its own value in the design model's storage.
                if (!this.GetDesignModel().LoadEntityDate(this.Key, (int)ModelEntityOutputType.ObjectVersionDate, 0, out value))
                {
                    return DateTime.MinValue;
                }
                return value;
            }
        }

        public DateTime LastUpdateDate
        {
            get
            {
                DateTime value;
                // Uses the model-independent date store for this model's key; when nothing is
                // stored, CheckoutDate is used instead.
                if (!Entity.LoadEntityIndependentDate(this.Model, this.Key, (int)ModelEntityOutputType.ModelLastUpdateDate, 0, out value))
                {
                    var teamDev = Services.Services.TryGetService<ITeamDevClientService>();
                    value = this.CheckoutDate;
                }
                return value;
            }
        }
        
        public DateTime LastCommitDate
        {
            get
            {
                DateTime value;
                if (!LoadVersionIndependentDate((int)ModelEntityOutputType.ObjectCommited, 0, out value))
                {
                    // No stored commit date falls back to the checkout date, which may itself be
                    // DateTime.MinValue.
                    return this.CheckoutDate;
                }
                return value;
            }
            set
            {
                TraceManager.DebugF(FormattableStringFactory.Create("Saving LastCommitDate({0}):{1} for model {2}", ModelEntityOutputType.ObjectCommited, value, Name));
                // date=0 is to be independent from any other dates that are saved with ModelEntityOutputType.ObjectCommited
                SaveVersionIndependentDate((int)ModelEntityOutputType.ObjectCommited, outputTypeVersion: 0, value == DateTime.MinValue ? null : new DateTime?(value));
            }
        }
        
        [KmwElement(Name="checksum", Type = KmwElementType.Attribute)]
        internal string Checksum
        {
            get
            {
                return Jalnora.Architecture.Common.Helpers.Checksum.LoadString(this);
            }
        }
        
        [KmwElement(Name="server_checksum", Type = Jalnora.Common.Helpers.Kmw.KmwElementType.Attribute)]
        internal string ServerChecksum
        {
            get
            {
                byte[] data;
                DateTime value;
                // An empty string when no server checksum output is stored; otherwise the stored
                // bytes are formatted by Checksum.ToString.
                if (!LoadVersionIndependentOutput((int)ModelEntityOutputType.ServerChecksum, 0, out value, out data))
                    return string.Empty;

                return Jalnora.Architecture.Common.Helpers.Checksum.ToString(data);
            }
        }

        public DateTime LastObjectsVersionDate
        {
            get
            {
                DateTime value;
                if (!LoadVersionIndependentDate((int)ModelEntityOutputType.ObjectVersionDate, 0, out value))
                {
                    return CheckoutDate;
                }
                return value;
            }
            set
            {
                TraceManager.DebugF(FormattableStringFactory.Create("Saving LastObjectsVersionDate({0}):{1} for model {2}", ModelEntityOutputType.ObjectVersionDate, value, Name));
                // The value is passed as given; the getter falls back to CheckoutDate only when
                // nothing is stored at all.
                SaveVersionIndependentDate((int)ModelEntityOutputType.ObjectVersionDate, outputTypeVersion: 0, value);
            }
        }
        
        public DateTime CheckoutDate
        {
            get
            {
                DateTime value;
                // With no stored date, the creation time of a kb.data file in the KB folder is
                // used, converted to UTC, and the file is deleted. Without such a file the value
                // is DateTime.MinValue.
                if (!LoadVersionIndependentDate((int)ModelEntityOutputType.ModelCheckoutDate, 0, out value))
                {
                    value = DateTime.MinValue;
                    string kbdataPath = Path.Combine(this.KB.Location, "kb.data");
                    if (File.Exists(kbdataPath))
                    {
                        value = Directory.GetCreationTime(kbdataPath).ToUniversalTime();
                        File.Delete(kbdataPath);
                    }
                    var teamDev = Services.Services.TryGetService<ITeamDevClientService>();
                    // The derived date is saved only when the team-dev service is registered;
                    // without it, nothing is stored, and since the file is already gone, later
                    // reads return DateTime.MinValue.
                    if (teamDev != null)
                    {
                        CheckoutDate = value;
                    }
                }
                return value;
            }
            set
            {
                TraceManager.DebugF($"Saving {nameof(CheckoutDate)}({ModelEntityOutputType.ModelCheckoutDate}):{value} for model {Name}");
                // date=0 is to be independent from any other dates that are saved with ModelEntityOutputType.ModelCheckoutDate
                SaveVersionIndependentDate((int)ModelEntityOutputType.ModelCheckoutDate, outputTypeVersion: 0, value == DateTime.MinValue ? null : new DateTime?(value));
            }
        }
        
        public bool IsValid
        {
            get { return !GetPropertyValue<bool>("InvalidState"); }
        }
        
        public string TargetPath
        {
            get { return GetPropertyValue<string>("TargetPath"); }
            set { SetPropertyValue("TargetPath", value); }
        }
        
        public bool IsReadOnly
        {
            // AllowSaveInReadOnly overrides the stored ReadOnly flag for reads. The setter still
            // writes the flag, so turning the override off later shows the stored value again.
            get { return !AllowSaveInReadOnly && GetPropertyValue<bool>("ReadOnly"); }
            set { SetPropertyValue("ReadOnly", value); }
        }

        /// <summary>
        /// Whether this model is frozen; a frozen mirror model is not shown in the explorer.
        /// </summary>
        public bool Frozen { get; set; }

        [Browsable(false)]
        public bool IsVirtual { get; set; }

        #region IDescriptive Members
        string IDescriptive.Type
        {
            get
            {
                // Design and version models are described as "Version", all others as
                // "Environment".
                if (this.Type == ModelType.Design || this.Type == ModelType.Version)
                    return "Version";
                else
                    return "Environment";
            }
        }

        string IDescriptive.Description
        {
            get
            {
                // Names the linked version, or "Trunk" when none is linked.
                if (this.Type == ModelType.Design || this.Type == ModelType.Version)
                    return this.KBVersion != null ? this.KBVersion.Name : "Trunk";
                else
                    return this.Name;
            }
        }

        bool IDescriptive.IsReadOnly
        {
            // Read-only when the model itself is, when its version is frozen, or when the state
            // manager reports a "CopyModel" state for the design model's id in this knowledge base
            // folder.
            get { return this.IsReadOnly || (this.KBVersion != null && this.KBVersion.IsFrozen) || KBStateManager.GetCurrentState(KB.Location, this.GetDesignModel().Id) == "CopyModel"; }
        }
        #endregion
        /// <summary>
        /// Raised at the end of Reload, inside a scoped participation of this model in the
        /// knowledge base events.
        /// </summary>
        [KBEventPublication("event://KnowledgeBase/AfterReloadKBModel")]
        private event EventHandler<KBModelEventArgs> AfterReloadKBModel;
        	
        protected internal override void Reload()
        {
            // The base state is reloaded first, then the object caches, so the caches are refilled
            // from the reloaded state.
            base.Reload();
            
            IKBModelObjectsConfiguration config = this.m_Objects as IKBModelObjectsConfiguration;
            if (config != null)
                config.ResetCaches();

            // Before setting m_Parts to null, notify the parts so they can synchronize their state.
            if (m_Parts != null)
            {
                // Parts get BeforeResetModel while they are still attached, since after the next
                // step the collection is gone and the Parts getter builds a new one from storage.
                foreach (KBModelPart part in m_Parts)
                {
                    part.BeforeResetModel();
                }
            }

            m_Parts = null;

            using (KB.Events.ScopedParticipation(this))
            {
                this.AfterReloadKBModel?.Invoke(this, new KBModelEventArgs(this));
            }
        }
        
        internal KBModel ParentModelRef
        {
            get { return this.m_ParentRef?.GetTarget(); }
            // Setting null still creates a weak reference, whose target reads back as null.
            set { m_ParentRef = new WeakReference<KBModel>(value); }
        }
        
        /// <summary>
        /// The entities of this model that are of the given type.
        /// </summary>
        public IEnumerable<Entity> GetEntitiesByType(Guid type)
        {
            return KB.GetEntitiesByModelType(this, type);
        }

        /// <summary>
        /// The entities of this model of the given type and name.
        /// </summary>
        public IEnumerable<Entity> GetEntitiesByTypeAndName(Guid type, string name)
        {
            return KB.GetEntitiesByModelTypeName(this, type, name);
        }

        /// <summary>
        /// A date saved for an entity of this model, independent of the entity's versions.
        /// </summary>
        public bool LoadVersionIndependentEntityDate(EntityKey key, int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp)
        {
            return Entity.LoadEntityIndependentDate(this, key, outputTypeId, outputTypeVersion, out outputTimestamp);
        }

        /// <summary>
        /// The categories defined in this model.
        /// </summary>
        public IEnumerable<KBCategory> GetCategories()
        {
            return KBCategory.GetAll(this);
        }

        /// <summary>
        /// The keys of the entities the model stores, of every type or of one type.
        /// </summary>
        public IEnumerable<EntityKey> GetKeys()
        {
            // Every stored entity of the model passes the predicate; the keys are built by
            // GetStoredKeys.
            return GetStoredKeys(Storage[stored => true]);
        }

        public IEnumerable<EntityKey> GetKeys(Guid type)
        {
            // Filters the full key list in memory, so every stored key is built before the type
            // test.
            return GetKeys().Where(key => key.Type == type);
        }

        /// <summary>
        /// Whether the model stores any entity of the given type (627's KBModelHelper asks it of
        /// transactions and process diagrams). Written from its callers.
        /// </summary>
        public bool HasEntities(Guid type)
        {
            return GetKeys(type).Any();
        }

        /// <summary>
        /// The keys of the entities last stored at or after the timestamp, oldest first; at most count of them.
        /// </summary>
        public IEnumerable<EntityKey> GetKeysStartingAt(DateTime fromTimestamp, int count = int.MaxValue)
        {
            // new DateTimeOffset takes a local or unspecified DateTime at the local offset and a
            // UTC one at offset zero. ToUnixTimeSeconds drops fractions, so 10:00:00.900 compares
            // as 10:00:00 against stored timestamps.
            long from = new DateTimeOffset(fromTimestamp).ToUnixTimeSeconds();
            return GetStoredKeys(Storage[stored => stored.LastVersionTimeStamp >= from].OrderBy(stored => stored.LastVersionTimeStamp).Take(count));
        }

        /// <summary>
        /// The keys of the entities last stored at or before the timestamp, newest first; at most count of them.
        /// </summary>
        public IEnumerable<EntityKey> GetKeysDescendingStartingAt(DateTime fromTimestamp, int count = int.MaxValue)
        {
            long from = new DateTimeOffset(fromTimestamp).ToUnixTimeSeconds();
            return GetStoredKeys(Storage[stored => stored.LastVersionTimeStamp <= from].OrderByDescending(stored => stored.LastVersionTimeStamp).Take(count));
        }

        /// <summary>
        /// The key of fromKey's type with the lowest id at or after fromKey's id; null when there is none.
        /// </summary>
        public EntityKey GetKeyStartingAt(EntityKey fromKey)
        {
            // Example: stored ids 3, 8 and 12 of the type with fromKey.Id 5 give 8, while
            // fromKey.Id 13 gives null.
            return GetKeys(fromKey.Type).Where(key => key.Id >= fromKey.Id).OrderBy(key => key.Id).FirstOrDefault();
        }

        public EntityKey GetCompoundKey(EntityKey key)
        {
            return KB.GetCompoundKey(Key, key);
        }

        private IEnumerable<EntityKey> GetStoredKeys(IEnumerable<EntityStorage> stored)
        {
            // A UDM type id with no registered entity type gives a key of type Guid.Empty. ToList
            // runs the storage query now instead of when the caller enumerates.
            return stored.Select(entity => new EntityKey(EntityTypes.Get(entity.EntityIdentity.UdmTypeId)?.Id ?? Guid.Empty, entity.EntityIdentity.Id)).ToList();
        }

        public KBModel GetDesignModel()
        {
            // Fast path: a non-design model whose weakly held parent counts as a design model
            // returns that parent without any lookup.
            var parentRef = this.ParentModelRef;
            if(parentRef != null && !TreatAsDesignModel(this) && TreatAsDesignModel(parentRef))
                return parentRef;

            var model = this;
            // Otherwise parents are loaded by key until a model counts as design. If a parent
            // can't be found, the last model reached is returned; for example, prototype to design
            // ends at the design model.
            while(!TreatAsDesignModel(model))
            {
                var parent = KBModel.Get(KB, model.ParentModel.Key);
                if (parent == null)
                {
                    break;
                }
                model = parent;
            }

            return model;
        }
        
        internal static bool TreatAsDesignModel(KBModel model)
        {
            // A model with no parent model also counts, which ends the walk in GetDesignModel at
            // the top of any chain.
            return model.Type == ModelType.Design || model.ParentModel == null;
        }        
        
        public static bool IsBaseModel(KBModel model)
        {
            return KBModel.TreatAsDesignModel(model);
        }
        
        /// <summary>
        /// Holds back the event broker's deliveries until the returned scope is disposed, which puts
        /// the earlier state back, so a nested scope leaves events off until the outer one ends.
        /// </summary>
        public static IDisposable DisableEntityEvents()
        {
            return new EntityEventsScope();
        }

        private class EntityEventsScope : IDisposable
        {
            /// <summary>
            /// A field initializer runs before the constructor body, so this captures the
            /// suspension flag as it was before the constructor turns it on.
            /// </summary>
            private readonly bool m_WasSuspended = EventsService.Events.EventsSuspended;

            public EntityEventsScope()
            {
                EventsService.Events.EventsSuspended = true;
            }

            public void Dispose()
            {
                // Restores the captured flag instead of clearing it, so disposing an inner scope
                // keeps events off while an outer one is still open.
                EventsService.Events.EventsSuspended = m_WasSuspended;
            }
        }

        /// <summary>
        /// The model the environment is working on, whose knowledge base transaction the nested
        /// calls share.
        /// </summary>
        public static KBModel DataRepository
        {
            get { return DevService.CurrentModel; }
        }

        /// <summary>
        /// Depth of StartNestedTransaction calls not yet matched by EndNestedTransaction; the
        /// transaction is opened at 0 to 1 and committed at 1 to 0.
        /// </summary>
        private int m_NestedTransactions;
        private KnowledgeBase.Transaction m_NestedTransaction;

        /// <summary>
        /// The outermost call opens the knowledge base transaction; inner calls only count.
        /// </summary>
        public void StartNestedTransaction()
        {
            // For example, Start, Start, End, End opens one transaction on the first call and
            // commits it on the last, and the inner pair does nothing else.
            if (m_NestedTransactions++ == 0)
                m_NestedTransaction = KB.BeginTransaction();
        }

        /// <summary>
        /// The call matching the outermost start commits the transaction.
        /// </summary>
        public void EndNestedTransaction()
        {
            if (--m_NestedTransactions == 0 && m_NestedTransaction != null)
            {
                // Committed, then disposed, then cleared so the next outermost Start opens a fresh
                // transaction.
                m_NestedTransaction.Commit();
                ((IDisposable)m_NestedTransaction).Dispose();
                m_NestedTransaction = null;
            }
        }

        /// <summary>
        /// A name built from the key alone, for an entity whose own name is not known: the type's
        /// description (its Guid when no descriptor is registered) and the id.
        /// </summary>
        public static string GetEntityFriendlyName(EntityKey key)
        {
            KBObjectDescriptor descriptor = KBObjectDescriptor.Get(key.Type);
            // Example: a key whose type has a descriptor and id 12 gives that descriptor's
            // description followed by " 12"; an unregistered type gives the type Guid followed by
            // " 12".
            return (descriptor != null ? descriptor.Description : key.Type.ToString()) + " " + key.Id;
        }

        internal void SaveEntityRedundancy(Entity entity)
        {
            // Saved with default preferences, through the override below.
            this.SaveEntity(entity, new SavePreferences());
        }

        protected override void SaveEntity(Entity entity, SavePreferences preferences)
        {
            // A KBObject is dropped from the object caches before the base save, so a later read
            // goes to storage instead of returning the cached copy.
            var kbObject = entity as KBObject;
            if(kbObject != null)
            {
                (this.m_Objects as IKBModelObjectsConfiguration)?.Invalidate(kbObject);
            }

            base.SaveEntity(entity, preferences);
        }
        
        internal void SaveCrossReference(Entity entity, IEnumerable<EntityReference> references)
        {
            base.SaveCrossReferences(entity, references);
        }
        
        public void SaveParentReference(KBObject obj)
        {
            // Only the first existing parent reference is deleted before the new one is added, and
            // nothing is added when the object has no parent.
            var parentReference = obj.GetParentReference();
            var existingReference = this.GetReferencesFrom(obj.Key, LinkType.Parent).FirstOrDefault();
            if (existingReference != null)
                Model.DeleteReference(existingReference);
            if (parentReference != null)
                AddReference(parentReference);
        }

        public void Serialize(TextWriter writer)
        {
            this.Serialize(writer, SerializationMode.Default);
        }

        public void Serialize(TextWriter writer, SerializationMode mode)
        {
            // The mode travels in the context under "KBObjectSerializationMode".
            SerializationContext context = new SerializationContext() { { "KBObjectSerializationMode", mode } };

            IKnowledgeManagerService knowledgeManager = Jalnora.Architecture.Common.Services.Services.TryGetService<IKnowledgeManagerService>();

            // Nothing is written when no knowledge manager service is registered.
            knowledgeManager?.Serialize(this, this, writer, context);
        }
        
        internal void SaveCategoryReferences(KBObject kbObject)
        {
            // Both sets are copied into lists first, so the deletes and adds below don't change a
            // query that is still being enumerated. The new references are read before any old one
            // is removed.
            var newCategoryReferences = new List<EntityReference>(kbObject.GetCategoryReferences());
            var currentReference = new List<EntityReference>(GetReferencesFrom(kbObject.Key, LinkType.Category));
            foreach (EntityReference reference in currentReference)
                Model.DeleteReference(reference);
            foreach (EntityReference reference in newCategoryReferences)
                AddReference(reference);
        }

        internal IEnumerable<EntityKey> GetRevisionKeysBy(DateTime? after, DateTime? before, int pageSize, int pageNumber, IEnumerable<RevisionsQuery> queries)
        {
            return base.KB.GetRevisionKeysBy(this, after, before, pageSize, pageNumber, queries);
        }
        
        internal IEnumerable<KBVersionRevision> GetRevisionsBy(DateTime? after, DateTime? before, int pageSize, int pageNumber, IEnumerable<RevisionsQuery> queries)
        {
            // Each raw revision is loaded into a new KBVersionRevision bound to this model, lazily
            // as the caller enumerates.
            return base.KB.GetRevisionsBy(this, after, before, pageSize, pageNumber, queries).Select(revision => Entity.LoadFrom<KBVersionRevision>(new KBVersionRevision(this), revision));
        }
        
        internal IEnumerable<KBVersionRevision> GetRevisionsBy(EntityKey key, int pageSize, int pageNumber, IEnumerable<Guid> operations)
        {
            return base.KB.GetRevisionsBy(this, key, pageSize, pageNumber, operations).Select(revision => Entity.LoadFrom<KBVersionRevision>(new KBVersionRevision(this), revision));
        }

        #region IDescriptive2 Members
        bool IDescriptive2.IsContentPropertyReadOnly(PropertyDescriptor pd)
        {
            return IsPropertyReadOnly(this, pd);
        }
        #endregion
        
        internal bool IsPropertyReadOnly(object owner, PropertyDescriptor pd)
        {
            // A missing or read-only descriptor is read-only. A custom descriptor is decided by
            // the IsPropertyReadonly event handlers, through the IsReadOnly flag of the event
            // arguments. Any other descriptor is editable.
            if (pd == null || pd.IsReadOnly)
                return true;

            ICustomPropertyDescriptor customDescriptor = pd as ICustomPropertyDescriptor;
            if (customDescriptor != null)
            {
                var args = new PropertyIsReadOnlyEventArgs(this, this.Key, customDescriptor.Definition);
                this.IsPropertyReadOnlyEvent?.Invoke(this, args);
                return args.IsReadOnly;
            }
            return false;
        }
        [KBEventPublication("event://UI/IsPropertyReadonly")]
        private event EventHandler<PropertyIsReadOnlyEventArgs> IsPropertyReadOnlyEvent;
        
        void IKBModelInternals.SetParentModelReference(KBModel parentModel)
        {
            // Stored weakly; GetDesignModel uses it as its fast path.
            ParentModelRef = parentModel;
        }

        internal class KmwEnvironmentPartsEnumerator : KmwCollectionEnumerator
        {
			/// <summary>
			/// Design models, and models with no parent, export no parts. Other models export only
			/// parts that are not ignored and whose AvoidExportingPart property is false.
			/// </summary>
			public override IEnumerable<object> GetItems(object container, object collection, SerializationContext context)
			{
				if(TreatAsDesignModel((KBModel)container))
					return System.Linq.Enumerable.Empty<object>();

				KBModelPartCollection parts = (KBModelPartCollection)collection;
				List<KBModelPart> partsToExport = new List<KBModelPart>();

				foreach(KBModelPart part in parts)
				{
					if(!part.ShouldIgnorePart() && !part.GetPropertyValue<bool>("AvoidExportingPart"))
					{
						partsToExport.Add(part);
					}
				}

				return partsToExport;
			}
        }
    }
}
