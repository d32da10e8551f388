using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Diagnostics;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Framework.Helpers;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Helpers;
using Jalnora.Common;

namespace Jalnora.Udm.Framework
{
	public partial class Entity : 
		PropertiesObject, 
		IEntityInternals,
		IEntityDeserializationStatus
	{
		public const string KMWGuid = "guid";
		public const string KMWType = "type";
		public const string KMWName = "name";
		public const string KMWDescription = "description";
		public const string KMWUser = "user";

		public const string PropertyFolder = "Folder";
		public const string PropertyParentType = "FolderType";
		public const string PropertyParentId = "FolderId";
		public const string PropertyParentGuid = "FolderGuid";

		public const int MaxNameLength = 128;

		private static readonly Regex s_StandardNameRegex = new Regex("", RegexOptions.IgnoreCase);
		private static readonly Regex s_ValidateNameRegex = new Regex("", RegexOptions.IgnoreCase);

		internal static byte[] DATA_HEADER = new byte[] { 1, 2, 3, 4 };
		internal static byte[] DATA_HEADER_V1 = ArrayUtils.Concat<byte>(DATA_HEADER, new byte[] { 0, 1 });

		private static CompressionMap s_CompressionMap;

		private Modification m_Modifications;
		private WeakReference<UdmKnowledgeBase> m_KB;
		private WeakReference<Model> m_Model;
		private IModelEntityVersion m_UdmModelVersion;
		private readonly IEntityType m_UdmType;
		private int m_SpecificVersion;
		private EntityKey m_Key;
		private readonly StackedFlag m_PreserveMode = new StackedFlag();
		private Mode m_Mode;
		private Guid m_Guid;
		private bool m_DeserializedData;
		private bool m_DeserializedProperties;

		private List<Entity> CategoryCache { get; set; }

		[KmwElement(Name = KMWGuid, Type = KmwElementType.Attribute)]
		public virtual Guid Guid
		{
			get
			{
				// A new or placeholder entity reports its locally held Guid. Any other entity maps
				// the stored Guid through the type mapper for its version.
				if (InternalMode == Mode.New || Key.IsPlaceholder)
				{
					return m_Guid;
				}
				return TypeMapper.Map(UdmVersion.Key, UdmEntity.Key.GUID);
			}
			set
			{
				m_Guid = value;
				// The stored key and the entity key are updated only while the underlying object
				// is new. After that, a set changes only the local field.
				if (UdmEntity.IsNew)
                {
					UdmEntity.Key.GUID = value;
					Key.GUID = value;
                }
			}
		}

		protected EntityKey EntityParentKey
		{
			get
			{
				// Assumes the model object is composite. If it is not, obj is null and HasParent
				// throws, unlike GetEntityParentTypeId, which checks for null.
				IUdmCompositeObject obj = Model.GetObject(UdmEntity) as IUdmCompositeObject;
				if (obj.HasParent)
				{
					return new EntityKey(obj.Parent.Type.GUID, obj.Parent.GUID);
				}
				return null;
			}
		}

		protected internal Guid EntityParentType
		{
			get
			{
				IUdmCompositeObject obj = Model.GetObject(UdmEntity) as IUdmCompositeObject;
				if (obj.HasParent)
				{
					return TypeMapper.Map(UdmVersion.Key, obj.Parent.Type.Key.GUID);
				}
				return Guid.Empty;
			}
			set
			{
				// The parent key is built from the requested parent type and this entity's own
				// Guid.
				GuidKey parentKey = new GuidKey(KB.UdmEntityTypes.Get(g => g.Key.Equals(value)).GetKey(), Key.GUID);
				GuidKey entityKey = new GuidKey(UdmType.GetKey(), Key.GUID);
				// The parent changes only if the entity's version lock is acquired. Otherwise the
				// set does nothing, without any error. The unlock in finally holds even when
				// DoChangeParent throws.
				if (KB.UdmVersionChanger.Lock(entityKey))
				{
					try
					{
						UdmEntity.DoChangeParent(parentKey);
					}
					finally
					{
						KB.UdmVersionChanger.Unlock(entityKey);
					}
				}
			}
		}

		protected internal int EntityParentId
		{
			get
			{
				IUdmCompositeObject obj = Model.GetObject(UdmEntity) as IUdmCompositeObject;
				if (obj.HasParent)
				{
					return obj.Parent.ID;
				}
				return 0;
			}
			set
			{
				// In debug builds these asserts check that a parent type is already set, and that
				// a nonzero id exists for that type. A value of 0 skips the existence check.
				Debug.Assert(GetEntityParentTypeId() != 0, "The 'Entity type' is not set.");
				Debug.Assert((value == 0) || UdmEntity.Model.Exists(new GuidKey(UdmEntity.Model.EntityTypes.Get(key => key.Equals(GetEntityParentTypeId())).GetKey(), value)), "The entity parent 'Id' doesn't exist.");
				EntityKey parentKey = new EntityKey(GetEntityParentTypeId(), value);
                GuidKey entityKey = new GuidKey(UdmType.GetKey(), Key.GUID);
				if (KB.UdmVersionChanger.Lock(entityKey))
				{
					try
					{
						UdmEntity.DoChangeParent(new GuidKey(parentKey.GetUdmEntityTypeKey(UdmEntity.Model), parentKey.Id));
					}
					finally
					{
						KB.UdmVersionChanger.Unlock(entityKey);
					}
				}
			}
		}

		internal int GetEntityParentTypeId()
		{
			IUdmCompositeObject obj = Model.GetObject(UdmEntity) as IUdmCompositeObject;
			if (obj != null && obj.HasParent)
			{
				return obj.Parent.Type.ID;
			}
			return 0;
		}

		[KmwElement(Name = KMWName, Type = KmwElementType.Attribute)]
		public virtual string Name
		{
			get
			{
				return UdmEntity.Name;
			}
			set
			{
				// A null name is ignored. Other names go to Rename without validation; call
				// ValidateName to check them.
				if (value != null)
				{
					UdmEntity.Rename(value);
				}
			}
		}

        [KmwElement(Name = KMWType, Type = KmwElementType.Attribute)]
        public Guid Type
		{
			get
			{
				return UdmEntity.Type.GUID;
			}
		}

		[KmwElement(Name = KMWDescription, Type = KmwElementType.Attribute)]
		public virtual string Description { get; set; }

		public DateTime Timestamp =>
            UdmVersion.VersionTimeStamp;

		public int TypeVersionId
		{
			get { return UdmVersion.TypeDefinition.Version; }
			set { UdmVersion.TypeDefinition.Version = value; }
		}

		internal bool UseSettedUser { get; private set; }

		public int UserId
		{
			get
			{
				return UdmVersion.User.ID;
			}
			protected set
			{
				// The set clears UseSettedUser, and the current user changes only when the id
				// differs and resolves to a known user. An unknown id leaves the current user
				// unchanged.
				UseSettedUser = false;

				EntityKey currentUser = Model.UserManager.GetCurrentUser();
				if (currentUser.Id != value)
				{
					EntityKey userToSet = Model.UserManager.GetUserFromId(value);
					if (userToSet != null)
					{
						Model.UserManager.SetCurrentUser(userToSet.Guid);
					}
				}
			}
		}

		protected void ResetAssignedUser()
		{
			// Re-sets the current user on the model, except when a user was explicitly assigned.
			// An entity whose model has been collected is skipped.
			if (!UseSettedUser && Model != null)
			{
				Model.UserManager.SetCurrentUser(Model.UserManager.GetCurrentUser().Guid);
			}
		}

		public Entity User
		{
			get
			{
				Entity result = null;
				int id = UserId;
				// An id of 0 or less, or an id that does not resolve to a user, returns null.
				if (id > 0)
				{
					EntityKey userKey = Model.UserManager.GetUserFromId(id);
					if (userKey != null)
					{
						result = Model.Objects.Get(userKey);
					}
				}
				return result;
			}
		}

		[KmwElement(Name = KMWUser, Type = KmwElementType.Attribute)]
		public string UserName
		{
			get
			{
				return UdmVersion.User.Description;
			}
		}

		public string Comment => Model.GetRecentComment();

		protected readonly object m_Lock = new object();    

		/// <summary>Gets a value indicating whether the entity is fully initialized </summary>
		protected bool IsReady
		{
			get { return m_DeserializedData && m_DeserializedProperties; }
		}

		public event EventHandler<EntityEventArgs> AfterModified;

		public event EventHandler<EntityEventArgs> AfterSave;
		public event EventHandler<EntityEventArgs> BeforeSave;

		/// <summary>Makes sure that deserialization has been made.</summary>
		protected void EnsureDeserialization()
		{
			// Uses the same lock as other deserialization callers, so that data is initialized
			// before properties, each only once.
			lock (m_Lock)
			{
				if (!m_DeserializedData)
				{
					InitializeData();
					m_DeserializedData = true;
				}

				if (ShouldDeserializeProperties())
				{
					// The flag is set before DeserializeProperties runs, so any property access
					// made during it does not enter this step again.
					m_DeserializedProperties = true;
					DeserializeProperties();
				}
			}
		}

		/// <summary>Inits lazy-initialized data members that are mandatory prior to entity deserialization.</summary>
		protected virtual void InitializeData()
		{
		}

		protected virtual void DeserializeData(byte[] data)
		{
			using (MemoryStream ms = new MemoryStream(data))
			{
				DeserializeData(Jalnora.Common.BinaryStream.FromStream(ms));
			}
		}

		/// <summary>Deserializes entity data from a stream.</summary>
		/// <param name="data">Data to deserialize from.</param>
		/// <returns>True if final data position reached.</returns>
		protected virtual bool DeserializeData(Jalnora.Common.BinaryStream data)
		{
			return true;
		}

		/// <summary>Deserializes the entity properties.</summary>
		protected virtual void DeserializeProperties()
		{
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
        {
            // While preserve mode is on, changing a property does not mark the entity as modified.
            if (!PreserveMode.Enabled)
            {
                SetModeModified(Modification.Property, null);
            }

            base.OnPropertyValueChanged(args);
        }

		protected bool ShouldDeserializeProperties()
		{
			return m_DeserializedData && !m_DeserializedProperties;
		}

		/// <summary>Creates a new entity.</summary>
		/// <param name="kb">The knowledge base containing the entities.</param>
		/// <param name="typeId">Entity type.</param>
		public Entity(UdmKnowledgeBase kb, Guid typeId)
			: this(kb, null, typeId)
		{
		}

		internal Entity(UdmKnowledgeBase kb, Model model, Guid typeId)
        {
            Debugging.AssertThrow(typeId != Guid.Empty, "The type id is empty.");
            m_KB = new WeakReference<UdmKnowledgeBase>(kb);
            if (model != null)
            {
                Model = model;
            }
            // The key is built before the model is set in the two-argument path, so the model
            // passed here may be null.
            Key = new EntityKey(typeId, model);
            EntityType entityType = EntityType.GetTypeDefinition(typeId, kb);
            Debugging.AssertThrow(entityType != null, "TypeId not valid: " + typeId);
            // A new underlying entity gets its first model entity and current version here.
            // Construction throws if either is missing.
            UdmEntity = KB.UdmEntities.Create(entityType.TypeDefinition, null);
            // The user must be reset before the current version is read, so that the version is
            // attributed to the active user.
            ResetAssignedUser();
            UdmVersion = UdmEntity.CurrentVersion;
            IUdmModelEntity udmModelEntity = UdmEntity.ModelEntities.FirstOrDefault();
            Debugging.AssertThrow(udmModelEntity != null, "The modelEntity object can't be null");
            UdmModelVersion = udmModelEntity.GetCurrentVersion(true);
            Debugging.AssertThrow(UdmModelVersion != null, "The modelEntityVersion object can't be null");
        }

		/// <summary>
		/// Create an UDM entity object
		/// </summary>
		/// <param name="model">A model to store the entity.</param>
		/// <param name="entity">The UDM entity.</param>
		internal Entity(Model model, IUdmEntity entity)
		{
			Model = model;
			m_KB = new WeakReference<UdmKnowledgeBase>(model.KB as UdmKnowledgeBase);
			Key = new EntityKey(entity.Type.GUID, entity.GUID);
			UdmEntity = entity;
			UdmVersion = entity.CurrentVersion;
		}

		/// <summary>
		/// Create an UDM entity object
		/// </summary>
		/// <param name="model">A model to store the entity.</param>
		/// <param name="modelEntityVersion">The model entity version.</param>
		internal Entity(Model model, IModelEntityVersion modelEntityVersion)
            : this(model, modelEntityVersion.UdmEntityVersion.Owner)
        {
            UdmModelVersion = modelEntityVersion;
        }

		/// <summary>
		/// Create an UDM entity object
		/// </summary>
		/// <param name="owner">A model to store the entity.</param>
		/// <param name="entityVersion">The entity version.</param>
		internal Entity(Model owner, IEntityVersion entityVersion)
            : this(owner, entityVersion.UdmEntity)
        {
            UdmVersion = entityVersion;
        }

		/// <summary>
		/// Create an UDM entity object
		/// </summary>
		/// <param name="owner">A model to store the entity.</param>
		/// <param name="type">An entity type.</param>
		internal Entity(Model owner, IEntityType type)
        {
            Debugging.AssertThrow(type != null, "Type must not be NULL");
            Model = owner;
            m_KB = new WeakReference<UdmKnowledgeBase>(owner.KB as UdmKnowledgeBase);
            m_UdmType = type;
            Key = new EntityKey(type.GetKey(), owner);
            UdmEntity = KB.UdmEntities.Create(type.TypeDefinition, null);
            ResetAssignedUser();
            UdmVersion = UdmEntity.CurrentVersion;
            IUdmModelEntity udmModelEntity = UdmEntity.ModelEntities.FirstOrDefault();
            // A missing model entity gives null here, and the assert below then throws.
            UdmModelVersion = udmModelEntity?.GetCurrentVersion(true);
            Debugging.AssertThrow(UdmModelVersion != null, "The modelEntityVersion object can't be null");
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Jalnora.Udm.Framework.Entity"/> class using the specified typeId.
		/// This constructor is used internally for PropertiesObject, which requires this constructor.
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="typeId"></param>
		public Entity(Model owner, Guid typeId)
			: this(owner.KB as UdmKnowledgeBase, owner, typeId)
		{
		}

		public EntityKey Key
		{
			get
			{
				return m_Key;
			}
			internal set
			{
				m_Key = value;
			}
		}

		public Model Model
		{
			get
			{
				Model model;
				if (m_Model != null && m_Model.TryGetTarget(out model))
				{
					return model;
				}
				return null;
			}
			internal set
			{
				m_Model = new WeakReference<Model>(value);
			}
		}

		protected internal UdmKnowledgeBase KB
		{
			get
			{
				UdmKnowledgeBase kb;
				if (m_KB != null && m_KB.TryGetTarget(out kb))
				{
					return kb;
				}
				return null;
			}
		}

        #region Properties

        /// <summary>Gets the entity id.</summary>
        public int Id
        {
            get
            {
                return Key.Id;
            }
            protected internal set
            {
                Key.Id = value;
            }
        }

		/// <summary>Gets or sets whether the entity has pending modifications.</summary>
		public bool Dirty
		{
			get
			{
				return m_Modifications != Modification.None;
			}
			set
			{
				// Setting true adds an Unknown modification. Setting false clears all flags but
				// leaves the mode as it is.
				if (value)
				{
					SetModeModified(Modification.Unknown, null);
				}
				else
				{
					m_Modifications = Modification.None;
				}
			}
		}

		/// <summary>Gets the preserve mode.</summary>
		protected StackedFlag PreserveMode
		{
			get { return m_PreserveMode; }
		}

		/// <summary>Gets or sets the internal entity mode.</summary>
		internal Mode InternalMode
		{
			get { return m_Mode; }
			set { m_Mode = value; }
		}

		/// <summary>Gets or sets the entity mode.</summary>
		public virtual Mode Mode
		{
			get { return InternalMode; }
			set { InternalMode = value; }
		}

		/// <summary>Gets the modifications of the entity since it was loaded (or saved).</summary>
		public Modification Modifications
		{
			get { return m_Modifications; }
		}

		#endregion // End Properties

		/// <summary>
		/// Sets the modification flags AND sets the modified mode (if not already modified).
		/// </summary>
		/// <param name="modification">The modifications to set.</param>
        protected void SetModeModified(Modification modification)
        {
            SetModeModified(modification, null);
        }

		/// <summary>
		/// Sets the modification flags AND sets the modified mode (if not already modified).
		/// </summary>
		/// <param name="modification">The modifications to set.</param>
        protected void SetModeModified(Modification modification, object data)
        {
            // With && binding tighter than ||, this reads as (modification is set AND the mode is
            // neither Unknown nor Deleted AND preserve mode is off) OR (a Category change while
            // the mode is Unknown and preserve mode is on). In both cases the flags below are
            // merged even when the mode does not change.
            if (modification != Modification.None &&
                (InternalMode != Mode.Unknown && InternalMode != Mode.Deleted && !PreserveMode.Enabled) ||
                modification == Modification.Category && InternalMode == Mode.Unknown && PreserveMode.Enabled)
            {
                Mode = Mode.Modified;
            }

            InternalSetModeModified(modification, data);
        }

		protected virtual void InternalSetModeModified(Modification modification, object data)
		{
			m_Modifications |= modification;
		}

		/// <summary>Gets the stored version of the entity.</summary>
		protected int CurrentStoredVersion
		{
			get { return GetCurrentStoredVersion(); }
		}

		internal virtual int GetCurrentStoredVersion()
		{
			return UdmVersion != null ? UdmVersion.VersionIndex : 0;
		}

		/// <summary>Gets the Udm key of the entity.</summary>
		internal EntityVersionKey EntityVersionKey
		{
			get
			{
				return EntityKeyHelpers.CreateEntityVersionKey(UdmEntity.Type.GUID, UdmEntity.GUID);
			}
		}

		/// <summary>Gets the EntityVersion of the entity</summary>
		internal IEntityVersion EntityVersion
		{
			get { return UdmVersion; }
		}

		/// <summary>Gets the Udm object of the entity.</summary>
		internal IUdmEntity UdmEntity
		{
			get;
			set;
		}

		/// <summary>Gets the EntityVersion  of the entity</summary>
		internal IEntityVersion UdmVersion
		{
			get;
			set;
		}

		/// <summary>Gets the model entity version of the entity.</summary>
		internal IModelEntityVersion UdmModelVersion
		{
			get { return m_UdmModelVersion; }
			set { m_UdmModelVersion = value; }
		}

		/// <summary>Gets or sets the specific version number of the entity.</summary>
		internal int SpecificVersion
		{
			get { return m_SpecificVersion; }
			set { m_SpecificVersion = value; }
		}

		/// <summary>
		/// Returns the entity version id corresponding to the current version of the current model.
		/// </summary>
		public int VersionId
		{
			get { return GetCurrentStoredVersion(); }
		}

		/// <summary>
		/// Gets the entity type id.
		/// </summary>
		internal int TypeId
		{
			get { return Key.UdmTypeId; }
			set
			{
				// Changing the type resets the type version to 0 and marks the entity as modified.
				// Setting the same value does nothing.
				if (Key.UdmTypeId != value)
				{
					Key.UdmTypeId = value;
					TypeVersionId = 0;
					SetModeModified(Modification.Property, null);
				}
			}
		}

		/// <summary>
		/// Gets an object that represents the entity type.
		/// </summary>
		internal IEntityType UdmType
		{
			get
			{
				// The type passed at construction takes precedence over the type of the current
				// version.
				return m_UdmType ?? UdmVersion.Type;
			}
		}

		#region Name validation

		public static bool ValidateStandardName(string name)
		{
			// Null, empty and names over 128 characters fail before the regex is tried.
			return !string.IsNullOrEmpty(name) && name.Length <= MaxNameLength && MatchesNameRegEx(name);
		}

		/// <summary>
		/// Every character that is not a letter, digit or underscore is replaced. The prefix is
		/// added when the name does not start with a letter or underscore, and the result is cut to
		/// 128 characters. For example, with "_" as replacement and "x" as prefix, "9 a" becomes
		/// "x9_a".
		/// </summary>
		public static string MakeValidName(string name, string replacement, string prefix)
		{
			if (string.IsNullOrEmpty(name))
			{
				// Null or empty input returns only the prefix, which is not checked or cut.
				return prefix;
			}

			StringBuilder result = new StringBuilder();
			foreach (char c in name)
			{
				if (char.IsLetterOrDigit(c) || c == '_')
				{
					result.Append(c);
				}
				else
				{
					result.Append(replacement);
				}
			}

			string validName = result.ToString();
			if (validName.Length == 0 || !(char.IsLetter(validName[0]) || validName[0] == '_'))
			{
				validName = prefix + validName;
			}

			if (validName.Length > MaxNameLength)
			{
				validName = validName.Substring(0, MaxNameLength);
			}
			return validName;
		}

		public static bool MatchesNameRegEx(string name)
		{
			return name != null && s_StandardNameRegex.IsMatch(name);
		}

		/// <summary>Validates the entity name.</summary>
		/// <exception cref="ArgumentException">The name is not valid or is already used.</exception>
		public void ValidateName()
		{
			// A subclass can turn validation off entirely. The uniqueness check runs only after
			// the format check passes.
			if (!ShouldValidateName())
			{
				return;
			}

			if (!ValidateNameString(Name))
			{
				throw new ArgumentException(ValidNameExpressionMessage());
			}

			Entity conflictingEntity;
			if (!ValidateUniqueName(Name, out conflictingEntity))
			{
				throw new ArgumentException(string.Format("An object named '{0}' already exists.", conflictingEntity?.Name ?? Name));
			}
		}

		/// <summary>Validates a name for this entity, as ValidateName does for its own.</summary>
		/// <exception cref="Exceptions.EntityInvalidNameException">The name is not valid or is already used.</exception>
		public void ValidateName(string name)
		{
			if (!ShouldValidateName())
			{
				return;
			}

			if (!ValidateNameString(name))
			{
				throw new Exceptions.EntityInvalidNameException(ValidNameExpressionMessage(), name, string.IsNullOrEmpty(name) ? Exceptions.EntityInvalidNameException.Reason.Empty : Exceptions.EntityInvalidNameException.Reason.InvalidChars);
			}

			Entity conflictingEntity;
			if (!ValidateUniqueName(name, out conflictingEntity))
			{
				throw new Exceptions.EntityInvalidNameException(string.Format("An object named '{0}' already exists.", name), name, Exceptions.EntityInvalidNameException.Reason.Duplicated);
			}
		}

		protected virtual bool ShouldValidateName()
		{
			return true;
		}

		internal virtual bool HasNamespace()
		{
			return false;
		}

		protected virtual bool ValidateNameString(string name)
		{
			return !string.IsNullOrEmpty(name) && name.Length <= MaxNameLength && RegexValidateName.IsMatch(name);
		}

		protected virtual string ValidNameExpressionMessage()
		{
			return string.Format("The name must match the expression '{0}'.", RegexValidateName);
		}

		public string GetSignificantName()
		{
			return GetSignificantName(this);
		}

		public static string GetSignificantName(Entity entity)
		{
			return GetSignificantName(entity.SignificantNameLength, entity.Name);
		}

		public static string GetSignificantName(int significantLength, string name)
		{
			// A length of zero or less, or a name already within the length, returns the name
			// unchanged. For example, (3, "abcdef") gives "abc".
			if (name == null || significantLength <= 0 || name.Length <= significantLength)
			{
				return name;
			}
			return name.Substring(0, significantLength);
		}

		public virtual int SignificantNameLength
		{
			get { return MaxNameLength; }
		}

		public bool IsValidPartialName(string name, int significantLength)
		{
			return ValidateNameString(GetSignificantName(significantLength, name));
		}

		protected bool ValidateUniqueName(string name, out Entity conflictingEntity)
		{
			return ValidateUniqueName(name, null, SignificantNameLength, out conflictingEntity);
		}

		protected virtual bool ValidateUniqueName(string name, string @namespace, int significantLength, out Entity conflictingEntity)
		{
			conflictingEntity = null;
			return true;
		}

		protected virtual Regex RegexValidateName
		{
			get { return GetValidateNameRegEx(); }
		}

		public static Regex GetValidateNameRegEx()
		{
			return s_ValidateNameRegex;
		}

		#endregion

		#region Methods

		/// <summary>Loads entity data stored on disk.</summary>
		/// <param name="entity">The entity to load data in.</param>
		/// <param name="key">The entity key.</param>
		/// <exception cref="KeyNotFoundException">The entity is not found or has no Guid.</exception>
		public static void Load(Entity entity, EntityKey key)
		{
			Model model = entity.Model;

		    // The lookup uses the entity's current version index, not a version carried in the
		    // key.
		    var entityVersionStorage = model.Storage.GetEntityVersion(key.UdmTypeId, key.UdmEntityId, entity.VersionId);
			if (entityVersionStorage == null)
            {
                throw new KeyNotFoundException(key.ToString());
            }
            
            byte[] compressedData = entityVersionStorage.CompressedData;

		    // Empty stored data skips decompression and leaves the entity's data members at their
		    // defaults.
		    if (compressedData.Length > 0)
		    {
		        byte[] data = (byte[])model.KB.CompressionStream.Decompress(compressedData);
		        entity.DeserializeData(data);
		    }

			// Marks the data as loaded and the properties as not yet loaded, so the next property
			// access deserializes the properties.
			entity.m_DeserializedData = true;
            entity.m_DeserializedProperties = false;
			entity.CategoryCache = null;
			entity.Id = key.Id;
			entity.Mode = Mode.Valid;
			entity.m_Modifications = Modification.None;
		}

		/// <summary>Saves entity data to disk.</summary>
		/// <param name="preferences">The save preferences.</param>
		internal virtual void Save(SavePreferences preferences)
		{
			EntityEventArgs args = new EntityEventArgs(this);
			OnBeforeSaveEntity(args);
			try
			{
				// Only new entities push their locally set Guid into the key, and this happens
				// before the header is written.
				if (InternalMode == Mode.New)
				{
					SetUdmEntityGuid();
				}
				SaveHeader(preferences);
				SaveCrossReferences();
			}
			catch
			{
				OnAfterSaveEntityFailed(args);
				throw;
			}

			// The entity becomes Valid and clean only after the header and the cross-references
			// were written without error.
			InternalMode = Mode.Valid;
			m_Modifications = Modification.None;
			OnAfterSaveEntity(args);
		}

		/// <summary>Saves the references set in the entity data.</summary>
		internal void SaveCrossReferences()
		{
			SaveExternalReferences(GetReferencesFromData().OfType<EntityReferenceTo>());
		}

		/// <summary>Saves a component of the current entity.</summary>
		/// <param name="component">The component entity.</param>
		protected void SaveInComposition(Entity component)
		{
			component.Compound = this;
			component.Save();
		}

		protected virtual void OnBeforeSaveEntity(EntityEventArgs args)
		{
			if (BeforeSave != null)
			{
				BeforeSave(this, args);
			}
		}

		/// <summary>Saves the entity header informations to disk.</summary>
		public virtual void SaveHeader()
		{
			SaveHeader(new SavePreferences(SaveFlags.Normal));
		}

		/// <summary>Saves the entity header informations to disk.</summary>
		/// <param name="preferences">The save preferences.</param>
		public virtual void SaveHeader(SavePreferences preferences)
		{
			UdmEntity.ChangeNameOfCurrentVersion(Name);
		}

		internal virtual void SetUdmEntityGuid()
		{
			// An empty Guid leaves the Guid generated at creation in place.
			if (m_Guid != Guid.Empty)
			{
				UdmEntity.Key.GUID = m_Guid;
				Key.GUID = m_Guid;
			}
		}

		protected virtual byte[] SerializeData()
		{
			return new byte[0];
		}

		protected virtual void OnAfterSaveEntity(EntityEventArgs args)
		{
            if (AfterSave != null)
            {
                AfterSave(this, args);
            }

            if (args.BuildModelLoader)
            {
                UdmModelLoader modelLoader = args.ModelLoader;
                if (modelLoader != null)
                {
                    modelLoader.Save(this);
                }
            }
        }

		protected virtual void OnAfterSaveEntityFailed(EntityEventArgs args)
		{
		}

		public virtual void Save()
		{
			Save(new SavePreferences(SaveFlags.Normal));
		}

		public virtual void Delete()
		{
			Delete(true);
		}

		/// <summary>Called when the entity is deleted.</summary>
		/// <param name="deleteComponentEntities">If true, also delete the component entities. Not all plug-ins behave the same way. For example:
		/// With VBasic code (a composite), delete the component vbasic code
		/// With a domain, just delete the domain and don't care with components (attribute)
		/// With a namespace and namespace item, just delete the namespace and don't care with components 
		/// </param>
		protected virtual void Delete(bool deleteComponentEntities)
		{
			UdmEntity.Delete();
			InternalMode = Mode.Deleted;
		}

		/// <summary>Delete a category from the current entity</summary>
		/// <param name="category">The category entity.</param>
		public bool RemoveCategory(Entity category)
		{
			bool removed = false;
			IUdmCategory udmCategory = this.UdmEntity as IUdmCategory;
			if (udmCategory == null)
			{
				throw new InvalidOperationException("The object is not a Category Holder");
			}

			IUdmCategory udmCategoryToRemove = category.UdmEntity as IUdmCategory;
			if (udmCategoryToRemove == null)
			{
				throw new InvalidOperationException("The category argument is not a Category Entity");
			}

			if (udmCategory.Categories.Contains(udmCategoryToRemove))
			{
				udmCategory.RemoveCategory(udmCategoryToRemove);
				// Cached category entries are removed by entity equality, which compares keys.
				CategoryCache?.RemoveAll(otherCategory => otherCategory.Equals(category));
				removed = true;
			}
			return removed;
		}

		/// <summary>Gets all the references of the entity.</summary>
		public IEnumerable<EntityReference> GetReferences()
		{
			return GetEntityReferences(ReferenceSource.All);
		}

		/// <summary>
		/// Gets the references that have a particular entity as target.
		/// </summary>
		public IEnumerable<EntityReference> GetReferencesTo()
		{
			IUdmModelCrossReferences references = (this.Model.KB as IUdmKnowledgeBase).CrossReferences;
			foreach (IModelCrossReferenceTo reference in references.GetCrossReferencesTo(this.UdmModelVersion))
			{
				yield return new EntityReferenceTo(this, Model, reference);
			}
		}

		/// <summary>
		/// Gets the references struct that have a particular entity as target.
		/// </summary>
		public IEnumerable<EntityReference> GetReferencesTo(int linkType)
		{
			foreach (EntityReference reference in GetReferencesTo())
			{
				// ReferenceType.All as the link type matches every reference.
				if (reference.Type == linkType || linkType == (int)ReferenceType.All)
				{
					yield return reference;
				}
			}
		}

		/// <summary>
		/// Gets the references from the body (properties set by code) of the entity
		/// </summary>
		protected virtual IEnumerable<EntityReference> GetReferencesFromData()
		{
			// The base class has no references in its data, so this enumerates nothing. Subclasses
			// override it.
			IEnumerable<EntityReference> yieldReturnValue = new EntityReference[0];
			foreach (EntityReference reference in yieldReturnValue)
			{
				yield return reference;
			}
		}

		/// <summary>
		/// Save in database non automatic cross references set by plugins (e.g GXScript for languages when a ResId is associated with several commands source. ref. 92253).
		/// For serialization: must be called by plugins, pluginsExtension, writers and BL to update the model. IT saves the link types (DesignTime, Default, Dependency, Resource, RuntimeData...)
		/// Each time this method is called, all references (links to entities) are purged: dependency flags are lost (redeployed/deployable/impact/ignored)
		/// </summary>
		public void SaveExternalReferences(IEnumerable<EntityReferenceTo> references)
		{
			SaveExternalReferences(references, null);
		}

		/// <summary>
		/// Save in database non automatic cross references set by plugins (e.g GXScript for languages when a ResId is associated with several commands source. ref. 92253).
		/// For serialization: must be called by plugins, pluginsExtension, writers and BL to update the model. IT saves the link types (DesignTime, Default, Dependency, Resource, RuntimeData...)
		/// Each time this method is called, all references (links to entities) are purged: dependency flags are lost (redeployed/deployable/impact/ignored)
		/// </summary>
		public void SaveExternalReferences(IEnumerable<EntityReferenceTo> references, IEnumerable<ReferenceType> deleteOldRefsOfType)
		{
		}

		#endregion // End Methods

		#region Categories

		/// <summary>
		/// Adds a category to the current category holder. This method returns true if success otherwise false (e.g the category is already added).
		/// This method throws InvalidOperationException when the category cannot be added
		/// </summary>
		/// <param name="category">A category entity.</param>
		/// <exception cref="InvalidOperationException">If the entity is not a category holder</exception>
		public virtual bool AddCategory(Entity category)
		{
			bool added = false;
			IUdmCategory udmCategory = this.UdmEntity as IUdmCategory;
			if (udmCategory == null)
			{
				throw new InvalidOperationException("The object is not a Category Holder");
			}

			IUdmCategory udmCategoryToAdd = category.UdmEntity as IUdmCategory;
			if (udmCategoryToAdd == null)
			{
				throw new InvalidOperationException("The category argument is not a Category Entity");
			}

			if (!udmCategory.CanAddCategory(udmCategoryToAdd))
			{
				throw new InvalidOperationException();
			}

			// Workaround to correctly manage UDM event when
			// the node is being created
			if (this.m_Mode == Mode.New)
			{
				this.m_Mode = Mode.Unknown;

				this.Save();
			}

			// Adding the same category twice does nothing and returns false. The cache is updated
			// only if it was already built.
			if (!udmCategory.Categories.Contains(udmCategoryToAdd))
			{
				udmCategory.AddCategory(udmCategoryToAdd);
				CategoryCache?.Add(category);
				added = true;
			}
			return added;
		}

		public System.Collections.Generic.IEnumerable<Entity> Categories
		{
			get
			{
				// The cache is built once from the underlying categories and wraps each one in a
				// new base Entity, which the model may construct into its own category. Load and Reload clear it.
				if (CategoryCache == null)
				{
					List<Entity> categories = new List<Entity>();
					IUdmCategory udmCategory = UdmEntity as IUdmCategory;
					if (udmCategory != null)
					{
						foreach (IUdmCategory udmChild in udmCategory.Categories)
						{
							categories.Add(Model.ConstructCategory(new Entity(Model, (IUdmEntity)udmChild)));
						}
					}
					CategoryCache = categories;
				}
				return CategoryCache;
			}
		}

		/// <summary>
		/// Creates a new entity of the same type as the current object.
		/// </summary>
		/// <returns>The new instance of the specified type.</returns>
		protected virtual Entity Create(Entity from)
		{
			return Activator.CreateInstance(GetType(), from.Model) as Entity;
		}

		public Entity Compound { get; set; }

		#endregion

		protected virtual bool GetIsCurrentVersion(bool allowNotUnchanged)
		{
			EntityVersionKey testedVersionKey = EntityVersionKey;
			IUdmEntityVersion udmEntityVersion = UdmEntity.AcceptedVersion;
			// Only parent-independent entities fall back to the last version when no accepted
			// version exists.
			if (allowNotUnchanged && udmEntityVersion == null)
			{
                udmEntityVersion = UdmEntity.LastVersion;
            }

			if (udmEntityVersion == null)
			{
				return false;
			}

			// The version matches when both the type Guid and the identity Guid are equal.
			return (udmEntityVersion.Type.GUID == testedVersionKey.EntityTypeGuid) && (udmEntityVersion.Identity.GUID == testedVersionKey.EntityGuid);
		}

		public bool IsCurrentVersion
		{
			get
			{
				bool allowNotUnchangedVersion = this is ParentIndependentEntity;

				// While a draft model exists, the answer depends only on whether this is a
				// ParentIndependentEntity.
				if (UdmEntity.Model.DraftModel != null) return allowNotUnchangedVersion;
				return GetIsCurrentVersion(allowNotUnchangedVersion);
			}
		}

		/// <summary>
		/// The version-control record of this entity version when version control brought it in;
		/// null for a version made in this knowledge base.
		/// </summary>
		public object VersionControl { get; set; }

		/// <summary>
		/// Gets the UDM entity references of a specific type.
		/// </summary>
		/// <param name="linkType">The kind of reference to retrieve.</param>
		public IEnumerable<EntityReference> GetReferences(int linkType)
		{
			IEnumerable<EntityReference> all = GetReferences();

			foreach (EntityReference reference in all)
			{
				if (reference.Type == linkType || linkType == (int)ReferenceType.All)
				{
					yield return reference;
				}
			}
		}

		/// <summary>
		/// Gets the UDM entity references
		/// </summary>
		/// <param name="source">The reference source.</param>
		internal IEnumerable<EntityReference> GetEntityReferences(ReferenceSource source)
		{
			IEnumerable<EntityReference> dependencies = GetReferencesFromData();
			foreach (EntityReference reference in dependencies)
			{
				// The reference's source must be included in the requested flags.
				if (source.HasFlag(reference.Source))
				{
					yield return reference;
				}
			}

			// Stored references are read only when ModelStorage is requested. The knowledge base
			// is cast, so it must implement IUdmKnowledgeBase.
			if (source.HasFlag(ReferenceSource.ModelStorage))
			{
				IUdmModelCrossReferences references = (KB as IUdmKnowledgeBase).CrossReferences;
				foreach (IModelCrossReferenceFrom reference in references.GetCrossReferencesFrom(this.UdmModelVersion))
				{
					yield return new EntityReferenceFrom(this, Model, reference);
				}
			}
		}

		/// <summary>
		/// Gets the UDM entity references of a specific type.
		/// </summary>
		/// <param name="source">The reference source.</param>
		/// <param name="linkType">The kind of reference to retrieve.</param>
		internal IEnumerable<EntityReference> GetEntityReferences(ReferenceSource source, int linkType)
		{
			IEnumerable<EntityReference> references = GetEntityReferences(source);

			foreach (EntityReference reference in references)
			{
				if (reference.Type == linkType || linkType == (int)ReferenceType.All)
				{
					yield return reference;
				}
			}
		}

		#region Internal Methods

		/// <summary>
		/// Tests if the entity is part of a parent
		/// </summary>
		internal bool HasParent()
		{
			IUdmEntity parent = null;
			IUdmCompositeObject compositeObject = UdmEntity.Model.GetObject(UdmEntity) as IUdmCompositeObject;
			if (compositeObject != null)
			{
				parent = compositeObject.Parent;
			}
			return (parent == null) ? false : true;
		}

		#endregion

		protected override void OnBeforePropertyAccess()
		{
			EnsureDeserialization();

			base.OnBeforePropertyAccess();
		}

		/// <summary>Sets a property value and saves the entity.</summary>
		/// <param name="propName">The property name.</param>
		/// <param name="propValue">The property value to store in the database.</param>
		public void SetStoredPropertyValue(string propName, object propValue)
		{
		    var key = Key;
		    // Without a key, neither the property set nor the save takes place.
		    if (key != null)
            {
                SetPropertyValue(propName, propValue);

                Save();
            }
		}

		private Dictionary<int, string> m_CustomProperties;

		/// <summary>Reads the text kept under a custom property id; false when none is kept.</summary>
		public bool TryGetCustomProperty(int propId, out string value)
		{
			value = null;
			return m_CustomProperties != null && m_CustomProperties.TryGetValue(propId, out value);
		}

		/// <summary>Keeps a text under a custom property id, replacing any earlier one.</summary>
		public void SetCustomProperty(int propId, string value)
		{
			(m_CustomProperties = m_CustomProperties ?? new Dictionary<int, string>())[propId] = value;
		}

		/// <summary>Retrieves a property value stored in the database.</summary>
		public static object GetStoredPropertyValue(Model model, EntityKey key, string propName)
		{
			Entity entity = model.Entities.Get(key);
			PropertyValue val = EntityProperties.LoadSingle(entity, propName);
		    return val.Value;
		}

        public object GetStoredPropertyValue(string propName)
        {
            return GetStoredPropertyValue(Model, Key, propName);
        }

		/// <summary>Retrieves a property value stored in the database.</summary>
		public T GetStoredPropertyValue<T>(string propName)
		{
			return (T)GetStoredPropertyValue(propName);
		}

		#region Entity class helpers

		/// <summary>Copies the contents of one entity into another.</summary>
		/// <param name="dest">The destination entity.</param>
		/// <param name="source">The source entity.</param>
		public static void LoadFrom(Entity dest, Entity source)
		{
			// The source is fully deserialized first, so that its data can be serialized into the
			// destination.
			source.EnsureDeserialization();
			dest.Mode = source.Mode;
			dest.Key = source.Key;
			// The name is assigned only when it differs, to avoid a rename that changes nothing.
			if (dest.Name != source.Name)
			{
				dest.Name = source.Name;
			}
			dest.Description = source.Description;
			byte[] newdata = source.SerializeData();
			// An empty serialization leaves the destination's data as it was.
			if (newdata.Length > 0)
			{
				dest.DeserializeData(newdata);
			}

			// The copy clears the destination's modification flags, so it is not seen as dirty.
			dest.m_Modifications = Modification.None;
		}

		/// <summary>Copies the contents of one entity into another.</summary>
		/// <typeparam name="TEntity">The type of the destination entity.</typeparam>
		/// <param name="dest">The destination entity.</param>
		/// <param name="source">The source entity.</param>
		public static TEntity LoadFrom<TEntity>(TEntity dest, Entity source) where TEntity : Entity
		{
			Entity.LoadFrom(dest, source);
			return dest;
		}

		#endregion

		public virtual string GetFullName()
		{
			return Name;
		}

		#region Entity Outputs

		/// <summary>
		/// Save an output for the local model version
		/// </summary>
		/// <param name="outputTypeId">Output Type to save</param>
		/// <param name="outputTypeVersion">Output Type version to save</param>
		/// <param name="outputTimestamp">Timestamp for the specified output</param>
		public void SaveVersionIndependentDate(int outputTypeId, int outputTypeVersion, DateTime? outputTimestamp)
		{
			SaveVersionIndependentOutput(outputTypeId, outputTypeVersion, outputTimestamp, null);
		}

		/// <summary>
		/// Save data for an output version independent.
		/// </summary>
		/// <param name="outputTypeId">Output type id</param>
		/// <param name="outputTypeVersion">Output version</param>
		/// <param name="outputTimestamp">Timestamp for the specified output</param>
		/// <param name="data"></param>
		public void SaveVersionIndependentOutput(int outputTypeId, int outputTypeVersion, DateTime? outputTimestamp = null, byte[] data = null)
		{
			var model = this.Model;
			// A null timestamp or DateTime.MinValue stands for the current UTC time. The value is
			// stored as Unix seconds cast to UInt32, so times before 1970 or after 2106 wrap
			// around.
			long ts = outputTimestamp == null || outputTimestamp == DateTime.MinValue ? DateTimeOffset.UtcNow.ToUnixTimeSeconds() : new DateTimeOffset(outputTimestamp.Value).ToUnixTimeSeconds();
			// Without new data, the output that is already stored is kept and only its type
			// version and timestamp are replaced. If nothing is stored yet, null is written.
			var compressedData = data != null ? model.KB.CompressionStream.Compress(data) : model.Storage.GetVersionIndependentOutput(Key.UdmTypeId, Key.UdmEntityId, outputTypeId)?.CompressedData;
			model.Storage.SetVersionIndependentOutput(Key.UdmTypeId, Key.UdmEntityId, outputTypeId, outputTypeVersion, (UInt32)ts, compressedData);
		}

		public static void SaveEntityIndependentDate(Model model, EntityKey key, int outputTypeId, int outputTypeVersion, DateTime? outputTimestamp)
		{
			SaveEntityIndependentOutput(model, key, outputTypeId, outputTypeVersion, outputTimestamp, null);
		}

		public static void SaveEntityIndependentOutput(Model model, EntityKey key, int outputTypeId, int outputTypeVersion, DateTime? outputTimestamp, byte[] data)
		{
			// Same timestamp rule as SaveVersionIndependentOutput: null or MinValue means now, and
			// the value is stored as UInt32 Unix seconds.
			long ts = outputTimestamp == null || outputTimestamp == DateTime.MinValue ? DateTimeOffset.UtcNow.ToUnixTimeSeconds() : new DateTimeOffset(outputTimestamp.Value).ToUnixTimeSeconds();
			var compressedData = data != null ? model.KB.CompressionStream.Compress(data) : model.Storage.GetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId)?.CompressedData;
			model.Storage.SetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId, outputTypeVersion, (UInt32)ts, compressedData);
		}

		public void SaveModelEntityDate(int outputTypeId, int outputTypeVersion, DateTime outputTimestamp)
		{
			SaveEntityDate(this.Key, outputTypeId, outputTypeVersion, outputTimestamp);
		}

		public void SaveEntityDate(EntityKey entity, int outputTypeId, int outputTypeVersion, DateTime outputTimestamp)
		{
			Model model = Model;
			model.SaveEntityDate(entity, outputTypeId, outputTypeVersion, outputTimestamp);
		}

		public void SaveModelEntityOutput(int outputTypeId, int outputTypeVersion, DateTime outputTimestamp, byte[] data)
		{
			var compressedData = Model.KB.CompressionStream.Compress(data);
			// The timestamp is converted through DateTimeOffset, so an unspecified or local
			// DateTime is read as local time.
			Model.Storage.SetVersionIndependentOutput(Key.UdmTypeId, Key.UdmEntityId, outputTypeId, outputTypeVersion, (UInt32)new DateTimeOffset(outputTimestamp).ToUnixTimeSeconds(), compressedData);
		}

		public bool LoadVersionIndependentDate(int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp)
		{
			var model = this.Model;
            var outputDate = model.Storage.GetVersionIndependentOutput(this.Key.UdmTypeId, this.Key.UdmEntityId, outputTypeId);
            var r = outputDate;
            // A date counts as found only when the stored type version equals the one requested.
            bool found = r != null && outputDate.TypeVersion == outputTypeVersion;
            outputTimestamp = found ? DateTimeOffset.FromUnixTimeSeconds((long)outputDate.Timestamp).UtcDateTime : default(DateTime);
            return found;
		}

		public DateTime? LoadVersionIndependentDate(int outputTypeId, int outputTypeVersion)
		{
			DateTime timestamp;
			return LoadVersionIndependentDate(outputTypeId, outputTypeVersion, out timestamp) ? timestamp : (DateTime?)null;
		}

		public bool LoadVersionIndependentOutput(int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp, out byte[] data)
		{
			var model = this.Model;
            var output = model.Storage.GetVersionIndependentOutput(Key.UdmTypeId, Key.UdmEntityId, outputTypeId);
            var r = output;
            // The type version is not compared here, so an output of any version is returned.
            if (r != null)
		    { 
		        byte[] outputData = output.CompressedData;
		        data = model.KB.CompressionStream.Decompress(outputData) as byte[];
		        outputTimestamp = DateTimeOffset.FromUnixTimeSeconds((long)output.Timestamp).UtcDateTime;
		        return true;
		    }
		    data = null;
		    outputTimestamp = default(DateTime);
		    return false;
		}

		[Obsolete]
		public bool LoadModelEntityDateAnyVersion(int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp)
		{
            EntityType entityType = Model.EntityTypes.Get(eType => eType.Types.Contains(Key.UdmTypeId));

		    return LoadEntityIndependentDate(Model, new EntityKey(entityType.GetKey(), Key.UdmEntityId), outputTypeId, outputTypeVersion, out outputTimestamp);
        }

		public bool LoadModelEntityDate(int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp)
		{
			Model model = Model;
			if (model.LoadEntityDate(this.Key, outputTypeId, outputTypeVersion, out outputTimestamp))
			{
				return true;
			}
			else
			{
				// The fallback looks up the output of the entity type under this entity's type id
				// and tries the same lookup twice.
				EntityType entityType = model.EntityTypes.Get(EntityTypeDb.UDMOUTPUT.Id);

				if (LoadEntityIndependentDate(model, new EntityKey(entityType.GetKey(), null, this.Key.UdmTypeId), outputTypeId, outputTypeVersion, out outputTimestamp))
				{
					return true;
				}
				else
				{
					return LoadEntityIndependentDate(model, new EntityKey(entityType.GetKey(), null, this.Key.UdmTypeId), outputTypeId, outputTypeVersion, out outputTimestamp);
				}
			}
		}

		public DateTime? LoadModelEntityDate(int outputTypeId, int outputTypeVersion)
		{
			DateTime timestamp;
			return LoadModelEntityDate(outputTypeId, outputTypeVersion, out timestamp) ? timestamp : (DateTime?)null;
		}

		public bool LoadModelEntityOutput(int outputTypeId, int outputTypeVersion, out byte[] data)
		{
			DateTime outputTimestamp;
			return LoadModelEntityOutput(outputTypeId, outputTypeVersion, out outputTimestamp, out data);
		}

		public bool LoadModelEntityOutput(int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp, out byte[] data)
		{
			var model = this.Model;
            var output = model.Storage.GetVersionDependentOutput(Key.UdmTypeId, Key.UdmEntityId, UdmVersion.TypeDefinition.Version, outputTypeId);
            var r = output;
            // The output for the entity's current type definition is tried first. If there is
            // none, the version-independent output for the same entity is used.
            if (r != null)
		    { 
		        byte[] outputData = output.CompressedData;
		        data = model.KB.CompressionStream.Decompress(outputData) as byte[];
		        outputTimestamp = DateTimeOffset.FromUnixTimeSeconds((long)output.Timestamp).UtcDateTime;
		        return true;
		    }
		    else
		    {
                var independentOutput = model.Storage.GetVersionIndependentOutput(Key.UdmTypeId, Key.UdmEntityId, outputTypeId);

		        if (independentOutput != null)
		        { 
		            byte[] outputData = independentOutput.CompressedData;
		            data = model.KB.CompressionStream.Decompress(outputData) as byte[];
		            outputTimestamp = DateTimeOffset.FromUnixTimeSeconds((long)independentOutput.Timestamp).UtcDateTime;
		            return true;
		        }
		    }

		    data = null;
		    outputTimestamp = default(DateTime);
		    return false;
		}

		public static bool LoadEntityDate(Model model, EntityKey key, int versionId, int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp)
		{
			return model.LoadEntityDate(key, outputTypeId, outputTypeVersion, versionId, out outputTimestamp);
		}

		public static DateTime? LoadEntityDate(Model model, EntityKey key, int versionId, int outputTypeId, int outputTypeVersion)
		{
			DateTime timestamp;
			return LoadEntityDate(model, key, versionId, outputTypeId, outputTypeVersion, out timestamp) ? timestamp : (DateTime?)null;
		}

		public static bool LoadEntityOutput(Model model, EntityKey key, int versionId, int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp, out byte[] data)
		{
			return model.LoadEntityOutput(key, outputTypeId, outputTypeVersion, versionId, out outputTimestamp, out data);
		}

		public static bool LoadEntityIndependentDate(Model model, EntityKey key, int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp)
		{
			var output = model.Storage.GetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId);
			// A stored timestamp of 0 counts as not found. The requested type version is not
			// compared.
			if (output != null && output.Timestamp != 0)
            {
                outputTimestamp = DateTimeOffset.FromUnixTimeSeconds((long)output.Timestamp).UtcDateTime;
                return true;
            }

            outputTimestamp = default(DateTime);

            return false;
		}

