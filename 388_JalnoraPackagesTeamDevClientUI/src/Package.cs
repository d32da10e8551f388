/*
 * Adds team-development lock, force-edit and commit behaviour to the host IDE's UI through
 * event-broker subscriptions on knowledge-base and UI events. Publish, disconnect, revert,
 * resynchronize and lock events reload or reopen open documents, change their read-only state, and
 * raise the tree-reload and icon-changed publications. The m_ForceToAll flag is set by the
 * before-batch and before-import handlers and cleared by their matching after-handlers. While it
 * is set, a save or delete on an unlocked object is force-edited without asking, and after the
 * batch ends the forced objects are reviewed. Overlay icons and tooltips are computed lazily per
 * key and cached only until a handler consumes them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Events;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Events;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Packages.TeamDevClient.UI.Dialogs;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Managers;
using Jalnora.Udm.Framework;
using EldeRen.TeamDevClient.Architecture.BL;
using EldeRen.TeamDevClient.Architecture.BL.Extensions;
using EldeRen.TeamDevClient.Architecture.BL.Helper;
using EldeRen.TeamDevClient.Architecture.BL.Helpers;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Packages.TeamDevClient.UI
{
	[Guid("319fb05a-2f9a-47c5-b133-acc33f0b95d7")]
	[AttachToKBEventsBeforeOpenAttribute]
	public class Package : AbstractPackageUI
	{
		/// <summary>
		/// Holds one key's overlay state behind a Lazy built with the default constructor, which
		/// runs CalculateState once and makes other threads that read at the same time wait for
		/// that result.
		/// </summary>
		private class ObjectState
		{
			private Lazy<(string ToolTip, Guid IconKey, Icon Icon)> m_StateFactory;

			/// <summary>
			/// Becomes true when the first read of Icon, IconKey or ToolTip starts the calculation,
			/// and nothing resets it.
			/// </summary>
			public bool Calculating { get; set; }

			public ObjectState(KBModel model, EntityKey key)
			{
				m_StateFactory = new Lazy<(string ToolTip, Guid IconKey, Icon Icon)>(() => CalculateState(model, key));
			}

			private (string ToolTip, Guid IconKey, Icon Icon) CalculateState(KBModel model, EntityKey key)
			{
				// Set before the query runs, so a UI-thread request for the same key can see that
				// work has started and skip waiting on the Lazy.
				Calculating = true;
				return GetObjectState(model, key);
			}

			public Icon Icon => m_StateFactory.Value.Icon;

			public Guid IconKey => m_StateFactory.Value.IconKey;

			public string ToolTip => m_StateFactory.Value.ToolTip;
		}

		/// <summary>
		/// Each key is paired with one overlay icon and passed with it to SetSouthWestIcon.
		/// GetObjectState uses Guid.Empty when it returns no icon.
		/// </summary>
		private static readonly Guid COMMIT_ICON_KEY = new Guid("885356DB-9DFD-4f95-9CFA-4BA62B14F146");

		private static readonly Guid FORCE_PENDING_ICON_KEY = new Guid("AFEA9F63-5C1A-40b4-8B34-0D705C8D6138");

		private static readonly Guid FORCE_ICON_KEY = new Guid("83EE0CB9-4204-4f11-A6F5-CC9F20E6BF75");

		private static readonly Guid LOCK_PENDING_ICON_KEY = new Guid("6F9B206A-265E-479a-8A48-3C7F7A69D578");

		private static readonly Guid LOCK_ICON_KEY = new Guid("722F7A3D-5856-4ee2-9BEF-93D54DBEDB5D");

		private static readonly Guid INSERTED_ICON_KEY = new Guid("A69330C5-D752-4d13-8E20-8DF9DCF7FCA5");

		private static readonly Guid UNDEFINED_ICON_KEY = new Guid("98E15F36-CB73-4ca1-8DB5-6BC8E4553648");

		private static readonly Guid CONFLICT_ICON_KEY = new Guid("0E5A0344-6DE7-48d5-BE8A-85A57891AAF9");

		private static readonly Guid DELETED_ICON_KEY = new Guid("6D794A78-8E01-49AD-BA13-0D897695F7DD");

		/// <summary>
		/// An entry exists for a key only between GetOrAdd and TryRemove in the GetKBObjectState
		/// handler, so requests that overlap in time share one calculation.
		/// </summary>
		private readonly ConcurrentDictionary<EntityKey, ObjectState> m_ObjectStateInProgress = new ConcurrentDictionary<EntityKey, ObjectState>();

		private CommandManager m_cmdManager;

		/// <summary>
		/// True while a batch operation or import on the current server-lock model runs. While it
		/// is set, BeforFailNoLock force-edits without prompting.
		/// </summary>
		private bool m_ForceToAll;

		/// <summary>
		/// Guid of the batch that set m_ForceToAll, so only that batch's AfterBatchOperation clears
		/// the flag. Guid.Empty means no batch has claimed it, for example when only an import set
		/// it.
		/// </summary>
		private Guid m_TrnGuid;

		/// <summary>
		/// Start time of the claiming batch, used as the cutoff for reviewing force edits when an
		/// earlier import finishes.
		/// </summary>
		private DateTime m_BatchOperationStart;

		public override string Name => "Team Development Client UI";

		[EventPublication("event://KnowledgeBase/PreferencesTreeReload")]
		public event EventHandler<EventArgs> ReloadTree;

		/// <summary>
		/// The command manager is stored as well as registered, because UpdateDynamicMenu asks it
		/// first.
		/// </summary>
		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);
			m_cmdManager = new CommandManager();
			AddCommandTarget(m_cmdManager);
			UIServices.SearchProvider.AddProvider(new RemoteKBSearchProvider());
		}

		public override void PostInitialize()
		{
			base.PostInitialize();
			UIServices.ToolsOptions.RegisterCategory(ConfigurationOptions.Category);
			CredentialsConverterHelper.PerformConversion();
		}

		/// <summary>
		/// Yields the team-development preferences node only when the current KB is linked and the
		/// current model is a linked version. Otherwise the sequence is empty.
		/// </summary>
		public override IEnumerable<IModelTreeNode> GetPreferencesNodes()
		{
			if (UIServices.KB.CurrentKB != null && UIServices.KB.CurrentKB.GetIsLinkedKB())
			{
				if (UIServices.KB.CurrentModel != null && UIServices.KB.CurrentModel.GetIsLinkedVersion())
				{
					yield return new TeamDevNode();
				}
			}
		}

		/// <summary>
		/// The tree is always reloaded. Open documents are reloaded only when the KB uses server
		/// locks.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/DisconnectedKnowledgeBase")]
		public void OnDisconnected(object sender, KBEventArgs args)
		{
			this.ReloadTree?.Invoke(this, EventArgs.Empty);
			if (args.KB.GetServerLockModel())
			{
				ReloadDocuments();
			}
		}

		private void ReloadDocuments()
		{
			// BeginInvoke queues the reload on the UI thread and returns without waiting for it.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(ReloadDocuments));
			}
			else
			{
				UIServices.DocumentManager.ReloadOpenObjects();
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterPublishToServer")]
		public void OnAfterPublish(object sender, KBModelEventArgs args)
		{
			this.ReloadTree?.Invoke(this, EventArgs.Empty);
			if (args.KB.GetServerLockModel())
			{
				ReloadDocumentsAsReadonly();
			}
		}

		/// <summary>
		/// Unlike ReloadDocuments, this uses a blocking Invoke, so the publish handler waits until
		/// the documents have been reopened.
		/// </summary>
		private void ReloadDocumentsAsReadonly()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(ReloadDocumentsAsReadonly));
				return;
			}
			// The open documents are copied to a list before CloseAll, so each one can be reopened
			// read-only, without activating its window.
			List<KBObject> list = UIServices.DocumentManager.OpenedDocuments().ToList();
			UIServices.DocumentManager.CloseAll();
			OpenDocumentOptions options = new OpenDocumentOptions
			{
				ActivateWindow = false,
				ReadOnly = true
			};
			foreach (KBObject item in list)
			{
				UIServices.DocumentManager.OpenDocument(item, options);
			}
		}

		/// <summary>
		/// Only the first batch on a server-lock model claims force mode. A batch that starts while
		/// the flag is set leaves m_TrnGuid and the start time unchanged.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
		public void BeforeBatchOperation(object sender, BatchOperationEventArgs args)
		{
			if (UIServices.KB.CurrentModel == null || UIServices.KB.CurrentModel == args.Model)
			{
				if (args.Model.GetServerLockModel() && !m_ForceToAll)
				{
					m_ForceToAll = true;
					m_TrnGuid = args.Guid;
					m_BatchOperationStart = args.Start;
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
		public void AfterBatchOperation(object sender, BatchOperationEventArgs args)
		{
			// For example, batch A sets the flag and batch B then starts and ends inside it. B's
			// Guid differs from the stored one, so force mode lasts until A ends. Force edits
			// since A's start are then reviewed.
			if (m_ForceToAll && args.Guid == m_TrnGuid && (args.Model == UIServices.KB.CurrentModel || UIServices.KB.CurrentModel == null))
			{
				m_ForceToAll = false;
				m_TrnGuid = Guid.Empty;
				RemoveForceEdits(args.Model, args.Start);
			}
		}

		/// <summary>
		/// Sets the flag without recording a Guid, so the import does not claim it the way a batch
		/// does.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeImport")]
		public void BeforeImport(object sender, KMImportEventArgs args)
		{
			if (UIServices.KB.CurrentModel == args.Model && args.Model.GetServerLockModel())
			{
				m_ForceToAll = true;
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterImport")]
		public void AfterImport(object sender, KMImportEventArgs args)
		{
			// Acts only once no import is current, the import was not an update, and it targeted
			// the current server-lock model.
			if (UIServices.KB.CurrentModel == args.Model && args.Model.GetServerLockModel() && BLServices.KnowledgeManager.GetCurrentImport(args.KB) == null && !args.Import.GetIsUpdate())
			{
				// If no batch owns the flag, the import just clears it. If one does, the batch's
				// end clears it, but when this import began before the batch, force edits since
				// the import's timestamp are reviewed here.
				if (m_TrnGuid == Guid.Empty)
				{
					m_ForceToAll = false;
				}
				else if (args.Import.TimestampBeforeImport < m_BatchOperationStart)
				{
					RemoveForceEdits(args.Model, args.Import.TimestampBeforeImport);
				}
			}
		}

		/// <summary>
		/// Each forced object after the cutoff that has nothing pending for commit loses its force
		/// edit and gets an icon refresh. Objects that still have pending changes are listed in a
		/// LocksList dialog, after which open objects are reloaded. If no objects remain, no dialog
		/// is shown.
		/// </summary>
		private void RemoveForceEdits(KBModel model, DateTime after)
		{
			IList<Entity> list = BLServices.TeamDevClient.GetForcedObjectsAfter(model, after);
			HashSet<EntityKey> removedKeys = new HashSet<EntityKey>();
			foreach (Entity item in list)
			{
				if (!UIServices.TeamDevClient.IsPendingForCommit(item.Key))
				{
					UIServices.TeamDevClient.RemoveForceEdit(item.Key);
					removedKeys.Add(item.Key);
					if (item is KBObject kBObject)
					{
						this.KBObjectIconChanged?.Invoke(this, new KBObjectEventArgs(kBObject));
					}
				}
			}
			// Keeps only entities whose force edit was not removed above.
			list = list.Where((Entity obj)=>!removedKeys.Contains(obj.Key)).ToList();
			if (list.Count <= 0)
			{
				return;
			}
			using LocksList form = new LocksList(list);
			UIServices.Environment.ShowModalDialog(form);
			UIServices.DocumentManager.ReloadOpenObjects();
		}

		[EventSubscription("event://KnowledgeBase/AfterCopyModel")]
		public void AfterCopyModel(object sender, CopyModelEventArgs args)
		{
			// The handler re-runs itself synchronously on the UI thread. It clears force mode
			// without touching m_TrnGuid and asks the UI service, not the BL service, for objects
			// forced since the copy began.
			if (args.ToModel == UIServices.KB.CurrentModel && UIServices.KB.CurrentModel.GetServerLockModel())
			{
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.Invoke(delegate
					{
						AfterCopyModel(sender, args);
					});
					return;
				}
				m_ForceToAll = false;
				IList<Entity> forcedObjectsAfter = UIServices.TeamDevClient.GetForcedObjectsAfter(args.TimestampBeforeCopyModel);
				if (forcedObjectsAfter.Count > 0)
				{
					using LocksList form = new LocksList(forcedObjectsAfter);
					UIServices.Environment.ShowModalDialog(form);
					UIServices.DocumentManager.ReloadOpenObjects();
				}
			}
		}

		[EventSubscription("event://UI/BeforeOpenKBObject")]
		public void BeforeOpenObject(object sender, KBObjectEventArgs args)
		{
			// The read-only state comes from ShouldLockObject, so documents opened in a
			// server-lock model start out locked unless the service allows editing.
			args.KBObject.IsReadOnly = IsReadOnly(args.KBObject.Key);
		}

		[EventSubscription("event://KnowledgeBase/GetObjectIsReadOnly")]
		public void IsReadOnly(object sender, KBObjectReadOnlyEventArgs args)
		{
			// When the object or its key is null, args.IsReadOnly is left as it was.
			if (args.KBObject?.Key != null)
			{
				args.IsReadOnly = IsReadOnly(args.KBObject.Key);
			}
		}

		private static bool IsReadOnly(EntityKey key)
		{
			return UIServices.TeamDevClient.ShouldLockObject(key);
		}

		[EventPublication("event://UI/KBObjectIconChanged")]
		public event EventHandler<KBObjectEventArgs> KBObjectIconChanged;

		[EventSubscription("event://KnowledgeBase/AfterForceEdit")]
		[EventSubscription("event://KnowledgeBase/AfterLockObject")]
		[EventSubscription("event://KnowledgeBase/AfterStealLock")]
		[EventSubscription("event://KnowledgeBase/AfterUnlockObject")]
		private void LockEvent(object sender, EldeRen.TeamDevClient.Architecture.BL.LockEventArgs args)
		{
			// Lock events on the model itself are skipped because icons are refreshed per object.
			// Other lock args are passed unchanged as the icon-change event argument.
			if (args.Key.Type == EntityType.BuiltInType.Model)
			{
				return;
			}
			// The handler re-invokes itself synchronously on the UI thread before publishing.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(delegate
				{
					LockEvent(sender, args);
				});
			}
			else
			{
				this.KBObjectIconChanged?.Invoke(this, args);
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterReverObject")]
		private void ObjectReverted(object sender, KBObjectEventArgs args)
		{
			// A reverted object loses its force edit and has its lock released when the BL layer
			// reports it can be unlocked. Its icon and the open documents are then updated.
			UIServices.TeamDevClient.RemoveForceEdit(args.Key);
			if (BLServices.TeamDevClient.IsUnlockKbObject(args.Model, args.Key))
			{
				List<EntityKey> list = new List<EntityKey> { args.Key };
				UIServices.TeamDevClient.ReleaseLocks(list);
			}
			this.KBObjectIconChanged?.Invoke(this, args);
			LocksChanged(args.Model);
		}

		[EventSubscription("event://KnowledgeBase/AfterResynchronize")]
		private void AfterResynch(object sender, EldeRen.TeamDevClient.Architecture.BL.LocksEventArgs args)
		{
			// Both AfterResynch overloads marshal synchronously to the UI thread and then
			// reconcile open documents with the new lock state.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(delegate
				{
					AfterResynch(sender, args);
				});
			}
			else
			{
				LocksChanged(args.Model);
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterUnlockObject")]
		private void AfterResynch(object sender, EldeRen.TeamDevClient.Architecture.BL.LockEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(delegate
				{
					AfterResynch(sender, args);
				});
			}
			else
			{
				LocksChanged(args.Model);
			}
		}

		/// <summary>
		/// Applies only to server-lock models, and only to open documents whose read-only flag
		/// differs from ShouldLockObject. A newly locked document with pending commits is
		/// force-edited, any other becomes read-only, and both are closed and reopened without
		/// activation so BeforeOpenObject sets the flag again. A newly unlocked document is made
		/// editable and reloaded in place.
		/// </summary>
		private static void LocksChanged(KBModel model)
		{
			if (model.GetServerLockModel())
			{
				// Closing and reopening change the open set, so it is copied to a list first.
				foreach (KBObject item in UIServices.DocumentManager.OpenedDocuments().ToList())
				{
					if (IsReadOnly(item.Key) != item.IsReadOnly)
					{
						if (IsReadOnly(item.Key))
						{
							if (UIServices.TeamDevClient.IsPendingForCommit(item.Key))
							{
								UIServices.TeamDevClient.ForceEdit(item.Key);
							}
							else
							{
								item.IsReadOnly = true;
							}
							UIServices.DocumentManager.CloseDocument(item);
							UIServices.DocumentManager.OpenDocument(item, new OpenDocumentOptions
							{
								ActivateWindow = false
							});
						}
						else
						{
							item.IsReadOnly = false;
							UIServices.DocumentManager.ReloadOpenObject(item);
						}
					}
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/Internal/BeforeFailNoLock")]
		private void BeforFailNoLock(object sender, FailNoLockArgs args)
		{
			// IsHandled is set before any check, so on non-main models the failure counts as
			// handled even though nothing is locked or retried.
			args.IsHandled = true;
			if (args.Model.Type != ModelType.Main)
			{
				return;
			}
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(delegate
				{
					BeforFailNoLock(sender, args);
				});
				return;
			}
			// The button order fixes the return index used below: 0 locks, 1 forces and 2 cancels.
			// Delete and save differ only in wording.
			string[] array = (args.IsDelete ? new string[3]
			{
				Jalnora.Packages.TeamDevClient.UI.Resources.Messages.LockIt,
				Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ForceDelete,
				Jalnora.Packages.TeamDevClient.UI.Resources.Messages.CancelDelete
			} : new string[3]
			{
				Jalnora.Packages.TeamDevClient.UI.Resources.Messages.LockIt,
				Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ForceSave,
				Jalnora.Packages.TeamDevClient.UI.Resources.Messages.CancelSave
			});
			int num;
			Entity modelOrKBObjectFromKey = MiscellaneousHelper.GetModelOrKBObjectFromKey(args.Model, args.Key);
			// Outside force mode the stored preference decides: Prompt asks the user, Lock gives 0
			// and any other value gives 1. In force mode the result is always 1, the force edit.
			if (!m_ForceToAll)
			{
				switch (UserConfiguration.GetLockAction())
				{
				case LockAction.Prompt:
				{
					string fullName = modelOrKBObjectFromKey.GetFullName();
					bool flag = false;
					num = Jalnora.Common.Controls.Basic.StandardMessageBox.Show(args.IsDelete ? Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatConfirmDelete(fullName) : Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatConfirmLock(fullName), Jalnora.Packages.TeamDevClient.UI.Resources.Messages.FormatTitleConfirmLock(fullName), Jalnora.Packages.TeamDevClient.UI.Resources.Messages.DontShowAgain, array, MessageBoxIcon.Question, 0, MessageBoxOptions.DefaultDesktopOnly, out flag);
					// "Don't show again" stores only a lock or force choice. Cancel, index 2, is
					// not remembered, so the prompt appears again next time.
					if (flag)
					{
						switch (num)
						{
						case 0:
							UserConfiguration.SetLockAction(LockAction.Lock);
							break;
						case 1:
							UserConfiguration.SetLockAction(LockAction.ForceEdit);
							break;
						}
					}
					break;
				}
				case LockAction.Lock:
					num = 0;
					break;
				default:
					num = 1;
					break;
				}
			}
			else
			{
				num = 1;
			}
			// For 1 the object is force-edited through the BL service and reloaded if it is an
			// open object. For 0 it is locked through the UI service. Both set Retry. Any other
			// index leaves Retry unset.
			switch (num)
			{
			case 1:
			{
				BLServices.TeamDevClient.ForceEdit(args.Model, modelOrKBObjectFromKey);
				args.Retry = true;
				if (modelOrKBObjectFromKey is KBObject kBObject)
				{
					UIServices.DocumentManager.ReloadOpenObject(kBObject);
				}
				break;
			}
			case 0:
			{
				List<Entity> list = new List<Entity>
				{
					modelOrKBObjectFromKey
				};
				UIServices.TeamDevClient.LockObjects(list);
				args.Retry = true;
				break;
			}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterLockObjects")]
		private void LockUnFailedObjects(object sender, LocksEventArgs args)
		{
			// Runs only when some but not all keys failed. The keys not in the fail list are
			// resolved to entities, models from the KB and other objects from the model, and shown
			// on the UI thread in a LocksList with the retry message.
			if (args.FailKeyList?.Count > 0 && args.FailKeyList.Count != args.KeyList.Count)
			{
				List<Entity> toLock = (from key in args.KeyList
					where !args.FailKeyList.Contains(key)
					select (key.Type != EntityType.BuiltInType.Model) ? args.Model.Objects.Get(key) : args.KB.Models.Get(key)).ToList();
				UIServices.Environment.Invoke(() => UIServices.Environment.ShowModalDialog(new LocksList(toLock, Jalnora.Packages.TeamDevClient.UI.Resources.Messages.RetryLock)));
			}
		}

		[EventSubscription("event://UI/GetKBObjectState")]
		private void GetObjectState(object sender, KBObjectStateArgs args)
		{
			// With no current model, no icon or tooltip is added.
			if (UIServices.KB.CurrentModel == null)
			{
				return;
			}
			// GetOrAdd gives every request for the same key one shared ObjectState, so the lookup
			// runs once even when requests overlap.
			ObjectState orAdd = m_ObjectStateInProgress.GetOrAdd(args.KBObject.Key, (EntityKey _) => new ObjectState(args.KBObject.Model, args.KBObject.Key));
			// If a calculation has already started and this is the UI thread, the request returns
			// at once instead of blocking on the Lazy. A background-thread request waits for the
			// value.
			if (orAdd.Calculating && !UIServices.Environment.InvokeRequired)
			{
				return;
			}
			Icon icon = orAdd.Icon;
			if (icon != null)
			{
				args.SetSouthWestIcon(orAdd.IconKey, GdiHelper.ResizeSmallIconDPI(icon, GdiHelper.CacheCriteria.ByReference));
			}
			if (!string.IsNullOrEmpty(orAdd.ToolTip))
			{
				args.TooltipsAppend.Add(orAdd.ToolTip);
			}
			// The entry is removed after use, so the next request for this key computes its state
			// again.
			m_ObjectStateInProgress.TryRemove(args.KBObject.Key, out var _);
		}

		/// <summary>
		/// No state is returned during an update import or for a model that is not a linked
		/// version. Otherwise a conflict wins first. Without server locks, only non-ignored pending
		/// objects get an overlay: inserted, else modified (commit icon), else deleted. With server
		/// locks the order is: inserted, forced and pending, forced, locked with a modified pending
		/// change, pending (deleted), locked, and finally a read-only tooltip with no icon.
		/// </summary>
		private static (string ToolTip, Guid IconKey, Icon Icon) GetObjectState(KBModel model, EntityKey key)
		{
			KnowledgeBase kB = model.KB;
			// GetCurrentImport is reached only while an import is running, because of the
			// short-circuit &&.
			if (!(BLServices.KnowledgeManager.GetIsImporting(kB) && BLServices.KnowledgeManager.GetCurrentImport(kB).GetIsUpdate()))
			{
				if (model.GetIsLinkedVersion())
				{
					if (UIServices.TeamDevClient.ObjectHasConflict(key, UpdateConflict.Conflict))
					{
						return (ToolTip: Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ConflictTooltip, IconKey: CONFLICT_ICON_KEY, Icon: Jalnora.Packages.TeamDevClient.UI.Resources.Images.Conflicted);
					}
					// This branch depends on the current model's server-lock setting, not on the
					// model passed in.
					if (!UIServices.KB.CurrentModel.GetServerLockModel())
					{
						if (UIServices.TeamDevClient.IsPendingForCommit(key) && !UIServices.TeamDevClient.IsIgnoredForCommit(key))
						{
							if (UIServices.TeamDevClient.IsInsertedForCommit(key))
							{
								return (ToolTip: Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Inserted, IconKey: INSERTED_ICON_KEY, Icon: Jalnora.Packages.TeamDevClient.UI.Resources.Images.OverlayInserted);
							}
							return UIServices.TeamDevClient.IsModifiedForCommit(key) ? (Jalnora.Packages.TeamDevClient.UI.Resources.Messages.LocallyChanged, COMMIT_ICON_KEY, Jalnora.Packages.TeamDevClient.UI.Resources.Images.OverlayLockedPendingForCommit) : (Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Deleted, DELETED_ICON_KEY, Jalnora.Packages.TeamDevClient.UI.Resources.Images.OverlayDeleted);
						}
					}
					else
					{
						if (UIServices.TeamDevClient.IsInsertedForCommit(key) && !UIServices.TeamDevClient.IsIgnoredForCommit(key))
						{
							return (ToolTip: Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Inserted, IconKey: INSERTED_ICON_KEY, Icon: Jalnora.Packages.TeamDevClient.UI.Resources.Images.OverlayInserted);
						}
						// For example, a forced key that is pending and not ignored gets the
						// force-pending icon and never reaches the plain force check below.
						if (UIServices.TeamDevClient.IsForceEdit(key) && UIServices.TeamDevClient.IsPendingForCommit(key) && !UIServices.TeamDevClient.IsIgnoredForCommit(key))
						{
							return (ToolTip: Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ObjectForced, IconKey: FORCE_PENDING_ICON_KEY, Icon: Jalnora.Packages.TeamDevClient.UI.Resources.Images.OverlayForceEditPendingForCommit);
						}
						if (UIServices.TeamDevClient.IsForceEdit(key))
						{
							return (ToolTip: Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ObjectForced, IconKey: FORCE_ICON_KEY, Icon: Jalnora.Packages.TeamDevClient.UI.Resources.Images.OverlayForceEdit);
						}
						if (UIServices.TeamDevClient.HasObjectLock(key) && UIServices.TeamDevClient.IsPendingForCommit(key) && UIServices.TeamDevClient.IsModifiedForCommit(key) && !UIServices.TeamDevClient.IsIgnoredForCommit(key))
						{
							return (ToolTip: Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ObjectLocked, IconKey: LOCK_PENDING_ICON_KEY, Icon: Jalnora.Packages.TeamDevClient.UI.Resources.Images.OverlayLockedPendingForCommit);
						}
						if (UIServices.TeamDevClient.IsPendingForCommit(key) && !UIServices.TeamDevClient.IsIgnoredForCommit(key))
						{
							return (ToolTip: Jalnora.Packages.TeamDevClient.UI.Resources.Messages.Deleted, IconKey: DELETED_ICON_KEY, Icon: Jalnora.Packages.TeamDevClient.UI.Resources.Images.OverlayDeleted);
						}
						if (UIServices.TeamDevClient.HasObjectLock(key))
						{
							return (ToolTip: Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ObjectLocked, IconKey: LOCK_ICON_KEY, Icon: Jalnora.Packages.TeamDevClient.UI.Resources.Images.OverlayLocked);
						}
						// A server-lock object with no lock, force edit or pending change shows
						// only the read-only tooltip, which the handler appends without setting an
						// icon.
						return (ToolTip: Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ReadOnly, IconKey: Guid.Empty, Icon: null);
					}
				}
			}
			return (ToolTip: null, IconKey: Guid.Empty, Icon: null);
		}

		[EventSubscription("event://KnowledgeBase/AfterPublishToServer")]
		private void CredentialsChanged(object sender, KBEventArgs args)
		{
			// Open objects are reloaded only for KBs that use server locks.
			if (args.KB.GetServerLockModel())
			{
				UIServices.DocumentManager.ReloadOpenObjects();
			}
		}

		[EventSubscription("event://UI/BeforeAddVersionNode")]
		private void BeforeAddVersionNode(object sender, VersionNodeColorEventArgs args)
		{
			// Only KBVersion nodes whose model is a linked version get the blue label.
			if (args.Version is KBVersion version && version.Model.GetIsLinkedVersion())
			{
				args.LabelColor = System.Drawing.Color.Blue;
			}
		}

		[EventSubscription("event://UI/IsPropertyReadonly")]
		private bool IsPartPropertyReadOnly(object sender, PropertyIsReadOnlyEventArgs args)
		{
			// A property is read-only only when its owner should be locked and its definition has
			// an Export flag of "false". When the definition is null, the property stays editable.
			if (!UIServices.TeamDevClient.ShouldLockObject(args.OwnerKey))
			{
				return false;
			}
			PropDefinition propDefinition = args.PropDefinition;
			if (propDefinition != null)
			{
				return propDefinition.Flags.Any((KeyValuePair<string, string> flag) => flag.Key == "Export" && flag.Value == "false");
			}
			return false;
		}

		[EventSubscription("event://UI/BlameColorRequest")]
		private void OnBlameColorRequest(object sender, BlameColorRequestArgs args)
		{
			// Blame colours are always taken from the saved blame settings.
			args.BlameColors = Jalnora.Packages.TeamDevClient.UI.Dialogs.BlameSettings.Settings.BlameColors;
		}

		public override bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			// The command manager is asked first. The base class is asked only when the manager
			// did not handle the menu or is null because Initialize has not run.
			bool result = false;
			if (m_cmdManager != null)
			{
				result = m_cmdManager.UpdateDynamicMenu(dynamicMenu, data);
			}
			return result || base.UpdateDynamicMenu(dynamicMenu, data);
		}
	}
}
