/*
 * Wraps a UDM knowledge base in a KnowledgeBase facade. Queries for entities, keys, history and
 * outputs go either to the UdmKnowledgeBase or to a model's UdmModel, and any model in a result
 * comes back wrapped in a new KBModel. Models are reached through a KBAgent created on first use.
 * The design model is the first model flagged IsMain, and a version is built by copying or
 * creating a design model and then saving. The static constructor hooks the UDM before-create and
 * before-open events once per application domain, the class declares the published events of the
 * KB lifecycle, and nested types carry open options, file info, an event service and a transaction
 * handle.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Managers;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.ComponentModel.Design;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.Statistics;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework.Helpers;
using Jalnora.Udm.Layers.Common;
using System.Runtime.CompilerServices;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework;

#endregion

namespace Jalnora.Architecture.Common.Objects
{
	public partial class KnowledgeBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KnowledgeBase Clone()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private KnowledgeBase(KnowledgeBase kb)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static KnowledgeBase()
		{
			// The field is static readonly, so this is the only place it can be set, and every
			// instance shares the same templates path built from PathHelper.TemplatesPath.
			s_TemplatesFile = Path.Combine(PathHelper.TemplatesPath, "");

			// These are static events, so the handler is attached to the UDM type itself rather
			// than to an instance. It runs for whichever UdmKnowledgeBase raises the before-create
			// notification and stays attached for the life of the application domain.
			UdmKnowledgeBase.BeforeCreateKB += OnUdmBeforeCreateKB;

			// The before-open notification follows the same pattern. A static constructor runs
			// before the first instance is created or any static member is used, so both
			// subscriptions are in place before any KnowledgeBase code runs.
			UdmKnowledgeBase.BeforeOpenKB += OnUdmBeforeOpenKB;
		}

		/// <summary>
		/// Static, so one factory is shared by every KnowledgeBase in the application domain, and
		/// it is reached through the KBFactory property.
		/// </summary>
		private static IKnowledgeBaseFactory s_KBFactory;
		public const string CREATING_KB = "CREATING_KB";
		/// <summary>
		/// A public mutable field: callers can change it directly, with no property logic or
		/// notification in between.
		/// </summary>
		public bool EnableMultiuser;

		private UdmKnowledgeBase m_UdmKB;
		private readonly PropertiesObject m_KbProperties = new PropertiesObject();
		private KBVersionManager m_VersionManager;
		private RemoteChangesAgent m_remoteAgent;
		private KBAgent m_KBAgent;

		/// <summary>
		/// Keyed by Guid. Storing a second descriptor under the same Guid through the indexer
		/// replaces the first, while Dictionary.Add with a duplicate key throws ArgumentException.
		/// </summary>
		private readonly IDictionary<Guid, BaseDescriptor> m_Descriptors = new Dictionary<Guid, BaseDescriptor>();
		private readonly IDictionary<Guid, object> m_UdmTypes = new Dictionary<Guid, object>();

		/// <summary>
		/// Static, so any delegate held here is shared by all knowledge bases rather than kept per
		/// instance.
		/// </summary>
		private static EventHandler<OpeningKBEventArgs> EventKBOpening;

		private EventHandler<KBEventArgs> m_EventAttachToKBEvents;
		private EventHandler<KBEventArgs> m_EventKBOpened;
		private EventHandler<KBInternalCreationArgs> EventInternalKBCreated;
		private EventHandler<InternalKBOpenedEventArgs> EventInternalKBOpened;
		private EventHandler<KBEventArgs> m_EventKBInitializing;
		/// <summary>
		/// Obsolete with the error flag set to true, so any code that still references this
		/// constant fails to compile rather than only warning. The three constants that follow
		/// behave the same way.
		/// </summary>
		[Obsolete("Deprecated. Not in use after start using DesignSystem as default Style.", true)]
		public const string DEFAULT_THEME = "EldeRenXEv2";

		[Obsolete("Deprecated. Not in use after start using DesignSystem as default Style.", true)]
		public const string DEFAULT_THEME_RWD = "Carmine";

		[Obsolete("Deprecated. Not in use after start using DesignSystem as default Style.", true)]
		public const string DEFAULT_MASTER_PAGE = "AppMasterPage";

		[Obsolete("Deprecated. Not in use after start using DesignSystem as default Style.", true)]
		public const string DEFAULT_MASTER_PAGE_RWD = "RwdMasterPage";

		private EventHandler<KBBuildingEventArgs> m_EventKBBuilding;
		private EventHandler<KBEventArgs> m_EventAfterCreateKB;
		private EventHandler<KBEventArgs> m_EventBeforeCloseKB;
		private EventHandler<EventArgs> m_EventAfterCloseKB;
		private EventHandler<KBMissingTypeEventArgs> m_EventMissingType;
		private EventHandler<KBEventArgs> m_EventAfterRollback;
		/// <summary>
		/// Readonly, so the reference can be assigned only in a constructor or initializer. Its
		/// static type is the private nested EventService declared further down in this class.
		/// </summary>
		private readonly EventService m_EventService;
		private IKBObjectManager m_objectManager;
		private IKBModelManager m_ModelManager;
		private EventHandler<KBEventArgs> m_EventAfter90Conversion;
		private string m_kbLocation;
		private bool m_converting;
		private static readonly string s_TemplatesFile;
		/// <summary>
		/// Nullable, so it can hold a third state, null, until a true or false value is stored.
		/// </summary>
		private bool? m_usesUtf8Storage;
		private EventHandler<KBEventArgs> m_EventAfterSaveKBProperties;

		public RemoteChangesAgent RemoteAgent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KnowledgeBase(IModelFactory factory)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal KnowledgeBase(UdmKnowledgeBase udmKb)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnUdmBeforeCreateKB(object sender, BeforeCreateKBEventArgs args)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnUdmBeforeOpenKB(object sender, BeforeOpenKBEventArgs args)
		{
		}

		public EventsService Events
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void NotifyTargetEnvironmentChanged()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSessionVariable(Guid varId, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object GetSessionVariable(Guid varId)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool GetSessionVariableAsBool(Guid varId)
		{
			return true;
		}


		public static IKnowledgeBaseFactory KBFactory
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public KBModel ModelNone
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// KBModel.NoneModel is a static member, so the value returned here cannot depend
				// on this knowledge base's own data.
				return KBModel.NoneModel;
			}
		}

		internal UdmKnowledgeBase UdmKB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// What the knowledge base's store allows in its fields.
		/// </summary>
		public IStorageHandler GetStorageHandler()
		{
			// UdmKB is internal, so this public method is how callers outside the assembly reach
			// the store's storage handler.
			return UdmKB.StorageHandler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static UdmKnowledgeBase ThrowNoKB()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityKey> GetMostReferencedEntities(Model model)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DeleteModelEntityOutput(KBModel model, int outputTypeId)
		{
			// Works only through model.UdmModel, so a null model throws NullReferenceException
			// before anything is removed.
			model.UdmModel.RemoveModelEntityOutput(outputTypeId);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DeleteModelEntityOutputsBefore(KBModel model, int fromOutputTypeId, int toOutputTypeId,
			DateTime beforeTimestamp)
		{
			// Both output type bounds and the cutoff are passed unchanged to the UDM model, which
			// decides whether the bounds are inclusive. Nothing is checked here, so a from id
			// greater than the to id reaches the UDM call as it is.
			model.UdmModel.RemoveModelEntityOutputsBefore(fromOutputTypeId, toOutputTypeId, beforeTimestamp);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityKey> GetLessReferencedEntities(Model model)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityKey> GetUnReferencedEntities(Model model)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityValue> GetEntitiesByDate(Model model, Guid typeId, int count)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityValue> GetEntitiesByDate(Model model, Guid typeId, string name, int count)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityOutput> GetEntityOutputsByModelOutputTypeEntityKeyTimestamp(Model model, EntityKey key,
			int outputTypeId, DateTime time, Func<byte[], bool> filterByData)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityOutput> GetByUdmModelEntityVersion(Model model, EntityKey key, int outputVersionId)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityOutput> GetEntitiesOutputsByModelOutputTypeTimestamp(Model model, int outputTypeId,
			DateTime time, Func<byte[], bool> filterByData)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<KeyValuePair<EntityKey, NodeType>> GetKeysStatusBetweenModels(Model source, Model target,
			KeyStatus status)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityReference> GetModelCrossReferenceFrom(Model model, EntityKey fromKey,
			IEnumerable<Guid> toEntityTypes)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityReference> GetModelCrossReferenceTo(Model model, IEnumerable<Guid> fromEntityTypes,
			EntityKey toKey)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityReference> GetModelCrossReference(Model model, IEnumerable<Guid> fromEntityTypes,
			IEnumerable<Guid> toEntityTypes)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<Guid> GetKBObjectTypes()
		{
			return null;
		}

		/// <summary>
		/// Flattens the reserved output-type ranges that PackageManager reports into single ids,
		/// keeping only ranges whose IsModelRange accepts the model. For example, ranges 10..12
		/// (accepted) and 20..21 (rejected) yield 10, 11, 12. The query is deferred, so the package
		/// manager is read when the result is enumerated, not when Range is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IEnumerable<int> Range(KBModel c)
			=>
			from range in PackageManager.Manager.ReservedOutputTypes()
			where range.IsModelRange(c)
			from outputId in range.Range
			select outputId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Dictionary<Guid, int> GetEntitiesTypeCount(Model model, List<Guid> types)
		{
			return null;
		}

		public IKBObjectManager ObjectManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
			}
		}

		public IKBModelManager ModelManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set
			{
			}
		}

		internal KBVersionManager VersionManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The add-ins of this knowledge base (audit, history), looked up by type.
		/// </summary>
		public KBAddIns AddIns { get; } = new KBAddIns();

		/// <summary>
		/// Keeps track of the mirror versions of this knowledge base's versions.
		/// </summary>
		public KBMirrorManager MirrorManager { get; } = new KBMirrorManager();

		/// <summary>
		/// How this knowledge base was loaded; null unless set.
		/// </summary>
		public KBLoadType LoadType { get; set; }

		/// <summary>
		/// Whether the active design model belongs to the trunk version.
		/// </summary>
		public bool IsTrunkVersion
		{
			// DesignModel resolves to the first IsMain model. If no model is flagged, IsModelTrunk
			// receives null and reading model.KBVersion throws NullReferenceException, so this
			// property expects a main model to exist.
			get { return IsModelTrunk(DesignModel); }
		}

		/// <summary>
		/// Saves the knowledge base's own properties.
		/// </summary>
		public void Save()
		{
			// Properties builds a new KBProperties on every read, so this call saves through a
			// wrapper that is a different object from any instance a caller obtained earlier.
			Properties.Save();
		}

		/// <summary>
		/// A new version under parent: its model is a copy of the model with modelGuid, or an empty
		/// model when the knowledge base has none with that Guid.
		/// </summary>
		internal KBVersion CreateVersion(string name, string description, KBVersion parent, Guid modelGuid, bool isBackup)
		{
			// The version object is created first, so its description, parent and model can all be
			// attached before the single Save at the end.
			KBVersion version = KBVersion.Create(this, name);
			version.Description = description;
			version.Parent = parent;

			// Guid.Empty skips the lookup entirely; any other Guid is resolved against this
			// knowledge base's Models collection.
			KBModel baseModel = (modelGuid != Guid.Empty) ? this.Models.Get(modelGuid) : null;
			// With a base model, its design content is copied into the version and isBackup is
			// passed through. Without one, a new model is created with a fresh Guid and the
			// version's name, typed Backup when isBackup is true and Design otherwise.
			if (baseModel != null)
				version.CopyDesignModelContent(baseModel, isBackup, false);
			else
				version.CreateModelForVersion(isBackup ? ModelType.Backup : ModelType.Design, Guid.NewGuid(), name);

			// Saving comes last, after parent, description and model are set, so the stored
			// version already carries all three.
			version.Save();
			return version;
		}

		public bool IsOpen
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		/// <summary>
		/// How the objects of this knowledge base are versioned; object-based unless set.
		/// </summary>
		public ObjectsVersioningMethod VersioningMethod { get; set; }

		public KBProperties Properties
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Each read constructs a new KBProperties bound to this knowledge base. Two reads
				// never return the same object, so comparing them by reference is always false.
				return new KBProperties(this);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnKnowledgeBasePropertiesSaved(object sender, EntityEventArgs e)
		{
		}

		/// <summary>
		/// The event is private, so code outside this class cannot attach through it directly; the
		/// attribute gives the topic under which it is published.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/AfterSaveKBProperties")]
		private event EventHandler<KBEventArgs> AfterSaveKBProperties
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}

		public KBModel DesignModel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Recomputed on every read from the Models collection, so the result reflects the
				// current IsMain flags rather than a cached choice.
				return GetDesignModel();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private KBModel GetDesignModel()
		{
			// ToList first takes a snapshot of Models, then the first model whose IsMain is true
			// is picked in that order. With several main models the earliest wins; with none the
			// result is null.
			return Models.ToList().FirstOrDefault(c => c.IsMain);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBModel AddModel(string name)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void AddModel(Model model)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RemoveModel(Model model)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBModel CreateModel(string name)
		{
			// A new UDM model is created under the given name and wrapped; no content is copied
			// into it.
			return new KBModel(this.UdmKB.CreateModel(name));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal KBModel CloneModel(KBModel model)
		{
			// Only the source model's name is used. The returned KBModel wraps a newly created UDM
			// model, so the source and the result are different underlying models.
			Model umodel = this.UdmKB.CreateModel(model.Name);
			return new KBModel(umodel);
		}

		/// <summary>
		/// Created on first access and stored in m_KBAgent, so later reads reuse the same agent
		/// bound to this knowledge base.
		/// </summary>
		private KBAgent KBAgent => m_KBAgent ?? (m_KBAgent = new KBAgent(this));

		public IKBModels Models
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Reading Models is what triggers creation of the agent, so the first access also
				// pays for constructing the KBAgent.
				return KBAgent.Models;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void FireCreatingModel(KBModel model)
		{
		}

		public KBUser User
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Not cached: every read calls LoadKBUser again.
				return LoadKBUser();
			}
		}

		public String Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		public Guid Guid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(Guid);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		private string GetDataSource()
		{
			return null;
		}

		public string Location
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The schema (partition) whose history entries belong to this knowledge base; null when it
		/// is not partitioned, matching keys that name no schema.
		/// </summary>
		public string Partition { get; set; }

		public IKBConnectionInfo ConnectionInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		public String UserDirectory
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetMember(string name, object obj)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RemoveMember(string name)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TType GetMember<TType>(string name)
		{
			// This is a direct cast of the UDM member. A member of another type throws
			// InvalidCastException, and a null member throws NullReferenceException when TType is
			// a non-nullable value type.
			return (TType) this.UdmKB.GetMember(name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<Entity> GetComponentEntities(Entity entity)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Entity GetComponentEntity(Entity compound, Guid componentType)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Entity GetComponentEntity(Entity compound, Guid componentType, int componentId)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Entity GetEntity(EntityKey key)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Entity GetEntity(Guid type, int id)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Entity GetEntity(Guid guid)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBModel GetCreatedInModel(Entity entity)
		{
			// Each call wraps entity.Model in a new KBModel, so repeated calls for the same entity
			// return different wrapper objects.
			return new KBModel(entity.Model);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<KBModel> GetModelsByEntityVersion(Guid entityType, int entityId, int versionId)
		{
			return from model in this.UdmKB.Models select new KBModel(model);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByModelType(KBModel model, Guid objclass)
		{
			return model.UdmModel.GetEntitiesByType(objclass);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<Entity> GetEntitiesByModelTypeOrderByName(KBModel model, Guid objclass)
		{
			return model.UdmModel.GetEntitiesByTypeOrderByName(objclass);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<Entity> GetEntitiesByModelTypeName(KBModel model, Guid objclass, string name)
		{
			return model.UdmModel.GetEntitiesByType(objclass, name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<Entity> GetEntitiesByTypeId(Guid objclass, int id)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByTypeIdOrderByVersionDesc(Guid objclass, int id)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<Entity> GetEntitiesByType(Guid objclass)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByModel(KBModel model)
		{
			// Passes the model's own ModelClass as the type filter, so the result lists the
			// entities of that class within the model.
			return model.UdmModel.GetEntitiesByType(model.UdmModel.ModelClass);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Entity GetEntityByModelTypeId(KBModel model, Guid entityClass, int entityId)
		{
			return model.UdmModel.GetEntityByKey(entityClass, entityId);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByModelUdmKeyTimestamp(KBModel model, DateTime timestamp)
		{
			return model.UdmModel.GetEntitiesByTimestamp(timestamp);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Entity GetEntityByModelTypeIdTimestamp(KBModel model, Guid type, int id, DateTime timestamp,
			bool evenIfDeleted, bool performFallbackIfNotFound = true)
		{
			// The UDM lookup already receives evenIfDeleted and the fallback flag; the checks
			// below decide what this method passes on to the caller.
			Entity entityInfo = model.UdmModel.GetEntityByKeyTimestamp(type, id, timestamp, evenIfDeleted,
				performFallbackIfNotFound);
			if (entityInfo != null)
			{
				// A deleted entity found at the timestamp is hidden unless the caller asked for
				// deleted entities, whatever the UDM lookup returned.
				if (entityInfo.IsDeleted && !evenIfDeleted)
					return null;
				return entityInfo;
			}
			// Nothing matched at the timestamp, so the first version newer than it is considered
			// instead, for example an entity created after the requested time.
			Entity newer = model.UdmModel.GetEntityByKeyNewerTo(type, id, timestamp);
			// The newer entity is returned only when fallback is on and one of these holds:
			// deleted entities are allowed, there is no newer entity, or it has no VersionControl.
			// For example, with evenIfDeleted false, a newer entity that carries VersionControl
			// gives null, while the same entity without VersionControl is returned.
			if ((evenIfDeleted || newer == null || newer.VersionControl == null) && performFallbackIfNotFound)
				return newer;
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Entity GetEntityByModelTypeIdVersionId(KBModel model, Guid type, int id, int versionId)
		{
			// Goes to the knowledge-base-level UDM lookup and passes the KBModel itself, unlike
			// the neighbouring lookups that call model.UdmModel.
			return UdmKB.GetEntityByTypeIdVersionId(model, type, id, versionId);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByModelName(KBModel model, string entityNamespace, string name)
		{
			return model.UdmModel.GetEntitiesByName(entityNamespace, name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByModelName(KBModel model, string name)
		{
			return model.UdmModel.GetEntitiesByName(name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByPropertyValue(KBModel model, string name, object value)
		{
			return model.UdmModel.GetEntitiesByPropertyValue(name, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByModelPartialName(KBModel model, IEnumerable<string> namespaces,
			string partialName)
		{
			return model.UdmModel.GetEntitiesByPartialName(namespaces, partialName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByModelTypePartialName(KBModel model, Guid type, string partialName)
		{
			return model.UdmModel.GetEntitiesByTypePartialName(type, partialName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByModelTypePartialName(KBModel model, Guid type, string partialName, int count)
		{
			// This count-limited form goes through UdmKB with the KBModel, while the overload
			// above asks model.UdmModel directly.
			return UdmKB.GetEntitiesByTypePartialName(model, type, partialName, count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<EntityKey> GetKeysByParent(KBModel model, EntityKey parent)
		{
			return model.UdmModel.GetKeysByParentKey(parent);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<Entity> GetEntitiesByParent(KBModel model, EntityKey parent)
		{
			return model.UdmModel.GetEntitiesByParentEntityKey(parent);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Entity GetEntityByModelGuid(KBModel model, Guid guid)
		{
			return model.UdmModel.GetEntityByGuid(guid);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Entity GetEntityByModelGuidTimestamp(KBModel model, Guid guid, DateTime timestamp, bool evenIfDeleted)
		{
			return model.UdmModel.GetEntityByGuidTimestamp(guid, timestamp, evenIfDeleted);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateTime? GetHistoryTimestamp(Entity entity, KBModel model)
		{
			return entity.GetHistoryTimestamp(model);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<IModelEntityHistory> GetEntityHistoryByKeyModel(EntityKey key, KBModel model)
		{
			return model.UdmModel.GetEntityHistoryByEntityKey(key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<Entity> GetEntityVersionsByKeyModelTimestamp(EntityKey key, KBModel model, DateTime timestamp)
		{
			return model.UdmModel.GetEntityVersionsByKeyTimestamp(key, timestamp);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<IModelEntityHistory> GetModelEntityHistoryByModelEntityKey(KBModel model, EntityKey key)
		{
			return model.UdmModel.GetModelEntityHistoryByModelEntityKey(key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetLastObjectId(Guid type)
		{
			return 0;
		}

		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KnowledgeBase Create(KBConnectionInfo info, KbTemplate template)
		{
			// Shortcut for a creation that is not a conversion.
			return Create(info, template, false);
		}

    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static KnowledgeBase Create(KBConnectionInfo info, KbTemplate template, bool conversion) 
        {
            return null;
        }

		public bool Converting
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void FixKbVersion(KBConnectionInfo c, KbTemplate e, string g)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void InitializeFromTemplate(KnowledgeBase c, KbTemplate e)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnKbEvents(KBConnectionInfo c, KbTemplate e)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnKBDisposed(KBConnectionInfo c)
		{
			return;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KnowledgeBase Create(KBConnectionInfo info, KbTemplate template, string location, bool conversion, DateTime serverDate)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void FixMainModel(KBConnectionInfo c, ref KbTemplate e)
		{
			return;
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool AllowModelingTemplateModels(KbTemplate c)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void TriggerKBBuilding(KbTemplate template)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnKBChanged(KBConnectionInfo c, KbTemplate e)
		{
			return;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool UsesUtf8Storage()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateVersionManager(string g, string f, IKnowledgeManagerService service, KBStartupSettings startupSettings = null)
		{
			return;
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AddModels(KBModel kbmodel, KbTemplate kbTemplate)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateKBDatabase(KBConnectionInfo info)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetIndexedDataOnModelUpdate()
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnAfter90Conversion(KBEventArgs args)
		{
			return;
		}

		
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static KnowledgeBase Create(KBConnectionInfo info, bool newKb)
		{
			return null;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateGxwFile(string kbFile)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		internal static GxwFileInfo ReadGxwFile(string kbFile)
		{
			return default;
		}

		

		public partial class OpenOptions
		{
			/// <summary>
			/// Location is the only constructor input; the other options are set through their
			/// properties after construction.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public OpenOptions(string location)
			{
				// Goes through the internal setter, so code outside this assembly can read
				// Location but can set it only through this constructor.
				this.Location = location;
			}

			/// <summary>
			/// These back the option properties below. As fields they start at false or null until
			/// a value is assigned.
			/// </summary>
			private string m_location;
			private bool m_enableMultiuser;
			private bool m_forConversion;
			private ConfirmOpenHandler m_confirmOpen;
			private string m_databaseUser;
			private string m_databasePassword;
			private bool m_avoidIndexing;
			private bool m_avoidStartupUpdate;
			private bool m_autoUpdate;

			public string Location
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
				[MethodImpl(MethodImplOptions.NoInlining)]
				internal set { }
			}

			public bool EnableMultiUser
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return true; }
				[MethodImpl(MethodImplOptions.NoInlining)]
				set { }
			}

			public bool ForConversion
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return true; }
				[MethodImpl(MethodImplOptions.NoInlining)]
				set { }
			}

			public ConfirmOpenHandler ConfirmOpen
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
				[MethodImpl(MethodImplOptions.NoInlining)]
				set { }
			}

			public string DatabaseUser
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
				[MethodImpl(MethodImplOptions.NoInlining)]
				set { }
			}

			public string DatabasePassword
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
				[MethodImpl(MethodImplOptions.NoInlining)]
				set { }
			}

			public bool AvoidIndexing
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return true; }
				[MethodImpl(MethodImplOptions.NoInlining)]
				set { }
			}

			public bool AvoidStartupUpdate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return true; }
				[MethodImpl(MethodImplOptions.NoInlining)]
				set { }
			}

			public bool AutoUpdate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return true; }
				[MethodImpl(MethodImplOptions.NoInlining)]
				set { }
			}
		}

		
		/// <summary>
		/// A private specialization of EventsService, visible only inside KnowledgeBase, that keeps
		/// a reference to its knowledge base in m_kb.
		/// </summary>
		private class EventService : EventsService
		{
			private KnowledgeBase m_kb;

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override bool MatchEventArgument(EventArgs argument)
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Reset()
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsMissingType(Guid typeId)
		{
			return true;
		}

		/// <summary>
		/// Immutable value holding a KB file path plus five descriptive strings. All six fields are
		/// readonly and set only in the constructor, and default(GxwFileInfo) leaves every field
		/// null because no constructor runs.
		/// </summary>
		internal struct GxwFileInfo
		{
			/// <summary>
			/// Only kbFile is required; each other argument takes its declared default when the
			/// caller omits it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public GxwFileInfo(string kbFile, string installationPath = "", string productVersion = "", string friendlyName = "", string friendlyVersion = "", string versionNumber = "")
			{
				this.m_kbFile = kbFile;
				this.m_installationPath = installationPath;
				this.m_productVersion = productVersion;
				this.m_friendlyName = friendlyName;
				this.m_friendlyVersion = friendlyVersion;
				this.m_versionNumber = versionNumber;
			}

			private readonly string m_kbFile;
			private readonly string m_installationPath;
			private readonly string m_productVersion;
			private readonly string m_friendlyName;
			private readonly string m_friendlyVersion;
			private readonly string m_versionNumber;

			public string KbFile
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
			}

			public string InstallationPath
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
			}

			public string ProductVersion
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
			}

			public string FriendlyName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
			}

			public string FriendlyVersion
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
			}

			public string VersionNumber
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return null; }
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static KnowledgeBase Open(OpenOptions options)
		{
			return null;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsMissingType(Jalnora.Udm.Framework.IEntityDescriptor type)
        {
            return true;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EnsureKbKeysAreAdded(OpenOptions openOptions)
		{
			return;
		}

		

		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckConnection(string location)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CheckKbLocation(string kbLocation, KBConnectionInfo connInfo)
		{
			return;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool NeedConversion(string location, out SourceKBVersion version)
		{
			version = default;
			return false;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Convert(SourceKBVersion fromVersion, KBConnectionInfo info)
		{
			return false;
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
        public void Close()
        {
            return;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CloseKBAgents()
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DisposeServices()
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CloseUserDataBases()
		{
			return;
		}

		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReloadModels()
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReloadVersion(KBVersion version)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string CoalesceNull(string name)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsNamedComponentStorable(string name)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddModel(ModelTemplate template, KbTemplate kbTemplate)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetModelTags(KBModel model, ModelTemplate template)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void InternalOpen(KBConnectionInfo info, bool newKB)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RegisterUdmTypes()
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SubscribeServices(BaseDescriptor c)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UnSubscribeServices()
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveInvalidCatch(string location, DateTime timestamp, string name, List<KBConnectionInfo.DorveLiaInfo.Version> versions, int versionId, string server, Guid owner, bool enabled, bool isMultiuser, int retries)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FixVersionsTree(KBConnectionInfo info)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnNewKBOpeningStarted(bool isIncrementalRecovery, bool mustFixVersion, bool mustConvertToModelVersions, bool isConversion, bool upgradeinternalkey)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateKBFileNames()
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBUser LoadKBUser()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBUser LoadKBUser(int userId)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBUser LoadKBUser(string userName)
		{			
			return null;
		}
		
		

		[MethodImpl(MethodImplOptions.NoInlining)]
		private KBUser LoadKBUser(Entity entity)
		{
			return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<Entity> GetEntityByTypeName(Guid type, string name)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<Entity> GetEntityByPartialTypeName(Guid type, string name)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ModelsAreDifferent(KBModel fromModel, KBModel toModel)
		{
			// Delegates the comparison to DiffVersionsHelper; the method is static, so it needs no
			// knowledge base instance of its own.
			return DiffVersionsHelper.ModelsAreDifferent(fromModel, toModel);
		}

		/// <summary>
		/// Whether the model belongs to the trunk version of the knowledge base.
		/// </summary>
		public bool IsModelTrunk(KBModel model)
		{
			// Reads the trunk flag from the model's version, so a null model, or a model whose
			// KBVersion is null, throws NullReferenceException.
			return model.KBVersion.IsTrunk;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyModel(KBModel fromModel, KBModel toModel)
		{
			// Passes default save options; the private overload below is the one given the
			// options.
			this.CopyModel(fromModel, toModel, default(CopyModelSaveOptions));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CopyModel(KBModel fromModel, KBModel toModel, CopyModelSaveOptions saveOpts)
		{
			return;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FullCopyModel(KBModel fromModel, KBModel toModel)
		{
			// Passes default save options and false for preserveTargetPath to the four-argument
			// overload.
			FullCopyModel(fromModel, toModel, default(CopyModelSaveOptions), false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FullCopyModel(KBModel fromModel, KBModel toModel, CopyModelSaveOptions saveOpts, bool preserveTargetPath)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyModelOutputs(KBModel fromModel, KBModel toModel, IEnumerable<int> copyOutputIds)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyEntity(KBModel fromModel, KBModel toModel, EntityKey key)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CopyEntities(KBModel fromModel, KBModel toModel, IEnumerable<EntityKey> entities, DateTime? timestamp)
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntityKey GetKeyStartingAt(EntityKey fromEntity)
		{
			return null;
		}

		/// <summary>
		/// The optional ofType defaults to Guid.Empty, the value that makes the KBModel overload
		/// below skip its type test.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntityKey GetRootCompoundKey(EntityKey model, EntityKey item, Guid ofType = default(Guid))
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntityKey GetRootCompoundKey(KBModel model, EntityKey item, Guid ofType)
		{
			// A non-empty ofType ends the walk as soon as the current key's type matches it,
			// returning that key unchanged. With Guid.Empty the test is skipped and the walk
			// climbs to the top.
			if (ofType != Guid.Empty && model.UdmModel.GetKeyType(item.Type) == ofType)
				return item;
			// Each call climbs two steps: p is the parent root of item, and key is the parent root
			// of p.
			EntityKey p = model.UdmModel.GetParentRoot(item);
			EntityKey key = model.UdmModel.GetParentRoot(p);
			// When p has no parent root, p is the topmost compound and is returned. For example,
			// with an item under A and A at the top, p is A, key is null, and the result is A.
			if(key.IsNull)
				return p;
			// Recursion restarts from the grandparent root, so the ofType test at the top of the
			// next call applies to that key. The intermediate p is returned only through the null
			// check above.
			EntityKey rootCompoundKey = GetRootCompoundKey(model, key, ofType);
			return rootCompoundKey;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EntityKey GetOptimizedRootCompoundKey(KBModel model, EntityKey key, Guid ofType)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal EntityKey GetCompoundKey(EntityKey model, EntityKey item)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityKey> GetAllChildren(KBModel model, EntityKey parentKey, bool stopOnObjectsOfParentType = false)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<EntityKey> GetAllChildren(KBModel model, EntityKey parentKey,
			HierarchyKind hierarchyKind)
		{
			// Converts this library's HierarchyKind to the UDM enum, then delegates to UdmKB along
			// with the model's UDM model.
			return this.UdmKB.GetAllChildren(model.UdmModel, parentKey, KnowledgeBase.ToUdmHierarchyKind(hierarchyKind));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Jalnora.Udm.Architecture.Common.HierarchyKind ToUdmHierarchyKind(HierarchyKind hierarchyKind)
		{
			return default(Jalnora.Udm.Architecture.Common.HierarchyKind);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<ValueTuple<EntityKey, int, string>> GetKeysByName(Guid type, string name)
		{
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<ValueTuple<EntityKey, int, string, string>> GetKeysByPartialName(Guid type, string partialName, bool isVersionable)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Transaction BeginTransaction()
		{
			return null;
		}
		
		/// <summary>
		/// A handle tied to one knowledge base, with a status that can be NotDisposed, Rollbacked
		/// or Committed.
		/// </summary>
		public class Transaction : IDisposable
		{
			readonly KnowledgeBase kb;
			/// <summary>
			/// NotDisposed is the first member, with value zero, so m_status starts as NotDisposed
			/// without any explicit assignment.
			/// </summary>
			enum TransactionStatus
			{
				NotDisposed,
				Rollbacked,
				Committed
			};
			TransactionStatus m_status;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Transaction(KnowledgeBase kb)
			{
				// The constructor is internal, so only this assembly creates transactions. The
				// readonly field fixes the knowledge base for the transaction's whole life.
				this.kb = kb;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Commit()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Rollback()
			{
			}

			/// <summary>
			/// An explicit interface implementation: it can be called only through an IDisposable
			/// reference, such as the one a using block holds, and not as transaction.Dispose().
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			void IDisposable.Dispose()
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Compress()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void FixCheckoutHistoryTimestamp()
		{
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void NotifyBatchOperationStarted(KBModel model, Guid guid)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void NotifyBatchOperationCompleted(KBModel model, Guid guid)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NotifyBatchOperation(EventHandler<BatchOperationEventArgs> eventHandler, KBModel model, Guid guid)
		{
			return;
		}

		/// <summary>
		/// Before and after batch topics form a pair, and NotifyBatchOperation receives the handler
		/// to raise as a parameter. Both events are private, so only the published topic exposes
		/// them.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/BeforeBatchOperation")]
		private event EventHandler<BatchOperationEventArgs> BeforeBatchOperation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}

		[KBEventPublication("event://KnowledgeBase/AfterBatchOperation")]
		private event EventHandler<BatchOperationEventArgs> AfterBatchOperation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}

#region "Events"
#region " KBOpening "
		/// <summary>
		/// A static event, so handlers attach to the type and are not tied to one knowledge base,
		/// unlike the instance events that follow.
		/// </summary>
		public static event EventHandler<OpeningKBEventArgs> KBOpening
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}

#endregion

#region " AttachToKBEvents "
		/// <summary>
		/// EventPublication comes from the CompositeUI event broker: the event is published under
		/// this topic string, so subscribers bind by topic rather than holding this instance.
		/// </summary>
		[EventPublication("event://KnowledgeBase/AttachToEvents")]
		public event EventHandler<KBEventArgs> AttachToKBEvents
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " KBOpened "
		[EventPublication("event://KnowledgeBase/KBOpened")]
		public event EventHandler<KBEventArgs> KBOpened
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " InternalKBCreated (Internal)"
		/// <summary>
		/// The public event name differs from the last segment of its topic; subscribers that go
		/// through the broker must use the topic string.
		/// </summary>
		[EventPublication("event://KnowledgeBase/Internal/InternalKBCreated")]
		public event EventHandler<KBInternalCreationArgs> OnInternalCreated
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " InternalKBOpened (Internal)"
		[EventPublication("event://KnowledgeBase/Internal/InternalKBOpened")]
		public event EventHandler<InternalKBOpenedEventArgs> InternalKBOpened
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " KBInitializing"
		[EventPublication("event://KnowledgeBase/KBInitializing")]
		public event EventHandler<KBEventArgs> KBInitializing
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " KBBuilding "
		/// <summary>
		/// Uses the KB-specific publication attribute instead of the broker's EventPublication,
		/// with its own topic string.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/KBBuilding")]
		public event EventHandler<KBBuildingEventArgs> KBBuilding
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " BeforeCreateKB"
		[KBEventPublication("event://KnowledgeBase/BeforeCreateKB")]
		public event EventHandler<KBCreateEventArgs> BeforeCreateKB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " AfterCreateKB"
		[KBEventPublication("event://KnowledgeBase/AfterCreateKB")]
		public event EventHandler<KBEventArgs> AfterCreateKB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " BeforeCloseKB"
		[EventPublication("event://KnowledgeBase/BeforeCloseKB")]
		public event EventHandler<KBEventArgs> BeforeCloseKB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " AfterCloseKB"
		/// <summary>
		/// Carries plain EventArgs, unlike the KBEventArgs of the other lifecycle events, so
		/// handlers get no knowledge-base reference from the argument.
		/// </summary>
		[EventPublication("event://KnowledgeBase/AfterCloseKB")]
		public event EventHandler<System.EventArgs> AfterCloseKB
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " CreatingModel "
		[KBEventPublication("event://KnowledgeBase/CreatingModel")]
		public event EventHandler<KBModelEventArgs> CreatingModel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " CopyingModel "
		[KBEventPublication("event://KnowledgeBase/CopyingModel")]
		public event EventHandler<CopyModelEventArgs> ModelCopying
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " AfterCopyModel "
		[KBEventPublication("event://KnowledgeBase/AfterCopyModel")]
		public event EventHandler<CopyModelEventArgs> ModelCopied
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " VersionCreated "
		/// <summary>
		/// The topic names CreatingKBDevelopmentVersion while the event is named VersionCreated;
		/// broker subscribers must match the topic string.
		/// </summary>
		[KBEventPublication("event://KnowledgeBase/CreatingKBDevelopmentVersion")]
		public event EventHandler<KBVersionEventArgs> VersionCreated
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " EnvironmentChanged (Internal)"
		[KBEventPublication("event://KnowledgeBase/KBEnvironmentChanged")]
		public event EventHandler<KBEnvironmentEventArgs> EnvironmentChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " MissingType "
		[EventPublication("event://KnowledgeBase/MissingEntityTypeInKB")]
		public event EventHandler<KBMissingTypeEventArgs> MissingTypeEvent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " After90Conversion "
		[EventPublication("event://KnowledgeBase/After90Conversion")]
		public event EventHandler<KBEventArgs> After90Conversion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion

#region " AfterRollback (Internal)"
		[KBEventPublication("event://KnowledgeBase/Internal/AfterRollback")]
		public event EventHandler<KBEventArgs> AfterRollback
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add { return; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove { return; }
		}
#endregion
#endregion
	}
}