		public static DateTime? LoadEntityIndependentDate(Model model, EntityKey key, int outputTypeId, int outputTypeVersion)
		{
			DateTime timestamp;
			return LoadEntityIndependentDate(model, key, outputTypeId, outputTypeVersion, out timestamp) ? timestamp : (DateTime?)null;
		}

		public static bool LoadEntityIndependentOutput(Model model, EntityKey key, int outputTypeId, int outputTypeVersion, out DateTime outputTimestamp, out byte[] data)
		{
			var output = model.Storage.GetVersionIndependentOutput(key.UdmTypeId, key.UdmEntityId, outputTypeId);
            var r = output;
            if (r != null)
		    { 
		        byte[] outputData = output.CompressedData;
		        data = model.KB.CompressionStream.Decompress(outputData) as byte[];
		        outputTimestamp = DateTimeOffset.FromUnixTimeSeconds((long)output.Timestamp).UtcDateTime;
		        return true;
		    }
		    data = null;
		    outputTimestamp = default(DateTime);
		    return false;
		}

		public static System.Collections.Generic.IEnumerable<EntityOutput> LoadEntitiesOutput(Model model, int outputTypeId)
		{
			return model.Storage[x => x.EntityIdentity.UdmTypeId == EntityTypeDb.UDMMODELENTITY.Id].Select(y => new EntityOutput(model, new EntityKey(EntityTypeDb.UDMMODELENTITY.Id, y.EntityIdentity.UdmEntityId), outputTypeId, y.LastVersionTypeDefinition, TimestampHelper.LegacyTimestamp(y.LastVersionTimeStamp)));
		}
		#endregion

