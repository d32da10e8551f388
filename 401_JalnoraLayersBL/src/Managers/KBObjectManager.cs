/*
 * Coordinates saving, header saving and deleting of knowledge-base objects, raising cancellable
 * and notifying events around each operation. Public entry points go through Perform, which
 * serialises them on one lock and opens a shared timestamp scope; nested calls on the same thread
 * reuse that scope, so every object saved in one outer operation gets the same timestamp. A save
 * runs validation, a writer lock and a transaction, then tidies up placeholder objects for missing
 * references. A delete runs in rounds: each round filters out objects that are still
 * hard-referenced or vetoed by subscribers, and deletes the rest in one transaction. Per-type save
 * tokens let callers tell whether objects of a type changed since they last looked.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Managers;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using UDM = Jalnora.Udm.Framework;

namespace Jalnora.Layers.BL.Managers
{
	/// <summary>
	/// Also serves as the knowledge base's timestamp provider, so CurrentTimestamp is read while
	/// the entity layer saves.
	/// </summary>
	internal class KBObjectManager : MarshalByRefObject, IKBObjectManager, IUdmTimestampProvider
	{
		/// <summary>
		/// Held for the whole of every Perform call, so saves and deletes run one at a time.
		/// </summary>
		private readonly object m_Lock = new object();
		/// <summary>
		/// Depth of nested save operations, not a boolean; Perform and SaveCrossReferences
		/// increment and decrement it.
		/// </summary>
		private int m_IsSaving = 0;
		/// <summary>
		/// Non-null only inside an outermost Perform; lazy so the time is fixed on first read
		/// rather than when the scope opens.
		/// </summary>
		private Lazy<DateTime> lazyTimestamp = null;

		/// <summary>
		/// Last save token per object type, guarded by its own lock rather than m_Lock, so
		/// LastSaveOf does not wait behind a running save.
		/// </summary>
		private readonly Dictionary<Guid, Int32> m_LastSaveTokens = new Dictionary<Guid, Int32>();
		/// <summary>
		/// An unseen type reports 1; its first recorded save raises it to 2.
		/// </summary>
		private const Int32 EMPTY_TOKEN = 1;

		public KBObjectManager(KnowledgeBase kb)
		{
			kb.UdmKB.TimestampProvider = this;
		}

		public void SaveHeader(KBObject obj, UDM.SavePreferences preferences)
		{
			Perform(InternalSaveHeader, obj, preferences);
		}

		public void Save(KBObject obj, KBObjectSavePreferences preferences)
		{
			Perform(InternalSave, obj, preferences);
		}

		public void Delete(ICollection<KBObject> kbObjects)
		{

			Perform<ICollection<KBObject>, object>((objs, _) => InternalDelete(objs), kbObjects, null);
		}

		/// <summary>
		/// The lock is a Monitor, so a handler that saves another object on the same thread
		/// re-enters it. Only the call that opened the timestamp scope closes it, in finally, so an
		/// exception still clears the timestamp.
		/// </summary>
		private void Perform<TData, TPreferences>(Action<TData, TPreferences> action, TData data, TPreferences preferences)
		{
			lock (m_Lock)
			{
				// Also true when m_IsSaving is positive only because of SaveCrossReferences, which
				// opens no scope.
				bool firstTime = !IsSaving || lazyTimestamp == null;
				if (firstTime)
				{
					lazyTimestamp = new Lazy<DateTime>(() => { return DateTime.UtcNow; });
				}

				m_IsSaving++;
				try
				{
					action(data, preferences);
				}
				finally
				{
					m_IsSaving--;
					if (firstTime)
					{
						// Release the scope.
						lazyTimestamp = null;
					}
				}
			}
		}

		public bool IsSaving
		{
			get
			{
				return m_IsSaving > 0;
			}
		}

		public DateTime? CurrentTimestamp
		{
			get
			{
				// Null outside a Perform scope; inside one, the first read fixes the value for the
				// rest of the scope.
				if (lazyTimestamp != null)
					return lazyTimestamp.Value;
				else
					return null;
			}
		}

		/// <summary>
		/// Before events can cancel the operation through their event args; the others only notify.
		/// </summary>
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforeSaveKBObject")]
		public event EventHandler<KBObjectCancelEventArgs> BeforeSaveKBObject;

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/SavingKBObject")]
		public event EventHandler<KBObjectEventArgs> SavingKBObject;

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterSaveKBObject")]
		public event EventHandler<KBObjectSaveEventArgs> AfterSaveKBObject;

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterSaveKBObjectHeader")]
		public event EventHandler<KBObjectEventArgs> AfterSaveKBObjectHeader;

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforeDeleteKBObjects")]
		public event EventHandler<KBObjectCollectionEventArgs> BeforeDeleteKBObjects;

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforeDeleteKBObject")]
		public event EventHandler<KBObjectCancelEventArgs> BeforeDeleteKBObject;

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/DeletingKBObject")]
		public event EventHandler<KBObjectEventArgs> DeletingKBObject;

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterDeleteKBObject")]
		public event EventHandler<KBObjectEventArgs> AfterDeleteKBObject;

		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterDeleteKBObjects")]
		public event EventHandler<KBObjectCollectionEventArgs> AfterDeleteKBObjects;


		void InternalSaveHeader(KBObject kbObject, UDM.SavePreferences preferences)
		{
			// Read-only objects fail here unless the preferences allow saving in a no-design model
			// or force the save.
			CheckValidSave(kbObject, preferences.AllowSaveInNoDesign || preferences.ForceSave);

			// Update the parant reference inside the same transaction that the entity transaction.
			using (KnowledgeBase.Transaction kbTransaction = kbObject.KB.BeginTransaction())
			{
				// Only save the entity, not the parts
				UDM.EntityManager.SaveHeader(kbObject, preferences);

				// Update the parent reference
				kbObject.Model.SaveParentReference(kbObject);
				// The event below is raised only after the header and the parent reference are
				// committed together.
				kbTransaction.Commit();
			};

			OnAfterSaveKBObjectHeader(kbObject);
		}

		/// <summary>
		/// Does nothing when PrepareSave finds nothing to save, so no events are raised for an
		/// unchanged object.
		/// </summary>
		void InternalSave(KBObject kbObject, KBObjectSavePreferences preferences)
		{
			CheckValidSave(kbObject, preferences.AllowSaveInNoDesign || preferences.ForceSave);

			KBObject.SaveType saveType;
			if (!PrepareSave(kbObject, preferences, out saveType))
			{
				return;
			}

			// Restored in finally rather than set to false, so a nested save of the same object
			// leaves the outer save's flag intact.
			bool oldSaveValue = kbObject.Flags.IsSaving;
			Guid requestId = Guid.NewGuid();
			// Every exit, including a cancelled BeforeSave event, releases the multiuser state in
			// the finally below.
			UDM.Multiuser.KBStateManager.AcquireState("Saving", kbObject, requestId);
			try
			{
				kbObject.Flags.IsSaving = true;
				// A subscriber can cancel here by throwing through OnBefore, before any lock or
				// transaction is taken.
				OnBeforeSaveKBObject(kbObject);

				using (ReaderWriterLockFactory.GetWriterLock())
				{
					using (KnowledgeBase.Transaction kbTransaction = kbObject.KB.BeginTransaction())
					{
						kbObject.OnBeforeSaveKBObject(new KBObjectEventArgs(kbObject));

						foreach (KBObjectPart part in kbObject.Parts)
						{
							part.BeforeSaveKBObject();
						}

						// Placeholder cleanup for missing references and all part saves happen in
						// this call, inside the same transaction.
						PerformSave(kbObject, saveType, preferences);

						// Event SavingKBObject is raised after everything has been saved
						// subscribers should never return a failure error code in this event
						this.OnSavingKBObject(kbObject);

						// The model entity date is skipped while the knowledge manager reports an
						// import in progress; the time comes from the shared Perform scope.
						IKnowledgeManagerService kms = Services.TryGetService<IKnowledgeManagerService>();
						if (kms == null || (!kms.GetIsImporting(kbObject.KB)))
							kbObject.SaveModelEntityDate(301, 0, CurrentTimestamp.Value);
						
						kbObject.OnAfterSaveKBObject(new KBObjectEventArgs(kbObject));

						foreach (KBObjectPart part in kbObject.Parts)
						{
							part.AfterSaveKBObject();
						}

						if (!preferences.SkipChecksum)
						{
							Checksum.Save(kbObject);
						}

						UpdateToBeDefined(kbObject);

						// Bumped inside the transaction, before Commit, so a failed commit still
						// changes the token.
						UpdateLastSaveOf(kbObject.Type);

						kbTransaction.Commit();
					}
				}

				// The cache entry is cleared only after commit, so it is not repopulated from
				// uncommitted data.
				ScopedValuesCache.ClearObject(kbObject.Key);

				// IsSaved is true only while the AfterSave handlers below run; the finally block
				// resets it.
				kbObject.Flags.IsSaved = true;

				if (!kbObject.Flags.Importing)
				{
					// Event AfterSaveKBObject is raised after retlease the lock and
					// the trasnaction !!!! 
					this.OnAfterSaveKBObject(kbObject, saveType);
				}
				// Reached only on success, so a failed save leaves the object in its pending mode
				// for a retry.
				kbObject.Mode = Mode.None;

			}
			finally
			{
				kbObject.Flags.IsSaving = oldSaveValue;
				kbObject.Flags.IsSaved = false;
				UDM.Multiuser.KBStateManager.ReleaseState("Saving", kbObject, requestId);
			}
		}

		/// <summary>
		/// Two cases pass for a read-only object: a read-only model with the allow flag set, or a
		/// writable model where the object is an interface.
		/// </summary>
		void CheckValidSave(KBObject kbObject, bool allowSaveInReadOnly)
		{
			if (kbObject.IsReadOnly)
			{
				if (kbObject.Model.IsReadOnly && !allowSaveInReadOnly)
				{
					throw new InvalidOperationException(Jalnora.Architecture.Common.Resources.Messages.FormatCannotSaveInReadOnlyModel(kbObject.GetFullName()));
				}
				else if (!kbObject.Model.IsReadOnly && !kbObject.IsInterface)
				{
					throw new InvalidOperationException(Jalnora.Architecture.Common.Resources.Messages.FormatCannotSaveReadOnlyObject(kbObject.GetFullName()));
				}
			}
		}
		/// <summary>
		/// Counts as saving but opens no timestamp scope and does not take m_Lock.
		/// </summary>
		public void SaveCrossReferences(KBObject kbObject)
		{
			// no cross references when pending
			if (kbObject.Mode != Mode.None)
			{
				return;
			}

			m_IsSaving++;
			try
			{
				UDM.EntityManager.SaveCrossReferences(kbObject);
			}
			finally
			{
				m_IsSaving--;
			}
		}

		/// <summary>
		/// Links a placeholder for a missing object to the object that now exists under the same
		/// name. For namespace X and name Customer the key is X_Customer; a placeholder that
		/// already points somewhere is left alone.
		/// </summary>
		static void UpdateToBeDefined(KBObject obj)
		{
			if (obj.Type == KBObjectClasses.Module)
				return;

			string fullName = ((KBComposableEntityDescriptor)obj.TypeDescriptor).Namespace + "_" + obj.Name;

			MissingKBObject missingObj = MissingKBObject.Get(obj.Model, fullName);
			if (missingObj == null)
				return;

			if (missingObj.InnerReference != null)
				return;

			missingObj.InnerReference = new KBObjectReference(obj);
			missingObj.Save();
		}

		void OnSavingKBObject(KBObject obj)
		{
			// Internal saves raise no public events; the same check is used in the other save and
			// delete notifications.
			if (obj.Flags.InternalSave)
				return;
			if (SavingKBObject != null)
			{
				SavingKBObject(this, new KBObjectEventArgs(obj));
			}
		}

		/// <summary>
		/// Returns false only for an unchanged object with no force flags; otherwise it chooses the
		/// save type, attaches a fresh SaveOutput and may throw a ValidationException.
		/// </summary>
		bool PrepareSave(KBObject obj, KBObjectSavePreferences preferences, out KBObject.SaveType saveType)
		{
			saveType = KBObject.SaveType.Normal;

			if (obj.Mode == Mode.None && !preferences.ForceSave && !preferences.ForceSaveDefaultParts)
			{
				return false;
			}

			saveType = GetSaveType(obj);

			OutputMessages messages = new OutputMessages();
			obj.SaveOutput = messages;

			if (!preferences.SkipValidation)
			{
				// Full validation runs only for Normal saves; parent-only and category-only saves
				// skip it.
				if (saveType == KBObject.SaveType.Normal && !Validate(obj, messages))
				{
					throw new ValidationException(Messages.FormatValidationFailed(obj.GetFullName()), messages);
				}

				// When the object moved to another module, each child that uses modules takes that
				// module (unless the object is itself a Module), and its name is checked again in
				// its new module.
				if (IsModuleChanged(obj))
				{
					

					foreach (KBObject childObj in obj.Model.Objects.GetAllChildren(obj, false))
					{
						if (ObjectModuleHelper.UsesModule(childObj.Type))
						{
							if (obj.Type != KBObjectClasses.Module)
							{
								childObj.Module = obj.Module;

							}

							try
							{

								childObj.ValidateName();
							}
							catch(UDM.Exceptions.EntityInvalidNameException ex)
							{
								// Rethrown with the same messages collection that was attached to
								// the object's SaveOutput.
								throw new ValidationException(ex.Message, messages);
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// True only when the change is limited to the folder properties and the folder change puts
		/// the object under a different module. New objects count as changed when that condition
		/// holds.
		/// </summary>
		static bool IsModuleChanged(KBObject obj)
		{
			if (!ObjectModuleHelper.UsesModule(obj.Type))
				return false;

			// Only some modifications can cause moving the object to a different Module.
			if ((obj.Modifications & UDM.Entity.Modification.Property) != UDM.Entity.Modification.Property ||
				obj.DirtyProperties.Count > m_ParentPropNames.Count)
				return false;

			if (!obj.DirtyProperties.Select(dirtyProp => dirtyProp.Name).All(m_ParentPropNames.Contains))
				return false;

			if (obj.Mode == Mode.New)
				return true;

			// Was it moved into a different module?
			Module storedModule = obj.Module;

			Guid storedFolderType = obj.GetStoredPropertyValue<Guid>("FolderType");
			int storedFolderId = obj.GetStoredPropertyValue<int>("FolderId");

			// If the stored folder was a module itself, its id is compared directly with the
			// module id.
			if (storedFolderType == KBObjectClasses.Module)
				return storedModule.Id != storedFolderId;

			KBObject storedFolder = obj.Model.Objects.Get(storedFolderType, storedFolderId);
			// A stored folder that no longer exists counts as a module change.
			return storedFolder == null || storedModule.Id != storedFolder.Module.Id;
		}

		/// <summary>
		/// For example, an updated object whose only dirty properties are FolderType and FolderId
		/// gets SetParent; if Name is also dirty it gets Normal.
		/// </summary>
		static KBObject.SaveType GetSaveType(KBObject obj)
		{
			// The lightweight save types apply only to updated objects whose parts are unchanged.
			// Everything else is a Normal save.
			if (obj.Mode == Mode.Updated && obj.PartsMode == Mode.None)
			{
				// Only update parent reference?
				if (obj.Modifications == UDM.Entity.Modification.Property &&
					obj.DirtyProperties.Count <= m_ParentPropNames.Count &&
					obj.DirtyProperties.Select(dirtyProp => dirtyProp.Name).All(m_ParentPropNames.Contains))
					return KBObject.SaveType.SetParent;
				else if (obj.Modifications == UDM.Entity.Modification.Category)
					return KBObject.SaveType.SetCategories;
			}

			return KBObject.SaveType.Normal;
		}

		protected virtual void PerformSave(KBObject obj, KBObject.SaveType saveType, KBObjectSavePreferences preferences)
		{
			// Missing-object references are read before the save, so placeholders that lose their
			// last reference can be found and deleted afterwards.
			if (saveType == KBObject.SaveType.Normal)
			{
				IList<UDM.References.EntityReference> missingObjRefs = GetMissingObjReferences(obj);

				KBObjectSavePreferences forceSavePreferences = new KBObjectSavePreferences(preferences);
				// ForceSaveDefaultParts is folded into ForceSave for the object itself and for
				// default parts; other parts keep the caller's preferences.
				forceSavePreferences.ForceSave |= preferences.ForceSaveDefaultParts;

				KBObjectSavePreferences forceSavePreferences2 = new KBObjectSavePreferences(preferences);
				forceSavePreferences2.ForceSave |= preferences.ForceSaveDefaultParts;

				// First, save the object
				UDM.EntityManager.Save(obj, forceSavePreferences);

				// Then, save its parts
				foreach (KBObjectPart part in obj.Parts)
				{
					if (part.ShouldIgnorePart())
					{
						// An ignored part that exists in the store is deleted rather than saved.
						obj.Model.Objects.GetEntity(part.Key)?.Delete();
					}
					else if (!part.IsVirtualPart())
					{
						KBObjectSavePreferences partSavePref = part.IsDefault ? forceSavePreferences2 : preferences;
						UDM.EntityManager.SaveWithParent(part, obj, partSavePref);
					}
				}

				CheckForReferencesChanges(obj, missingObjRefs);
			}
			else if (saveType == KBObject.SaveType.SetParent || saveType == KBObject.SaveType.SetCategories)
			{
				SavePreferences updatePreferences = new SavePreferences(preferences);
				// The parent or category update still creates a new version but leaves cross
				// references untouched, since only the folder or categories changed.
				updatePreferences.CreateNewVersion = true;
				updatePreferences.UpdateCrossReference = false;

				//We only want to update the parent reference if there is no other modification.							
				UDM.EntityManager.UpdateParent(obj, updatePreferences);

				if (saveType == KBObject.SaveType.SetParent)
					obj.Model.SaveParentReference(obj);
				else
					obj.Model.SaveCategoryReferences(obj);
			}
			else
				throw new ArgumentOutOfRangeException("saveType");
		}

		static void CheckForReferencesChanges(KBObject obj, IList<UDM.References.EntityReference> missingObjReferences)
		{
			if (missingObjReferences.Count > 0)
			{
				foreach (UDM.References.EntityReference missingObjRef in missingObjReferences)
				{
					DeleteIfNoReferences(obj.Model, missingObjRef.To);
				}
			}
		}

		/// <summary>
		/// A placeholder is deleted only after its last reference is gone; a placeholder that
		/// cannot be found is logged, not thrown.
		/// </summary>
		static void DeleteIfNoReferences(KBModel model, UDM.EntityKey key)
		{
			// Was this the last cross reference?
			MissingKBObject missingObject = MissingKBObject.Get(model, key.Id);
			if (missingObject != null)
			{
				if (missingObject.GetReferencesTo().Any())
				{
					// This was not the last reference to the missing object.
					return;
				}
				missingObject.Delete();
			}
			else
				ExceptionManager.LogException(new Exception("Missing Object Missing !!!" + key));
		}

		static IList<UDM.References.EntityReference> GetMissingObjReferences(KBObject obj)
		{
			return obj.Model.GetMissingObjectReferencesFrom(obj.Key).ToList();
		}

		/// <summary>
		/// Throws when a subscriber cancels, which aborts InternalSave before any lock or
		/// transaction is taken.
		/// </summary>
		void OnBeforeSaveKBObject(KBObject obj)
		{
			if (obj.Flags.InternalSave)
				return;

			OnBefore(BeforeSaveKBObject, obj, Messages.MECannotSave);
		}

		void OnAfterSaveKBObject(KBObject obj, KBObject.SaveType saveType)
		{
			if (obj.Flags.InternalSave)
				return;
			if (AfterSaveKBObject != null)
			{
				AfterSaveKBObject(this, new KBObjectSaveEventArgs(obj, saveType));
			}
		}

		void OnAfterSaveKBObjectHeader(KBObject obj)
		{
			if (obj.Flags.InternalSave)
				return;
			if (AfterSaveKBObjectHeader != null)
			{
				AfterSaveKBObjectHeader(this, new KBObjectEventArgs(obj));
			}
		}

		/// <summary>
		/// Goes through the collection overload and its Perform scope.
		/// </summary>
		public void Delete(KBObject obj)
		{
			Delete(new List<KBObject>() { obj });
		}

		void InternalDelete(ICollection<KBObject> kbObjects)
		{
			// An empty collection does nothing and raises no events.
			if (kbObjects.Count > 0)
			{
				// Control interfaces deletion
				foreach (KBObject kbObject in kbObjects)
				{
					// An individual interface object is rejected unless it is a root interface
					// module or has ForceInterfaceObjectDeletion set.
					if (kbObject.IsInterface && !kbObject.IsRootInterfaceModule() &&
						!kbObject.GetPropertyValue<bool>("ForceInterfaceObjectDeletion"))
						throw new InvalidOperationException(Jalnora.Architecture.Common.Resources.Messages.FormatCannotDeleteIndividualInterfaceObject(kbObject.GetFullName()));
				}

				IList<string> failedDeletepMessages;
				KBObjectCollection deleteObjects = GetObjectsForDeletion(kbObjects, out failedDeletepMessages);

				// Raised before duplicates are removed, so subscribers see the list as the
				// expansion produced it.
				OnBeforeDeleteKBObjects(deleteObjects[0].Model, deleteObjects);

				deleteObjects.RemoveDuplicates();

				Guid requestId = Guid.NewGuid();
				UDM.Multiuser.KBStateManager.AcquireState("Deleting", deleteObjects[0].Model, requestId);
				try
				{
					KBObjectCollection effectiveDeleteObjects;
					IList<string> failedDeleteMessages;
					DeleteObjects(deleteObjects, out effectiveDeleteObjects, out failedDeleteMessages);
					foreach (KBObject deleteObject in effectiveDeleteObjects)
					{
						OnAfterDeleteKBObject(deleteObject);
					}

					if (effectiveDeleteObjects.Count > 0)
					{
						OnAfterDeleteKBObjects(effectiveDeleteObjects[0].Model, effectiveDeleteObjects);
					}

					// Adds messages from interface modules whose children could not all be
					// deleted, so one error report covers everything.
					if (failedDeletepMessages != null)
					{
						foreach (string msg in failedDeletepMessages)
						{
							failedDeleteMessages.Add(msg);
						}
					}
					// Throws when any requested object survived, after the After events for those
					// that were deleted.
					NotifyDeleteErrors(deleteObjects, effectiveDeleteObjects, failedDeleteMessages);
				}
				finally
				{
					UDM.Multiuser.KBStateManager.ReleaseState("Deleting", deleteObjects[0].Model, requestId);
				}
			}
		}

		/// <summary>
		/// A root interface module in the input gets its children added only if a trial
		/// PrepareDelete of the module and all its children reports no failure. The trial raises
		/// BeforeDeleteKBObject for those objects too.
		/// </summary>
		KBObjectCollection GetObjectsForDeletion(ICollection<KBObject> objects, out IList<string> failedMessages)
		{
			// First create a new collection with the same objects passed as parameters.
			KBObjectCollection deleteObjects = new KBObjectCollection(objects);

			failedMessages = null;
			List<List<KBObject>> interfaceModuleObjects = new List<List<KBObject>>();
			foreach (KBObject interfaceModule in deleteObjects)
			{
				if (interfaceModule.IsRootInterfaceModule())
				{
					var obs = interfaceModule.Model.Objects.GetAllChildren(interfaceModule, false).ToList();

					// We also add the interface module to be deleted as all its child objects.
					KBObjectCollection collection = new KBObjectCollection(obs);
					collection.Add(interfaceModule);

					Dictionary<UDM.EntityKey, string> interfaceModuleFailedMessages = new Dictionary<UDM.EntityKey, string>();
					PrepareDelete(ref collection, interfaceModuleFailedMessages);
					if (interfaceModuleFailedMessages.Count == 0)
					{
						// Only the children are stored; the module is already in deleteObjects.
						interfaceModuleObjects.Add(obs);
					}
					else
					{
						if (failedMessages == null)
						{
							failedMessages = new List<string>();
						}
						foreach (string failedMessage in interfaceModuleFailedMessages.Values)
						{
							failedMessages.Add(failedMessage);
						}
					}
				}
			}

			// Add the child objects of the interface modules that can be deleted.
			foreach (List<KBObject> interfaceModuleObject in interfaceModuleObjects)
			{
				foreach (KBObject kbObject in interfaceModuleObject)
				{
					deleteObjects.Add(kbObject);
				}
			}

			return deleteObjects;
		}

		/// <summary>
		/// Runs in rounds because references are collected again on each round: an object refused
		/// in one round can be deleted after other objects are gone. The loop stops when nothing is
		/// pending or a round deletes nothing.
		/// </summary>
		void DeleteObjects(KBObjectCollection deleteObjects, out KBObjectCollection effectiveDeleteObjects, out IList<string> failedDeleteMessages)
		{
			// Don't perform the delete validation when the object is not deleted.
			bool somethingDeleted = true;
			
			KBObjectCollection pendingDeleteObjects = new KBObjectCollection(deleteObjects);
			Dictionary<UDM.EntityKey, string> allFailedMessages = new Dictionary<UDM.EntityKey, string>();
			while (pendingDeleteObjects.Count > 0 && somethingDeleted)
			{
				KBObjectCollection currDeleteObjects = new KBObjectCollection(pendingDeleteObjects);
				Dictionary<UDM.EntityKey, string> currFailedMessages = new Dictionary<UDM.EntityKey, string>();
				PrepareDelete(ref currDeleteObjects, currFailedMessages);

				if (currDeleteObjects.Count > 0)
				{
					// Each round commits its deletions in its own transaction.
					using (KnowledgeBase.Transaction kbTransaction = deleteObjects[0].KB.BeginTransaction())
					{
						foreach (KBObject obj in currDeleteObjects)
						{
							// Mode is set before the Deleting event so handlers see the object as
							// deleted.
							obj.Mode = Mode.Deleted;
							OnDeletingKBObject(obj);

							PerformDelete(obj);

							// Remove the deleted object to continue the while loop.
							pendingDeleteObjects.Remove(obj);
							// The object was deleted so it must be removed from failed delete messages.
							allFailedMessages.Remove(obj.Key);
						}

						foreach (Guid type in currDeleteObjects.Types)
						{
							UpdateLastSaveOf(type);
						}

						kbTransaction.Commit();
					}
				}
				else
				{
					somethingDeleted = false;
				}

				// Objects in currFailedMessages could have already been deleted.
				foreach (KeyValuePair<UDM.EntityKey, string> failedMessage in currFailedMessages)
				{
					// Overwrites an earlier message for the same key, so each surviving object
					// reports only its latest reason.
					allFailedMessages[failedMessage.Key] = failedMessage.Value;

					// Add error message to the respective object.
					OutputMessages om = new OutputMessages();
					// Also attaches the error to the object's own output, replacing whatever it
					// held before.
					deleteObjects[failedMessage.Key].SaveOutput = om;
					om.Add(new OutputError(failedMessage.Value));
				}
			}

			// Whatever is still pending was never deleted; everything else counts as effectively
			// deleted.
			effectiveDeleteObjects = new KBObjectCollection(deleteObjects.FindAll(obj => !pendingDeleteObjects.Contains(obj)));
			failedDeleteMessages = new List<string>(allFailedMessages.Values);
		}

		void OnDeletingKBObject(KBObject obj)
		{
			if (obj.Flags.InternalSave) return;

			if (DeletingKBObject != null)
			{
				DeletingKBObject(this, new KBObjectEventArgs(obj));
			}
		}

		protected virtual void PerformDelete(KBObject obj)
		{
			// Read before the delete because the object's references go with it.
			IList<UDM.References.EntityReference> missingObjReferences = GetMissingObjReferences(obj);

			// First, delete the object
			UDM.EntityManager.Delete(obj);

			// Then delete the missing objects with no references
			foreach (UDM.References.EntityReference missingObjRef in missingObjReferences)
			{
				DeleteIfNoReferences(obj.Model, missingObjRef.To);
			}
		}

		protected void OnBeforeDeleteKBObjects(KBModel model, KBObjectCollection objects)
		{
			if (BeforeDeleteKBObjects != null)
			{
				BeforeDeleteKBObjects(this, new KBObjectCollectionEventArgs(model, objects));
			}
		}

		protected void OnAfterDeleteKBObject(KBObject obj)
		{
			if (AfterDeleteKBObject != null)
			{
				AfterDeleteKBObject(this, new KBObjectEventArgs(obj));
			}
		}

		protected void OnAfterDeleteKBObjects(KBModel model, KBObjectCollection objects)
		{
			if (AfterDeleteKBObjects != null)
			{
				AfterDeleteKBObjects(this, new KBObjectCollectionEventArgs(model, objects));
			}
		}

		/// <summary>
		/// Narrows deleteObjects in place to what can be deleted now and records the reason for
		/// each object it drops. It throws when the model is read-only or the objects belong to
		/// different models.
		/// </summary>
		void PrepareDelete(ref KBObjectCollection deleteObjects, IDictionary<UDM.EntityKey, string> failedDeleteMessages)
		{
			KBModel model = deleteObjects[0].Model;
			if (model.IsReadOnly)
			{
				throw new ArgumentException(Messages.FormatCannotDeleteInReadOnlyModel(model.KBVersion.Name));
			}
			if (deleteObjects.Any(obj => obj.Model.Id != model.Id))
			{
				throw new ArgumentException(Messages.ObjectsToDeleteInDifferentModels);
			}

			// First collect all references for each object
			IDictionary<UDM.EntityKey, List<UDM.References.EntityReference>> allReferences = new Dictionary<UDM.EntityKey, List<UDM.References.EntityReference>>();

			foreach (KBObject obj in deleteObjects)
			{
				// References are collected once and reused by both filter passes below.
				allReferences[obj.Key] = obj.GetReferencesTo().ToList();
			}

			// Filter the objects to delete as there are references that are not deleted in this operation.
			FilterObjectsToDeleteForReferences(model, ref deleteObjects, allReferences, failedDeleteMessages);

			// Now filter the objects to delete because a BeforeDeleteKBObject returns.
			if (FilterObjectsToDeleteForPackages(ref deleteObjects, failedDeleteMessages))
			{
				// Runs again after a veto, because a cancelled object leaves the set and its
				// references now block the objects it points to. For example, A references B and
				// both are in the set; when A is cancelled, B must be dropped as well.
				FilterObjectsToDeleteForReferences(model, ref deleteObjects, allReferences, failedDeleteMessages);
			}
		}

		/// <summary>
		/// Repeats until a pass drops nothing, because dropping one object can expose references
		/// that block another.
		/// </summary>
		static void FilterObjectsToDeleteForReferences(KBModel model, ref KBObjectCollection deleteObjects, IDictionary<UDM.EntityKey, List<UDM.References.EntityReference>> allReferences, IDictionary<UDM.EntityKey, string> failedDeleteMessages)
		{
			bool filtered = true;
			// Loop until no object has references
			while (filtered)
			{
				filtered = false;
				KBObjectCollection objectsToDelete = new KBObjectCollection();
				foreach (KBObject obj in deleteObjects)
				{
					bool filteredObj = false;
					foreach (UDM.References.EntityReference refTo in allReferences[obj.Key])
					{
						if (!refTo.IsWeak())
						{
							// References from objects that are also being deleted do not block.
							if (!deleteObjects.Contains(refTo.From))
							{
								Jalnora.Udm.Framework.Entity referencingEntity = GetReferencingEntity(model, obj, refTo);
								if (referencingEntity != null)
								{
									// There is a reference (not weak) to the object
									bool inSameInterfaceModule = false;
									if(referencingEntity is KBObject)
                                    {
										KBObject referencingKbObject = (KBObject)referencingEntity;
										var referencingRootInterfaceModule = referencingKbObject.GetRootInterfaceModule();
										if(referencingRootInterfaceModule != null) //the referencing object is in an interface module
                                        {
											var currentRootInterfaceModule = obj.GetRootInterfaceModule();
											if (currentRootInterfaceModule != null && referencingRootInterfaceModule.Id == currentRootInterfaceModule.Id)
												inSameInterfaceModule = true; //both objects are in the same interface module, so no failure message is reported
										}
                                    }
									// A reference from inside the same root interface module still
									// blocks the object but adds no message.
									if (!inSameInterfaceModule)
										failedDeleteMessages.Add(obj.Key, Messages.FormatObjectNotDeletedReferencedBy(obj.GetFullName(), referencingEntity.GetFullName()));
									// No point in continuing evaluating other references.
									filteredObj = true;
									break;
								}
							}
						}
					}

					filtered |= filteredObj;

					if (!filteredObj)
					{
						objectsToDelete.Add(obj);
					}
				}

				deleteObjects = objectsToDelete;
			}
		}

		/// <summary>
		/// Returns null when the reference should not block. A model blocks only if it is this
		/// model or its design model; a knowledge-base reference always blocks, through the KB
		/// properties.
		/// </summary>
		static UDM.Entity GetReferencingEntity(KBModel model, KBObject obj, UDM.References.EntityReference refTo)
		{
			if (refTo.From.Type == UDM.EntityType.BuiltInType.Model)
			{
				KBModel refModel = model.KB.Models.Get(refTo.From);
				if (refModel != null &&
					(refModel.Id == model.Id || refModel.GetDesignModel().Id == model.Id))
				{
					return refModel;
				}
			}
			else if (refTo.From.Type == UDM.EntityType.BuiltInType.KnowledgeBase)
			{
				return model.KB.Properties;
			}
			else
			{
				KBObject referencingObj = model.Objects.Get(refTo.From);

				// When a generated object still holds a hard reference, it is force-saved first;
				// if the regenerated object no longer references the object being deleted, it does
				// not block.
				if (HasHardReference(obj, refTo))
				{
					bool generated = false;
					try
					{
						if (referencingObj.GetPropertyValue<bool>("IsGeneratedObject"))
						{
							referencingObj.Save(new KBObjectSavePreferences() { ForceSave = true });
							generated = true;
						}
					}
					catch
					{
					}

					// if the references were implicit, we don't have to evaluate the referencing entity.
					// otherwise, it means the reference was removed during the generation process and 
					// the object can be deleted.
					if (!generated || HasHardReference(obj, refTo))
					{
						return referencingObj;
					}
				}
				else
				{
					return referencingObj;
				}
			}

			return null;
		}

		static bool HasHardReference(KBObject obj, UDM.References.EntityReference refTo)
		{
			return obj.Model.GetReferencesFromTo(refTo.From, obj.Key).Any(r => !r.IsWeak());
		}

		/// <summary>
		/// Returns whether any subscriber cancelled, so PrepareDelete knows to filter for
		/// references again.
		/// </summary>
		bool FilterObjectsToDeleteForPackages(ref KBObjectCollection deleteObjects, IDictionary<UDM.EntityKey, string> failedDeleteMessages)
		{
			bool filteredByBeforeDelete = false;
			if (BeforeDeleteKBObject != null)
			{
				KBObjectCollection filteredForDelete = new KBObjectCollection();
				foreach (KBObject obj in deleteObjects)
				{
					KBObjectCancelEventArgs args = new KBObjectCancelEventArgs(obj);
					BeforeDeleteKBObject(this, args);
					if (args.Cancel)
					{
						filteredByBeforeDelete = true;
						// A cancel with an empty message still drops the object but records no
						// reason.
						if (args.CancelMessage != string.Empty)
						{
							failedDeleteMessages.Add(obj.Key, Messages.FormatObjectNotDeletedReason(obj.GetFullName(), args.CancelMessage));
						}
					}
					else
					{
						filteredForDelete.Add(obj);
					}
				}
				deleteObjects = filteredForDelete;
			}
			return filteredByBeforeDelete;
		}

		/// <summary>
		/// For example, with 3 requested, 2 deleted and one message, the exception text is the
		/// header followed by a newline, an asterisk and that message. With no messages the
		/// exception is silent.
		/// </summary>
		static void NotifyDeleteErrors(KBObjectCollection deleteObjects, KBObjectCollection effectiveDeleteObjects, IList<string> failedDeleteMessages)
		{
			if (effectiveDeleteObjects.Count < deleteObjects.Count)
			{
				if (failedDeleteMessages.Count > 0)
				{
					StringBuilder messages = new StringBuilder();
					messages.Append(Messages.ObjectsNotDeleted);
					foreach (string msg in failedDeleteMessages)
					{
						messages.AppendFormat(CultureInfo.CurrentCulture, "\r\n* {0}", msg);
					}
					throw new GxException(messages.ToString());
				}
				else
				{
					throw new GxSilentException(Messages.ObjectsNotDeleted);
				}
			}
		}

		public bool Validate(KBObject obj)
		{
			return Validate(obj, new OutputMessages());
		}

		/// <summary>
		/// A null object returns false, but a null output throws.
		/// </summary>
		public bool Validate(KBObject obj, OutputMessages output)
		{
			if (obj == null)
			{
				return false;
			}

			if (output == null)
			{
				throw new ArgumentNullException("output");
			}

			// An ordinary object placed in an interface module fails with a blocking error before
			// any data validation runs.
			if (!obj.IsRootInterfaceModule() &&
				!obj.IsInterface && obj.Module.IsInterface)
			{
				output.Add(new OutputError(Messages.FormatObjectCantBeMovedToInterfaceModule(obj.Name, obj.Module.Name), MessageLevel.Blocking));
				return false;
			}

			return PerformValidate(obj, output);
		}

		protected virtual bool PerformValidate(KBObject obj, OutputMessages output)
		{
			bool success = obj.ValidateData(output);
			foreach (KBObjectPart part in obj.Parts)
			{
				// Each part is validated first, so every part reports its errors even after an
				// earlier failure.
				success = part.ValidateData(output) && success;
			}

			return success;
		}

		/// <summary>
		/// A cancelled event throws: a GxException carrying the formatted message plus the
		/// subscriber's reason when one is given, otherwise a GxSilentException.
		/// </summary>
		void OnBefore(EventHandler<KBObjectCancelEventArgs> handler, KBObject obj, string cancelMessageFormat)
		{
			if (handler == null)
			{
				return;
			}

			KBObjectCancelEventArgs args = new KBObjectCancelEventArgs(obj);

			handler(this, args);
			if (!args.Cancel)
			{
				return;
			}

			string cancelMessage = string.Format(cancelMessageFormat, obj.Name);
			if (args.CancelMessage != string.Empty)
			{
				cancelMessage += System.Environment.NewLine + args.CancelMessage;
				throw new GxException(cancelMessage);
			}
			else
			{
				throw new GxSilentException(cancelMessage);
			}
		}

		#region Static Fields
		/// <summary>
		/// The folder properties whose change alone counts as a parent-only modification; their
		/// count bounds the dirty-property checks.
		/// </summary>
		static readonly List<string> m_ParentPropNames = new List<string>() { "Folder", "FolderType", "FolderId", "FolderGuid" };
		#endregion

		#region Last Save Token Services
		/// <summary>
		/// Tokens only ever increase, so a caller that remembers LastSaveOf can detect any later
		/// save of that type.
		/// </summary>
		private void UpdateLastSaveOf(Guid type)
		{
			lock (m_LastSaveTokens)
			{
				Int32 token;
				if (!m_LastSaveTokens.TryGetValue(type, out token))
				{
					token = EMPTY_TOKEN;
				}
				token++;
				m_LastSaveTokens[type] = token;
			}
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/RemoteModifiedModel")]
		private void Architecture_RemoteSave(object sender, EntityHistoryCollectionEventArgs args)
		{
			// Remote modifications bump the token once for each distinct type that is a KB object
			// type.
			args.EntitiesHistory.Select(h => h.Type).Distinct().Where(t => PackageManager.Manager.IsKBObject(t)).ToList().ForEach(t => UpdateLastSaveOf(t));
		}
		public Int32 LastSaveOf(Guid type)
		{
			lock (m_LastSaveTokens)
			{
				Int32 token;
				if (!m_LastSaveTokens.TryGetValue(type, out token))
				{
					token = EMPTY_TOKEN;
				}
				return token;
			}
		}
		#endregion

		#region IKBObjectManager Members
		/// <summary>
		/// Checks if the object is readonly.
		/// </summary>
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/GetObjectIsReadOnly")]
		public event EventHandler<KBObjectReadOnlyEventArgs> CanEditObject;
		public bool IsObjectReadonly(KBObject obj)
		{
			// Read into a local so the null check and the call use the same delegate.
			EventHandler<KBObjectReadOnlyEventArgs> handler = CanEditObject;
			if (handler != null)
			{
				KBObjectReadOnlyEventArgs args = new KBObjectReadOnlyEventArgs(obj);
				handler(this, args);
				// With several subscribers, the value left by the last one wins; with none, the
				// object is not read-only.
				return args.IsReadOnly;
			}

			return false;
		}
		#endregion
	}
}
