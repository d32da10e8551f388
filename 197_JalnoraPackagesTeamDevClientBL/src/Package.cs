/*
 * Enforces a lock-based collaboration mode on a knowledge base by subscribing to knowledge-base
 * events and cancelling saves or deletes of objects that are neither locked nor force-edited.
 * Before-save and before-delete events for objects and models all funnel into one check. That
 * check reads the model's server-lock flag and the lock and force-edit records kept by
 * BLServices.TeamDevClient. Other handlers keep those records in step after commits, imports,
 * reverts, model copies, disconnections and connectivity checks. The package also registers an
 * update import task, output types, server operation descriptors and object part descriptors.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using GeneXus.TeamDevClient.Architecture.BL;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using GeneXus.TeamDevClient.Architecture.BL.Helper;
using GeneXus.TeamDevClient.Architecture.BL.Operations;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.TeamDevClient.BL
{
	[AttachToKBEventsBeforeOpen]
	[System.Runtime.InteropServices.Guid("B25E5CAD-2587-46ff-8A49-805FF7487124")]
	public partial class Package : Jalnora.Architecture.Common.Packages.AbstractPackage, Jalnora.Architecture.BL.Framework.Packages.IGxPackageBL, Jalnora.Architecture.Common.Packages.IObjectPartTypeProvider
	{
		/// <summary>
		/// Registers an import task that is created only when the import options' "Update" property
		/// is true, then the package's output types, and calls base.PostInitialize last so every
		/// registration exists before the base class finishes.
		/// </summary>
		public override void PostInitialize()
		{
			Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.RegisterImportTask((options => ((Jalnora.Common.Properties.PropertiesObject)options.Settings).GetPropertyValue<bool>("Update")), (import => new Jalnora.Packages.TeamDevClient.BL.Tasks.KnowledgeManagerServerUpdate(import)));
			base.RegisterOutputType(502, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(505, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(501, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(506, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(507, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(552, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(508, CopyToTarget.AsPartOfModel, false);
			base.RegisterOutputType(509, CopyToTarget.AsPartOfModel, false);
			base.RegisterOutputType(512, CopyToTarget.AsPartOfModel, false);
			base.RegisterOutputType(513, CopyToTarget.AsPartOfModel, false);
			base.RegisterOutputType(510, CopyToTarget.AsEntireKB, false);
			base.RegisterOutputType(503, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(504, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(514, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(515, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(516, CopyToTarget.AsPartOfModel, true);
			base.RegisterOutputType(518, CopyToTarget.AsPartOfModel, true);
			base.PostInitialize();
		}

		public override string Name
		{
			get
			{
				return "Team Development Client BL";
			}
		}

		[EventSubscription("event://KnowledgeBase/SavingKBObject")]
		private void OnSavingKBObject(object sender, KBObjectEventArgs args)
		{
			// The version date is stamped only for a hosted knowledge base when no knowledge
			// manager service is available.
			IKnowledgeManagerService service = Jalnora.Architecture.Common.Services.Services.TryGetService<IKnowledgeManagerService>();
			if (KBPropertiesHelper.IsHostedKB(args.KB) && service == null)
			{
				args.KBObject.UpdateVersionDate();
			}
		}

		[EventSubscription("event://KnowledgeBase/Internal/OnFontConversionFailure")]
		private void OnFontConversionFailure(object sender, OnFontConversionFailureArgs args)
		{
			// Aborts font conversion only while the knowledge base has a current import that is an
			// update; with no current import the flag is false.
			args.Abort = (BLServices.KnowledgeManager.GetCurrentImport(args.KB) != null && BLServices.KnowledgeManager.GetCurrentImport(args.KB).GetIsUpdate());
		}

		[EventPublication("event://KnowledgeBase/Internal/BeforeFailNoLock")]
		public event EventHandler<FailNoLockArgs> BeforeFailNoLock;

		/// <summary>
		/// Object saves, object deletes, model saves and model deletes all route to
		/// BeforeObjectStatusChange. The model variants pass the design model of the changed model.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeSaveKBObject")]
		public void BeforeSaveObject(object sender, KBObjectCancelEventArgs args)
		{
			BeforeObjectStatusChange(args, args.Model, args.Key);
		}

		[EventSubscription("event://KnowledgeBase/BeforeDeleteKBObject")]
		public void BeforeDeleteObject(object sender, KBObjectCancelEventArgs args)
		{
			BeforeObjectStatusChange(args, args.Model, args.Key, isDelete: true);
		}

		[EventSubscription("event://KnowledgeBase/BeforeSaveKBModel")]
		public void BeforeSaveObject(object sender, KBModelCancelEventArgs args)
		{
			BeforeObjectStatusChange(args, args.KBModel.GetDesignModel(), args.Key);
		}

		[EventSubscription("event://KnowledgeBase/BeforeDeleteKBModel")]
		public void BeforeDeleteObject(object sender, KBModelCancelEventArgs args)
		{
			BeforeObjectStatusChange(args, args.KBModel.GetDesignModel(), args.Key, isDelete: true);
		}

		/// <summary>
		/// Cancels the save or delete through cancelArgs when the target entity needs a lock it
		/// does not hold. The check only runs when the model works with server locks, and an
		/// unresolvable key skips it.
		/// </summary>
		private void BeforeObjectStatusChange(Jalnora.Common.Events.ICancelEventArgs cancelArgs, Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Udm.Framework.EntityKey entityKey, bool isDelete = false)
		{
			if (model.GetServerLockModel())
			{
				Entity modelOrKBObjectFromKey = MiscellaneousHelper.GetModelOrKBObjectFromKey(model, entityKey);
				if (modelOrKBObjectFromKey != null)
				{
					// An index is checked through its owning table. An index with no table is
					// never blocked.
					if (entityKey.Type == ObjClass.Index)
					{
						modelOrKBObjectFromKey = ((Jalnora.Elderen.Common.Objects.Index)modelOrKBObjectFromKey).Table;
						if (modelOrKBObjectFromKey == null)
						{
							return;
						}
					}
					// flag records whether the last pass found the entity blocked.
					// isForceEditUpdated makes the automatic force-edit happen at most once.
					bool flag = false;
					bool isForceEditUpdated = false;
					FailNoLockArgs failNoLockArgs = new FailNoLockArgs(model, modelOrKBObjectFromKey.Key, isDelete);
					// Each pass resets Retry and IsHandled so that BeforeFailNoLock subscribers
					// can set them afresh. A subscriber that sets Retry makes the check run again.
					do
					{
						failNoLockArgs.Retry = false;
						failNoLockArgs.IsHandled = false;
						// The entity is blocked only when every condition holds. It holds no lock,
						// it has a version date, and it is not force-edited. It is not a component
						// object, and no update import is running. For a delete, its package is
						// not an IHistoryOperationResolver and it is not a table. For a model, it
						// has dirty properties other than non-exported ones.
						if (!BLServices.TeamDevClient.IsUnlockKbObject(model, modelOrKBObjectFromKey.Key) && !((modelOrKBObjectFromKey is Jalnora.Architecture.Common.Objects.KBObject ? ((Jalnora.Architecture.Common.Objects.KBObject)modelOrKBObjectFromKey).VersionDate : ((Jalnora.Architecture.Common.Objects.KBModel)modelOrKBObjectFromKey).VersionDate) == DateTime.MinValue) && !BLServices.TeamDevClient.IsForceEdit(model, modelOrKBObjectFromKey) && (!(modelOrKBObjectFromKey is Jalnora.Architecture.Common.Objects.KBObject) || !((Jalnora.Architecture.Common.Objects.KBObject)modelOrKBObjectFromKey).IsComponent) && (BLServices.KnowledgeManager.GetCurrentImport(model.KB) == null || !BLServices.KnowledgeManager.GetCurrentImport(model.KB).GetIsUpdate()) && ((!(Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBComposableEntityDescriptor(modelOrKBObjectFromKey.Type)
							.Package is Jalnora.Architecture.Common.Packages.IHistoryOperationResolver) ? true : false) || !isDelete) && (modelOrKBObjectFromKey.Type != ObjClass.Table || !isDelete) && (modelOrKBObjectFromKey.Type != Jalnora.Udm.Framework.EntityType.BuiltInType.Model || !JustUserPropertiesModified(modelOrKBObjectFromKey as Jalnora.Architecture.Common.Objects.KBModel)))
						{
							flag = true;
							EventHandler<FailNoLockArgs> beforeFailNoLock = this.BeforeFailNoLock;
							if (beforeFailNoLock != null)
							{
								beforeFailNoLock(this, failNoLockArgs);
							}
							// A second pass after an automatic force-edit stops here if the entity
							// is still blocked, so flag stays true and the change is cancelled.
							if (isForceEditUpdated)
							{
								break;
							}
							// When a subscriber handled the failure or the MsBuildAutoForceEdit
							// user setting is off, continue jumps to the while test with flag
							// still true. The loop repeats only if the subscriber set Retry.
							if (failNoLockArgs.IsHandled || !ConfigurationHelper.GetUserSetting("MsBuildAutoForceEdit", false))
							{
								continue;
							}
							// Force-edits the entity and forces one more pass. If IsForceEdit now
							// reports true, that pass clears flag and the change goes ahead.
							BLServices.TeamDevClient.ForceEdit(failNoLockArgs.Model, modelOrKBObjectFromKey);
							failNoLockArgs.Retry = true;
							isForceEditUpdated = true;
						}
						flag = false;
					}
					while (failNoLockArgs.Retry);
					// Reached only when the final pass found the entity blocked. Cancelling here
					// stops the save or delete and writes an error naming the entity.
					if (flag)
					{
						cancelArgs.Cancel = true;
						CommonServices.Output.AddErrorLine(Resources.Messages.FormatObjectNotLocked(modelOrKBObjectFromKey.GetFullName()));
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the model's own dirty properties all carry FlagExport "false". A
		/// design model needs nothing more. Other models also need every generator's and every data
		/// store's dirty properties to qualify. All returns true for an empty collection, so no
		/// dirty properties also counts as true.
		/// </summary>
		private static bool JustUserPropertiesModified(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			if (!OnlyNonExportablePropsDirty(model))
			{
				return false;
			}
			if (model.Type == Jalnora.Udm.Framework.ModelType.Design)
			{
				return true;
			}
			if (!model.GetAs<BeldeLia>().Generators.All((GxGenerator generator) => OnlyNonExportablePropsDirty(generator.Properties)))
			{
				return false;
			}
			return model.GetAs<BeldeLia>().DataStores.All((GxDataStore datastore) => OnlyNonExportablePropsDirty(datastore.Properties));
		}

		/// <summary>
		/// A property counts as non-exported when its descriptor has the flag FlagExport set to
		/// "false". An object with no dirty properties yields true.
		/// </summary>
		private static bool OnlyNonExportablePropsDirty(PropertiesObject propObj)
		{
			return propObj.DirtyProperties.All((Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor prop) => prop.Manager.GetPropertyDescriptor(prop.Name).HasFlagValue("FlagExport", "false"));
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		public void AfterDeleteKBObject(object sender, KBObjectEventArgs args)
		{
			BLServices.TeamDevClient.UnForceEdit(args.Model, args.KBObject.Key);
		}

		[EventSubscription("event://KnowledgeBase/DisconnectedModel")]
		public void AfterDisconnectModel(object sender, KBModelEventArgs args)
		{
			// Only a design model of a knowledge base that is not linked is taken out of lock
			// mode. The flag is saved with the KB properties, then lock and force records for the
			// model are dropped.
			if (args.KBModel.Type == Jalnora.Udm.Framework.ModelType.Design && !BLServices.TeamDevClient.IsLinkedKB(args.KB))
			{
				args.KBModel.SetServerLockModel(false);
				args.KBModel.KB.Properties.Save();
				BLServices.TeamDevClient.DeleteLocks(args.KBModel);
				BLServices.TeamDevClient.DeleteForces(args.KBModel);
			}
		}

		[EventPublication("event://UI/AfterLoseLocks")]
		private event EventHandler<CommitEventArgs> AfterLoseLocks;

		[EventPublication("event://KnowledgeBase/AfterResynchronize")]
		private event EventHandler<LocksEventArgs> AfterResynchronize;

		[EventSubscription("event://KnowledgeBase/AfterCommitToServer")]
		public void UnlockAfterCommit(object sender, CommitEventArgs args)
		{
			// After a successful commit in lock mode, each committed entity gives up its
			// force-edit and lock records. Model entries are looked up in the KB's models because
			// they are not in the model's objects. Keys that no longer resolve are skipped.
			if (args.CommitSucceded && args.Model.GetServerLockModel())
			{
				foreach (KBObjectHistory historyList in args.HistoryList)
				{
					Entity entity = args.Model.Objects.Get(historyList.Key);
					if (historyList.Key.Type == Jalnora.Udm.Framework.EntityType.BuiltInType.Model)
					{
						entity = args.Model.KB.Models.Get(historyList.Key);
					}
					if (entity != null)
					{
						BLServices.TeamDevClient.UnForceEdit(args.Model, entity.Key);
						BLServices.TeamDevClient.RemoveLockKbObject(args.Model, entity.Key);
					}
				}
				// AfterLoseLocks is raised with the original sender and commit arguments, and only
				// when the commit succeeded in lock mode.
				if (this.AfterLoseLocks != null)
				{
					this.AfterLoseLocks(sender, args);
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterKBObjectImport")]
		public void AfterImport(object sender, KBObjectStatusArgs args)
		{
			// During an update import in lock mode, an imported object for which IsUnlockKbObject
			// reports true loses that lock. The object is force-edited instead and a lock-lost
			// warning is written.
			if (args.Import.Model.GetServerLockModel() && args.Import.GetIsUpdate())
			{
				bool flag = false;
				KBObject @object = args.Object;
				if (@object != null && BLServices.TeamDevClient.IsUnlockKbObject(args.Import.Model, @object.Key))
				{
					BLServices.TeamDevClient.RemoveLockKbObject(args.Import.Model, @object.Key);
					BLServices.TeamDevClient.ForceEdit(args.Import.Model, @object);
					CommonServices.Output.AddWarningLine(Resources.Messages.FormatLockLost(@object.GetFullName()));
					flag = true;
				}
				// AfterResynchronize is raised with an empty key list only when a lock was
				// actually dropped for this object.
				if (flag && this.AfterResynchronize != null)
				{
					this.AfterResynchronize(sender, new LocksEventArgs(args.Import.Model, new List<Jalnora.Udm.Framework.EntityKey>()));
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterImport")]
		private void AfterImport(object sender, KMImportEventArgs args)
		{
			// After an update import in lock mode, each imported object item whose update conflict
			// is anything other than ObjectsNotOverlap has its force-edit record cleared. Property
			// export items and items without a key are skipped.
			if (args.Import.Model.GetServerLockModel() && args.Import.GetIsUpdate())
			{
				foreach (IExportItem item in args.Import.Items)
				{
					if (!BLServices.KnowledgeManager.IsPropertyExportItem(item) && item.Key != null)
					{
						KBObject kBObject = args.Model.Objects.Get(item.Key);
						if (args.Model.GetUpdateConflict(item.Key, kBObject.VersionId) != UpdateConflict.ObjectsNotOverlap)
						{
							BLServices.TeamDevClient.UnForceEdit(args.Model, kBObject.Key);
						}
					}
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/CopyingModel")]
		public void CopyingModel(object sender, CopyModelEventArgs args)
		{
			// Only a copy into a design model that uses server locks force-edits the pending local
			// changes.
			if (args.ToModel.GetServerLockModel() && args.ToModel.Type == Jalnora.Udm.Framework.ModelType.Design)
			{
				LockPending(args.ToModel, args.TimestampBeforeCopyModel);
			}
		}

		/// <summary>
		/// Walks the local changes recorded since the given time. It rebuilds each object from its
		/// history entry, or from the model's version for model entries, and force-edits the ones
		/// IsReadOnly reports.
		/// </summary>
		private static void LockPending(Jalnora.Architecture.Common.Objects.KBModel model, DateTime timeBeforCopyModel)
		{
			foreach (KBObjectHistory localChange in BLServices.TeamDevClient.GetLocalChanges(timeBeforCopyModel, model))
			{
				KBObject kBObject = null;
				if (localChange.Type != Jalnora.Udm.Framework.EntityType.BuiltInType.Model)
				{
					kBObject = KBObject.GetFromEntityHistory(model, localChange);
				}
				else
				{
					kBObject = model.KB.Models.GetVersion(model, localChange.Key, localChange.Version).GetAs<KBObject>();
				}
				if (IsReadOnly(model, kBObject))
				{
					BLServices.TeamDevClient.ForceEdit(model, kBObject);
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/BeforeImport")]
		public void BeforeImport(object sender, KMImportEventArgs args)
		{
			// A non-update import into a lock-mode design model first force-edits each existing
			// read-only target. The import's saves then pass the IsForceEdit test in
			// BeforeObjectStatusChange instead of being cancelled.
			if (args.Model.GetServerLockModel() && args.Model.Type == Jalnora.Udm.Framework.ModelType.Design && !BLServices.KnowledgeManager.GetCurrentImport(args.KB).GetIsUpdate())
			{
				foreach (IExportItem item in args.Import.Items)
				{
					KBObject kBObject = args.Model.Objects.Get(item.Guid);
					if (kBObject != null && IsReadOnly(args.Model, kBObject))
					{
						BLServices.TeamDevClient.ForceEdit(args.Model, kBObject);
					}
				}
			}
		}

		/// <summary>
		/// An object is read-only when its own model uses server locks, its type is lockable, it
		/// holds no lock, it has a version date, and it is not already force-edited.
		/// </summary>
		private static bool IsReadOnly(Jalnora.Architecture.Common.Objects.KBModel model, KBObject obj)
		{
			return obj.Model.GetServerLockModel() && KBObjectHelper.IsTypeLockable(obj) && !BLServices.TeamDevClient.IsUnlockKbObject(model, obj.Key) && !(obj.VersionDate == DateTime.MinValue) && !BLServices.TeamDevClient.IsForceEdit(model, obj);
		}

		[EventSubscription("event://KnowledgeBase/AfterReverObject")]
		private void ObjectReverted(object sender, KBObjectEventArgs args)
		{
			// A reverted object drops its force-edit record.
			BLServices.TeamDevClient.UnForceEdit(args.Model, args.KBObject.Key);
		}

		[EventPublication("event://KnowledgeBase/PreferencesTreeReload")]
		public event EventHandler<EventArgs> ReloadTree;

		[EventSubscription("event://KnowledgeBase/AfterConnectivityCheck")]
		public void ConnectivityCheck(object sender, ConnectivityCheckEventArgs args)
		{
			bool? kBWWLocks = args.KBWWLocks;
			// Acts only when the check reported a lock setting and a model is present. Nothing
			// changes if the model's flag already matches the reported value.
			if (kBWWLocks.HasValue && args.KBModel != null)
			{
				bool? kBWWLocks2;
				if (!(args.KBModel.GetServerLockModel() == args.KBWWLocks))
				{
					CommonServices.Output.AddWarningLine(Resources.Messages.CollaborationModeChanged);
					Jalnora.Architecture.Common.Objects.KBModel kBModel = args.KBModel;
					kBWWLocks2 = args.KBWWLocks;
					// Adopts the server's setting, saves it, and drops every lock and force
					// record, because they belong to the previous mode.
					kBModel.SetServerLockModel(kBWWLocks2.Value);
					args.KBModel.KB.Properties.Save();
					BLServices.TeamDevClient.DeleteLocks(args.KBModel);
					BLServices.TeamDevClient.DeleteForces(args.KBModel);
					// With no ReloadTree subscriber yet, the package is made a participant in the
					// KB's events before AfterResynchronize is raised with an empty key list.
					if (this.ReloadTree == null)
					{
						args.KBModel.KB.Events.Participate(this);
					}
					if (this.AfterResynchronize != null)
					{
						this.AfterResynchronize(this, new LocksEventArgs(args.KBModel, new List<Jalnora.Udm.Framework.EntityKey>()));
					}
				}
			}
		}

		public override IEnumerable<KBOperationDescriptor> GetOperationDescriptors()
		{
			// The operation descriptors come entirely from ServerOperations.
			return ServerOperations.GetOperationDescriptors();
		}

		[EventSubscription("event://KnowledgeBase/AfterRemoveKBVersion")]
		private void VersionRemoved(object sender, KBVersionEventArgs args)
		{
			// When a version is removed from a linked knowledge base, the KB is disconnected once
			// no remaining version, as listed by GetAll with true, is a linked version.
			if (args.KB.GetIsLinkedKB())
			{
				if (!KBVersion.GetAll(args.KB, true).Any((KBVersion ver) => ver.Model.GetIsLinkedVersion()))
				{
					BLServices.TeamDevClient.DisconnectKB(args.KB);
				}
			}
		}

		IEnumerable<KBObjectPartDescriptor> Jalnora.Architecture.Common.Packages.IObjectPartTypeProvider.GetKBObjectPartDescriptors()
		{
			// Object part descriptors are read from this package's
			// KBObjectPartsDeclarationAttribute declarations, with null passed as the argument.
			return base.ReadDescriptors<KBObjectPartDescriptor, KBObjectPartsDeclarationAttribute>(null);
		}
	}
}