		#region Tables Outputs

		/// <summary>
		/// Associate model entity with a specific external table
		/// </summary>
		/// <param name="mappedTableId">The id of the table</param>
		/// <param name="mappedTablePK">Primary key of this table</param>
		public void SaveModelEntityToTable(int mappedTableId, string mappedTablePK)
		{
            var updatedEntity = UdmModelVersion.MappedTableEntries.Find(e => e.TableId == mappedTableId && e.TablePK == mappedTablePK);

            // An existing entry with the same table id and key is reloaded; otherwise a new entry
            // is created. Calling this twice with the same pair therefore never adds a duplicate.
            if (updatedEntity == null)
            {
                updatedEntity = UdmModelVersion.MappedTableEntries.CreateNew(null);
                updatedEntity.TableId = mappedTableId;
                updatedEntity.TablePK = mappedTablePK;
            }
            else
            {
                updatedEntity.Reload();
            }
        }

		/// <summary>
		/// Retrieve a model entity associated with a specific external table
		/// </summary>
		/// <param name="mappedTableId">The id of the table</param>
		/// <param name="mappedTablePK">Primary key of this table</param>
		/// <returns>A IModelEntityToTable</returns>
		public IModelEntityToTable GetModelEntityToTable(int mappedTableId, out string mappedTablePK)
		{
            // Returns the first entry for the table, whatever its key. The out key is null when
            // there is none.
            IModelEntityToTable entry = UdmModelVersion.MappedTableEntries.Find(e => e.TableId == mappedTableId);

            mappedTablePK = entry?.TablePK;

            return entry;
        }

