/*
 * Represents a knowledge-base version as a persisted entity bound to one design model; the version
 * is either a frozen snapshot or a development branch. Static lookups build a new instance from a
 * stored entity on every call, supply the trunk separately, and name lookups prefer visible
 * versions. The link to the model is stored as a small XML document holding the design model id,
 * and Model calls EnsureDeserialization before returning it. Freeze, MakeBranch and MoveToBranch
 * set the frozen flag and default texts, then create or copy models through CreateModelForVersion.
 * Save enforces the parent-kind rule, persists the entity and points the design model back at this
 * version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;

namespace Jalnora.Architecture.Common.Objects
{
	[System.Runtime.InteropServices.Guid("00000000-0000-0000-0000-000000000010")]
	public class KBVersion : Entity, IKBVersion, IKBVersionInternals, IDescriptive
	{
		/// <summary>
		/// Holds the knowledge base without keeping it alive; KB reads it through GetTarget on
		/// every access.
		/// </summary>
		private readonly WeakReference<KnowledgeBase> m_KB;
		/// <summary>
		/// Filled by FromXml during deserialization or assigned directly by the model-creating
		/// methods.
		/// </summary>
		private KBModel m_Model;

		/// <summary>
		/// Cache behind Parent, refreshed whenever its key no longer matches ParentKey.
		/// </summary>
		private KBVersion m_Parent;

		protected KBVersion(KnowledgeBase kb)
			: base(kb.UdmKB, EntityType.BuiltInType.KnowledgeBaseVersion)
		{
			this.m_KB = new WeakReference<KnowledgeBase>(kb);
		}

		public virtual KBModel Model
		{
			get
			{
				// Loads the stored data first, so m_Model reflects what FromXml read.
				this.EnsureDeserialization();
				return this.m_Model;
			}
			internal set
			{
				this.m_Model = value;
			}
		}

		public KnowledgeBase KB
		{
			get
			{
				return this.m_KB.GetTarget();
			}
		}

		/// <summary>
		/// The mirror model suggested for this version (see KBMirrorManager); null when none is known.
		/// </summary>
		public KBModel SuggestedMirror { get; internal set; }

		public override string GetFullName()
		{
			return Messages.VersionBranch + " '" + this.Name + "'";
		}

		public override int GetHashCode()
		{
			return this.Guid.GetHashCode();
		}

		protected override void OnAfterSaveEntity(EntityEventArgs args)
		{
			base.OnAfterSaveEntity(args);
			this.KB.VersionManager.OnAfterSaveKBVersion(this);
		}

		/// <summary>
		/// Falls back to comparing Id only when the base comparison fails and both objects have
		/// exactly the same runtime type, so a trunk instance and a plain KBVersion are equal only
		/// if the base comparison says so.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool result = base.Equals(obj);
			bool result2;
			if (result)
			{
				result2 = true;
			}
			else if (obj == null)
			{
				result2 = false;
			}
			else if (base.GetType() != obj.GetType())
			{
				result2 = false;
			}
			else
			{
				KBVersion kBVersion = obj as KBVersion;
				result2 = (null != (object)kBVersion && base.Id == kBVersion.Id);
			}
			return result2;
		}

		/// <summary>
		/// A null left operand is handled here; otherwise Equals decides, so two distinct instances
		/// loaded for the same Id compare equal.
		/// </summary>
		public static bool operator ==(KBVersion left, KBVersion right)
		{
			bool result;
			if ((object)left != null)
			{
				result = left.Equals(right);
			}
			else
			{
				result = ((object)right == null);
			}
			return result;
		}

		public static bool operator !=(KBVersion left, KBVersion right)
		{
			return !(left == right);
		}

		public static KBVersion Create(KnowledgeBase kb, string name)
		{
			return new KBVersion(kb)
			{
				Name = name
			};
		}

		/// <summary>
		/// ParentId, IsFrozen, OriginalKBGuid, Visible and IsFromChDefender are hidden from
		/// browsing. Name and Description are read-only for the trunk but carry the IgnoreReadonly
		/// flag. Visible defaults to null so its getter can compute it on first read.
		/// </summary>
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);
			Attribute[] array = new Attribute[]
			{
				BrowsableAttribute.No
			};
			Attribute[] attributes = new Attribute[]
			{
				ReadOnlyAttribute.Yes
			};
			propDefinition.AddDefinition("ParentId", typeof(int), 0, array);
			propDefinition.AddDefinition("IsFrozen", typeof(bool), false, array);
			if (!propDefinition.Contains("Name"))
			{
				PropDefinition item = new PropDefinition("Name", typeof(string), "General");
				if (this.IsTrunk)
				{
					item.Attributes = attributes;
				}
				propDefinition.Add(item);
			}
			if (!propDefinition.Contains("Description"))
			{
				PropDefinition propDefinition2 = new PropDefinition("Description", typeof(string), "General");
				if (this.IsTrunk)
				{
					propDefinition2.Attributes = attributes;
				}
				propDefinition2.Resolvers.Add(new ObjectDescriptionResolver());
				propDefinition.Add(propDefinition2);
			}
			propDefinition["Name"].AddFlag("IgnoreReadonly", "true");
			propDefinition["Description"].AddFlag("IgnoreReadonly", "true");
			PropDefinition propDefinition3 = new PropDefinition("LastUpdate", typeof(DateTime), "General");
			propDefinition3.Description = "Object last updated";
			propDefinition3.DisplayName = "Last Update";
			propDefinition3.Attributes = attributes;
			propDefinition3.Resolvers.Add(new KBVersionTimeStampResolver());
			propDefinition.Add(propDefinition3);
			propDefinition.AddDefinition("OriginalKBGuid", typeof(Guid), Guid.Empty, array);
			propDefinition.AddDefinition("Visible", typeof(bool?), null, array);
			propDefinition.AddDefinition("IsFromChDefender", typeof(bool), false, array);
		}

		/// <summary>
		/// Resolved only while the base model is set. A stored ParentId of 0 produces a key with Id
		/// 0, and KBVersion.Get(KB, 0) returns the trunk; so a version without an explicit parent
		/// reports the trunk as its parent.
		/// </summary>
		[KmwElement(Name = "parent", Type = KmwElementType.Attribute)]
		public KBVersion Parent
		{
			get
			{
				if (base.Model != null)
				{
					if (this.m_Parent == null || this.m_Parent.Key != this.ParentKey)
					{
						if (this.ParentKey != null)
						{
							this.m_Parent = KBVersion.Get(this.KB, this.ParentKey.Id);
						}
						else
						{
							if (!this.IsTrunk)
							{
								this.m_Parent = KBVersion.GetTrunk(this.KB);
							}
						}
					}
				}
				return this.m_Parent;
			}
			internal set
			{
				this.m_Parent = value;
				// Keeps the cache and the stored id in step, so the getter does not reload right
				// after assignment.
				this.ParentKey = ((value != null) ? value.Key : null);
			}
		}

		protected virtual EntityKey ParentKey
		{
			get
			{
				return new EntityKey(base.Type, this.ParentId);
			}
			set
			{
				// A null key is stored as 0, which reads back as the trunk.
				this.ParentId = ((value != null) ? value.Id : 0);
			}
		}

		public int ParentId
		{
			get
			{
				return base.GetPropertyValue<int>("ParentId");
			}
			internal set
			{
				base.SetPropertyValue("ParentId", value);
			}
		}

		public DateTime LastUpdate
		{
			get
			{
				return base.GetPropertyValue<DateTime>("LastUpdate");
			}
			internal set
			{
				base.SetPropertyValue("LastUpdate", value);
			}
		}

		public virtual bool IsFrozen
		{
			get
			{
				return base.GetPropertyValue<bool>("IsFrozen");
			}
			internal set
			{
				base.SetPropertyValue("IsFrozen", value);
			}
		}

		public bool IsFromChDefender
		{
			get
			{
				return base.GetPropertyValue<bool>("IsFromChDefender");
			}
			set
			{
				base.SetPropertyValue("IsFromChDefender", value);
			}
		}

		/// <summary>
		/// Defined purely as not frozen; no check of IsTrunk is made here.
		/// </summary>
		public bool IsBranch
		{
			get
			{
				return !this.IsFrozen;
			}
		}

		/// <summary>
		/// Always false for this class; the trunk is returned by GetTrunk as a TrunkKBVersion.
		/// </summary>
		public virtual bool IsTrunk
		{
			get
			{
				return false;
			}
		}

		public bool IsBackup
		{
			get
			{
				return this.Model.Type == ModelType.Backup;
			}
		}

		/// <summary>
		/// The knowledge base's own Guid is stored as Guid.Empty and read back as that Guid. For
		/// example, setting it to KB.Properties.Guid stores Empty, and the getter then returns
		/// KB.Properties.Guid again; any other value round-trips unchanged.
		/// </summary>
		public Guid OriginalKBGuid
		{
			get
			{
				Guid propertyValue = base.GetPropertyValue<Guid>("OriginalKBGuid");
				Guid guid = (propertyValue != Guid.Empty) ? propertyValue : this.KB.Properties.Guid;
				return guid;
			}
			set
			{
				Guid value2 = (value != this.KB.Properties.Guid) ? value : Guid.Empty;
				base.SetPropertyValue("OriginalKBGuid", value2);
			}
		}

		public IEnumerable<KBVersion> NestedVersions
		{
			get
			{
				// Reloads every version on each enumeration and keeps those whose Parent equals
				// this one and which are visible; the trunk is not among the candidates because
				// GetAll is called without it.
				return System.Linq.Enumerable.Where<KBVersion>(KBVersion.GetAll(this.KB), (KBVersion child) => { return child.Parent == this && child.Visible; });
			}
		}

		public bool Visible
		{
			get
			{
				// When no value is stored, it is computed once and written with
				// SilentSetPropertyValue. For example, a branch whose parent is also a branch gets
				// Visible false, and IsFromChDefender is silently set to true as well.
				bool? propertyValue = base.GetPropertyValue<bool?>("Visible");
				bool? flag;
				if (propertyValue == null)
				{
					flag = new bool?(this.IsTrunk || this.IsFrozen || this.Parent.IsFrozen);
					base.SilentSetPropertyValue("Visible", flag);
					bool? flag2 = flag;
					if (!flag2.Value)
					{
						base.SilentSetPropertyValue("IsFromChDefender", true);
					}
					return flag.Value;
				}
				flag = propertyValue;
				return flag.Value;
			}
			set
			{
				base.SetPropertyValue("Visible", value);
			}
		}

		public IDictionary<string, string> ContextualInfo { get; set; }

		public KBEnvironment Environment
		{
			get
			{
				return this.Model.Environment;
			}
		}

		public static KBVersion GetTrunk(KnowledgeBase kb)
		{
			return new TrunkKBVersion(kb);
		}

		/// <summary>
		/// Id 0 means the trunk; an id with no stored entity yields null rather than an empty
		/// version.
		/// </summary>
		public static KBVersion Get(KnowledgeBase kb, int kbvId)
		{
			KBVersion kBVersion;
			if (kbvId != 0)
			{
				kBVersion = new KBVersion(kb);
				Entity entity = kb.GetEntity(EntityType.BuiltInType.KnowledgeBaseVersion, kbvId);
				if (entity == null)
				{
					return null;
				}
				Entity.LoadFrom<KBVersion>(kBVersion, entity);
			}
			else
			{
				kBVersion = KBVersion.GetTrunk(kb);
			}
			return kBVersion;
		}

		/// <summary>
		/// A Guid that does not belong to a stored version entity is still accepted when it matches
		/// the trunk's Guid; any other Guid yields null.
		/// </summary>
		public static KBVersion Get(KnowledgeBase kb, Guid guid)
		{
			Entity entity = kb.GetEntity(guid);
			if (entity != null && entity.Type == EntityType.BuiltInType.KnowledgeBaseVersion)
			{
				KBVersion kBVersion = new KBVersion(kb);
				Entity.LoadFrom<KBVersion>(kBVersion, entity);
				return kBVersion;
			}
			KBVersion trunk = KBVersion.GetTrunk(kb);
			if (!(trunk.Guid == guid))
			{
				return null;
			}
			return trunk;
		}

		public static IEnumerable<KBVersion> GetAll(KnowledgeBase kb)
		{
			return KBVersion.GetAll(kb, false);
		}

		/// <summary>
		/// Lazy iterator: the trunk, when requested, comes first, and every stored version is
		/// loaded into a new instance as enumeration reaches it.
		/// </summary>
		public static IEnumerable<KBVersion> GetAll(KnowledgeBase kb, bool returnTrunk)
		{
			if (returnTrunk)
			{
				yield return KBVersion.GetTrunk(kb);
			}
			using (IEnumerator<Entity> enumerator = kb.GetEntitiesByType(EntityType.BuiltInType.KnowledgeBaseVersion).GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Entity source = enumerator.Current;
					yield return Entity.LoadFrom<KBVersion>(new KBVersion(kb), source);
				}
			}
			yield break;
		}

		public static IEnumerable<KBVersion> GetAll(KnowledgeBase kb, string name)
		{
			KBVersion trunk = KBVersion.GetTrunk(kb);
			// The reserved name "*Trunk", in any case, returns only the trunk. Any other name may
			// yield the trunk, when its Name matches exactly, followed by every stored version
			// with that name.
			if (name.Equals("*Trunk", StringComparison.CurrentCultureIgnoreCase))
			{
				yield return trunk;
			}
			else
			{
				if (trunk.Name == name)
				{
					yield return trunk;
				}
				using (IEnumerator<Entity> enumerator = kb.GetEntityByTypeName(EntityType.BuiltInType.KnowledgeBaseVersion, name).GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Entity source = enumerator.Current;
						yield return Entity.LoadFrom<KBVersion>(new KBVersion(kb), source);
					}
				}
			}
			yield break;
		}

		/// <summary>
		/// Among same-named versions the first visible one wins; if none is visible, the first
		/// match is returned; null when nothing matches.
		/// </summary>
		public static KBVersion Get(KnowledgeBase kb, string kbVersionName)
		{
			KBVersion kBVersion = null;
			foreach (KBVersion current in KBVersion.GetAll(kb, kbVersionName))
			{
				if (current.Visible)
				{
					return current;
				}
				if (kBVersion == null)
				{
					kBVersion = current;
				}
			}
			return kBVersion;
		}

		public static KBVersion GetActive(KnowledgeBase kb)
		{
			return kb.DesignModel.KBVersion;
		}

		private void CreateModelForVersion(KBModel copyConfigFrom)
		{
			this.CreateModelForVersion(copyConfigFrom, Guid.NewGuid(), true);
		}

		public KBModel CreateModelForVersion(KBModel copyConfigFrom, bool copyConfiguration)
		{
			return this.CreateModelForVersion(copyConfigFrom, Guid.NewGuid(), copyConfiguration);
		}

		public KBModel CreateModelForVersion(KBModel copyConfigFrom, Guid newModelGuid, bool copyConfiguration)
		{
			return this.CreateModelForVersion(copyConfigFrom, copyConfigFrom.Type, newModelGuid, copyConfiguration);
		}

		public KBModel CreateModelForVersion(ModelType modelType, Guid newModelGuid, string newModelName)
		{
			// This model only supplies the name and description for the new model; its
			// configuration is not copied because copyConfiguration is false.
			KBModel copyConfigFrom = this.KB.CreateModel(newModelName);
			return this.CreateModelForVersion(copyConfigFrom, modelType, newModelGuid, false);
		}

		internal KBModel CreateModelForVersion(KBModel copyConfigFrom, ModelType modelType, bool copyConfiguration)
		{
			return this.CreateModelForVersion(copyConfigFrom, modelType, Guid.NewGuid(), copyConfiguration);
		}

		/// <summary>
		/// A model that already has newModelGuid is reused instead of created. A new Design model
		/// takes this version's name, any other type takes the source model's name. Prototype
		/// models are attached under this version's model; every other type replaces Model. The
		/// model is saved once before the configuration is copied and again afterwards, and any
		/// failure is rethrown as GxException with CouldNotCreateNewModel.
		/// </summary>
		internal KBModel CreateModelForVersion(KBModel copyConfigFrom, ModelType modelType, Guid newModelGuid, bool copyConfiguration)
		{
			KBModel kBModel = this.KB.Models.Get(newModelGuid);
			if (kBModel == null)
			{
				kBModel = this.KB.CreateModel((modelType == ModelType.Design) ? this.Name : copyConfigFrom.Name);
				kBModel.Description = ((copyConfigFrom != null) ? copyConfigFrom.Description : this.Description);
				kBModel.Type = modelType;
				kBModel.Guid = newModelGuid;
			}
			if (modelType == ModelType.Prototype)
			{
				kBModel.ParentModelRef = this.Model;
			}
			else
			{
				this.Model = kBModel;
			}
			try
			{
				kBModel.Save();
				if (copyConfiguration)
				{
					kBModel.CopyConfiguration(copyConfigFrom);
					kBModel.Save();
				}
			}
			catch (Exception ex)
			{
				throw new GxException(Messages.CouldNotCreateNewModel, ex);
			}
			return kBModel;
		}

		/// <summary>
		/// Default name combines the model name with the current local time. With backup false and
		/// includeModels true, each model in the source environment also gets a model for this
		/// version with its configuration copied.
		/// </summary>
		internal void Freeze(KBModel model, bool backup, bool includeModels)
		{
			this.IsFrozen = true;
			if (string.IsNullOrEmpty(this.Name))
			{
				this.Name = "Version " + model.Name + " @ " + DateTime.Now.ToString();
			}
			if (string.IsNullOrEmpty(this.Description))
			{
				this.Description = "Version for " + model.Description;
			}
			this.CopyDesignModelContent(model, backup, true);
			if (!backup & includeModels)
			{
				// Iterates a copied list, so models created inside the loop do not disturb the
				// enumeration.
				List<KBModel> list = Enumerable.ToList<KBModel>(model.Environment.Models);
				foreach (KBModel current in list)
				{
					this.CreateModelForVersion(current);
				}
			}
		}

		/// <summary>
		/// Either creates this version's model with the matching type or retypes the existing one,
		/// then copies content and configuration, applies the read-only flag and saves.
		/// </summary>
		internal void CopyDesignModelContent(KBModel model, bool backup, bool readOnly)
		{
			if (model == null)
			{
				throw new ArgumentNullException("model");
			}
			if (this.Model == null)
			{
				this.CreateModelForVersion(model, backup ? ModelType.Backup : ModelType.Design, false);
			}
			else
			{
				this.Model.Type = (backup ? ModelType.Backup : ModelType.Design);
			}
			this.KB.CopyModel(model, this.Model);
			this.Model.CopyConfiguration(model);
			this.Model.IsReadOnly = readOnly;
			this.Model.Save();
		}

		/// <summary>
		/// Disconnects the model from the team-development service when one is registered.
		/// Environment models are deleted before the design model, because the environment list is
		/// reached through Model. Failures become GxException with CouldNotDeleteModels.
		/// </summary>
		internal void RemoveModels()
		{
			try
			{
				ITeamDevClientService teamDevClientService = Services.Services.TryGetService<ITeamDevClientService>();
				if (teamDevClientService != null)
				{
					teamDevClientService.DisconnectModel(this.Model);
				}
				List<KBModel> list = Enumerable.ToList<KBModel>(this.Environment.Models);
				foreach (KBModel current in list)
				{
					current.Delete();
				}
				this.Model.Delete();
			}
			catch (Exception ex)
			{
				throw new GxException(Messages.CouldNotDeleteModels, ex);
			}
		}

		/// <summary>
		/// Only a Design model can seed a branch. The new design model receives a full copy of the
		/// source; with includeEnvironments, each environment model gets its own copy with
		/// configuration copied and saved.
		/// </summary>
		internal void MakeBranch(KBModel fromModel, bool includeEnvironments)
		{
			if (fromModel.Type != ModelType.Design)
			{
				throw new GxException(Messages.FormatInvalidModelType(fromModel.Type));
			}
			this.IsFrozen = false;
			if (string.IsNullOrEmpty(this.Name))
			{
				this.Name = "Version " + fromModel.Name;
			}
			if (string.IsNullOrEmpty(this.Description))
			{
				this.Description = "Version for " + fromModel.Description;
			}
			this.CreateModelForVersion(fromModel, ModelType.Design, false);
			this.KB.FullCopyModel(fromModel, this.Model);
			if (includeEnvironments)
			{
				List<KBModel> list = Enumerable.ToList<KBModel>(fromModel.Environment.Models);
				foreach (KBModel current in list)
				{
					KBModel kBModel = this.CreateModelForVersion(current, false);
					kBModel.CopyConfiguration(current);
					kBModel.Save();
				}
			}
		}

		/// <summary>
		/// Design and Backup models are rejected. If the source is the active design model's
		/// target, a new model with the same name, description and type is created, parented to
		/// this version, and filled with a full copy of the source, so the source stays where it
		/// is. Otherwise the source itself is re-parented to this version's model.
		/// </summary>
		internal void MoveToBranch(KBModel sourceModel)
		{
			if (sourceModel.Type == ModelType.Design || sourceModel.Type == ModelType.Backup)
			{
				throw new GxException(Messages.FormatInvalidModelType(sourceModel.Type));
			}
			this.IsFrozen = false;
			if (string.IsNullOrEmpty(this.Name))
			{
				this.Name = "Version " + sourceModel.Name;
			}
			if (string.IsNullOrEmpty(this.Description))
			{
				this.Description = "Version for " + sourceModel.Description;
			}
			KBModel kBModel = null;
			if (sourceModel == sourceModel.KB.DesignModel.Environment.TargetModel)
			{
				kBModel = sourceModel;
			}
			this.Model = this.CreateModelForVersion(sourceModel, ModelType.Design, false);
			this.KB.FullCopyModel(sourceModel, this.Model);
			KBModel model;
			if (kBModel != null)
			{
				model = this.KB.CreateModel(sourceModel.Name);
				model.Description = sourceModel.Description;
				model.Type = sourceModel.Type;
			}
			else
			{
				model = sourceModel;
			}
			try
			{
				model.ParentModelRef = this.Model;
				model.Save();
			}
			catch (Exception ex)
			{
				throw new GxException(Messages.CouldNotCreateNewTargetModel, ex);
			}
			if (kBModel != null)
			{
				this.KB.FullCopyModel(kBModel, model);
			}
		}

		/// <summary>
		/// The product requirement check runs before the knowledge base's design model is switched
		/// and the active-version state is recorded.
		/// </summary>
		internal void SetAsActive()
		{
			EldeRen.ProductConstraints.CheckRequirements(this.Model);
			this.KB.DesignModel = this.Model;
			KBStateManager.SetActive("CurrentVersion", this);
		}

		/// <summary>
		/// Only frozen versions can be reverted to. The state is acquired under a fresh Guid and
		/// released in finally, so it is cleared even when the copy into toModel throws.
		/// </summary>
		internal void Revert(KBModel toModel)
		{
			if (this.IsBranch)
			{
				throw new GxException("Cannot revert to a Development Version");
			}
			Guid guid = Guid.NewGuid();
			KBStateManager.AcquireState("SetVersionActive", toModel, guid);
			try
			{
				this.KB.FullCopyModel(this.Model, toModel);
			}
			finally
			{
				KBStateManager.ReleaseState("SetVersionActive", toModel, guid);
			}
		}

		/// <summary>
		/// Unless AllowSameParentType is set, a visible frozen version may not have a frozen parent
		/// and a visible non-trunk branch may not have a branch parent. After the entity is saved,
		/// its design model is pointed back at this version and saved, and Mode is reset.
		/// </summary>
		public override void Save()
		{
			if (this.Visible && !((IKBVersionInternals)this).AllowSameParentType)
			{
				if (this.IsFrozen)
				{
					if (this.Parent.IsFrozen)
					{
						throw new InvalidOperationException(Messages.FrozenVersionWithFrozenParent);
					}
				}
				else if (!this.IsTrunk && this.Parent.IsBranch)
				{
					throw new InvalidOperationException(Messages.DevelopmentVersionWithDevelopmentParent);
				}
			}
			base.Save();
			KBModel designModel = this.Model.GetDesignModel();
			designModel.KBVersion = this;
			designModel.Save();
			this.Mode = Mode.None;
		}

		protected override bool ShouldValidateName()
		{
			return true;
		}

		/// <summary>
		/// Requires a non-whitespace first and last character, so at least two characters: "v1"
		/// passes, while "v" and " v1" fail.
		/// </summary>
		protected override Regex RegexValidateName
		{
			get
			{
				return new Regex("^\\S.*\\S$");
			}
		}

		/// <summary>
		/// A same-named version conflicts unless it is this same version, meaning equal Id and
		/// equal trunk-ness. For example, saving version 5 under its current name finds itself and
		/// passes; another version with that name fails and is reported through conflictingEntity.
		/// </summary>
		protected override bool ValidateUniqueName(string name, string nmspc, int significantLength, out Entity conflictingEntity)
		{
			KBVersion other = KBVersion.Get(this.KB, name);
			if (other != null)
			{
				if (other.IsTrunk != this.IsTrunk || other.Id != base.Id)
				{
					conflictingEntity = other;
					return false;
				}
			}
			conflictingEntity = null;
			return true;
		}

		/// <summary>
		/// Produces a single Model element whose Id attribute is the design model's id, encoded as
		/// UTF-8.
		/// </summary>
		protected override byte[] SerializeData()
		{
			byte[] bytes;
			using (System.IO.StringWriter stringWriter = new System.IO.StringWriter())
			{
				using (System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(stringWriter))
				{
					XmlWriterHelper writer = new XmlWriterHelper(xmlTextWriter);
					this.ToXml(writer);
				}
				bytes = System.Text.Encoding.UTF8.GetBytes(stringWriter.ToString());
			}
			return bytes;
		}

		private void ToXml(XmlWriterHelper writer)
		{
			writer.BeginNode("Model");
			writer.WriteAttribute("Id", this.Model.GetDesignModel().Id);
			writer.EndNode();
		}

		protected override void DeserializeData(byte[] data)
		{
			System.Xml.XmlDocument xmlDocument = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			if (xmlDocument != null)
			{
				System.Xml.XmlNode infoNode = xmlDocument.SelectSingleNode("/Model");
				this.FromXml(infoNode);
			}
		}

		private void FromXml(System.Xml.XmlNode infoNode)
		{
			int id;
			new XmlDocumentHelper(infoNode).ReadAttribute("Id", out id);
			// An id that matches no model leaves m_Model null instead of throwing.
			this.m_Model = this.KB.Models.Get(id)?.GetDesignModel();
		}

		string IDescriptive.Type
		{
			get
			{
				return "KBVersion";
			}
		}

		string IDescriptive.Description
		{
			get
			{
				return this.Name;
			}
		}

		bool IDescriptive.IsReadOnly
		{
			get
			{
				return this.IsFrozen;
			}
		}

		bool IKBVersionInternals.AllowSameParentType { get; set; }

		Guid IKBVersion.Type
		{
			get
			{
				return base.Type;
			}
		}

		int IKBVersion.Id
		{
			get
			{
				return base.Id;
			}
		}

		/// <summary>
		/// Plain property holder implementing IKBVersion; only Name is left browsable, and it is
		/// shown read-only.
		/// </summary>
		public class Helper : IKBVersion
		{
			[System.ComponentModel.Browsable(false)]
			public Guid Type { get; set; }

			[System.ComponentModel.Browsable(false)]
			public int Id { get; set; }

			[System.ComponentModel.ReadOnly(true)]
			public string Name { get; set; }

			[System.ComponentModel.Browsable(false)]
			public Guid Guid { get; set; }

			[System.ComponentModel.Browsable(false)]
			public bool IsTrunk { get; set; }

			[System.ComponentModel.Browsable(false)]
			public bool IsFrozen { get; set; }

			[System.ComponentModel.Browsable(false)]
			public int ParentId { get; set; }

			[System.ComponentModel.Browsable(false)]
			public IDictionary<string, string> ContextualInfo { get; set; }

			[System.ComponentModel.Browsable(false)]
			public KnowledgeBase KB { get; set; }
		}
	}
}
