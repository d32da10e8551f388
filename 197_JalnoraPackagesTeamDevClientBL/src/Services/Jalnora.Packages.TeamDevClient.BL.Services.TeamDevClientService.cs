/*
 * Handles team-development lock state for a knowledge base model: locking, stealing, unlocking and
 * resynchronizing object locks with a server, plus local forced-edit marks. Each server operation
 * builds a SendChangesData through a CreateSendChangesData overload and wraps it in CommitData for
 * TeamWorkService2Client.Server. It updates the local lock store in KBObjectLockManager only after
 * that server call returns. Around these steps it raises paired Before and After events and writes
 * progress to the "Team Development" output. Lock, steal and unlock record a revision only when
 * the whole operation succeeded. Most methods log failures and return false or a default; the
 * plain pass-throughs do not catch, and OnOpenKB wraps and rethrows.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.IO;
using System.Diagnostics;
using System.Drawing.Imaging;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Udm.Framework;
namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	using System.Runtime.InteropServices;
	using GeneXus.TeamDevClient.Architecture.BL;
	using Jalnora.Architecture.Common.Services;
	using Microsoft.Practices.CompositeUI.EventBroker;
	using GeneXus.TeamDevClient.Architecture.BL.Services;
	using Jalnora.Architecture.Common.Services.TeamDevData.Client;
	using Jalnora.Architecture.Common.Objects;
	using GeneXus.TeamDevClient.Architecture.BL.Helper;
	using Jalnora.Architecture.Common.Events;
	using GeneXus.TeamDevClient.Architecture.BL.Extensions;
	using GeneXus.TeamDevClient.Architecture.BL;
	using Jalnora.Packages.TeamDevClient.BL.Clients;
	using Jalnora.Packages.TeamDevClient.BL.Data;
	using Jalnora.Packages.TeamDevClient.BL.Entities;
	using Jalnora.Packages.TeamDevClient.BL.Resources;
	using Jalnora.Common.Tracing;
	using GeneXus.TeamDevClient.Architecture.BL.Operations;
	using Jalnora.Udm.Framework;

	public partial class TeamDevClientService : Jalnora.Architecture.Common.Services.AbstractService, Jalnora.Architecture.Common.Services.ITeamDevClientService, IGxService, GeneXus.TeamDevClient.Architecture.BL.Services.IContinuousIntegrationService
	{
		/// <summary>
		/// Each event is published under the topic string on its attribute, and every raise below
		/// first checks for handlers, so an event with no subscribers is skipped.
		/// </summary>
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforeLockObject")]
		public event EventHandler<LockEventArgs> BeforeLockObject;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterLockObject")]
		public event EventHandler<LockEventArgs> AfterLockObject;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforeLockObjects")]
		public event EventHandler<LocksEventArgs> BeforeLockObjects;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterLockObjects")]
		public event EventHandler<LocksEventArgs> AfterLockObjects;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforeStealLock")]
		public event EventHandler<LockEventArgs> BeforeStealLock;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterStealLock")]
		public event EventHandler<LockEventArgs> AfterStealLock;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforeStealLocks")]
		public event EventHandler<LocksEventArgs> BeforeStealLocks;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterStealLocks")]
		public event EventHandler<LocksEventArgs> AfterStealLocks;
		/// <summary>
		/// Subscribers bind to this topic string exactly as written, and it is not spelled the same
		/// as the event name; the same holds for BeforeUnlockObjects.
		/// </summary>
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforUnlockObject")]
		public event EventHandler<LockEventArgs> BeforeUnlockObject;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterUnlockObject")]
		public event EventHandler<LockEventArgs> AfterUnlockObject;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforUnlockObjects")]
		public event EventHandler<LocksEventArgs> BeforeUnlockObjects;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterUnlockObjects")]
		public event EventHandler<LocksEventArgs> AfterUnlockObjects;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforeResynchronize")]
		public event EventHandler<LocksEventArgs> BeforeResynchronize;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterResynchronize")]
		public event EventHandler<LocksEventArgs> AfterResynchronize;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/BeforeForceEdit")]
		public event EventHandler<LockEventArgs> BeforeForceEdit;
		[Jalnora.Architecture.Common.Events.KBEventPublication("event://KnowledgeBase/AfterForceEdit")]
		public event EventHandler<LockEventArgs> AfterForceEdit;

		/// <summary>
		/// Builds the request for a list of entities; LockKbObject uses it after indexes have been
		/// swapped for their tables.
		/// </summary>
		private Jalnora.Architecture.Common.Services.TeamDevData.Client.SendChangesData CreateSendChangesData(Jalnora.Architecture.Common.Objects.KBModel model, IEnumerable<Jalnora.Udm.Framework.Entity> ekl, String user, String pass)
		{
			// These target fields are identical across all three overloads: the url comes from
			// GetDorveLiaUrl on the model's KB, and KeepTryingOnTimeout is always true.
			Jalnora.Architecture.Common.Services.TeamDevData.Client.SendChangesData result = new Jalnora.Architecture.Common.Services.TeamDevData.Client.SendChangesData
			{
				Url = model.KB.GetDorveLiaUrl(),
				KeepTryingOnTimeout = true,
				KnowledgeBase = model.KB.ToString(),
				Model = model,
			};

			// Objects are exported as a file without owner bytes and with the original CDATA style
			// kept, and knowledge base properties are left out.
			result.Options = new Jalnora.Architecture.Common.Services.ExportOptions
			{
				SerializationMode = SerializationMode.File | SerializationMode.NoOwnerBytes | SerializationMode.ForceOriginalCDataStyle,
				ExportKBProperties = false
			};

			result.User = user;
			result.Password = pass;
			// SendLocks runs last, so it receives a request whose url, model, options and
			// credentials are already filled in.
			result.ExportFile = SendLocks(result, ekl);
			return result;
		}
		/// <summary>
		/// Key-based overload used by steal, unlock and resynchronize; resynchronize passes an
		/// empty list.
		/// </summary>
		private Jalnora.Architecture.Common.Services.TeamDevData.Client.SendChangesData CreateSendChangesData(Jalnora.Architecture.Common.Objects.KBModel model, IEnumerable<Jalnora.Udm.Framework.EntityKey> ekl, String user, String pass)
		{
			Jalnora.Architecture.Common.Services.TeamDevData.Client.SendChangesData result = new Jalnora.Architecture.Common.Services.TeamDevData.Client.SendChangesData
			{
				Url = model.KB.GetDorveLiaUrl(),
				KeepTryingOnTimeout = true,
				KnowledgeBase = model.KB.ToString(),
				Model = model,
			};

			result.Options = new Jalnora.Architecture.Common.Services.ExportOptions
			{
				SerializationMode = SerializationMode.File | SerializationMode.NoOwnerBytes | SerializationMode.ForceOriginalCDataStyle,
				ExportKBProperties = false
			};

			result.User = user;
			result.Password = pass;
			result.ExportFile = SendLocks(result, ekl);
			return result;
		}
		private static Jalnora.Architecture.Common.Services.TeamDevData.Client.SendChangesData CreateSendChangesData(Jalnora.Architecture.Common.Objects.KBModel model, IEnumerable<Jalnora.Architecture.Common.Objects.KBObject> kbobjects, String user, String pass)
		{
			Jalnora.Architecture.Common.Services.TeamDevData.Client.SendChangesData result = new Jalnora.Architecture.Common.Services.TeamDevData.Client.SendChangesData
			{
				Url = model.KB.GetDorveLiaUrl(),
				KeepTryingOnTimeout = true,
				KnowledgeBase = model.KB.ToString(),
				Model = model,
			};
			result.Options = new Jalnora.Architecture.Common.Services.ExportOptions
			{
				SerializationMode = SerializationMode.File | SerializationMode.NoOwnerBytes | SerializationMode.ForceOriginalCDataStyle,
				ExportKBProperties = false
			};

			result.User = user;
			result.Password = pass;
			result.ExportFile = SendLocks(result, kbobjects as ICollection<KBObject>);
			return result;
		}

		/// <summary>
		/// Returns true only if the server locks every object and each local lock is recorded;
		/// otherwise it logs the failure and returns false.
		/// </summary>
		public Boolean LockKbObject(Jalnora.Architecture.Common.Objects.KBModel model, List<Jalnora.Udm.Framework.Entity> kbobjects, String user, String pass)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.Lock, true);

			kbobjects = kbobjects.Where(o => o.Type != Jalnora.Elderen.Common.ObjClass.Index)
				.Concat(kbobjects.Where(o => o.Type == Jalnora.Elderen.Common.ObjClass.Index).Select(o => (o as Jalnora.Elderen.Common.Objects.Index).Table)).ToList();

			// Keys are taken after the index swap, so events and the revision refer to table keys,
			// not index keys.
			var eks = kbobjects.Select(obj => obj.Key).ToList();
			SendChangesData data = CreateSendChangesData(model, kbobjects, user, pass);
			var locksEventArgs = new LocksEventArgs(model, eks, String.Empty, false);
			if (BeforeLockObjects != null)
				BeforeLockObjects(this, locksEventArgs);

			List<Jalnora.Udm.Framework.EntityKey> fails = null;
			var result = true;
			try
			{
				// The server returns the keys it could not lock; an empty list means all of them
				// were locked.
				fails = TeamWorkService2Client.Server.LockObjects(new CommitData(data));

				// A non-empty failure list throws into the catch below, so partial server failure
				// and a thrown call share one failure path, and no local lock is added.
				if (fails.Count == 0)
				{
					foreach (Entity kbobject in kbobjects)
					{
						var lockEventArgs = new LockEventArgs(model, kbobject.Key, String.Empty, false);
						if (BeforeLockObject != null)
							BeforeLockObject(this, lockEventArgs);

						// Local locks and per-object events happen only after the server has
						// accepted the whole batch.
						KBObjectLockManager.AddLock(model, kbobject.Key);

						lockEventArgs.LockSucceded = true;
						if (AfterLockObject != null)
							AfterLockObject(this, lockEventArgs);

						CommonServices.Output.AddLine(Messages.FormatObjectLocked(kbobject.GetFullName()));
					}

					CommonServices.Output.AddLine(Messages.Done);
					locksEventArgs.KeyList = eks;
				}
				else throw new GxException(Messages.LockFail);

			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				// FailKeyList holds the server's failed keys, or null when LockObjects itself
				// threw before returning.
				locksEventArgs.FailKeyList = fails;
				result = false;
			}

			// After handlers run on both success and failure and read the outcome from
			// LockSucceded.
			locksEventArgs.LockSucceded = result;
			if (AfterLockObjects != null)
				AfterLockObjects(this, locksEventArgs);

			CommonServices.Output.EndSection(Messages.Lock, result);

			// A revision is recorded only for a fully successful lock, using the post-swap keys.
			if (result)
				MiscellaneousHelper.CreateRevision(model, ServerOperations.LockOperation, eks);

			return result;
		}
		/// <summary>
		/// Takes over locks on the given keys at the server and then records them locally; any
		/// exception gives false.
		/// </summary>
		public Boolean StealLockKbObject(Jalnora.Architecture.Common.Objects.KBModel model, List<Jalnora.Udm.Framework.EntityKey> objectList, String user, String pass)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.StealLock, true);

			// Index keys are resolved through model.Objects.Get to their table's key. Union
			// removes duplicates, so table T plus two of its indexes yields one key for T.
			objectList = objectList.Where(o => o.Type != Jalnora.Elderen.Common.ObjClass.Index)
				.Union(objectList.Where(o => o.Type == Jalnora.Elderen.Common.ObjClass.Index).Select(o => (model.Objects.Get(o) as Jalnora.Elderen.Common.Objects.Index).Table.Key)).ToList();

			SendChangesData data = CreateSendChangesData(model, objectList, user, pass);
			var locksEventArgs = new LocksEventArgs(model, objectList, String.Empty, false);
			if (BeforeStealLocks != null)
				BeforeStealLocks(this, locksEventArgs);
			bool result = true;
			try
			{
				// StealObjects returns no failure list; only a thrown exception marks the steal as
				// failed.
				TeamWorkService2Client.Server.StealObjects(new CommitData(data));

				foreach (var key in objectList)
				{
					var lockEventArgs = new LockEventArgs(model, key, String.Empty, false);
					if (BeforeStealLock != null)
						BeforeStealLock(this, lockEventArgs);

					KBObjectLockManager.AddLock(model, key);

					lockEventArgs.LockSucceded = true;
					if (AfterStealLock != null)
						AfterStealLock(this, lockEventArgs);

					// Only keys are at hand here, so the name shown is looked up through
					// GetModelOrKBObjectFromKey.
					CommonServices.Output.AddLine(Messages.FormatLockStole(MiscellaneousHelper.GetModelOrKBObjectFromKey(model, key).GetFullName()));
				}

				CommonServices.Output.AddLine(Messages.Done);
				locksEventArgs.KeyList = objectList;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				result = false;
			}

			locksEventArgs.LockSucceded = result;
			if (AfterStealLocks != null)
				AfterStealLocks(this, locksEventArgs);

			CommonServices.Output.EndSection(Messages.StealLock, result);

			if (result)
				MiscellaneousHelper.CreateRevision(model, ServerOperations.StealLockOperation, objectList);

			return result;
		}
		/// <summary>
		/// Releases locks at the server and then locally; unlike lock and steal, index keys are
		/// passed through unchanged.
		/// </summary>
		public Boolean UnlockKbObject(Jalnora.Architecture.Common.Objects.KBModel model, List<Jalnora.Udm.Framework.EntityKey> ekl, String user, String pass)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.Unlock, true);

			SendChangesData data = CreateSendChangesData(model, ekl, user, pass);
			var locksEventArgs = new LocksEventArgs(model, ekl, String.Empty, false);
			if (BeforeUnlockObjects != null)
				BeforeUnlockObjects(this, locksEventArgs);

			bool result = true;
			try
			{
				TeamWorkService2Client.Server.UnlockObjects(new CommitData(data));
				foreach (var key in ekl)
				{
					var lockEventArgs = new LockEventArgs(model, key, String.Empty, false);
					if (BeforeUnlockObject != null)
						BeforeUnlockObject(this, lockEventArgs);

					// The local lock is removed only after the server call returned without
					// throwing.
					KBObjectLockManager.RemoveLock(model, key);

					lockEventArgs.LockSucceded = true;
					if (AfterUnlockObject != null)
						AfterUnlockObject(this, lockEventArgs);

					CommonServices.Output.AddLine(Messages.FormatObjectUnlocked(MiscellaneousHelper.GetModelOrKBObjectFromKey(model, key).GetFullName()));
				}

				CommonServices.Output.AddLine(Messages.Done);
				locksEventArgs.KeyList = ekl;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				result = false;
			}

			locksEventArgs.LockSucceded = result;
			if (AfterUnlockObjects != null)
				AfterUnlockObjects(this, locksEventArgs);


			CommonServices.Output.EndSection(Messages.Unlock, result);

			if (result)
				MiscellaneousHelper.CreateRevision(model, ServerOperations.UnlockOperation, ekl);

			return result;
		}
		/// <summary>
		/// Removes only the local lock record: no server call and no events. Errors are logged and
		/// shown in the output, not rethrown.
		/// </summary>
		public void RemoveLockKbObject(Jalnora.Architecture.Common.Objects.KBModel model, EntityKey ek)
		{
			try
			{
				KBObjectLockManager.RemoveLock(model, ek);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex.Message);
			}
		}
		/// <summary>
		/// Plain pass-through with no catch, so lock manager exceptions reach the caller.
		/// </summary>
		public Boolean IsUnlockKbObject(Jalnora.Architecture.Common.Objects.KBModel model, EntityKey ek)
		{
			return KBObjectLockManager.IsLocalUnlock(model, ek);
		}
		/// <summary>
		/// Replaces local lock state with the lock list held by the server; no revision is
		/// recorded.
		/// </summary>
		public Boolean ResynchronizeLocks(Jalnora.Architecture.Common.Objects.KBModel model, String user, String pass)
		{
			CommonServices.Output.SelectOutput("Team Development");
			CommonServices.Output.StartSection(Messages.Resync, true);

			// No keys are sent; the lock list comes back from Resynchronize instead.
			SendChangesData data = CreateSendChangesData(model, new List<Jalnora.Udm.Framework.EntityKey>(), user, pass);
			var lockedObjects = new List<Jalnora.Udm.Framework.EntityKey>();
			var locksEventArgs = new LocksEventArgs(model, lockedObjects, String.Empty, false);
			bool result = true;
			try
			{
				// Raised inside the try, so a handler that throws makes the result false and skips
				// the server call.
				if (BeforeResynchronize != null)
					BeforeResynchronize(this, locksEventArgs);

				lockedObjects.AddRange(TeamWorkService2Client.Server.Resynchronize(new CommitData(data)));

				// ForceLockedObjects runs for the model before SetLocks receives the server's
				// list; keep this order when changing the sequence.
				KBObjectLockManager.ForceLockedObjects(model);
				KBObjectLockManager.SetLocks(model, lockedObjects);

				CommonServices.Output.AddLine(Messages.SyncCompleted);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				result = false;
			}

			// AfterResynchronize fires whether or not the server call succeeded.
			locksEventArgs.LockSucceded = result;
			if (AfterResynchronize != null)
				AfterResynchronize(this, locksEventArgs);

			CommonServices.Output.EndSection(Messages.Resync, result);
			return result;
		}

		/// <summary>
		/// Marks an entity as force-edited in the local store only: no server call and no output
		/// section. Returns false on any exception, including a null entity or a throwing handler.
		/// </summary>
		public Boolean ForceEdit(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Udm.Framework.Entity entity)
		{
			try
			{
				// As with locking, an index is force-edited through its table.
				if (entity.Type == Jalnora.Elderen.Common.ObjClass.Index)
					entity = (entity as Jalnora.Elderen.Common.Objects.Index).Table;
				// This event args object is built with only model and key, and LockSucceded is
				// never set here.
				var lockEventArgs = new LockEventArgs(model, entity.Key);
				if (BeforeForceEdit != null)
					BeforeForceEdit(this, lockEventArgs);

				KBObjectLockManager.ForceObject(model, entity.Key);

				if (AfterForceEdit != null)
					AfterForceEdit(this, lockEventArgs);

				return true;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return false;
			}
		}
		/// <summary>
		/// Exceptions are logged and swallowed, so callers get no signal of failure.
		/// </summary>
		public void ForceEditLockedObjects(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			try
			{
				KBObjectLockManager.ForceLockedObjects(model);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}
		/// <summary>
		/// A null entity returns false without consulting the lock manager.
		/// </summary>
		public Boolean IsForceEdit(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Udm.Framework.Entity kbObject)
		{
			return kbObject != null && KBObjectLockManager.IsLocalForced(model, kbObject.Key);
		}
		/// <summary>
		/// Removes the local force mark; errors are logged and swallowed.
		/// </summary>
		public void UnForceEdit(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Udm.Framework.EntityKey key)
		{
			try
			{
				KBObjectLockManager.RemoveForce(model, key);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		/// <summary>
		/// On failure returns a new empty list rather than null, so callers can enumerate the
		/// result without checks.
		/// </summary>
		public IList<Jalnora.Udm.Framework.Entity> GetForcedObjectsAfter(Jalnora.Architecture.Common.Objects.KBModel model, DateTime time)
		{
			try
			{
				return KBObjectLockManager.GetForcedObjectsAfter(model, time);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return new List<Jalnora.Udm.Framework.Entity>();
			}
		}
		/// <summary>
		/// DateTime.MinValue signals failure, including a null obj, since obj.Key then throws
		/// inside the try.
		/// </summary>
		public DateTime WhenWasForced(Jalnora.Architecture.Common.Objects.KBModel model, Jalnora.Architecture.Common.Objects.KBObject obj)
		{
			try
			{
				return KBObjectLockManager.WhenWasForced(model, obj.Key);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return DateTime.MinValue;
			}
		}

		/// <summary>
		/// DeleteLocks and DeleteForces do not catch, so lock manager exceptions propagate.
		/// </summary>
		public void DeleteLocks(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			KBObjectLockManager.DeleteLocks(model);
		}
		public void DeleteForces(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			KBObjectLockManager.DeleteForces(model);
		}
		/// <summary>
		/// Maps each locked entity to a DateTime, straight from the lock manager with no catch.
		/// </summary>
		public IDictionary<Jalnora.Udm.Framework.Entity, DateTime> GetLockedObjects(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return KBObjectLockManager.GetLockedObjects(model);
		}
		public IDictionary<Jalnora.Udm.Framework.Entity, DateTime> GetForcedObjects(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			return KBObjectLockManager.GetForcedObjects(model);
		}

		/// <summary>
		/// Before a commit is sent to the server, stores its comments, local commit time and object
		/// history as a CommitDataEntity.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeCommitToServer")]
		public void SaveCommit(object sender, CommitEventArgs args)
		{
			try
			{
				CommitDataEntity cde = new CommitDataEntity(args.Model, args.Id)
				{
					CommitComments = args.Comments,
					LocalCommitTime = args.MinUnselectedDate
				};
				// Object data is loaded from the history list before Save so that it is stored
				// with the entity.
				cde.LoadObjectsData(args.HistoryList);
				cde.Save();
			}
			catch (Exception e)
			{
				TraceManager.Debug("Saving CommitDataEntity", e);
				CommonServices.Output.AddErrorLine(Messages.ErrorSavingCommitInformation);
				CommonServices.Output.AddErrorLine(e.Message);
				if (e.InnerException != null)
					CommonServices.Output.AddErrorLine(e.InnerException.Message);

				// Any save failure, whatever its exception, sets this flag on the shared args, and
				// the exception is not rethrown.
				args.CommitCommentHasInvalidCharacters = true;
			}
		}

		/// <summary>
		/// For a linked knowledge base not yet marked version-related, ties its trunk model to the
		/// remote version once.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/KBOpened")]
		public void OnOpenKB(Object sender, KBEventArgs args)
		{
			try
			{
				// The version-related flag set below makes later opens return here, so the linking
				// runs at most once per knowledge base.
				if (!args.KB.GetIsLinkedKB()
					|| args.KB.GetVersionRelated())
					return;

				// Only the first trunk version found is linked, because of the break. If none
				// exists, nothing is marked and the search repeats on the next open.
				foreach (KBVersion version in KBVersion.GetAll(args.KB, true))
				{
					if (version.IsTrunk)
					{
						SetLinkedModelProperties(version.Model, args.KB.Properties.GetRemoteVersion(), args.KB.Properties.GetRemoteVersionId());
						// The trunk model is saved in place without creating a new version.
						version.Model.Save(new Jalnora.Udm.Framework.SavePreferences { CreateNewVersion = false });
						// The flag is persisted through Properties.Save only after the model save
						// succeeded.
						args.KB.SetVersionRelated(true);
						args.KB.Properties.Save();
						break;
					}
				}
			}
			catch (Exception e)
			{
				// Unlike the rest of this class, failures are wrapped and rethrown, so they reach
				// whoever raised KBOpened.
				throw new System.ApplicationException("Could not find linked version", e);
			}
		}

		/// <summary>
		/// Returns keys of entity outputs stamped since the model's last commit date. The predicate
		/// is true when the stored update conflict differs from conflictType, and
		/// GetEntitiesOutputsByModelOutputTypeTimestamp decides how it is applied. The projection
		/// to keys is deferred until the result is enumerated.
		/// </summary>
		public IEnumerable<EntityKey> GetConflictKeys(KBModel model, UpdateConflict conflictType)
		{
			return model.KB.GetEntitiesOutputsByModelOutputTypeTimestamp(
					model, 509, model.LastCommitDate, data => (data.GetUpdateConflictFromData() != conflictType))
					.Select(o => o.Key);
		}
	}
}