		#endregion

		#region Virtual methods

		protected internal virtual void Reload()
        {
            // Reload points at the newest version and clears the category cache. Properties are
            // deserialized again on next access, but data that is already loaded stays.
            UdmVersion = UdmEntity.CurrentVersion;
            CategoryCache = null;
            m_DeserializedProperties = false;
        }

		#endregion

        #region IEntityDeserializationStatus Member

        bool IEntityDeserializationStatus.DeserializedData => m_DeserializedData;
        bool IEntityDeserializationStatus.DeserializedProperties => m_DeserializedProperties;

        #endregion

        #region Object implementation

        /// <summary>
        /// The hash and equality depend only on Key. Changing Key through LoadFrom or Id while the
        /// entity sits in a hashed collection breaks lookups.
        /// </summary>
        public override int GetHashCode()
        {
            return Key == null ? 0 : Key.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            Entity other = obj as Entity;
            // Two entities without keys are never equal, not even an entity compared with itself.
            return other != null && Key != null && Key.Equals(other.Key);
        }

        #endregion

        #region IEntityInternals

        void IEntityInternals.SetId(int entityId)
        {
            Id = entityId;
        }

        /// <summary>
        /// Gets or sets the specific version number of the item, the composition and the parent entity it has
        /// (parent entity will inherit the setter version). 
        /// </summary>
        int IEntityInternals.SpecificVersion
        {
            get { return SpecificVersion; }
            set { SpecificVersion = value; }
        }

