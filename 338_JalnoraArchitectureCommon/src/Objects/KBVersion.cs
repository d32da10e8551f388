/*
 * KBVersion is a knowledge-base version entity. It reaches its knowledge base through its Model,
 * and whether it is trunk, branch or backup is computed by comparing its Id with the KB's TrunkId.
 * Static lookups query the KB's model for T_KBVERSION entities and filter them with a delegate.
 * The internal lifecycle methods (Freeze, MakeBranch, MoveToBranch, Revert) run inside
 * Dirtier.EntityChanging scopes and create, copy or delete the version's models. KBVersionModels
 * turns a design-model key into a new model for the version with that key's guid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Xml;

using Jalnora.Udm.Framework;

using Jalnora.Architecture.Common.Helpers;
using System.ComponentModel;
using Jalnora.Architecture.Interfaces;

namespace Jalnora.Architecture.Common.Objects
{
	#region KBVersion Entity

	[System.Runtime.InteropServices.Guid("00000000-0000-0000-0000-000000000010")]
	public partial class KBVersion : Entity, IKBVersion, IKBVersionInternals, IDescriptive
	{
		#region overriden members

		/// <summary>
		/// The trunk is named after its model alone; any other version is "Model.Version", so model
		/// "Sales" with version "Q3" gives "Sales.Q3".
		/// </summary>
		public override string GetFullName()
		{
			if (this.IsTrunk)
				return this.Model.Name;
			else
				return string.Format("{0}.{1}", this.Model.Name, this.Name);
		}

		/// <summary>
		/// Hashes on Id only, which stays consistent with Equals because objects that compare equal
		/// always share an Id.
		/// </summary>
		public override int GetHashCode()
		{
			return this.Id.GetHashCode();
		}

		protected override void OnAfterSaveEntity(EntityEventArgs args)
		{
			// LastUpdate is refreshed only when the general properties group changed, and this
			// happens before the base after-save handling runs.
			if (base.IsModified(ReservedPropertyIDs.General_Properties))
				UpdateLastUpdate();

			base.OnAfterSaveEntity(args);
		}
		#endregion

		#region IEquatable<KBVersion> Members

		public override bool Equals(object obj)
		{
			KBVersion other = (obj as KBVersion);
			if (other == null)
				return false;

			// Equality needs both the same Id and the same KB, so equal Ids from different
			// knowledge bases do not match.
			return this.Id == other.Id && this.KB == other.KB;
		}
		#endregion

		#region Operators
		public static bool operator ==(KBVersion left, KBVersion right)
		{
			// The casts to object force reference null checks; comparing the typed operands would
			// recurse into this operator.
			if (((object)left) == null && ((object)right) == null)
				return true;
			else if (((object)left) == null || ((object)right) == null)
				return false;

			return left.Equals(right);
		}

		public static bool operator !=(KBVersion left, KBVersion right)
		{
			return !(left == right);
		}
		#endregion

		#region Static methods

		public static KBVersion Create(KnowledgeBase kb, string name)
		{
			// The model is created and saved first so the version can copy its LastUpdate; the
			// model is attached with SetModel only after the version is saved.
			KBVersion version = new KBVersion(kb);

			KBModel model = KBModel.Create(version);
			model.KBVersion = version;
			model.Save();

			version.LastUpdate = model.LastUpdate;
			version.Name = name;
			version.Save();
			version.SetModel(model);

			return version;
		}
		#endregion

		#region Extending PropertyDefinition

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			propDefinition.Add(ReservedPropertyIDs.Kbv_IsFrozen, Properties_KBVersion.GROUP_KBv_Name, GetPropertyIsFrozen);
			propDefinition.Add(ReservedPropertyIDs.Kbv_IsStewardModel, Properties_KBVersion.GROUP_KBv_Name, GetPropertyIsStewardModel);
			propDefinition.Add(ReservedPropertyIDs.Kbv_IsMasterModel, Properties_KBVersion.GROUP_KBv_Name, GetPropertyIsMasterModel);
			propDefinition.Add(ReservedPropertyIDs.Kbv_Parent, Properties_KBVersion.GROUP_KBv_Name, GetPropertyParent, SetPropertyParent);
			propDefinition.Add(ReservedPropertyIDs.Kbv_IsFromChDefender, Properties_KBVersion.GROUP_KBv_Name, GetPropertyIsFromChangeDefender, SetPropertyIsFromChangeDefender);

			PropertyData propLock = propDefinition.Add(ReservedPropertyIDs.Kbv_LockedBy, Properties_KBVersion.GROUP_KBv_Name, GetPropertyLockedBy, SetPropertyLockedBy);
			// The OR adds ExpertMode to the visible states without clearing the ones already set;
			// the same is done for Visible and the context info.
			propLock.BrowsableInfo.VisibleStates |= PropertyUIStates.ExpertMode;

			propDefinition.Add(ReservedPropertyIDs.KBvOriginalKBGuid, Properties_KBVersion.GROUP_KBv_Name, GetPropertyOriginalKBGuid, SetPropertyOriginalKBGuid);
			propDefinition.Add(ReservedPropertyIDs.KBvNestedVersions, Properties_KBVersion.GROUP_KBv_Name, GetNestedVersions);

			PropertyData propVisible = propDefinition.Add(ReservedPropertyIDs.Kbv_Visible, Properties_KBVersion.GROUP_KBv_Name, GetPropertyVisible, SetPropertyVisible);
			propVisible.BrowsableInfo.VisibleStates |= PropertyUIStates.ExpertMode;

			// Context info sits in its own group and uses the KBVersionContextInfo type converter,
			// unlike the other properties, which share the name group.
			PropertyData propContextInfo = propDefinition.Add(ReservedPropertyIDs.KBvContextInfo, Properties_KBVersion.GROUP_KBv_ContextInfo, GetPropertyKBVersionContextInfo, SetPropertyKBVersionContextInfo, TypeConverterType.KBVersionContextInfo);
			propContextInfo.BrowsableInfo.VisibleStates |= PropertyUIStates.ExpertMode;
		}
		#endregion

		#region Overriden properties
		public virtual KBModel Model { get; internal set; }

		/// <summary>
		/// Reads through Model, so KB, IsTrunk, IsBackup and IsBranch throw NullReferenceException
		/// while Model is null.
		/// </summary>
		public KnowledgeBase KB { get { return this.Model.KB; } }

		#endregion

		#region IKBVersion properties
		[KmwElement(Type = KmwElementType.Attribute, Name = "parent")]
		public KBVersion Parent
		{
			// The getter resolves the parent lazily from ParentKey through GetEntityLink; the
			// setter updates the cached link and the key together.
			get { return GetEntityLink<KBVersion>(ref _parent, this.ParentKey); }
			internal set { SetEntityLink(ref _parent, ref _parentKey, value, this.ParentId); }
		}

		protected virtual EntityKey ParentKey
		{
			get { return _parentKey; }
			set { _parentKey = value; }
		}

		public int ParentId { get; internal set; }

		public DateTime LastUpdate { get; internal set; }

		public virtual bool IsFrozen { get; internal set; }

		public bool IsFromChDefender { get; set; }

		public bool IsBranch { get { return !IsTrunk; } }

		public virtual bool IsTrunk { get { return this.Id == this.KB.TrunkId; } }

		/// <summary>
		/// Any Id above the trunk's counts as a backup, so with TrunkId 1 a version with Id 3 is a
		/// backup. Such a version is also a branch, because IsBranch only means "not trunk".
		/// </summary>
		public bool IsBackup { get { return this.Id > this.KB.TrunkId; } }

		public Guid OriginalKBGuid { get; set; }

		public IEnumerable<KBVersion> NestedVersions { get; }

		public bool Visible { get; set; }

		public IDictionary<string, string> ContextualInfo { get; set; }

		public KBEnvironment Environment
		{
			get
			{
				KBEnvironment env = KBEnvironment.Search(this.Model);
				return env;
			}
		}
		#endregion

		#region static methods

		public static KBVersion GetTrunk(KnowledgeBase kb)
		{
			// A TrunkId of 0 means the KB has no trunk yet, so null is returned instead of a
			// lookup.
			if ((kb == null) || (kb.TrunkId == 0))
				return null;

			return Get(kb, kb.TrunkId);
		}

		public static KBVersion Get(KnowledgeBase kb, int kbvId)
		{
			if (kbvId == KBObject.NULL_ID)
				return null;

			// Each call builds and loads a new instance, so two calls give distinct objects;
			// compare them with == or Equals, not by reference.
			KBVersion version = new KBVersion(kb);
			version.Key = new KBVersionKey(kbvId);
			version.Load();

			return version;
		}

		public static KBVersion Get(KnowledgeBase kb, Guid guid)
		{
			if (guid == Guid.Empty)
				return null;

			return kb.GetVersion(guid);
		}

		public static IEnumerable<KBVersion> GetAll(KnowledgeBase kb)
		{
			return GetAll(kb, false);
		}

		/// <summary>
		/// The trunk is left out of the query unless returnTrunk is true; a null kb gives the
		/// shared empty array.
		/// </summary>
		public static IEnumerable<KBVersion> GetAll(KnowledgeBase kb, bool returnTrunk)
		{
			if (kb == null)
				return EmptyArray<KBVersion>.Instance;

			return new QueryResult<KBVersion>(
				kb.KBModel,
				delegate(Entity childEnt)
				{
					KBVersion version = (KBVersion)childEnt;
					return returnTrunk || (version.Id != kb.TrunkId);
				},
				UPD.EntityType.T_KBVERSION,
				new DBColumns(UPD.EntityType.T_KBVERSION),
				UPD.EntityType.T_EMPTY);
		}

		/// <summary>
		/// Matching uses string ==, so it is ordinal and case-sensitive, and a blank name gives the
		/// empty array without querying.
		/// </summary>
		public static IEnumerable<KBVersion> GetAll(KnowledgeBase kb, string name)
		{
			if (kb == null || Util.StrIsEmptyAllowSpace(name))
				return EmptyArray<KBVersion>.Instance;

			return new QueryResult<KBVersion>(
				kb.KBModel,
				delegate(Entity childEnt)
				{
					KBVersion version = (KBVersion)childEnt;
					return version.Name == name;
				},
				UPD.EntityType.T_KBVERSION,
				new DBColumns(UPD.EntityType.T_KBVERSION),
				UPD.EntityType.T_EMPTY);
		}

		public static KBVersion Get(KnowledgeBase kb, string kbVersionName)
		{
			if (kb == null || Util.StrIsEmptyAllowSpace(kbVersionName))
				return null;

			// The search starts from the trunk's id and returns the first version whose name
			// matches; the type test below also rejects a match that is not a KBVersion.
			ReadonlyEntity entityFound = kb.KBModel.GetEntityByFunction(
				kb.TrunkId,
				delegate(Entity childEnt)
				{
					KBVersion version = (KBVersion)childEnt;
					return version.Name == kbVersionName;
				},
				UPD.EntityType.T_KBVERSION,
				new DBColumns(UPD.EntityType.T_KBVERSION),
				UPD.EntityType.T_EMPTY);

			if (entityFound == null || !(entityFound is KBVersion))
				return null;

			return (KBVersion)entityFound;
		}

		public static KBVersion GetActive(KnowledgeBase kb)
		{
			if (kb == null)
				return null;

			// Finds the version whose Id equals kb.ActiveVersionId; null when none matches.
			ReadonlyEntity entityFound = kb.KBModel.GetEntityByFunction(kb.TrunkId,
				delegate(Entity childEnt)
				{
					KBVersion version = (KBVersion)childEnt;
					return kb.ActiveVersionId == version.Id;
				},
				UPD.EntityType.T_KBVERSION, new DBColumns(UPD.EntityType.T_KBVERSION), UPD.EntityType.T_EMPTY);

			if (entityFound == null || !(entityFound is KBVersion))
				 return null;

			return (KBVersion)entityFound;
		}
		#endregion

		#region CreateModelForVersion

		/// <summary>
		/// These public overloads always create a Designer model, and this one also creates a new
		/// guid.
		/// </summary>
		public KBModel CreateModelForVersion(KBModel copyConfigFrom, bool copyConfiguration)
		{
			return CreateModelForVersion(copyConfigFrom, ModelType.Designer, Guid.NewGuid(), copyConfiguration);
		}

		public KBModel CreateModelForVersion(KBModel copyConfigFrom, Guid newModelGuid, bool copyConfiguration)
		{
			return CreateModelForVersion(copyConfigFrom, ModelType.Designer, newModelGuid, copyConfiguration);
		}

		/// <summary>
		/// The only overload that takes the model name directly instead of copying it from another
		/// model.
		/// </summary>
		public KBModel CreateModelForVersion(ModelType modelType, Guid newModelGuid, string newModelName)
		{
			KBModel kbModel = new KBModel(this.KB, newModelGuid);
			kbModel.KBVersion = this;
			kbModel.Type = modelType;
			kbModel.Name = newModelName;

			kbModel.Save();

			return kbModel;
		}

		internal KBModel CreateModelForVersion(KBModel copyConfigFrom, ModelType modelType, bool copyConfiguration)
		{
			// Gets the new guid from KBMigration.GetImportModelGuid with false;
			// CopyDesignModelContent passes true for its copies.
			Guid newModelGuid = KBMigration.GetImportModelGuid(copyConfigFrom.Id, false);
			return CreateModelForVersion(copyConfigFrom, modelType, newModelGuid, copyConfiguration);
		}

		/// <summary>
		/// The model is named after copyConfigFrom and saved right away, so every call stores a new
		/// model.
		/// </summary>
		internal KBModel CreateModelForVersion(KBModel copyConfigFrom, ModelType modelType, Guid newModelGuid, bool copyConfiguration)
		{
			KBModel kbModel = new KBModel(this.KB, newModelGuid);
			kbModel.KBVersion = this;
			kbModel.Type = modelType;
			kbModel.Name = copyConfigFrom.Name;

			kbModel.Save();

			return kbModel;
		}
		#endregion

		#region IKBVersion Members

		/// <summary>
		/// IsFrozen is saved before the copy, so the copy runs on an already frozen version; when
		/// includeModels is false, every model in Models is then deleted.
		/// </summary>
		internal void Freeze(KBModel model, bool backup, bool includeModels)
		{
			using (Dirtier.EntityChanging(this))
			{
				this.IsFrozen = true;
				this.Save();
				
				CopyDesignModelContent(model, backup, true);

				if (!includeModels)
					this.RemoveModels();
			}
		}

		internal void CopyDesignModelContent(KBModel model, bool backup, bool readOnly)
		{
			using (Dirtier.EntityChanging(this))
			{
				this.Save();

				// Backup takes priority over readOnly: backup=false with readOnly=true gives
				// Frozen, and both false gives Designer.
				ModelType modelType = backup ? ModelType.Backup : (readOnly ? ModelType.Frozen : ModelType.Designer);

				Guid versionModelGuid = KBMigration.GetImportModelGuid(model.Id, true);
				KBModel newModel = this.CreateModelForVersion(model, modelType, versionModelGuid, true);
				
				// Copies every entity of the source model into the newly created model.
				KBCheckointer.Export(model.EntitiesList, null, this.KB, newModel, null, false);
			}
		}

		/// <summary>
		/// The deletes run inside TransactionalDeleteMode for the KB and the version's change
		/// scope.
		/// </summary>
		internal void RemoveModels()
		{
			using (Dirtier.EntityChanging(this))
			using (TransactionalDeleteMode.Enter(this.KB))
			{
				foreach (KBModel model in this.Models.Values)
					model.Delete();
			}
		}

		internal void MakeBranch(KBModel fromModel, bool includeEnvironments)
		{
			using (Dirtier.EntityChanging(this))
			{
				this.IsFrozen = false;
				this.Save();

				// A version that already has a design model keeps it and only re-saves it when
				// environments are excluded; otherwise the content of fromModel is copied in as an
				// editable Designer model.
				bool isDesignModelInVersion = this.Model != null;

				if (isDesignModelInVersion)
				{
					if (!includeEnvironments)
						this.Model.Save();
				}
				else
				{
					CopyDesignModelContent(fromModel, false, false);
				}

				if (!includeEnvironments)
					this.RemoveModels();
			}
		}

		internal void MoveToBranch(KBModel sourceModel)
		{
			using (Dirtier.EntityChanging(this))
			{
				this.IsFrozen = false;
				this.Save();

				// The new Designer model reuses the source model's guid and name rather than
				// creating a new guid.
				KBModel kbModel = new KBModel(this.KB, sourceModel.Guid);
				kbModel.KBVersion = this;
				kbModel.Type = ModelType.Designer;
				kbModel.Name = sourceModel.Name;

				kbModel.Save();
			}
		}

		internal void SetAsActive()
		{
			// The active version is stored on the KB, so the KB itself is saved inside a KB change
			// scope.
			using (Dirtier.KBChanging(this.KB))
			{
				this.KB.ActiveVersionId = this.Id;
				this.KB.Save();
			}
		}

		internal void Revert(KBModel toModel)
		{
			using (Dirtier.EntityChanging(this))
			using (TransactionalDeleteMode.Enter(this.KB))
			using (KBCheckointer.CreateForImport(this.KB, toModel))
			{
				// toModel's entities are indexed by key. Each entity of the current Designer model
				// that is missing from toModel is re-parented to the entity under its ParentKey.
				// That parent must exist in toModel, or the dictionary indexer throws
				// KeyNotFoundException.
				Dictionary<EntityKey, Entity> existingsByKey = toModel.CreateEntitiesDictionaryByKey();

				KBModel currentModel = this.Models[ModelType.Designer];

				foreach (Entity entity in currentModel.EntitiesList)
				{
					if (entity.HasParent && !existingsByKey.ContainsKey(entity.Key))
						entity.Parent = existingsByKey[entity.ParentKey];

					entity.Models.Import(toModel);
				}
			}
		}
		#endregion

		#region Entity overrides
		public override void Save()
		{
			// Saves inside KB.BeginUpdate so the KB's update scope covers the version save.
			using (this.KB.BeginUpdate())
				base.Save();
		}

		protected override bool ShouldValidateName()
		{
			return true;
		}

		protected override Regex RegexValidateName
		{
			get { return CommonGlobals.UserObjectNameRegex; }
		}

		protected override bool ValidateUniqueName(string name, string nmspc, int significantLength, out Entity conflictingEntity)
		{
			conflictingEntity = null;

			// A name is taken when another version already uses it. The reserved names Backup,
			// Trunk and Jalnora are also rejected for this version.
			KBVersion existing = Get(this.KB, name);

			// Uses the overloaded operator, so a freshly loaded copy with the same Id and KB
			// counts as this version and not as a conflict.
			if (existing != null && existing != this)
			{
				conflictingEntity = existing;
				return false;
			}

			if (this.Name == UDMAppDefKeys.Backup || this.Name == UDMAppDefKeys.Trunk || this.Name == UDMAppDefKeys.Jalnora)
			{
				conflictingEntity = existing;
				return false;
			}

			return true;
		}

		protected override byte[] SerializeData()
		{
			using (MemoryStream memoryStream = new MemoryStream())
			using (XmlWriter writer = MigrationFileHelper.CreateDefaultXmlWriter(memoryStream))
			{
				SerializeKMW(writer, SerializeXml);
				// Flush is needed before ToArray; without it, output still buffered in the writer
				// would be missing from the returned bytes.
				writer.Flush();

				return memoryStream.ToArray();
			}
		}

		private void SerializeXml(XmlWriterHelper writer)
		{
			// Both flags are written, but only FROZEN is read back, because IsBackup has no setter
			// and is computed from Id.
			writer.WriteAttributeString(GeneXpaNames.BACKUP, null, XmlConvert.ToString(IsBackup));
			writer.WriteAttributeString(GeneXpaNames.FROZEN, null, XmlConvert.ToString(IsFrozen));
		}

		protected override void DeserializeData(byte[] data)
		{
			Util.DebugAssert(data != null, "KBVersion is corrupted - no data");
			string strXml = Util.BytesToString(data);

			try
			{
				DeserializeKMW(strXml, DeserializeXml);
			}
			catch (XmlException exc)
			{
				// Only XmlException is wrapped. A missing FROZEN attribute makes the attribute
				// indexer return null, and the NullReferenceException that follows is not wrapped.
				throw new EntityCannotBeDeserializedException(this, exc);
			}
		}

		private void DeserializeXml(XmlNode kbElementXml)
		{
			this.IsFrozen = XmlConvert.ToBoolean(kbElementXml.Attributes[GeneXpaNames.FROZEN].Value);
		}
		#endregion

		#region IDescriptive Members

		/// <summary>
		/// The descriptive view is always read-only, and its description is this entity's ToString.
		/// </summary>
		string IDescriptive.Type { get { return ResourceAccessor.GetString("TEXT_KnowledgeBase_1"); } }

		string IDescriptive.Description { get { return this.ToString(); } }

		bool IDescriptive.IsReadOnly { get { return true; } }
		#endregion

		#region IKBVersionInternals Members

		/// <summary>
		/// Indicates whether a version can have a parent KBVersion with the same type
		/// </summary>
		bool IKBVersionInternals.AllowSameParentType { get; set; }
		#endregion

		#region IKBVersion Members

		/// <summary>
		/// The interface type is the guid of this entity's TypeDescriptor.
		/// </summary>
		Guid IKBVersion.Type { get { return this.TypeDescriptor.Guid; } }

		int IKBVersion.Id { get { return this.Id; } }
		#endregion

		#region Helper classes

		/// <summary>
		/// Helper is a settable IKBVersion with no entity behind it. Browsable(false) hides most
		/// members from property grids, leaving Name visible as read-only.
		/// </summary>
		public class Helper : IKBVersion
		{
			[Browsable(false)]
			public Guid Type { get; set; }

			[Browsable(false)]
			public int Id { get; set; }

			[ReadOnly(true)]
			public string Name { get; set; }

			[Browsable(false)]
			public Guid Guid { get; set; }

			[Browsable(false)]
			public bool IsTrunk { get; set; }

			[Browsable(false)]
			public bool IsFrozen { get; set; }

			[Browsable(false)]
			public int ParentId { get; set; }

			[Browsable(false)]
			public IDictionary<string, string> ContextualInfo { get; set; }
		}
		#endregion
	}
	#endregion

	#region KBVersionModels

	internal class KBVersionModels : KBVirtualModels
	{
		public override KBModel Get(EntityKey key)
		{
			// Keys that do not belong to a design model get null. Otherwise the version is found
			// by the key's VersionGuid, and a new Designer model copied from KBModel.DesignModel
			// is created and saved on every call.
			if (!key.Model.IsDesignModel)
				return null;

			KBVersion version = KBVersion.Get(key.KB, key.Model.VersionGuid);
			return version.CreateModelForVersion(KBModel.DesignModel, false);
		}
	}
	#endregion
}
