using System;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Helpers.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Utilities;
using Jalnora.Udm.Framework;
using System.Collections.Generic;
using Jalnora.Udm.Framework.Providers;
using System.ComponentModel;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Templates.Definition;
using System.ComponentModel.Design;
using Jalnora.Udm.Framework.Handlers;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Common.Helpers.Logging;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Loaders;
using Jalnora.Architecture.Common.Helpers.Entities;
using System.Reflection;
using Jalnora.Common.Helpers.Kmw;
using System.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;

namespace Jalnora.Architecture.Common.Objects
{
	[KBModelDescriptor("MODEL", "Jalnora.Architecture.Common.Resources.Icons, Environment", typeof(Jalnora.Architecture.Common.Resources.Icons), Namespace = "Models")]
	[ObjectPropertyDefinition("MODEL", DefinitionLoader = "Jalnora.Elderen.Resolvers.MODELDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[System.Runtime.InteropServices.Guid("00000000-0000-0000-0000-000000000002")]
	[KmwElement(Name = "Environment")]
	public partial class KBModel : Model, IDescriptive, IDescriptive2, ISerializableToTextWriter, IKBModelInternals
	{
		internal static IKBModelLoader Loader
		{
			get
			{
				return ModelResolver.Loader;
			}
			set
			{
				ModelResolver.Loader = value;
			}
		}

		/// <summary>
		/// Clone the model. A new guid is assigned to the cloned model.
		/// </summary>
		/// <returns>Cloned model</returns>		
		public KBModel Clone()
		{
			KBModel returnValue;
			// The clone is a fresh model object for the same KB. It gets a new guid, and its dates
			// and user are reset, so it holds no version, update or checkout state of its own.
			returnValue = KBModel.CreateKBModelObject(base.KB) as KBModel;
			returnValue.Guid = Guid.NewGuid();//Asignamos un nuevo guid porque el clonado va a ser añadido al kb
			returnValue.Info.VersionDate = DateTime.MinValue;
			returnValue.Info.LastUpdateDate = DateTime.MinValue;
			returnValue.LastObjectsVersionDate = DateTime.MinValue;
			returnValue.CheckoutDate = DateTime.MinValue;
			returnValue.UserName = null;
			return returnValue;
		}

		/// <summary>
		/// Internal method to get the base of empty Module used as Root.
		/// </summary>
		/// <returns>The base Module.</returns>
		internal Module GetNoneModule()
		{
			if (m_NoneModule == null)
			{
				KBVersion loadedVersion;
				loadedVersion = this.KBVersion;
				EntityKey module_key;
				module_key = Module.GetRootModuleKey(KB);
				// A KB that does not define the root module key gets a predicted key, built from
				// the predicted offset and metadata id, in its place.
				if (this.KB.IsStale(module_key))
				{
					//Si el kb es "viejito" (no tiene definido el modulo que es necesario) lo adivinamos
					module_key = KB.GetNextKey(EntityKey.Null, RootModulePredictedOffset, RootModulePredictedMetadataId);
				}
				//get definition part of module
				m_NoneModule = (Module)KBObject.Get(KB, module_key, loadedVersion, LockType.Read, false);
				// When the root module is not stored, an in-memory one is created. It is
				// protected, marked as updated, has no parent model and is tied to the loaded
				// version. It is cached in m_NoneModule, so later calls return the same instance.
				if ((m_NoneModule == null))
				{
					m_NoneModule = (Module)KB.EntityFactory.CreateEntity(module_key);
					m_NoneModule.ParentModelRef = null;
					m_NoneModule.IsProtected = true;
					m_NoneModule.UpdateStatus = KBObjectUpdateStatus.Updated;
					m_NoneModule.KBVersion = loadedVersion;
				}
				// Mode is copied only when the module is first resolved; later changes to this
				// model's Mode are not pushed to the cached module.
				m_NoneModule.Mode = this.Mode;
			}
			return m_NoneModule;
		}

		/// <summary>
		/// Create an minor copy of this model. This new model shares facades with the original model, but with a different VersionRevision
		/// </summary>
		/// <param name="timestamp">Timestamp for this version</param>
		/// <returns>A minor copy of this model.</returns>
		public KBModel CreateKBModelVersion(DateTime timestamp)
		{
			KBModel returnValue;
			// The model is saved before the copy is made, so the copy and the revision taken below
			// reflect the stored state.
			this.Save();
			returnValue = Factory.KBModelFactory.CreateKBModelVersion(this.KB);
			returnValue.Info.CopyFrom(this.Info);
			// Checksums are cleared because the copy's content differs from the one they were
			// computed for.
			returnValue.Info.Checksum = null;
			returnValue.Info.ServerChecksum = null;
			returnValue.SetFactoriesFromTimestamp(timestamp);
			KBVersionRevision revision;
			revision = this.GetCurrentVersionRevision(this.KBVersion);
			// The copy's LastObjectsVersionDate comes from the current revision of this model, not
			// from timestamp; timestamp only drives the object factory.
			returnValue.LastObjectsVersionDate = revision.Timestamp;
			return returnValue;
		}

		internal void SetFactoriesFromTimestamp(DateTime timestamp)
		{
			IKBModelObjects objects;
			KBObjectFactory objectsFactory;
			KBVersion version;
			version = new KBVersion(timestamp);
			objects = Objects;
			// The factory is swapped on the existing objects collection, and the property is
			// assigned again so the setter still runs for it.
			objectsFactory = KBObjectFactory.CreateFromTimestamp(this, version);
			objects.SetObjectFactory(objectsFactory);
			Objects = objects;
		}

		/// <summary>
		/// The knowledge base owner of this KBModel.
		/// </summary>
		public KnowledgeBase KB
		{
			get
			{
				return (KnowledgeBase)(base.Context);
			}
			private set
			{
				base.Context = value;
			}
		}

		/// <summary>
		/// Return KBModelDescriptor for this element.
		/// </summary>
		public KBModelDescriptor TypeDescriptor
		{
			get
			{
				KBModelDescriptor returnValue;
				returnValue = this.KB.TypeDescriptors.Get(this.GetType()) as KBModelDescriptor;
				if ((returnValue == null))
				{
					throw new Exception(String.Concat(GetType().ToString(), " doesn't expose a type descriptor."));
				}
				return returnValue;
			}
		}

		/// <summary>
		/// Change the target path for the model.
		/// </summary>
		/// <param name="newTargetPath">New value for target path.</param>
		public void ChangeTargetPath(String newTargetPath)
		{
			this.ActiveModelBase.Info.TargetPath = newTargetPath;
		}

		/// <summary>
		/// If this kb Object doesn't have the TFacade part, create it and return the Facade
		/// </summary>
		/// <typeparam name="TFacade">It should be a valid Facade</typeparam>
		/// <returns>The TFacade Part.</returns>
		public TFacade GetAs<TFacade>() where TFacade : class
		{
			TFacade returnValue;
			//Este método se redefine en las partes para priorizar el provider de la parte por sobre el del modelo.
			LoadFacadeProvider(new ModelFacadeProviderContext(this, null, typeof(TFacade)));
			returnValue = GetFacade<TFacade>();
			if ((returnValue == null))
			{
				ModelFacadeProviderCollection cache;
				cache = GetCache();
				IModelFacadeProvider providerInterface;
				// The provider cache is read and filled under FacadeProvidersSyncRoot. An exact
				// type match is tried first. Otherwise the last provider whose facade type can be
				// assigned to TFacade is chosen and cached under TFacade, so later calls find it
				// directly.
				lock (base.FacadeProvidersSyncRoot)
				{
					providerInterface = ((IModelFacadeProvider)(cache[typeof(TFacade)]));
					if ((providerInterface == null))
					{
						for (int i = (cache.Count - 1); (i >= 0); --i)
						{
							providerInterface = ((IModelFacadeProvider)(cache[i]));
							if (typeof(TFacade).GetTypeInfo().IsAssignableFrom((providerInterface.GetFacadeType()).GetTypeInfo()))
							{
								cache[typeof(TFacade)] = providerInterface;
								break;
							}
							else
							{
								providerInterface = null;
							}
						}
					}
				}
				if (providerInterface != null)
				{
					returnValue = ((TFacade)(providerInterface.Construct(this)));
					// When the provider is deferred, AfterFacadeProviderResolved is published
					// after the facade is built.
					if (providerInterface.IsDeferred)
					{
						PublishEvent<EventArgs>("AfterFacadeProviderResolved", true);
					}
				}
				else
				{
					returnValue = null;
				}
			}
			return returnValue;
		}

		private void RegisterDeferredFacadeProvider(IModelFacadeProvider provider)
		{
			// A deferred provider is replaced by a wrapper; providers that are not deferred stay
			// registered unchanged.
			if (provider.IsDeferred)
			{
				base.UnRegisterFacadeProvider(provider);
				base.RegisterFacadeProvider(new DeferredModelFacadeProvider(provider));
			}
		}

		/// <summary>
		/// Checks whether this model is the current version.
		/// </summary>
		/// <param name="allowNotUnchanged">Whether a changed model may be considered current.</param>
		/// <returns>True if the model is the current version.</returns>
		protected override bool GetIsCurrentVersion(bool allowNotUnchanged)
		{
			return base.GetIsCurrentVersion(allowNotUnchanged);
		}

		/// <summary>
		/// The module used as root of this model.
		/// </summary>
		public Module RootModule
		{
			get
			{
				return GetNoneModule();
			}
		}

		/// <summary>
		/// The objects of this model.
		/// </summary>
		public IKBModelObjects Objects { get; set; }

		/// <summary>
		/// Gets the objects of this model of the given type.
		/// </summary>
		/// <typeparam name="TKBObject">The type of the objects.</typeparam>
		/// <returns>The objects of the given type.</returns>
		public IKBModelObjects<TKBObject> GetObjects<TKBObject>() where TKBObject : KBObject
		{
			return Objects.GetObjects<TKBObject>();
		}

		/// <summary>
		/// Initializes the parts of this model.
		/// </summary>
		/// <param name="parts">The parts collection to initialize.</param>
		protected virtual void InitializeParts(KBModelPartCollection parts)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool AllowSave { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool AllowSaveInReadOnly { get; set; }

		/// <summary>
		/// The type of this model.
		/// </summary>
		public ModelType Type
		{
			get
			{
				return Info.Type;
			}
			set
			{
				Info.Type = value;
			}
		}

		/// <summary>
		/// The parts of this model.
		/// </summary>
		public new Jalnora.Architecture.Common.Collections.KBModelPartCollection Parts
		{
			get
			{
				LoadParts();
				return base.Parts as Jalnora.Architecture.Common.Collections.KBModelPartCollection;
			}
		}

		/// <summary>
		/// This property represents if the Parts in this model Are loaded
		/// </summary>
		protected bool IsPartsLoaded
		{
			get
			{
				return (m_Parts != null);
			}
		}

		/// <summary>
		/// Copy type of all parts of this model from thefromModel parameter.
		/// </summary>
		/// <param name="fromModel">The model  to get the types from.</param>
		protected void CopyParts(KBModel fromModel)
		{
			this.ResetParts();
			m_Parts = new KBModelPartCollection(this);
			fromModel.ReadParts();
			foreach (KnowledgeBasePart part in fromModel.Parts)
			{
				KnowledgeBasePart thisPart;
				thisPart = KnowledgeBasePart.CreatePart(this, part.Type);
				if (thisPart != null)
				{
					//The cached parts will be attached when the part is created
					if (!this.Parts.Contains(thisPart))
					{
						this.Parts.Add(thisPart);
					}
				}
			}
		}

		/// <summary>Returns all the references made to an entity / type of linkage</summary>
		/// <param name="entityKey">The entity key</param>
		/// <param name="linkType">The type of linkage.</param>
		/// <returns>All the references</returns>
		public override IEnumerable<EntityReference> GetReferencesTo(EntityKey entityKey, int linkType)
		{
			IEnumerable<EntityReference> returnValue = null;
			// In a metadata model, references whose source type cannot produce a part in this
			// model are dropped. Other models return the base result as is.
			if (IsMetadataModel)
			{
				returnValue = from r in base.GetReferencesTo(entityKey, linkType)
												let currentPart = KnowledgeBasePart.CreatePart(this, r.From.Type)
												where currentPart != null
												select r;
			}
			else
			{
				returnValue = base.GetReferencesTo(entityKey, linkType);
			}
			return returnValue;
		}

		/// <summary>
		/// Return all references to the defined model or any revision. Even if the model is virtual.
		/// If the model is virtual the returned keys are the same as the virtual entries.
		/// Otherwise the returned keys are real.
		/// </summary>
		/// <param name="entityKey"></param>
		/// <returns></returns>
		public IEnumerable<EntityReference> GetMissingObjectReferencesFrom(EntityKey entityKey)
		{
			var referencesFrom = base.GetReferencesFrom(entityKey, LinkType.Navigation.Id);
			// Each target is resolved first, and only references whose resolved target does not
			// exist are kept. Those references are returned pointing at the resolved key, and the
			// list is built at once rather than lazily.
			var allReferencesFrom = from r in referencesFrom
															let currentTarget = KnowledgeBase.ResolveTargetKey(r.To)
															let exists = KnowledgeBase.ExistsTarget(currentTarget)
															where !exists
															select r.WithTo(currentTarget);
			return allReferencesFrom.ToList();
		}

		/// <summary>
		/// Returns all references that originate from a killowledge base entity.
		/// If the model is virtual, the method will return the virtual references based in the real ones.
		/// </summary>
		/// <param name="entityKey">The source key</param>
		/// <param name="linkType">The kind of link to return(Containment, Navigation)</param>
		/// <returns>All the references</returns>
		public override IEnumerable<EntityReference> GetReferencesFrom(EntityKey entityKey, int linkType)
		{
			IEnumerable<EntityReference> returnValue = null;
			// In a metadata model, references whose target type cannot produce a part in this
			// model are dropped.
			if (IsMetadataModel)
			{
				returnValue = from r in base.GetReferencesFrom(entityKey, linkType)
												let currentPart = KnowledgeBasePart.CreatePart(this, r.To.Type)
												where currentPart != null
												select r;
			}
			else
			{
				returnValue = base.GetReferencesFrom(entityKey, linkType);
			}
			return returnValue;
		}

		/// <summary>
		/// Returns all references that originate from a killowledge base entity.
		/// If the model is virtual, the method will return the virtual references based in the real ones.
		/// </summary>
		/// <param name="fromKey">The source key</param>
		/// <param name="linkType">The kind of link to return(Containment, Navigation)</param>
		/// <param name="toTypes">The types of targets to seek. If this is null, then all types are returned.</param>
		/// <returns>All the references</returns>
		public IEnumerable<EntityReference> GetReferencesFrom(EntityKey fromKey, int linkType, IEnumerable<Guid> toTypes)
		{
			// Invalid references are always dropped; a null toTypes keeps every target type.
			IEnumerable<EntityReference> returnValue = this.GetReferencesFrom(fromKey, linkType).Where(r => r.IsValid && (toTypes == null || toTypes.Contains(r.To.Type)));
			return returnValue;
		}

		/// <summary>
		/// Returns all references to a killowledge base entity.
		/// If the model is virtual, the method will return the virtual references based in the real ones.
		/// </summary>
		/// <param name="toKey">The target key</param>
		/// <param name="linkType">The kind of link to return(Containment, Navigation)</param>
		/// <param name="fromTypes">The types of sources to seek. If this is null, then all types are returned.</param>
		/// <returns>All the references</returns>
		public IEnumerable<EntityReference> GetReferencesTo(EntityKey toKey, int linkType, IEnumerable<Guid> fromTypes)
		{
			IEnumerable<EntityReference> returnValue = this.GetReferencesTo(toKey, linkType).Where(r => r.IsValid && (fromTypes == null || fromTypes.Contains(r.From.Type)));
			return returnValue;
		}

		/// <summary>
		/// Returns all referencess that match the starting and ending entity types.
		/// </summary>
		/// <param name="linkType">The kind of link to return(Containment, Navigation)</param>
		/// <param name="fromEntityTypes">The types of sources to seek. If this is null, then all types are returned.</param>
		/// <param name="toEntityTypes">The types of targets to seek. If this is null, then all types are returned.</param>
		/// <returns>All the references</returns>
		public IEnumerable<EntityReference> GetReferences(int linkType, IEnumerable<Guid> fromEntityTypes, IEnumerable<Guid> toEntityTypes)
		{
			// Invalid references are always dropped; a null type list means no filter on that end.
			IEnumerable<EntityReference> returnValue = from r in this.GetReferences(linkType)
																								 where r.IsValid &&
																								 (fromEntityTypes == null || fromEntityTypes.Contains(r.From.Type)) &&
																								 (toEntityTypes == null || toEntityTypes.Contains(r.To.Type))
																								 select r;
			return returnValue.ToList();
		}

		private IEnumerable<EntityReference> SwapReferences(IEnumerable<EntityReference> references, int linkType)
		{
			// Only navigation links are accepted; any other linkType throws ArgumentException.
			if (linkType != LinkType.Navigation.Id)
			{
				throw new ArgumentException("linkType=" + linkType + " is not supported", "linkType");
			}
			var referencesToAll = from rt in references
														let r = rt.WithContext(rt.To, rt.From, rt.Id.Type)//swap
														let currentModelKey = this.IsTarget(r.To) ? KnowledgeBase.ResolveTargetKey(r.To) : r.To
														where currentModelKey.Equals(currentModelKey) &&
																	r.Id.IsValid
														select r;
			return referencesToAll;
		}

		/// <inheritdoc />
		public IEnumerable<EntityKey> GetReferencesToAll(IEnumerable<EntityKey> toKeys)
		{
			// The key set gives fast membership tests. Joined references contribute their
			// pre-references only when their resolved target is one of toKeys and their id is
			// valid.
			HashSet<EntityKey> toKeysHashSet = new HashSet<EntityKey>(toKeys);

			HashSet<EntityKey> resultsHashSet = new HashSet<EntityKey>();
			var joinedReferences = base.GetReferencesTo(toKeys, LinkType.Navigation.Id).OfType<JoinEntityReference>();
			var allPreReferences = from re in joinedReferences
														 let birdieKey = re.To == null ? re.Source.To : re.To
														 from birdie in birdieKey.ToEnumerable()
														 let toKey = this.IsTarget(re.To) ? this.KnowledgeBase.ResolveTargetKey(re.To) : re.To
														 where toKeysHashSet.Contains(toKey) && re.Id.IsValid
														 from p in re.PreReference.ToEnumerable()
														 select p;
			var allReferences = allPreReferences.Concat(base.GetReferencesToAll(toKeys));

			// Source keys are resolved, references coming from this model's own guid are left out,
			// and each source key appears only once.
			return (from r in allReferences
							let fromKey = this.IsTarget(r.From) ? KnowledgeBase.ResolveTargetKey(r.From) : r.From
							where fromKey.Guid != this.Guid
							select fromKey).Distinct();
		}

		/// <summary>
		/// Get all references originating in the model.To distinguish the real origin of the reference
		/// the driver should return an EntityKey with a guid equals to the guidModel.
		/// </summary>
		/// <returns>All the references</returns>		
		protected override IEnumerable<EntityReference> GetReferencesFromData()
		{
			return this.GetReferencesFrom(null);
		}

		/// <summary>Gets the references by model key.</summary>
		/// <param name="key">The key.</param>
		/// <param name="direction">Direction of the references.</param>
		/// <returns></returns>
		public IEnumerable<EntityReferenceHeader> GetReferences(EntityKey key, ReferenceDirection direction)
		{
			return UDMProvider.GetReferences(this, key, direction);
		}

		/// <summary>Copy the configuration (all objects and parts) of the parameter into this.</summary>
		/// <param name="fromModel">Model to copy from.</param>
		public void CopyConfiguration(KBModel fromModel)
		{
			CopyConfiguration(fromModel, false);
		}

		/// <summary>Copies the configuration.</summary>
		/// <param name="fromModel">The model to copy configuration from.</param>
		/// <param name="preserveTargetPath">The value to preserve the target path</param>
		public void CopyConfiguration(KBModel fromModel, bool preserveTargetPath)
		{
			//Copio del origen
			this.CopyParts(fromModel);
			// Objects from the source are copied only when this model has no object with the same
			// key and type, so objects that already exist keep their own content.
			foreach (KBObject obj in fromModel.GetObjects())
			{
				if (this.Get(obj.Key, obj.Type, LockType.Read) == null)
				{
					KBObject newObj;
					newObj = KBObject.CreateObject(this, obj.TypeDescriptor);
					newObj.Copy(obj);
				}
			}
			//borro del destino
			ArrayList toRemove;
			toRemove = new ArrayList();
			foreach (KBObject obj in this.GetObjects())
			{
				if (obj.ParentKRef != null)
				{
					KBObject parent;
					parent = obj.Parent;
					if (parent != null)
					{
						if (!parent.IsNew && (parent.Get(obj.Key, obj.Type, LockType.Read) == null))
						{
							toRemove.Add(obj);
						}
					}
				}
			}
			foreach (KBObject obj in toRemove)
			{
				obj.Delete();
			}

			// With preserveTargetPath, the current target path is written back onto the active
			// model base; this is skipped when the source is a metadata model.
			if (preserveTargetPath && !ModelHelper.IsMetadataModel(fromModel))
			{
				this.ChangeTargetPath(this.Info.TargetPath);
			}
		}

		/// <summary>
		/// Save the model in the repository.
		/// </summary>
		/// <param name="preferences"></param>
		public void Save(SavePreferences preferences)
		{
			// Changes are accepted before the save only when the preferences do not ask for it.
			// They are always accepted afterwards, even when the save throws.
			if (!(preferences.AcceptChanges))
			{
				this.AcceptChanges();
			}
			try
			{
				this.ActiveModelBase.Save(preferences);
			}
			finally
			{
				this.AcceptChanges();
			}
		}

		/// <summary>
		/// Save this kb model to the knowledge base assigned to it.
		/// </summary>
		public override void Save()
		{
			TrackTry.Try(KBLogger.ModelCategory)
				.WithCaption(Name + " Saving")
				.WithArgs(new { KBModel = Guid.ToString("B"), KB = KB.Guid.ToString("B") })
				.Execute((IEvent e) =>
				{
					this.ActiveModelBase.Save();
				});
		}

		/// <summary>
		/// Delete this KBModel from the Knowledge base, its parts and all its kb objects.
		/// </summary>
		public override void Delete()
		{
			((Entity)(this)).Source.AllowPersistOnDummy = true;
			// AllowPersistOnDummy stays on only while objects, parts and the model itself are
			// deleted, and is reset even when a delete throws. Only persistent objects and parts
			// are deleted; base.Delete comes last, so children go before their model.
			try
			{
				foreach (KBObject obj in this.GetObjects())
				{
					if (obj.IsPersistent)
					{
						obj.Delete();
					}
				}
				foreach (KnowledgeBasePart part in this.GetParts())
				{
					if (part.IsPersistent)
					{
						part.Delete();
					}
				}
				base.Delete();
			}
			finally
			{
				((Entity)(this)).Source.AllowPersistOnDummy = false;
			}
		}

		/// <summary>
		/// Regular expression used to validate the model name.
		/// </summary>
		protected override System.Text.RegularExpressions.Regex RegexValidateName
		{
			get
			{
				RegexOptions options;
				options = RegexOptions.None;
				options = (options | RegexOptions.ExplicitCapture);
				options = (options | RegexOptions.Compiled);
				options = (options | RegexOptions.IgnoreCase);
				options = (options | RegexOptions.Singleline);
				Regex returnValue;
				// The name must match a form like "Environment Alpha-1.2.3 Rev.4": a prefix and
				// identifier, three dotted numbers, then "Rev" or "Revision", a dot and a number.
				// Case is ignored.
				returnValue = new Regex("^((Environment\\s*)([:A-Za-z0-9_]+))\\-((\\d+)\\.(\\d+)\\.(\\d+))((\\s?)Rev(ision)?(\\s?)?\\.(\\s?)(\\d+))$", options);
				return returnValue;
			}
		}

		/// <summary>
		/// Returns true if the name is not used in the same object type.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		protected override bool ValidateUniqueName(String name, String @namespace, int significantLength, out Entity conflictingEntity)
		{
			Entity foundEntity;
			bool returnValue;
			returnValue = base.ValidateUniqueName(name, @namespace, significantLength, out foundEntity);
			conflictingEntity = foundEntity;
			return returnValue;
		}

		/// <summary>Validate the model but assume that the devel environment isn't initialized (do not generate debug info) </summary>
		/// <returns>True if valid</returns>
		public bool Validate()
		{
			bool returnValue;
			returnValue = this.Validate(KBSeverity.Low);
			return returnValue;
		}

		/// <summary>Validate the model but assume that the devel environment isn't initialized (do not generate debug info) </summary>
		/// <param name="output">Destination of all the error messages</param>
		/// <returns>True if valid</returns>
		public bool Validate(OutputMessages output)
		{
			bool returnValue;
			returnValue = this.Validate(output, KBSeverity.Low);
			return returnValue;
		}

		/// <summary>
		/// Get the mode for this model. Represents Design Model or Meta Data Model
		/// </summary>
		public override Mode Mode
		{
			get
			{
				Mode returnValue;
				returnValue = this.ActiveModelBase.Mode;
				return returnValue;
			}
			set
			{
				this.ActiveModelBase.Mode = value;
			}
		}

		/// <summary>
		/// Return the guid of the model.
		/// </summary>
		[KmwElement(Name = "guid", Type = KmwElementType.Attr)]
		public override Guid Guid
		{
			get
			{
				Guid returnValue;
				returnValue = this.ActiveModelBase.Guid;
				return returnValue;
			}
			set
			{
				this.ActiveModelBase.Guid = value;
			}
		}

		/// <summary>
		/// Check whether the two KBModel are equals 
		/// </summary>
		/// <param name="left">Model to compare to right. May be null.</param>
		/// <param name="right">Model to compare to left. May be null.</param>
		/// <returns>True if the two objects are the same regardless their versions.</returns>
		public static bool operator ==(KBModel left, KBModel right)
		{
			bool returnValue;
			// Two nulls are equal, and a null never equals a non-null model. Otherwise Equals2
			// decides, so models can be equal regardless of their versions.
			if ((System.Object)left == (System.Object)null)
			{
				returnValue = ((System.Object)right == (System.Object)null);
			}
			else
			{
				returnValue = left.Equals2(right);
			}
			return returnValue;
		}

		/// <summary>
		/// Check whether the two KBModel are differents
		/// </summary>
		/// <param name="left">Model to compare to right. May be null.</param>
		/// <param name="right">Model to compare to left. May be null.</param>
		/// <returns>True if the two objects are differents regardless their versions</returns>
		public static bool operator !=(KBModel left, KBModel right)
		{
			bool returnValue;
			returnValue = !(left == right);
			return returnValue;
		}

		/// <summary>
		/// Gets the full name. This does not include the respective prefix
		/// </summary>
		/// <returns></returns>
		public override String GetFullName()
		{
			String returnValue;
			returnValue = Name;
			return returnValue;
		}

		/// <summary>
		/// Return the instance of the model that matches the key.
		/// </summary>
		/// <param name="kb">Knowledge where to search.</param>
		/// <param name="modelKey">Key to search.</param>
		/// <returns>Model found.</returns>
		public new static KBModel Get(KnowledgeBase kb, EntityKey modelKey)
		{
			KBModel returnValue;
			returnValue = Model.Get(kb, modelKey) as KBModel;
			return returnValue;
		}

		/// <summary>
		/// Get the KBModel with the given guid. If the guid is empty, return the model with the given name.
		/// </summary>
		/// <param name="guid">guid to Search.</param>
		/// <param name="name">name to Search. if guid is valid, this param is ignored.</param>
		/// <returns>KBModel object found.</returns>
		public static KBModel GetByGuidOrName(KnowledgeBase kb, Guid guid, String name)
		{
			KBModel returnValue;
			// A non-empty guid wins and the name is ignored. Otherwise the first model whose name
			// matches, ignoring case, is returned, or null when none does.
			if (guid != default(Guid))
			{
				returnValue = KBModel.Get(kb, guid);
			}
			else
			{
				returnValue = AllModels(kb).FirstOrDefault((KBModel mdl) => (mdl.Name.Equals(name, StringComparison.OrdinalIgnoreCase)));
			}
			return returnValue;
		}

		/// <summary>
		/// Construct the KBCategory by the current category
		/// </summary>
		/// <param name="innerCategory">The List of categories</param>
		/// <returns>The KBCategory.</returns>
		public override Entity ConstructCategory(Entity innerCategory)
		{
			KBCategory returnValue;
			returnValue = ConstructKBCategory(innerCategory);
			return returnValue;
		}

		private KBCategory ConstructKBCategory(Entity innerCategory)
		{
			// Only KBCategoryEntity instances can be wrapped; null and other entity types throw.
			if ((innerCategory == null))
			{
				throw new ArgumentNullException("innerCategory");
			}
			if (innerCategory.Is(KBCategoryEntity.ClassMetadata))
			{
				KBCategory returnValue;
				returnValue = new KBCategory(KB, (KBCategoryEntity)innerCategory);
				return returnValue;
			}
			else
			{
				throw new ArgumentException("innerCategory should be assignable to 'Jalnora.Architecture.Common.Entities.KBCategoryEntity'.", "innerCategory");
			}
		}

		/// <summary>
		/// Extends the property definition of this model.
		/// </summary>
		/// <param name="propDefinition">The object property definition.</param>
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			propDefinition.FindProperty(new PropertyKey(Guid, "MODULE")).Visibility = PropertyVisibility.Never;
			IncludeProperty(propDefinition, "MODEL", PropertyVisibility.Never);
		}

		/// <summary>
		/// Value of this property is set when Knowledge Base open this model.
		/// </summary>
		public DateTime CopyModelDate
		{
			get
			{
				object value;
				value = GetPropertyValue(Constants.VersionDate);
				// An unset version date reads as DateTime.MinValue.
				if ((value == null))
				{
					return DateTime.MinValue;
				}
				return ((DateTime)(value));
			}
		}

		/// <summary>
		/// Gets or sets the current Version of this model
		/// </summary>
		private int Version
		{
			get
			{
				object value;
				value = GetPropertyValue(Constants.Version);
				// An unset version reads as 0.
				if ((value == null))
				{
					return 0;
				}
				return ((int)(value));
			}
			set
			{
				// Setting the version stamps the model info and every object of the model with the
				// same value.
				Info.Version = value;
				foreach (KBObject obj in GetObjects())
				{
					obj.Info.Version = value;
				}
			}
		}

		/// <summary>
		/// Related Version
		/// </summary>
		public KBVersion KBVersion
		{
			get
			{
				KBVersion version;
				version = CreateKBVersion();
				return version;
			}
			internal set
			{
				// A null KBVersion stores version 0.
				this.Version = (value == null) ? 0 : value.Version;
			}
		}

		private KBVersion CreateKBVersion()
		{
			KBVersion returnValue;
			returnValue = new KBVersion(Version);
			return returnValue;
		}

		/// <summary>
		/// Remove the KBVersion that explicitly references the current base kbmodel
		/// </summary>
		public void SetNullKBVersion()
		{
			KBVersion = null;
		}

		/// <summary>
		/// The environment of this model.
		/// </summary>
		public KBEnvironment Environment
		{
			get
			{
				return GetAs<KBEnvironment>();
			}
		}

		internal void SetProperties(PropertiesProperty[] propertiesProperty)
		{
			if (propertiesProperty == null)
			{
				return;
			}
			foreach (PropertiesProperty property in propertiesProperty)
			{
				SetPropertyValue(property.Name, property.Value);
			}
		}

		[KmwElement(Name = "user", Type = KmwElementType.Attr)]
		public string UserName
		{
			get
			{
				return Info.UserName;
			}
			set
			{
				Info.UserName = value;
			}
		}

		[KmwElement(Name = "versionDate", Type = KmwElementType.Attr)]
		public DateTime VersionDate
		{
			get
			{
				return Info.VersionDate;
			}
		}

		public DateTime LastUpdateDate
		{
			get
			{
				return Info.LastUpdateDate;
			}
		}

		public DateTime LastCommitDate
		{
			get
			{
				return Info.LastCommitDate;
			}
			set
			{
				Info.LastCommitDate = value;
			}
		}

		[KmwElement(Name = "checksum", Type = KmwElementType.Attr)]
		internal string Checksum
		{
			get
			{
				return Info.Checksum;
			}
		}

		[KmwElement(Name = "server_checksum", Type = KmwElementType.Attr)]
		internal string ServerChecksum
		{
			get
			{
				return Info.ServerChecksum;
			}
		}

		public DateTime LastObjectsVersionDate
		{
			get
			{
				return Info.LastObjectsVersionDate;
			}
			set
			{
				Info.LastObjectsVersionDate = value;
			}
		}

		public DateTime CheckoutDate
		{
			get
			{
				return Info.CheckoutDate;
			}
			set
			{
				Info.CheckoutDate = value;
			}
		}

		public bool IsValid
		{
			get
			{
				return IsValidVersion(KBVersion);
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return Info.IsReadOnly;
			}
			set
			{
				Info.IsReadOnly = value;
			}
		}

		[Browsable(false)]
		public bool IsVirtual
		{
			get
			{
				return Info.IsVirtual;
			}
			set
			{
				Info.IsVirtual = value;
			}
		}

		string IDescriptive.Type
		{
			get
			{
				return TypeDescriptor.Name;
			}
		}

		string IDescriptive.Description
		{
			get
			{
				return Description;
			}
		}

		bool IDescriptive.IsReadOnly
		{
			get
			{
				return IsReadOnly;
			}
		}

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterReloadKBModel")]
		private event EventHandler<KBModelEventArgs> AfterReloadKBModel;

		/// <summary>
		/// Notify the model that the physical model was reloaded
		/// </summary>
		protected override void Reload()
		{
			var node = GlobalEvents.Notifier.GetNode("event://KnowledgeBase/AfterReloadKBModel");
			// The reload event is published only when it has subscribers, so no event args are
			// built otherwise.
			if (node.Subscribers.Count > 0)
			{
				KBModelEventArgs eventArgs = new KBModelEventArgs(this.Guid);
				node.Publish(eventArgs);
			}
		}

		/// <summary>
		/// Return the model which this model is dependent, for example the module deployed or ownership in another environment
		/// </summary>
		internal KBModel ParentModelRef { get; set; }

		/// <summary>
		/// Get the design model that this model represents. This could be the same node or the model where this
		/// node belongs (for example the deployed modules in a Environment model).
		/// </summary>
		/// <returns>The Environment model or the same node if this is the designer node.</returns>		
		public KBModel GetDesignModel()
		{
			// The first metadata model in Design mode decides the result: its parent model's
			// design model is used when it has one, otherwise that model itself. When there is
			// none, this model is returned.
			foreach (KBModel mdl in MetadataModels(KB))
			{
				if (mdl.Mode == Mode.Design)
				{
					if (mdl.ParentModelRef != null)
					{
						return mdl.ParentModelRef.GetDesignModel();
					}
					return mdl;
				}
			}
			return this;
		}

		/// <summary>
		/// Check if the model could be considered as a design entity but it is not.
		/// </summary>
		/// <param name="model">The model to check</param>
		/// <returns>True if the model is a model base, false if it is a design model or another thing like metadata </returns>		
		internal static bool TreatAsDesignModel(KBModel model)
		{
			bool returnValue;
			// A null model counts as a design model, and so does any Design mode model whose guid
			// is not empty.
			returnValue = model == null || (model.Mode == Mode.Design && !IsBaseModel(model));
			return returnValue;
		}

		/// <summary>
		/// Return true if this entity is the model matching Guid.Empty, determining that is a model base.
		/// </summary>
		/// <returns>True if Guid == Empty.</returns>		
		public static bool IsBaseModel(KBModel model)
		{
			return model.Guid == Guid.Empty;
		}

		private TFacade ConstructFacade<TFacade>(IModelFacadeProvider provider) where TFacade : class
		{
			TFacade returnValue = provider.Construct(this) as TFacade;
			return returnValue;
		}

		/// <summary>Deprecated Method</summary>
		/// <param name="entity">The KBObject or KBModel</param>
		internal void SaveEntityRedundancy(Entity entity)
		{
			// Only entities that are not deleted and are explicitly modified are written. The XML
			// document is built in memory.
			if (entity.State != EntityState.Deleted && entity.IsExplicitlyModified)
			{
				if (entity is INodeDescriptive)
				{
					((INodeDescriptive)(entity)).UpdateDescription();
				}
				XmlDocument document;
				document = new XmlDocument();
				XmlNode child;
				child = document.CreateNode(XmlNodeType.Element, "Entity", "http://schemas.example/gx/architecture/core/uds");
				document.AppendChild(child);
				if (entity is Module)
				{
					Module module;
					module = (Module)(entity);
					EntityKey key;
					key = Module.GetRootModuleKey(KB);
					// For the root module, the module and every object of the model are written
					// through one replacer whose parent table is the module guid. Other modules
					// are written directly.
					if (key.Equals(module.Key))
					{
						KBModelReplace replace;
						replace = new KBModelReplace(new KBKBModelReplacer());
						//le tenemos que dar parent para que la tabla acepte poner un campo NULL
						replace.ParentId = module.Guid;
						//no sabria como reemplazarlo con un Writer, 
						//con que estoy seguro que no le pasan el KRef.
						replace.ParentKRef = null;
						replace.Version = module.Version;
						replace.ParentTable = module.Guid.ToString("N");
						replace.ParentType = ModelResolver.rootModuleEntityType;
						module.WriteDataFields(child, replace);
						module.WriteReferences(child, replace);
						foreach (KBObject obj in GetObjects())
						{
							obj.WriteDataFields(child, replace);
							obj.WriteReferences(child, replace);
						}
					}
					else
					{
						module.Write(child);
					}
				}
				//parent
				else if (entity.Is(KBCategoryEntity.ClassMetadata))
				{
					KBCategoryEntity kbEntity;
					kbEntity = ((KBCategoryEntity)(entity));
					// An entity without a parent is given this model's key as its parent before it
					// is written.
					if (kbEntity.ParentKRef == null)
					{
						kbEntity.ParentKRef = this.Key;
					}
					Writer kbEntityWriter;
					kbEntityWriter = new KBSingleLineWriter();
					kbEntity.Write(child, kbEntityWriter);
				}
				else if (entity.Is(KBEntity.ClassMetadata))
				{
					//parent
					KBEntity kbEntity;
					kbEntity = ((KBEntity)(entity));
					if (kbEntity.ParentKRef == null)
					{
						kbEntity.ParentKRef = this.Key;
					}
					KBModelReplace replace;
					// A KBEntity gets its own child element, appended under the document's first
					// child, and is written with this model as its parent.
					child = document.CreateNode(XmlNodeType.Element, "KBEntity", "http://schemas.example/gx/architecture/core/uds");
					document.FirstChild.AppendChild(child);
					replace = new KBKBModelReplace(new KBKBModelReplacer(), RootModule, this);
					//le tenemos que dar parent para que la tabla acepte poner un campo NULL
					replace.ParentId = this.Info.Guid;
					//no sabria como reemplazarlo con un Writer, 
					//con que estoy seguro que no le pasan el KRefel parent.
					replace.ParentTable = this.Info.Guid.ToString("N");
					replace.ParentKRef = this.Key;
					replace.ParentType = ModelResolver.knowledgeBaseEntityType;
					kbEntity.WriteDataFields(child, replace);
					kbEntity.WriteReferences(child, replace);
				}
			}
		}

		/// <summary>
		/// Save this model in the knownledge base.
		/// </summary>
		/// <param name="preferences"></param>
		/// <param name="entity"></param>
		protected override void SaveEntity(Entity entity, SavePreferences preferences)
		{
			// A non-root module whose parent is the KB root module is swapped for its own Root
			// before persisting, so the root entity is saved in its place. A module with no parent
			// is first attached to this model.
			if (entity is Module && !((Module)(entity)).IsRoot)
			{
				Module module;
				module = ((Module)(entity));
				EntityKey root;
				root = entity.KB.GetRootModuleKey();
				if (module.ParentKRef == null)
				{
					module.ParentKRef = this.Key;
				}
				if (root.Equals(module.ParentKRef.Id))
				{
					entity = ((Module)(entity)).Root;
				}
			}

			//Persist all sub objects (properties, parts, etc)			
			this.ExecutePersistentObjects(entity);
			//Persist the entity's info
			base.SaveEntity(entity, preferences);
			// Cross references, redundancy records and category references are written only
			// outside KB opening and outside minor copies; during those phases only the entity
			// itself and its sub objects are persisted.
			if (ModelResolver.fOpeningKB == false && ModelResolver.IsMinorCopy == false)
			{
				try
				{
					//Create some records in order for the model to support cross references and redundancy tables.
					//Redundancy tables are not supported anymore, but they are kept for compatibility purposes.
					SaveCrossReference(entity, preferences.SaveReferences);
					SaveEntityRedundancy(entity);
					if (entity is KBObject)
					{
						SaveCategoryReferences((KBObject)entity);
					}
				}
				finally
				{
					//If there is an error in the resources, then force version Revision back to what it was
					if (KB.Save(entity, preferences) == false)
					{
						this.SaveInternals();
					}
				}
			}
			// After saving, a module with no parent is linked to this model, both by key and by
			// the ModelRef object.
			if (entity is Module && entity.Parent == null)
			{
				entity.Parent = this.Key;
				((Module)(entity)).ModelRef = this;
			}
		}

		/// <summary>
		/// Save all Cross Reference metadata from this entity and across all categories.
		/// </summary>
		/// <param name="entity">Entity to save</param>
		/// <param name="references">References to the entity.</param>
		internal void SaveCrossReference(Entity entity, IEnumerable<EntityReference> references)
		{
			IEnumerable<EntityReference> localReferences;
			localReferences = from r in references
												where UDMUtils.IsSubject(r.Source)
												select r;
			// When no reference has a subject source, each reference is rebuilt from this model to
			// its target id. Duplicates are removed, and the source is replaced by the key of the
			// entity that owns the target. References whose owner key is not valid are dropped.
			if (!(localReferences.Any()))
			{
				localReferences = from r in references
													.Select(reference => new EntityReference(this.Key, reference.Id.Id()))
													.Distinct()
													let ownerKey = this.Get(r.To).Key
													where ownerKey.IsValid
													select r.WithSource(ownerKey);
			}
			CrossReferences cRef;
			cRef = new CrossReferences(KB);
			cRef.Save(this.Key, entity, localReferences);
		}

		/// <summary>
		/// Save the parent reference.
		/// </summary>
		/// <param name="obj"></param>
		public void SaveParentReference(KBObject obj)
		{
			//No deberia ser necesario que sea de una parte (Parte Specific References).
			if (!obj.IsDevelopmentDeleted && obj.State != EntityState.Deleted && obj.ParentKRef != null && obj.ParentKRef.IsValid)
			{
				CrossReferences cRef;
				cRef = new CrossReferences(KB);
				cRef.Save(obj.ModelRef, obj, obj.ParentKRef, ReferenceType.Parent.Value);
			}
		}

		/// <summary>
		/// Method called by the serializer.
		/// </summary>
		/// <param name="writer">Stream where the object should be serialized to.</param>
		public void Serialize(TextWriter writer)
		{
			KmwMetadataResolver.Current.GetKmwInformation(this.GetType()).Serialize(this, writer, new SerializationContext(SerializationMode.Standard, this.KB));
		}

		/// <summary>
		/// Method called by the serializer.
		/// </summary>
		/// <param name="writer">Stream where the object should be serialized to.</param>
		/// <param name="mode">Serialization mode used when serializing the object</param>
		public void Serialize(TextWriter writer, SerializationMode mode)
		{
			KmwMetadataResolver.Current.GetKmwInformation(this.GetType()).Serialize(this, writer, new SerializationContext(mode, this.KB));
		}

		internal void SaveCategoryReferences(KBObject kbObject)
		{
			if (kbObject.IsCategoryAssigned)
			{
				EntityKey categoryKey;
				categoryKey = EntityKey.Null;
				CrossReferences crossReference;
				crossReference = new CrossReferences(KB);
				KBModel toModel;
				toModel = GetDesignModel();
				// For an assigned category that was deleted, the category cross reference is
				// removed. Otherwise it is saved against the design model when the category key
				// has a value.
				if (!(kbObject.IsAssignedCategoryDeleted))
				{
					categoryKey = kbObject.GetAssignedCategoryKey();
					if (categoryKey.HasValue)
					{
						EntityReference toReference;
						String[] owner;
						String ownerName;
						owner = kbObject.Owner.Split('.');
						// Owner "A.B" uses "B", while an owner with no dot is used whole.
						ownerName = (owner.Length > 1) ? owner[1] : owner[0];
						toReference = new EntityReference(toModel.Key, new EntityKey(categoryKey.Guid, categoryKey.Name), "@Parent", LinkType.Explicit, new EntityReference(kbObject.Model.Key, new EntityKey(kbObject.Module.Guid, ownerName), kbObject.Parent.Key));
						crossReference.Save(kbObject.ModelRef, kbObject.Key, ReferenceType.Category.Value, toReference);
					}
				}
				else
				{
					crossReference.Delete(kbObject.ModelRef, kbObject.Key, ReferenceType.Category.Value);
				}
			}
		}

		/// <summary>
		/// Get a change log.
		/// </summary>
		/// <param name="after">DateTime after to start look for modifications.</param>
		/// <param name="before">DateTime before to start look for modifications.</param>
		/// <param name="pageSize">Size of a single page to retrieve.</param>
		/// <param name="pageNumber">Number of page.</param>
		/// <param name="queries">Filter criteria defined by a RevisionsQuery.</param>
		/// <returns>Keys of the revisions containing the information of the model changes.</returns>
		internal IEnumerable<EntityKey> GetRevisionKeysBy(DateTime? after, DateTime? before, int pageSize, int pageNumber, IEnumerable<RevisionsQuery> queries)
		{
			IEnumerable<EntityKey> keys;
			keys = UDMProvider.GetRevisionsKeysBy(this, after, before, pageSize, pageNumber, queries, false);
			return keys;
		}

		/// <summary>
		/// Get a change log.
		/// </summary>
		/// <param name="after">DateTime after to start look for modifications.</param>
		/// <param name="before">DateTime before to start look for modifications.</param>
		/// <param name="pageSize">Size of a single page to retrieve.</param>
		/// <param name="pageNumber">Number of page.</param>
		/// <param name="queries">Filter criteria defined by a RevisionsQuery.</param>
		/// <returns>List of Revisions containing the information of the model changes.</returns>
		internal IEnumerable<KBVersionRevision> GetRevisionsBy(DateTime? after, DateTime? before, int pageSize, int pageNumber, IEnumerable<RevisionsQuery> queries)
		{
			IEnumerable<EntityKey> keys;
			keys = this.GetRevisionKeysBy(after, before, pageSize, pageNumber, queries);
			return Revisions(keys);
		}

		/// <summary>
		/// Get a change log.
		/// </summary>
		/// <param name="key">Key to search.</param>
		/// <param name="pageSize">Size of a single page to retrieve.</param>
		/// <param name="pageNumber">Number of page.</param>
		/// <param name="operations">List of operation guids to filter the revisions.</param>
		/// <returns>List of Revisions containing the information of the model changes.</returns>
		internal IEnumerable<KBVersionRevision> GetRevisionsBy(EntityKey key, int pageSize, int pageNumber, IEnumerable<Guid> operations)
		{
			return KB.GetRevisions(this, key.Name, pageSize, pageNumber, operations);
		}

		/// <summary>
		/// Check if a content property should be read only in this model context.
		/// </summary>
		/// <param name="pd">The property descriptor to test.</param>
		/// <returns></returns>
		bool IDescriptive2.IsContentPropertyReadOnly(PropertyDescriptor pd)
		{
			return IsPropertyReadOnly(ActiveModelBase, pd);
		}

		internal bool IsPropertyReadOnly(object owner, PropertyDescriptor pd)
		{
			PropertyIsReadOnlyEventArgs args;
			args = new PropertyIsReadOnlyEventArgs(owner, pd);
			EventHandler<PropertyIsReadOnlyEventArgs> handler;
			handler = PropertyIsReadOnlyRequested;
			// With no handler the default from PropertyIsReadOnlyEventArgs is returned; handlers
			// may set IsReadOnly on the shared args.
			if (handler != null)
			{
				handler(this, args);
			}
			return args.IsReadOnly;
		}

		/// <summary>
		/// Sets the parent model reference of this node.
		/// </summary>
		/// <param name="parentModel">The Environment Node.</param>
		void IKBModelInternals.SetParentModelReference(KBModel parentModel)
		{
			this.ParentModelRef = parentModel;
		}

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://UI/IsPropertyReadonly")]
		private event EventHandler<PropertyIsReadOnlyEventArgs> PropertyIsReadOnlyRequested;

		private bool IsValidVersion(KBVersion version)
		{
			bool returnValue;
			returnValue = (version != null) && (version.IsValid);
			return returnValue;
		}

		private KBVersionRevision GetModelRevision(Entity entity)
		{
			KBVersionRevision returnValue;
			returnValue = KBVersionRevision.FromString(ModelRevisionSection, entity.Guid.ToString("B"));
			return returnValue;
		}

		private KBVersionRevision GetObjectRevision(Entity entity)
		{
			KBVersionRevision returnValue;
			returnValue = KBVersionRevision.FromString(ObjectRevisionSection, entity.Guid.ToString("B"));
			return returnValue;
		}

		/// <summary>
		/// Enumerates the parts of a model when it is serialized.
		/// </summary>
		internal class KmwEnvironmentPartsEnumerator : KmwCollectionEnumerator
		{
			/// <summary>
			/// Returns the items of the collection.
			/// </summary>
			/// <returns>
			/// The parts of the collection, or null if the collection is not a part collection.
			/// </returns>
			public override IEnumerable<object> GetItems(object container, object collection, SerializationContext context)
			{
				// Any collection that is not a part collection yields null rather than an empty
				// sequence.
				if (collection is KBModelPartCollection)
				{
					return ((KBModelPartCollection)(collection));
				}
				return null;
			}
		}
	}
}