        void IEntityInternals.ChangeEntityVersionName(string newName)
        {
            UdmEntity.ChangeNameOfCurrentVersion(newName);
        }

        #endregion

	    public class ParentAccessibleEntity : Entity
		{
			/// <summary>A view of the given entity, over the same stored entity, that shows its parent key.</summary>
			public ParentAccessibleEntity(Entity entity)
				: base(entity.Model, entity.UdmEntity)
			{
			}

			public EntityKey ParentKey
			{
				get { return EntityParentKey; }
			}
		}

		/// <summary>Defines the entity modification type.</summary>
		[Flags]
		public enum Modification
		{
			/// <summary>No modification</summary>
			None = 0,
			/// <summary>Entity Data changed.</summary>
			Data = 1,
			/// <summary>
			/// Entity Properties changed. Must be set when an entity property is changed, so the undo/redo
			/// service can have an effect on the the entity.
			/// </summary>
			Property = 2,
			/// <summary>Entity Categories changed. See note for the <see cref="Property"/> value.</summary>
			Category = 4,
			/// <summary>One or more Unknown modification was set.</summary>
			Unknown = 8,
			/// <summary>The contents of a part changed (its items, text or values).</summary>
			Contents = 16,
			/// <summary>Something was inserted into the entity.</summary>
			Inserted = 32,
			/// <summary>A change that shows on the entity's surface only (its layout or view).</summary>
			SurfaceChange = 64,
			/// <summary>Children of the entity changed.</summary>
			ChildrenChanged = 128,
			/// <summary>The entity was updated as a whole.</summary>
			Update = 256,
			/// <summary>The entity changed after it was built (a model part's items).</summary>
			ModifiedAfterInstantiation = 512,
			/// <summary>An instance held by the entity changed.</summary>
			Instance = 1024,
			/// <summary>A general change.</summary>
			Changed = 2048,
			/// <summary>A value was set.</summary>
			Set = 4096,
			/// <summary>Something was created or updated.</summary>
			CreateOrUpdate = 8192,
			/// <summary>The entity is affected by a change made elsewhere (e.g. to what it is based on).</summary>
			Affected = 16384,
			/// <summary>The version of the entity's data changed.</summary>
			DataVersionID = 32768,
			/// <summary>A modification set explicitly by the code (not found by comparing the data).</summary>
			ModeExplicit = 65536,
			/// <summary>One piece of the entity's data changed (717's cloud data entity sets it).</summary>
			One = 131072,
			/// <summary>The same as Contents.</summary>
			Content = Contents,
			/// <summary>Any of the modifications above.</summary>
			Any = Data | Property | Category | Unknown | Contents | Inserted | SurfaceChange | ChildrenChanged | Update | ModifiedAfterInstantiation | Instance | Changed | Set | CreateOrUpdate | Affected | DataVersionID | One
		}

