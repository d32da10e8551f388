/*
 * Wires the team-development client commands into the command framework, pairing each command key
 * with a handler and, for most keys, a query that sets the command's state. Most queries first
 * require a current KB that is linked and, except for disconnect, a current model that is a linked
 * version. A query then runs a selection filter that its handler runs again when the command
 * fires. Lock, unlock, steal-lock and server-compare work runs on four BackgroundWorker instances,
 * and many queries disable their commands while any of them is busy. Commit, update and preview
 * share one lazily created TeamWorkingDialog, and the changelist handlers update it after changing
 * changelists through the business-layer service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.FrameworkDE;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Dialogs;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Interfaces;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.ToolWindows;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

namespace Jalnora.Packages.TeamDevClient.UI.Managers
{
	/// <summary>
	/// Every command is registered in the constructor through AddCommand. Each handler returns true
	/// to report that it handled the command, except where the revert and ignore handlers catch an
	/// exception.
	/// </summary>
	internal class CommandManager: CommandDelegator
	{
		/// <summary>
		/// Static and shared across instances. It stays null until PerformWithDialog first runs,
		/// and HandleNewChangelist tests it for null before using it as the dialog owner.
		/// </summary>
		private static TeamWorkingDialog m_TeamDev;
        private static GxBaseExplorer m_Explorer;

		/// <summary>
		/// There is one worker per kind of operation. RunWorkerAsync throws
		/// InvalidOperationException when a worker is already busy, so the queries check
		/// WorkersBussy before enabling the matching command.
		/// </summary>
		private readonly BackgroundWorker m_LockWorker;
		private readonly BackgroundWorker m_StealLockWorker;
		private readonly BackgroundWorker m_UnlockWorker;
        private readonly BackgroundWorker m_ServerComparerWorker;

		public CommandManager()
		{
			// No worker can be cancelled once started; each runs until its DoWork handler returns.
			m_LockWorker = new BackgroundWorker{ WorkerSupportsCancellation = false };
			m_LockWorker.DoWork += LockDoWork;

			m_StealLockWorker = new BackgroundWorker{ WorkerSupportsCancellation = false };
			m_StealLockWorker.DoWork += StealLockDoWork;

			m_UnlockWorker = new BackgroundWorker{ WorkerSupportsCancellation = false };
			m_UnlockWorker.DoWork += UnlockDoWork;
			m_UnlockWorker.RunWorkerCompleted += ReloadUnlocks;

            m_ServerComparerWorker = new BackgroundWorker { WorkerSupportsCancellation = false };
            // BackgroundWorker raises RunWorkerCompleted on the thread that started it when that
            // thread has a WinForms synchronization context, so the comparer window opens on the
            // UI thread.
            m_ServerComparerWorker.DoWork += CompareServerObjectDoWork;
            m_ServerComparerWorker.RunWorkerCompleted += CompareServerObjectCompleted;
            
            AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.PublishKnowledgeBase, HandlePublishKB, QueryPublishKB);
			// Registered without a query method, so the framework's default state decides when
			// this command is available.
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.CreateKnowledgeBaseFromDorveLia, HandleCreateKB);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.TeamDevelopmentDialog, HandleTeamDevDialog, QueryTeamDevDialog);

			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.DisconnectKB, HandleDisconnect, QueryDisconnect);

			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.ExploreRemoteKB, HandleExplore, QueryExplore);

			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.UpdateFromServer, HandleUpdateServerObject, QueryUpdateServerObject);
			// Preview shares the update query, so preview and update are enabled for exactly the
			// same selections.
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.PreviewFromServer, HandlePreviewServerObject, QueryUpdateServerObject);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.Commit, HandleCommit, QueryCommit);

			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.AddToIgnoreOnCommit, HandleAddToIgnoreOnCommit, QueryAddToIgnoreOnCommit);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.RevertObject, HandleRevert, QueryRevert);

			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.Lock, HandleLock, QueryLock);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.Unlock, HandleUnlock, QueryUnlock);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.StealLock, HandleStealLock, QueryStealLock);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.ForceEdit, HandleForceEdit, QueryForceEdit);

			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.NewChangelist, HandleNewChangelist, QueryNewChangelist);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.AddToChangelist, HandleAddToChangelist, QueryAddToChangelist);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.RemoveFromChangelist, HandleRemoveFromChangelist, QueryRemoveFromChangelist);

			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.OpenUpdatedObject, HandleOpenUpdateObject, QueryOpenUpdateObject);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.CompareCommitObjectWithOriginalRevision, HandleShowDifferences, QueryShowDifferences);
            AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.BlameObjectRevision, HandleBlameObjectRevisions, QueryBlameObjectRevisions);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.CompareServerObject, HandleCompareServerObject, QueryCompareServerObject);
			
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.ObjectRevisions, HandleGetObjectRevisions, QueryGetObjectRevisions);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.ExploreRemoteItemKB, HandleExploreRemoteKB, QueryExploreRemoteKB);
		
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.MarkAsResolved, HandleMarkAsResolved, QueryMarkAsResolved);
			// Before/after update uses the plain conflict query, while the two conflict
			// comparisons use a query that also hides them when no previous synced object exists.
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.ChangesBeforeAfterUpdate, HandleChangesBeforeAfterUpdate, QueryCompareConflictObjects);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.ChangesBeforeConflict, HandleChangesBeforeConflict, QueryChangesBeforeAfterConflict);
			AddCommand(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.ChangesAfterConflict, HandleChangesAfterConflict, QueryChangesBeforeAfterConflict);
		}

		/// <summary>
		/// Shows a wait cursor and creates the dialog on first use. It brings the existing tool
		/// window to the front, or adds the dialog as an MDI tool window if focusing returns false.
		/// It then rebuilds the tabs and runs the action. The finally block restores the default
		/// cursor even when the action throws.
		/// </summary>
		private static void PerformWithDialog(Action<TeamWorkingDialog> action)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				if (m_TeamDev == null)
				{
					m_TeamDev = new TeamWorkingDialog();
				}

				if (!UIServices.ToolWindows.FocusToolWindow(typeof(TeamWorkingDialog).GUID))
				{
					UIServices.ToolWindows.AddMdiToolWindow(m_TeamDev);
				}

				// CreateTabs runs on every call, before the action, so the action always works
				// against freshly built tabs.
				m_TeamDev.CreateTabs();

				action(m_TeamDev);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Returns false for non-KBObject entities and for the root interface module. Only other
		/// objects flagged IsInterface count, and the lock-related selectors use this to skip them.
		/// </summary>
		private static bool IsInterfaceObject(Entity ent)
		{
			var obj = ent as KBObject;
			return (obj != null) && obj.IsInterface && !ObjectModuleHelper.IsRootInterfaceModule(obj);
		}

		#region Team Dev Dialog

		static bool QueryTeamDevCommandsEnabled()
		{
			return QueryTeamDevCommandsEnabled(true);
		}

		/// <summary>
		/// Passing false skips the linked-version check. In this class only the disconnect query
		/// does that, so disconnect stays available when the model version itself is not linked.
		/// </summary>
		static bool QueryTeamDevCommandsEnabled(bool checkLinkedVersion)
		{
			return UIServices.KB.CurrentKB != null &&
				   UIServices.KB.CurrentKB.GetIsLinkedKB() &&
				   (!checkLinkedVersion || UIServices.KB.CurrentModel.GetIsLinkedVersion());
		}

		/// <summary>
		/// Lock commands are off when team development is unavailable or when the current model
		/// does not use the server lock model.
		/// </summary>
		static bool LocksDisabled()
		{
			return (!QueryTeamDevCommandsEnabled() || !UIServices.KB.CurrentModel.GetServerLockModel());
		}
		
		/// <summary>
		/// Finds the entity's version date and then checks lockability. A KBObject of type Model
		/// reads the date from the matching model in the current KB, and any other KBObject uses
		/// its own VersionDate. A non-KBObject is cast to KBModel, which throws
		/// InvalidCastException for any other type. An entity whose date is still DateTime.MinValue
		/// never needs a lock, whatever its type.
		/// </summary>
		public static bool NeedLock(Entity entity)
		{
			var versionTime = DateTime.MinValue;
			var entityKbObject = entity as KBObject;

			if (entityKbObject != null)
			{
				if (entity.Type == EntityType.BuiltInType.Model)
				{
					var model = UIServices.KB.CurrentKB.Models.Get(entity.Key);

					if (model != null)
					{
						versionTime = model.VersionDate;
					}
				}
				else
				{
					versionTime = entityKbObject.VersionDate;
				}
			}
			else
			{
				versionTime = ((KBModel)(object)entity).VersionDate;
			}

			// The KBModel test short-circuits, so the KBObject cast and IsTypeLockable run only
			// for entities that are not KBModel.
			return !versionTime.Equals(DateTime.MinValue) && (((object)entity is KBModel) || KBObjectHelper.IsTypeLockable((KBObject)(object)entity));
		}

        /// <summary>
        /// True while any of the four workers is running.
        /// </summary>
        public bool WorkersBussy()
		{
            return m_LockWorker.IsBusy || m_StealLockWorker.IsBusy || m_UnlockWorker.IsBusy || m_ServerComparerWorker.IsBusy;
		}


		private static bool QueryTeamDevDialog(CommandData cmdData, ref CommandStatus status)
		{
			status.State = QueryTeamDevCommandsEnabled() ?
									CommandState.Enabled :
									CommandState.Disabled;

			return true;
		}

		private static bool HandleTeamDevDialog(CommandData data)
		{
			ShowTeamDevDialog();
			return true;
		}

		/// <summary>
		/// Opens or focuses the shared dialog and calls its Commit, with no preselected objects.
		/// </summary>
		public static void ShowTeamDevDialog()
		{
			PerformWithDialog(dialog => dialog.Commit());
		}

		#endregion

		#region Publish

		/// <summary>
		/// This is the inverse of the team-dev check: publishing is enabled only for an open KB
		/// that is neither linked nor hosted.
		/// </summary>
		private static bool QueryPublishKB(CommandData cmdData, ref CommandStatus status)
		{
			if (UIServices.KB.CurrentKB == null || UIServices.KB.CurrentKB.GetIsLinkedKB() || UIServices.KB.CurrentKB.IsHostedKB())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.State = CommandState.Enabled;
			}

			return true;
		}

		private static bool HandlePublishKB(CommandData data)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				// The wait cursor is set before this call and reset in finally, so a failed send
				// still restores the cursor.
				ClientHelper.SendKBtoDorveLia();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			return true;
		}

		private static bool HandleCreateKB(CommandData data)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				// The command data goes to the dialog unchanged. The cursor is reset once the
				// modal dialog closes or throws.
				UIServices.Environment.ShowModalDialog(new NewKBFromServerDialog(data));
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			return true;
		}

		#endregion

		#region Commit

		/// <summary>
		/// Skips categories and keeps entities that are inserted or pending for commit. The query
		/// passes useComparerIfNeeded false and the handler passes true. The result is a deferred
		/// LINQ query, so each enumeration runs the service checks again.
		/// </summary>
		static IEnumerable<EntityKey> GetObjectsToCommit(CommandData data, bool useComparerIfNeeded)
		{
			return CommandDataHelper.GetEntitiesFromSelection(data)
									.Where(ent => !(ent is KBCategory))
									.Where(ent => UIServices.TeamDevClient.IsInsertedForCommit(ent.Key) || UIServices.TeamDevClient.IsPendingForCommit(ent.Key, useComparerIfNeeded))
									.Select(ent => ent.Key);
		}

		private bool QueryCommit(CommandData data, ref CommandStatus status)
		{
			if (!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				// Any stops at the first matching entity, so an enabled query does not check the
				// whole selection.
				bool enable = !WorkersBussy() && GetObjectsToCommit(data, false).Any();
				status.Enable(enable);
			}

			return true;
		}

		private static bool HandleCommit(CommandData data)
		{
			// ToList fixes the set of keys before the dialog receives them.
			PerformWithDialog(dialog => dialog.CommitObjects(GetObjectsToCommit(data, true).ToList()));
			return true;
		}

		/// <summary>
		/// Handles only the "ChangelistPopUp" menu and returns false for any other key. It clears
		/// the menu, adds one AddToChangelist item per active changelist with the changelist's key
		/// as the item parameter, and ends with a New Changelist item that carries the menu
		/// context.
		/// </summary>
		internal bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
		    if (dynamicMenu.Key != "ChangelistPopUp") return false;

		    var context = data.Context;
		    dynamicMenu.Clear();

		    // A single appearance object serves every item; its Text is set just before each
		    // AddItem call.
		    IAppearance appearance = new FrameworkDE.Appearance(dynamicMenu.ItemsAppearance);

		    foreach (string conditionKey in UIServices.TeamDevClient.GetActiveChangelists().Select(kv => kv.Key))
		    {
		        appearance.Text = conditionKey;
		        dynamicMenu.AddItem(appearance, Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.AddToChangelist, conditionKey);
		    }

		    appearance.Text = Messages.NewChangelist;
		    dynamicMenu.AddItem(appearance, Jalnora.Architecture.UI.Framework.Commands.CommandKeys.TeamDevClientUI.NewChangelist, context);
		
		    return true;
		}

		private bool QueryAddToChangelist(CommandData data, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.State = CommandState.Enabled;
			}

			return true;
		}

		private bool HandleAddToChangelist(CommandData data)
		{
		    // The changelist name is read as the first element of the parameter array. A
		    // non-string value ends the command quietly with true, and so does the next check.
		    if (!(((object[])data.Parameters)[0] is string name)) return true;
		    // The context must be a non-empty collection of selected grid rows.
		    if (!(data.Context is SelectedRowsCollection {Count: > 0} rowsCollection)) return true;
				    
		    // Each row's ListObject is cast to TeamDevCommitHelper and its Key is taken. The
		    // projection is deferred, so each of the three consumers below enumerates the rows
		    // again.
		    var sourceEntities = rowsCollection
		            .Cast<UltraGridRow>()
		            .Select(row => new {Row = row, Helper = (TeamDevCommitHelper)row.ListObject})
		            .Select(c => c.Helper.Key);

		    // Entities are removed from whatever changelist holds them before being added. With
		    // this order each entity ends up only in the named changelist.
		    BLServices.TeamDevClient.RemoveFromCorrespondingChangelist(UIServices.KB.CurrentModel, sourceEntities);
		    BLServices.TeamDevClient.AddToChangelist(name, UIServices.KB.CurrentModel, sourceEntities);

		    // This mirrors the change in the open dialog's changelist view.
		    m_TeamDev.AddToChangelist(name, sourceEntities);

		    return true;
        }

		private bool QueryRemoveFromChangelist(CommandData data, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.State = CommandState.Enabled;
			}

			return true;
		}

        private bool HandleRemoveFromChangelist(CommandData data)
        {
            // A null or empty context skips all work, and the command still reports success.
            var rowsCollection = data.Context as SelectedRowsCollection;
            
            if (rowsCollection is {Count: > 0})
            {
                var sourceEntities = rowsCollection
                    .Cast<UltraGridRow>()
                    .Select(row => new { Row = row, Helper = (TeamDevCommitHelper)row.ListObject })
                    .Select(c => c.Helper.Key);

                // Here the UI service is called without a model, unlike the add and new-changelist
                // handlers, which go through BLServices with the current model.
                UIServices.TeamDevClient.RemoveFromCorrespondingChangelist(sourceEntities);
                m_TeamDev.RemoveFromCorrespondingChangelist(sourceEntities);
            }

            return true;
        }

		private bool QueryNewChangelist(CommandData data, ref CommandStatus status)
		{
		    if (!QueryTeamDevCommandsEnabled())
		    {
		        status.State = CommandState.Disabled;
		    }
		    else
		    {
		        status.State = CommandState.Enabled;
		    }

		    return true;
		}

        /// <summary>
        /// Shows the name dialog, owned by the team dialog when that exists. On OK it moves the
        /// selected rows' keys into a new changelist; with no rows selected, it creates an empty
        /// changelist. The using declaration disposes the dialog when the method returns.
        /// </summary>
        private bool HandleNewChangelist(CommandData data)
		{
		    using var dialog = new NewChangelistDialog();
		    DialogResult result;

		    if (m_TeamDev != null)
		    {
		        result = dialog.ShowDialog(m_TeamDev);
		    }
		    else
		    {
		        result = dialog.ShowDialog();
		    }

		    if (result == DialogResult.OK)
		    {
		        IEnumerable<EntityKey> sourceEntities = Enumerable.Empty<EntityKey>();

		        var rowsCollection = data.Context as SelectedRowsCollection;

		        if (rowsCollection is {Count: > 0})
		        {
		            sourceEntities =
		                rowsCollection.Cast<UltraGridRow>()
		                    .Select(row => new {Row = row, Helper = (TeamDevCommitHelper) row.ListObject})
		                    .Select(c => c.Helper.Key);
		        }

		        BLServices.TeamDevClient.RemoveFromCorrespondingChangelist(UIServices.KB.CurrentModel, sourceEntities);
		        // The changelist is created empty and then filled by AddToChangelist, after the
		        // entities have left their previous changelists.
		        BLServices.TeamDevClient.CreateChangelist(dialog.ChangelistName, UIServices.KB.CurrentModel, Enumerable.Empty<EntityKey>());
		        BLServices.TeamDevClient.AddToChangelist(dialog.ChangelistName, UIServices.KB.CurrentModel, sourceEntities);

		        // The null-conditional call skips the view update when the team dialog was never
		        // opened.
		        m_TeamDev?.AddToChangelist(dialog.ChangelistName, sourceEntities);
		    }

		    return true;
        }
    

		#endregion

		#region Update

		/// <summary>
		/// Keeps KB objects that are not categories, folders or model objects, and that are not
		/// inserted for commit. Interface objects pass only when they are the root interface
		/// module.
		/// </summary>
		static IEnumerable<KBObject> GetObjectsToUpdate(CommandData data)
		{
			return CommandDataHelper.GetObjectsOrModelObjectsFromSelection(data)
									.Where(obj => !(obj is KBCategory))
									.Where(obj => !(obj is Folder))
									.Where(obj => obj.Type != EntityType.BuiltInType.Model)
									.Where(obj => !obj.IsInterface || ObjectModuleHelper.IsRootInterfaceModule(obj))
									.Where(obj => !UIServices.TeamDevClient.IsInsertedForCommit(obj.Key));
		}

		private bool QueryUpdateServerObject(CommandData data, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				// Enabled only when no worker is busy and at least one selected object qualifies
				// for update.
				bool enabled = !WorkersBussy() && GetObjectsToUpdate(data).Any();  
				status.Enable(enabled);
			}

			return true;
		}

		private static bool HandleUpdateServerObject(CommandData data)
		{
			// The list is materialized on the UI thread before the dialog receives it.
			PerformWithDialog(dialog => dialog.PartialUpdate(GetObjectsToUpdate(data).ToList()));
			return true;
		}

		private static bool HandlePreviewServerObject(CommandData data)
		{
			PerformWithDialog(dialog => dialog.PartialPreview(GetObjectsToUpdate(data).ToList()));
			return true;
		}

		#endregion

		#region Compare

		/// <summary>
		/// Picks only the first selected object that is both modified for commit and pending for
		/// commit, so exactly one object is compared even when several are selected.
		/// </summary>
		static KBObject GetObjectOrModelToShowDifferences(CommandData data, bool userComparerIfNeeded)
		{
			return CommandDataHelper.GetObjectsOrModelObjectsFromSelection(data)
									.Where(obj => UIServices.TeamDevClient.IsModifiedForCommit(obj.Key))
									.Where(obj => UIServices.TeamDevClient.IsPendingForCommit(obj.Key, userComparerIfNeeded))
									.FirstOrDefault();
		}

		internal static bool QueryShowDifferences(CommandData data, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.Enable(GetObjectOrModelToShowDifferences(data, false) != null);
			}

			return true;
		}

		private bool HandleShowDifferences(CommandData data)
		{
			KBObject obj = GetObjectOrModelToShowDifferences(data, true);

			if (obj != null)
			{
				EntityKey key = obj.Key;
				// A null result means no synced revision exists, and the user gets an information
				// message instead of a comparison.
				KBObject synchedVersion = UIServices.KB.CurrentModel.KBObjectGetLastSynchedVersion(key);

				if (synchedVersion != null)
				{
					// The last synced revision is the left side and the current object the right
					// side. Both carry their names and the flag false.
					var itemBefore = new ComparerItem(synchedVersion, Messages.LastSyncedRevision, synchedVersion.Name, false);
					var itemAfter = new ComparerItem(obj, Messages.CurrentRevision, obj.Name, false);
					ComparerHelper.CompareObjects(itemBefore, itemAfter, null);
				}
				else
				{
					StandardMessageBox.Information(Messages.CannotViewDiffInNewObject);
				}
			}
			
			return true;
		}

		#endregion

		#region Mark As Resolved 

		/// <summary>
		/// Enabled only when the selection is non-empty and every selected item has the
		/// ServerChangeWithSameRevision conflict. Otherwise the incoming state is left as it was.
		/// </summary>
		private static bool QueryMarkAsResolved(CommandData data, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				IEnumerable<Entity> objects = CommandDataHelper.GetObjectsOrModelObjectsFromSelection(data);
				
				// The Any guard matters because All returns true on an empty sequence.
				if (objects.Any() && objects.All(items => UIServices.TeamDevClient.ObjectHasConflict(items.Key, UpdateConflict.ServerChangeWithSameRevision)))
				{
					status.Enable();
				}
			}

			return true;
		}

		/// <summary>
		/// Take(2) tells a single selection apart without enumerating the rest. For example, three
		/// selected objects yield a list of 2 and return false, while one object returns true only
		/// if it has the conflict.
		/// </summary>
		static bool CanApplyCommand(CommandData data)
		{
			List<KBObject> objects = CommandDataHelper.GetObjectFromSelection(data).Take(2).ToList();

			if (objects.Count == 1)
			{
			  return objects.All(items => UIServices.TeamDevClient.ObjectHasConflict(items.Key, UpdateConflict.ServerChangeWithSameRevision));
			}
			return false;
		}

		private static bool QueryCompareConflictObjects(CommandData data, ref CommandStatus status)
		{
			if (!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else if (CanApplyCommand(data))
			{
				status.Enable();
			}

			return true;
		}

		/// <summary>
		/// Runs the conflict query first. When that enables the command, it also hides it if the
		/// object has no previous synced version.
		/// </summary>
		private static bool QueryChangesBeforeAfterConflict(CommandData data, ref CommandStatus status)
		{
			QueryCompareConflictObjects(data, ref status);

			if (status.State == CommandState.Enabled)
			{
				// First is reached only in the Enabled state, which CanApplyCommand grants for
				// exactly one selected object.
				EntityKey key = CommandDataHelper.GetObjectFromSelection(data).First().Key;
				KBObject previousSynchedObject = UIServices.TeamDevClient.GetPreviousSynchedObject(key);

				if (previousSynchedObject == null)
				{
					status.State = CommandState.Hidden;
				}
			}
			return true;
		}

		/// <summary>
		/// Compares the object as it was before synchronization with the last synced object. Like
		/// the two handlers below, it calls First and relies on its query having ensured a single
		/// selected object.
		/// </summary>
		private static bool HandleChangesBeforeAfterUpdate(CommandData data)
		{
			EntityKey key = CommandDataHelper.GetObjectFromSelection(data).First().Key;
			KBObject beforeUpdate = UIServices.TeamDevClient.GetObjectBeforeSynchronization(key);
			KBObject afterUpdate = UIServices.TeamDevClient.GetLastSynchedObject(key);
			ComparerHelper.CompareObjects(new ComparerItem(beforeUpdate, Messages.BeforeUpdate), new ComparerItem(afterUpdate, Messages.AfterUpdate), null);
			return true;

		}

		private static bool HandleMarkAsResolved(CommandData data)
		{
			UIServices.TeamDevClient.MarkAsResolved(CommandDataHelper.GetObjectsOrModelObjectsFromSelection(data).Select(item => item.Key));
			return true;
		}

		/// <summary>
		/// Left side is the previous synced object, right side the object before the update.
		/// </summary>
		private static bool HandleChangesBeforeConflict(CommandData data)
		{
			EntityKey key = CommandDataHelper.GetObjectFromSelection(data).First().Key;
			KBObject used = UIServices.TeamDevClient.GetPreviousSynchedObject(key);
			KBObject beforeUpdate = UIServices.TeamDevClient.GetObjectBeforeSynchronization(key);
			ComparerHelper.CompareObjects(new ComparerItem(used, Messages.CompareSynchBeforeUpdate), new ComparerItem(beforeUpdate, Messages.BeforeUpdate), null);
			return true;
		}

		/// <summary>
		/// Left side is the previous synced object, right side the last synced object with no
		/// label.
		/// </summary>
		private static bool HandleChangesAfterConflict(CommandData data)
		{
			EntityKey key = CommandDataHelper.GetObjectFromSelection(data).First().Key;
			KBObject used = UIServices.TeamDevClient.GetPreviousSynchedObject(key);
			KBObject afterUpdate = UIServices.TeamDevClient.GetLastSynchedObject(key);
			ComparerHelper.CompareObjects(new ComparerItem(used, Messages.CompareSynchBeforeUpdate), new ComparerItem(afterUpdate), null);
			return true;
		}

		#endregion

		#region Revert

		/// <summary>
		/// Uses the same filter as the commit selector, but returns entities instead of keys.
		/// </summary>
		static IEnumerable<Entity> GetObjectsOrModelToRevert(CommandData data, bool userComparerIfNeeded)
		{
			return CommandDataHelper.GetObjectsOrModelObjectsFromSelection(data)
									.Where(entity => !(entity is KBCategory))
									.Where(entity => UIServices.TeamDevClient.IsInsertedForCommit(entity.Key) || UIServices.TeamDevClient.IsPendingForCommit(entity.Key, userComparerIfNeeded));
		}

		/// <summary>
		/// The command is enabled only when no worker is busy and at least one selected entity can
		/// be reverted.
		/// </summary>
		private bool QueryRevert(CommandData data, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.State = CommandState.Enabled;
				Entity entity = GetObjectsOrModelToRevert(data, false).FirstOrDefault();
				status.Enable(!WorkersBussy() && entity != null);
			}

			return true;
		}

		private static bool HandleRevert(CommandData data)
		{
			try
			{
				// The result of the service call becomes the handler's result. Any exception is
				// written to the output window, and the handler then returns false.
				return BLServices.TeamDevClient.RevertEntities(UIServices.KB.CurrentModel, GetObjectsOrModelToRevert(data, true));
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				return false;
			}
		}
		#endregion

		#region Add To Ignore On Commit

		private bool QueryAddToIgnoreOnCommit(CommandData data, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				// Non-root interface modules do not count toward enabling the command.
				Func<KBObject, bool> ShouldEnableIgnoreOnCommit =
					o => !o.IsInterface || ObjectModuleHelper.IsRootInterfaceModule(o);
				// Enabled when any selected object qualifies and no worker is busy.
				status.Enable(CommandDataHelper.GetObjectFromSelection(data).Any(o => ShouldEnableIgnoreOnCommit(o)) && !WorkersBussy());
			}

			return true;
		}

		private static bool HandleAddToIgnoreOnCommit(CommandData data)
		{
			try
			{
				// Each selected object is marked in turn. An exception stops the loop, so objects
				// already processed stay ignored and the handler returns false after logging.
				foreach (KBObject obj in CommandDataHelper.GetObjectFromSelection(data))
				{
					UIServices.TeamDevClient.IgnoreForCommit(obj.Key);
				}

				return true;
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				return false;
			}
		}
		#endregion

		#region Lock + Unlock

		#region Lock

		/// <summary>
		/// Keeps entities that need a lock, are not interface objects and are not already locked
		/// according to HasObjectLock.
		/// </summary>
		static IEnumerable<Entity> GetObjectsToLock(CommandData data)
		{
		    return CommandDataHelper.EntitiesFromSelection(data)
		        .Where(obj => NeedLock(obj))
		        .Where(obj => !IsInterfaceObject(obj))
		        .Where(obj => !UIServices.TeamDevClient.HasObjectLock(obj.Key));
		}

		private bool QueryLock(CommandData data, ref CommandStatus status)
		{
			if (LocksDisabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.Enable(!WorkersBussy() && GetObjectsToLock(data).Any());
			}

			return true;
		}

		private bool HandleLock(CommandData data)
		{
			// ToList builds the snapshot on the UI thread, so the worker receives a fixed list
			// instead of a deferred query that would run its service checks on the background
			// thread.
			m_LockWorker.RunWorkerAsync(GetObjectsToLock(data).ToList());
			return true;
		}

		/// <summary>
		/// Runs on a thread-pool thread. The argument is the List&lt;Entity&gt; built in
		/// HandleLock.
		/// </summary>
		static void LockDoWork(object sender, DoWorkEventArgs e)
		{
			var objects = (List<Entity>) e.Argument;

			UIServices.TeamDevClient.LockObjects(objects);
		}

		#endregion

		#region Unlock

		/// <summary>
		/// Same filter as locking, except that only entities that already hold a lock are kept.
		/// </summary>
		static IEnumerable<Entity> GetObjectsToUnlock(CommandData data)
		{
		    return CommandDataHelper.GetEntitiesFromSelection(data)
		        .Where(obj => NeedLock(obj))
		        .Where(obj => !IsInterfaceObject(obj))
		        .Where(obj => UIServices.TeamDevClient.HasObjectLock(obj.Key));
		}

		private bool QueryUnlock(CommandData data, ref CommandStatus status)
		{
			if (LocksDisabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.Enable(!WorkersBussy() && GetObjectsToUnlock(data).Any());
			}

			return true;
		}

		private bool HandleUnlock(CommandData data)
		{
			m_UnlockWorker.RunWorkerAsync(GetObjectsToUnlock(data).ToList());
			return true;
		}

		/// <summary>
		/// Result stays null unless ReleaseLocks returns true. In that case the list becomes the
		/// result, and every unlocked object still pending for commit is switched to force edit.
		/// </summary>
		static void UnlockDoWork(object sender, DoWorkEventArgs args)
		{
			args.Result = null;

			var objects = (List<Entity>) args.Argument;

			if (UIServices.TeamDevClient.ReleaseLocks(objects.Select(obj => obj.Key)))
			{
				args.Result = objects;

				foreach (EntityKey key in objects.Select(obj => obj.Key))
				{
					if (UIServices.TeamDevClient.IsPendingForCommit(key))
					{
						UIServices.TeamDevClient.ForceEdit(key);
					}
				}
			}
		}

		static void ReloadUnlocks(object sender, RunWorkerCompletedEventArgs args)
		{
			var result = args.Result;
		}

		#endregion

		#region Steal Lock

		/// <summary>
		/// Uses the same filter as the lock selector: lockable, non-interface entities without a
		/// lock.
		/// </summary>
		static IEnumerable<Entity> GetObjectsToSetalLock(CommandData data)
		{
            return CommandDataHelper.EntitiesFromSelection(data)
                .Where(obj => NeedLock(obj))
                .Where(obj => !IsInterfaceObject(obj))
                .Where(obj => !UIServices.TeamDevClient.HasObjectLock(obj.Key));
		}

		private bool QueryStealLock(CommandData data, ref CommandStatus status)
		{
			if (LocksDisabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.Enable(!WorkersBussy() && GetObjectsToSetalLock(data).Any());
			}

			return true;
		}

		private bool HandleStealLock(CommandData data)
		{
			m_StealLockWorker.RunWorkerAsync(GetObjectsToSetalLock(data).ToList());
			return true;
		}

		/// <summary>
		/// When StealLock succeeds, each entity has its force-edit mark removed. KB objects are
		/// also made writable and reloaded if they are open as documents.
		/// </summary>
		static void StealLockDoWork(object sender, DoWorkEventArgs args)
		{
			var objects = (List<Entity>) args.Argument;

			if (UIServices.TeamDevClient.StealLock(objects.Select(obj => obj.Key)))
			{
				foreach (var obj in objects)
				{
					UIServices.TeamDevClient.RemoveForceEdit(obj.Key);

					var kbObject = obj as KBObject;

					if (kbObject != null)
					{
						kbObject.IsReadOnly = false;
						IDocumentManagerService manager = UIServices.DocumentManager;  

						if (manager.IsOpenDocument(kbObject))
						{
							manager.ReloadOpenObject(kbObject);
						}
					}
				}
			}
		}

		#endregion

		#region Force Edit

		/// <summary>
		/// Also skips entities already in force edit. The method group NeedLock filters the same
		/// way as the lambdas in the other selectors.
		/// </summary>
		static IEnumerable<Entity> GetObjectsToForceEdit(CommandData data)
		{
            return CommandDataHelper.EntitiesFromSelection(data)
                .Where(NeedLock)
                .Where(obj => !IsInterfaceObject(obj))
                .Where(obj => !UIServices.TeamDevClient.IsForceEdit(obj.Key))
                .Where(obj => !UIServices.TeamDevClient.HasObjectLock(obj.Key));
		}

		/// <summary>
		/// Returns early when locks are disabled, so the selector is evaluated only when locking
		/// applies.
		/// </summary>
		private bool QueryForceEdit(CommandData data, ref CommandStatus status)
		{
			if (LocksDisabled())
			{
				status.State = CommandState.Disabled;
                
				return true;
			}

			status.Enable(!WorkersBussy() && GetObjectsToForceEdit(data).Any());
			
			return true;
		}

		/// <summary>
		/// Runs synchronously on the UI thread. Each entity is put in force edit, and KB objects
		/// are made writable and then opened or, if already open, reloaded. One options instance
		/// serves every OpenDocument call.
		/// </summary>
		private static bool HandleForceEdit(CommandData data)
		{
			IDocumentManagerService manager = UIServices.DocumentManager;
			var options = new OpenDocumentOptions();

			foreach (Entity entity in GetObjectsToForceEdit(data))
			{
				UIServices.TeamDevClient.ForceEdit(entity.Key);

				var obj = entity as KBObject;

				if (obj != null)
				{
					obj.IsReadOnly = false;

					if (!manager.IsOpenDocument(obj))
					{
						manager.OpenDocument(obj, options);
					}
					else
					{
						manager.ReloadOpenObject(obj);
					}
				}
			}

			return true;
		}
		#endregion
		#endregion

		#region Server compare

		/// <summary>
		/// Returns the first selected KB object that is not inserted for commit, or null.
		/// </summary>
		static KBObject GetObjectToCompareWithServer(CommandData data)
		{
			return CommandDataHelper.GetObjectFromSelection(data)
									.Where(obj => !UIServices.TeamDevClient.IsInsertedForCommit(obj.Key))
									.FirstOrDefault();
		}

		/// <summary>
		/// While a comparison is running, the command is hidden rather than disabled. Only this
		/// worker is checked here, not the other three.
		/// </summary>
		private bool QueryCompareServerObject(CommandData data, ref CommandStatus status)
		{
			if (!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else if (m_ServerComparerWorker.IsBusy)
			{
				status.State = CommandState.Hidden;
			}
			else
			{
				KBObject current = GetObjectToCompareWithServer(data);
				// Enabled only when the selected object still exists in the current model.
				status.Enable(current != null && (UIServices.KB.CurrentModel.Objects.Get(current.Key) != null));
			}

			return true;
		}

		private bool HandleCompareServerObject(CommandData data)
		{
			KBObject current = GetObjectToCompareWithServer(data);
			// The object is looked up again in the current model so the worker compares the
			// model's instance; the selected object is kept if the lookup returns null.
			current = UIServices.KB.CurrentModel.Objects.Get(current.Key) ?? current;

			if (current != null)
			{
				m_ServerComparerWorker.RunWorkerAsync(current);
			}

			return true;
		}

		/// <summary>
		/// Runs on the worker thread. A missing server object throws GxException, which
		/// BackgroundWorker hands to the completed handler as e.Error.
		/// </summary>
		private static void CompareServerObjectDoWork(object sender, DoWorkEventArgs e)
		{
			var current = (KBObject) e.Argument;

			KBObject serverObject = UIServices.TeamDevClient.GetServerObject(current.Key) ??
									throw new GxException(Messages.FormatCouldNotFindServerObject(current.GetFullName()));
            
            // The server copy gets its "InMemory" property set to true before it is returned.
            serverObject["InMemory"] = true;
			e.Result = new[] {current, serverObject};
		}

		/// <summary>
		/// On error it logs and shows the exception and stops. Otherwise element 0 is the local
		/// object and element 1 the server object, labelled with the server revision caption.
		/// </summary>
		private static void CompareServerObjectCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				ExceptionManager.LogException(e.Error);
				StandardMessageBox.Error(e.Error);
				return;
			}

			var objects = (KBObject[]) e.Result;
			var itemBefore = new ComparerItem(objects[0]);
			var itemAfter = new ComparerItem(objects[1], Messages.DorveLiaRevision, objects[1].Name);
			ComparerHelper.CompareObjects(itemBefore, itemAfter, null);
		}
		#endregion


		#region TeamWork Disconnect
		private static bool QueryDisconnect(CommandData cmdData, ref CommandStatus status)
		{
			status.State = QueryTeamDevCommandsEnabled(false) ? CommandState.Enabled : CommandState.Disabled;
			return true;
		}

		private static bool HandleDisconnect(CommandData data)
		{
			try
			{
				// Disconnects only on Yes. Button2, No, is the default button, so pressing Enter
				// does not disconnect.
				if (StandardMessageBox.Show(Messages.ConfirmDisconnect, StandardMessageBox.DefaultCaptionWarning,
											MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
											MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
				{
					BLServices.TeamDevClient.DisconnectKB(UIServices.KB.CurrentKB);
				}
			}
			finally
			{
				// The cursor is reset in finally even though this handler never sets a wait cursor
				// itself.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			return true;
		}
		#endregion

		#region Resolve conflicts and Blame

		private bool QueryGetObjectRevisions(CommandData data, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				status.Enable(true);
				// This second call replaces the state set by Enable(true), so enablement follows
				// the update selector and the worker check.
				status.Enable(!WorkersBussy() && GetObjectsToUpdate(data).Any());
			}

            // The text is set in every state, including disabled.
            status.Text = Messages.FormatObjectRevisions(Messages.Show);
			return true;
		}

		private static bool HandleGetObjectRevisions(CommandData data)
		{
			// Without a KB object in the context, the command does nothing and reports success.
			KBObject obj = KBObjectSelectionHelper.TryGetKBObjectFrom(data.Context);

			if(obj == null)
			{
				return true;
			}
			UIServices.TeamDevClient.ShowLog(obj);
			return true;
		}
		#endregion

		#region Remote KB Explorer
		/// <summary>
		/// Enabled exactly when remote object data can be found for the context.
		/// </summary>
		private static bool QueryExploreRemoteKB(CommandData data, ref CommandStatus status)
		{
			IRemoteObjectData remoteObjectData = GetRemoteObjData(data);

			status.State = remoteObjectData == null ? CommandState.Disabled : CommandState.Enabled;
			return true;
		}
		private static bool HandleExploreRemoteKB(CommandData data)
		{
			IRemoteObjectData remoteObjectData = GetRemoteObjData(data);

			if(remoteObjectData != null)
			{
				RemoteKBExplorerManager.Instance.ExploreRemoteKB(remoteObjectData);
			}

			return true;
		}

		/// <summary>
		/// First tries a grid row whose ListObject implements IRemoteObjectData. Otherwise it takes
		/// a KBObject from the context, or the selected object of a Selection context, and reads
		/// its "RemoteObjectData" property. It returns null if neither source yields data.
		/// </summary>
		private static IRemoteObjectData GetRemoteObjData(CommandData data)
		{
		    var remoteObjectData = (data.Context as UltraGridRow)?.ListObject as IRemoteObjectData;

			if (remoteObjectData == null)
			{
				var kbObject = data.Context as KBObject ??
							   (data.Context as Jalnora.Common.Framework.Selection.Selection)?.SelectedObject as KBObject;

				if(kbObject != null)
				{
					remoteObjectData = kbObject["RemoteObjectData"] as IRemoteObjectData;
				}
			}

			return remoteObjectData;
		}
		#endregion

		#region Blame

		private bool QueryBlameObjectRevisions(CommandData data, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
			}
			else
			{
				// Enabled when no worker is busy and at least one updatable selected object is not
				// inserted for commit.
				status.Enable( !WorkersBussy() && GetObjectsToUpdate( data ).Any( obj => !UIServices.TeamDevClient.IsInsertedForCommit( obj.Key ) ) );
			}

			// The caption is set regardless of state.
			status.Text = Messages.Blame;
			return true;
		}

		private static bool HandleBlameObjectRevisions(CommandData data)
		{
			// Like the revisions handler, it does nothing when the context holds no KB object.
			KBObject obj = KBObjectSelectionHelper.TryGetKBObjectFrom(data.Context);

			if(obj == null)
			{
				return true;
			}
			UIServices.TeamDevClient.BlameObject( obj );
			return true;
		}
		#endregion

		#region Others

		/// <summary>
		/// Starts hidden rather than disabled. It is enabled only for a selected object that exists
		/// in the current model by Guid and is neither a category nor a folder.
		/// </summary>
		private static bool QueryOpenUpdateObject(CommandData cmdData, ref CommandStatus status)
		{
			if(!QueryTeamDevCommandsEnabled())
			{
				status.State = CommandState.Disabled;
				return true;
			}

			status.State = CommandState.Hidden;

			KBObject obj = KBObjectSelectionHelper.TryGetKBObjectFrom(cmdData.Context);

			if(obj != null &&
			   UIServices.KB.CurrentModel.Objects.Get(obj.Guid) != null &&
			   !(obj is KBCategory) &&
			   !(obj is Folder))
			{
				status.State = CommandState.Enabled;
			}
			
			return true;
		}

		private static bool HandleOpenUpdateObject(CommandData data)
		{
			KBObject obj = KBObjectSelectionHelper.TryGetKBObjectFrom(data.Context);

			if(obj != null)
			{
				var options = new OpenDocumentOptions();
				// Opens the object with default options, whether or not it is already open.
				UIServices.DocumentManager.OpenDocument(obj, options);
			}

			return true;
		}
		/// <summary>
		/// Needs only an open KB; unlike most commands here, it does not require a linked one.
		/// </summary>
		private static bool QueryExplore(CommandData cmdData, ref CommandStatus status)
		{
			status.State = UIServices.KB.CurrentKB != null ?
				CommandState.Enabled :
				CommandState.Disabled;
			return true;
		}

		private static bool HandleExplore(CommandData data)
		{
			try
			{
			    // Each invocation adds a new browse window constructed with true. The cursor is
			    // reset afterwards even if adding fails.
			    UIServices.ToolWindows.AddMdiToolWindow(new BrowseServerKBToolWindow(true));
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			return true;
		}
		#endregion
	}
}