		/// <summary>
		/// Lazily creates the shared map. This is not locked, so concurrent first use can build
		/// more than one instance, and only the last one is kept.
		/// </summary>
		private static CompressionMap StoreCompressions
		{
			get
			{
				if (s_CompressionMap == null)
				{
					s_CompressionMap = new CompressionMap();
				}
				return s_CompressionMap;
			}
		}

		private class CompressionMap
		{
			private readonly IStoreCompression[][] m_CompressionMap;

			public CompressionMap()
			{
				// Three rows indexed by the first property type, each left null until it is
				// filled.
				m_CompressionMap = new IStoreCompression[3][];
			}

			public IStoreCompression this[byte numberOfTypes, byte arrayType]
			{
				get
				{
					// Any index outside the map, or a row that has not been filled, gives null,
					// which means no compression applies.
					if (arrayType >= m_CompressionMap.Length)
					{
						return null;
					}

					IStoreCompression[] compressions = m_CompressionMap[arrayType];
					if (compressions == null || numberOfTypes >= compressions.Length)
					{
						return null;
					}
					return compressions[numberOfTypes];
				}
			}

			public IStoreCompression this[IList<byte> propertyTypes]
			{
				get
				{
					if (propertyTypes == null || propertyTypes.Count == 0)
					{
						return null;
					}
					// The first index is the type count minus one, and the second is the type of
					// the first property. For example, types {2, 5, 5} give this[2, 2].
					return this[(byte)(propertyTypes.Count - 1), propertyTypes[0]];
				}
			}
		}

		/// <summary>Prepare <paramref name="data" /> to be stored in the model.</summary>
		internal static BinaryStream ToStore(byte[] data)
		{
			// Frames data for storage: the DATA_HEADER bytes, a format byte of 2, a 32-bit length,
			// then the payload, which may be compressed. For example, 50 bytes of input come out
			// as 4 + 1 + 4 + 50 = 59 bytes.
			var stream = new BinaryStream(new MemoryStream(DATA_HEADER.Length + 1 + data.Length));
			stream.Write(DATA_HEADER);
			stream.Write((byte)2);
			byte[] nData = data;
			// Only payloads longer than 100 bytes are scanned for a compression; shorter ones are
			// always stored as they are.
			if (nData.Length > 100)
			{
				var properties = new List<byte>();
				// Each DATA_HEADER found inside the payload is followed by one property-type byte,
				// which is collected here. The pre-increment skips that type byte so it is never
				// taken as the start of another header. The loop stops one byte early so the type
				// byte after a header is always in range.
				for (int i = 0; i < data.Length - 1; ++i)
				{
					if (ArrayUtils.StartsWith(data.Skip(i), DATA_HEADER))
					{
						properties.Add((byte)data[++i]);
					}
				}

				// The compression is chosen from the number of collected types and the first type.
				// When nothing matches, the result is null and the data is stored uncompressed,
				// still inside the same frame.
				var compression = StoreCompressions[properties];
				if (compression != null)
				{
					nData = compression.Compress(data);
					// Each compressed result is decompressed again and compared with the input,
					// and the call throws if the round trip differs. This keeps data that cannot
					// be restored from being written.
					Debugging.AssertThrow(compression.Decompress(nData).SequenceEqual(data), "Compression round trip fails.");
				}
			}

			stream.Write((int)nData.Length);
			stream.Write(nData);
			return stream;
		}

		/// <summary>Retrieve <paramref name="cmpData" /> from the model's storage.</summary>
		internal static BinaryStream FromStore(BinaryStream cmpData)
		{
			// Reads the header that ToStore writes: DATA_HEADER followed by the format byte 2.
			byte[] header = cmpData.ReadBytes(DATA_HEADER.Length + 1).ToArray();
			// The stream is passed through unframed when it is shorter than the header, when the
			// header does not match, or when the format byte is not 2.
			if (header.Length < DATA_HEADER.Length + 1 || !header.Take(DATA_HEADER.Length).SequenceEqual(DATA_HEADER) || header[DATA_HEADER.Length] != 2)
			{
				// Data stored in the old format is read as is
				cmpData.Seek(-header.Length, SeekOrigin.Current);
				return cmpData;
			}

			// Framed input is disposed here and its payload is copied into a new stream. The
			// caller must not use the input stream after a framed read.
			using (cmpData)
			{
				int length = cmpData.ReadInt32();
				// The payload is returned as stored. Anything that ToStore compressed is not
				// decompressed on this path.
				byte[] data = cmpData.ReadBytes(length).ToArray();
				return new BinaryStream(new MemoryStream(data));
			}
		}
	}
}
