/*
 * Grants and tracks knowledge base locks for server operations. LockKnowledgeBase records each
 * granted lock in a static registry keyed by a new Guid and returns an IDisposable whose disposal
 * removes it. Before recording, AvoidsMyLock searches the registry for a blocking lock at server,
 * KB and version level. IsOkToLock then accepts the request when the holder's action lists the new
 * action as allowed concurrently, and refuses it otherwise. When
 * GXServicesHelper.ServicesWaitForBlockingOperations is on, each lock also holds reader/writer
 * locks on the server, the KB alias and the alias:version pair, so an exclusive request waits for
 * readers at its level and readers wait for it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using NormeTra.Common;
using EldeRen.Server.Services.Helpers;
using EldeRen.Server.Services.Resources;

namespace EldeRen.Server.Services.Managers
{
	public class KBLockingManager
	{
		/// <summary>
		/// Registry of granted locks, keyed by the Guid each DisposableLock creates. Every method
		/// that reads or writes it runs inside lock(m_Locks).
		/// </summary>
		static readonly Dictionary<Guid, KBLock> m_Locks = new Dictionary<Guid, KBLock>();

		/// <summary>
		/// Server-wide gate: server-exclusive actions take it for writing and all others take it
		/// for reading. Recursion is allowed, so one thread may nest these locks.
		/// </summary>
		static readonly ReaderWriterLockSlim m_ServerLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
		/// <summary>
		/// One lock per 'alias:version' key, created on first use and then kept. Unlike the server
		/// and KB locks, these use the default policy without recursion, so a thread asking again
		/// for an alias:version it already holds gets a LockRecursionException.
		/// </summary>
		static readonly ConcurrentDictionary<string, ReaderWriterLockSlim> m_versionLocks = new ConcurrentDictionary<string, ReaderWriterLockSlim>();
		/// <summary>
		/// One lock per KB alias, created on first use and then kept, with recursion allowed.
		/// </summary>
		static readonly ConcurrentDictionary<string, ReaderWriterLockSlim> m_KbsLock = new ConcurrentDictionary<string, ReaderWriterLockSlim>();

		/// <summary>
		/// Owns one registry entry. The constructor takes the blocking locks, and Dispose or the
		/// finalizer gives them back through UnlockKnowledgeBase.
		/// </summary>
		private class DisposableLock : IDisposable
		{
			private readonly Guid m_LockId;
			private KBLock m_Lock;

			public DisposableLock(KBLock l)
			{
				m_LockId =  Guid.NewGuid();
				m_Lock = l;

				// Locks are taken outermost first: server, then KB, then version. Each level is
				// taken for reading unless the action is exclusive at that level, so CommitAction
				// takes server read, KB read and version write. This runs before the registry
				// check, so the caller blocks here until conflicting holders release.
				if (GXServicesHelper.ServicesWaitForBlockingOperations)
				{
					if (m_Lock.Action.IsServerExclusive)
					{
						m_ServerLock.EnterWriteLock();
					}
					else
					{
						m_ServerLock.EnterReadLock();
					}
					ReaderWriterLockSlim kbLock = m_KbsLock.GetOrAdd(GetKBLockKey(m_Lock), _ => new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion));
					if (m_Lock.Action.IsKBExclusive)
					{
						kbLock.EnterWriteLock();
					}
					else
					{
						kbLock.EnterReadLock();
					}

					ReaderWriterLockSlim versionLock = m_versionLocks.GetOrAdd(GetVersionKey(m_Lock), _ => new ReaderWriterLockSlim()); 
					if (m_Lock.Action.IsVersionExclusive)
					{
						versionLock.EnterWriteLock();
					}
					else
					{
						versionLock.EnterReadLock();
					}
				}
			}

			public Guid Lock
			{
				get { return m_LockId; }
			}
			/// <summary>
			/// When waiting is enabled, this must run on the thread that built the object, because
			/// ReaderWriterLockSlim only lets the entering thread exit.
			/// </summary>
			public void Dispose()
			{
				RemoveLock();
				GC.SuppressFinalize(this);
			}

			// to see if you are removing all locks out there!
			~DisposableLock()
			{
				RemoveLock();
				TraceManager.DebugF($"Lock '{m_LockId}' removed by GC.");
			}

			private void RemoveLock()
			{
				UnlockKnowledgeBase(m_LockId, m_Lock);
			}
		}

		/// <summary>
		/// Raised after each registry removal, with the removed KBLock as both sender and argument,
		/// while m_Locks is still held.
		/// </summary>
		private static EventHandler<KBLock> m_LockRemovedHandler;

		private static string GetKBLockKey(KBLock kbLock)
		{
			return kbLock.KBAlias;
		}

		/// <summary>
		/// For example, alias 'A' and version 'v1' give 'A:v1'.
		/// </summary>
		private static string GetVersionKey(KBLock kbLock)
		{
			return kbLock.KBAlias + ":" + kbLock.VersionName;
		}
		
		/// <summary>
		/// Builds the request, waits in the DisposableLock constructor for the blocking locks, then
		/// checks and records the lock under the registry lock. On a conflict IsOkToLock throws,
		/// and the catch disposes the half-made lock so its blocking locks are released before the
		/// exception reaches the caller. Removing a key that was never added does nothing. Callers
		/// must dispose the returned object to free the lock.
		/// </summary>
		public static IDisposable LockKnowledgeBase(string kbAlias, string version, string user, Guid clientInstance, KBLock.LockingAction action)
		{
			KBLock l = new KBLock { Action = action, KBAlias = kbAlias, VersionName = version, UserName = user, ClientInstance = clientInstance };
			DisposableLock dl = new DisposableLock(l);
			try
			{
				lock (m_Locks)
				{
					string message;
					// The bool result is ignored: with throwException true, a refusal always
					// arrives as an exception.
					IsOkToLock(l, true, out message);
					m_Locks.Add(dl.Lock, l);
					TraceManager.DebugF($"KB {kbAlias} locked by {user} for {action.Name} (key:'{dl.Lock}')");
					return dl;
				}
			}
			catch (Exception)
			{
				dl.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Accepts when AvoidsMyLock finds no blocking lock, or when the blocking lock's action
		/// allows this action's name. Example: Commit holds A/v1. GetRevisions on A/v1 is accepted
		/// because Commit allows 'GetRevisions'. Update on A/v1 is refused with
		/// ServerLockingMessage, since Commit is not KB-exclusive. On success message is empty; on
		/// refusal it holds the exception text.
		/// </summary>
		private static bool IsOkToLock(KBLock myLock, bool throwException, out string message)
		{
			lock (m_Locks)
			{
				KBLock lockKnowledgeBase = AvoidsMyLock(myLock);
				message = string.Empty;
				if (lockKnowledgeBase == null || lockKnowledgeBase.Action.AllowedConcurrentOperations.Contains(myLock.Action.Name))
					return true;

				TraceManager.DebugF($"Cannot {myLock.Action.Name} because {lockKnowledgeBase.Action.Name} requested by {lockKnowledgeBase.UserName}.");
				GxException ex;
				// Only the KB-exclusive case passes the blocking lock's KB alias into the message.
				if (lockKnowledgeBase.Action.IsKBExclusive) {
					ex = MessageManager.DorveLiaException(NormeTra.Common.ErrorCode.LockingMessage, myLock.Action.Description, lockKnowledgeBase.KBAlias, lockKnowledgeBase.Action.Description, TeamWorkServiceHelper.GetUIUserName(lockKnowledgeBase.UserName));
				}
				else
				{
					ex = MessageManager.DorveLiaException(NormeTra.Common.ErrorCode.ServerLockingMessage, myLock.Action.Description,
						lockKnowledgeBase.Action.Description, TeamWorkServiceHelper.GetUIUserName(lockKnowledgeBase.UserName));
				}
				message = ex.Message;
				if (throwException)
					throw ex;
				return false;
			}
		}

		/// <summary>
		/// Tests a lock without taking it or touching the blocking locks. AvoidsMyLock can still
		/// throw for KB-, server- or version-exclusive requests even when throwException is false.
		/// </summary>
		public static bool IsOkToLock(string kbAlias, string version, string user, Guid clientInstance, KBLock.LockingAction action, bool throwException, out string message)
		{
			return IsOkToLock(new KBLock { Action = action, KBAlias = kbAlias, VersionName = version, UserName = user, ClientInstance = clientInstance }, throwException, out message);
		}

		/// <summary>
		/// Removes the registry entry and raises the event, then releases the blocking locks in the
		/// order they were taken: server, KB, version. GetOrAdd finds the instances the constructor
		/// stored, because the keys come from the same KBLock.
		/// </summary>
		private static void UnlockKnowledgeBase(Guid key, KBLock lockAction)
		{
			lock (m_Locks)
			{
				m_Locks.Remove(key);
				TraceManager.DebugF($"Lock '{key}' removed.");

				if (m_LockRemovedHandler != null)
				{
					m_LockRemovedHandler(lockAction, lockAction);
				}
			}

			if (GXServicesHelper.ServicesWaitForBlockingOperations)
			{
				if (lockAction.Action.IsServerExclusive)
				{
					m_ServerLock.ExitWriteLock();
				}
				else
				{
					m_ServerLock.ExitReadLock();
				}
				ReaderWriterLockSlim kbLock = m_KbsLock.GetOrAdd(GetKBLockKey(lockAction), _ => new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion));
				if (lockAction.Action.IsKBExclusive)
				{
					kbLock.ExitWriteLock();
				}
				else
				{
					kbLock.ExitReadLock();
				}

				ReaderWriterLockSlim versionLock = m_versionLocks.GetOrAdd(GetVersionKey(lockAction), _ => new ReaderWriterLockSlim());
				if (lockAction.Action.IsVersionExclusive)
				{
					versionLock.ExitWriteLock();
				}
				else
				{
					versionLock.ExitReadLock();
				}
			}
		}
		
		public static void SubscribeToLockRemoveEvent(EventHandler<KBLock> subscriber)
		{
			m_LockRemovedHandler += subscriber;
		}

		public static void UnSubscribeToLockRemoveEvent(EventHandler<KBLock> subscriber)
		{
			m_LockRemovedHandler -= subscriber;
		}

		/// <summary>
		/// Returns the first blocking lock in a fixed order: any server-exclusive lock, then a
		/// KB-exclusive lock on the same alias, then a lock whose Exclusions name this action, then
		/// a version-exclusive lock on the same alias and version. Exclusive requests are also
		/// checked against every matching holder and throw directly. The final return is always
		/// null, because l reaches it only after both version checks found nothing.
		/// </summary>
		private static KBLock AvoidsMyLock(KBLock kbLock)
		{
			KBLock l = GetServerExclusiveLock();
			if (l != null)
				return l;

			l = GetKBExclusiveLock(kbLock.KBAlias);
			if (l != null)
				return l;

			l = GetExclusionLock(kbLock.Action);
			if (l != null)
				return l;

			// A KB-exclusive request fails if any lock on the same alias, whatever its version,
			// does not allow it.
			if (kbLock.Action.IsKBExclusive)
			{
				l = m_Locks.Values.Where(item => item.KBAlias == kbLock.KBAlias).Where(item =>
					!item.Action.AllowedConcurrentOperations.Contains(kbLock.Action.Name)).FirstOrDefault();
				if (l != null)
					throw MessageManager.DorveLiaException(NormeTra.Common.ErrorCode.LockingMessage, kbLock.Action.Description, l.KBAlias, l.Action.Description, TeamWorkServiceHelper.GetUIUserName(l.UserName));
			}

			// A server-exclusive request fails if any held lock on any KB does not allow it. With
			// an empty registry it passes.
			if (kbLock.Action.IsServerExclusive && m_Locks.Any(l1 => !l1.Value.Action.AllowedConcurrentOperations.Contains(kbLock.Action.Name)))
				throw MessageManager.DorveLiaException(NormeTra.Common.ErrorCode.ServerExclusiveLock, kbLock.Action.Description);

			l = GetVersionExclusiveLock(kbLock.KBAlias, kbLock.VersionName);
			if (l != null)
				return l;

			if (kbLock.Action.IsVersionExclusive)
			{
				// Here a lock with an empty VersionName counts as covering every version of that
				// KB.
				l = m_Locks.Values.Where(item => item.KBAlias == kbLock.KBAlias).Where(item => item.VersionName == kbLock.VersionName || item.VersionName == string.Empty).Where(item =>
					!item.Action.AllowedConcurrentOperations.Contains(kbLock.Action.Name)).FirstOrDefault();
				if (l != null)
					throw MessageManager.DorveLiaException(NormeTra.Common.ErrorCode.LockingMessage, kbLock.Action.Description, l.KBAlias, l.Action.Description, TeamWorkServiceHelper.GetUIUserName(l.UserName));
			}

			return l;
		}

		private static KBLock GetServerExclusiveLock()
		{
			return m_Locks.Values.Where(item => item.Action.IsServerExclusive).FirstOrDefault();
		}

		private static KBLock GetKBExclusiveLock(string kbAlias)
		{
			return m_Locks.Values.Where(item => item.Action.IsKBExclusive).Where(item => item.KBAlias == kbAlias).FirstOrDefault();
		}

		private static KBLock GetVersionExclusiveLock(string kbAlias, string versionName)
		{
			return m_Locks.Values.Where(item => item.Action.IsVersionExclusive).Where(item => item.KBAlias == kbAlias).Where(item => item.VersionName == versionName).FirstOrDefault();
		}

		/// <summary>
		/// Exclusions name actions that may not run anywhere while this lock is held, on any KB.
		/// </summary>
		private static KBLock GetExclusionLock(KBLock.LockingAction action)
		{
			return m_Locks.Values.Where(item => item.Action.Exclusions.Contains(action.Name)).FirstOrDefault();
		}
	}

	/// <summary>
	/// One lock request: the user, the KB alias, the version and the LockingAction that decides its
	/// conflicts. It derives from EventArgs so it can serve as the lock-removed event argument.
	/// </summary>
	public class KBLock : EventArgs
	{
		public class LockingAction
		{
			/// <summary>
			/// The exclusivity flags default to false and both lists start empty, so an action
			/// conflicts only through the flags and names it is given.
			/// </summary>
			public LockingAction(string name)
			{
				if (string.IsNullOrEmpty(name))
				{
					throw new ArgumentNullException("name");
				}
				Name = name;
				Exclusions = new List<string>();
				AllowedConcurrentOperations = new List<string>();
			}

			public string Name { get; private set; }

			public string Description { get; set; }

			public bool IsServerExclusive { get; set; }

			public bool IsKBExclusive { get; set; }

			public bool IsVersionExclusive { get; set; }

			public List<string> Exclusions { get; set; }

			public List<string> AllowedConcurrentOperations
			{
				get;
			}

			/// <summary>
			/// Equality and hash use Name only, so CommitAction and CommitWithKBPropertiesAction
			/// compare equal despite their different flags.
			/// </summary>
			public override int GetHashCode()
			{
				return Name.GetHashCode();
			}

			public override bool Equals(object obj)
			{
				LockingAction a = obj as LockingAction;
				return a != null && this.Name == a.Name;
			}
		}

		public const string COMMIT = "Commit";
		public const string UPDATE = "Update";
		public const string CHECKOUT = "Checkout";
		public const string PUBLISH = "Publish";
		public const string GETVERSION = "GetVersions";
		public const string GETOBJECT = "GetObject";
		public const string CHECKKB = "CheckKB";
		public const string REVISION = "GetRevisions";
		public const string CHECKVERSION = "Version";
		public const string LOCK = "LockObject";
		public const string NEWVERSION = "NewVersion";

		public string KBAlias
		{
			get;
			set;
		}

		public string VersionName
		{
			get;
			set;
		}

		public string UserName
		{
			get;
			set;
		}

		public Guid ClientInstance
		{
			get;
			set;
		}
		public LockingAction Action
		{
			get;
			set;
		}

		/// <summary>
		/// Only the two permission strings shown map to an action; any other value returns null.
		/// </summary>
		public static LockingAction GetLockingAction(string permission)
        {
			switch (permission)
			{
				case "KnowledgeBase.Commit":
					return CommitAction;
				case "KnowledgeBase.Update":
					return UpdateAction;
			}

			return null;
		}

		/// <summary>
		/// Reglas: (Commit) concurrente con Revisiones
		/// </summary>
		public static LockingAction CommitAction
		{
			// Each getter builds a new instance, so changing a returned list never affects later
			// results.
			get
			{
				LockingAction l = new LockingAction(KBLock.COMMIT);
				l.Description = Messages.CommitDescription;

				l.IsVersionExclusive = true;
				l.IsKBExclusive = false;
				l.IsServerExclusive = false;

				l.AllowedConcurrentOperations.Add(KBLock.REVISION);
				return l;
			}
		}

		/// <summary>
		/// Reglas: (commit-w-p) no concurrente con operaciones de commit en todas las versiones. (kb-exclusivo)
		/// </summary>
		public static LockingAction CommitWithKBPropertiesAction
		{
			get
			{
				// It shares the name 'Commit' with CommitAction, so allowed-list and exclusion
				// checks treat the two as the same operation; only the KB-exclusive flag differs.
				LockingAction l = new LockingAction(KBLock.COMMIT);
				l.Description = Messages.CommitDescription;

				l.IsVersionExclusive = true;
				l.IsKBExclusive = true;
				l.IsServerExclusive = false;

				l.AllowedConcurrentOperations.Add(KBLock.REVISION);
				return l;
			}
		}

		/// <summary>
		/// Reglas: (update) no concurrente con Commit
		/// </summary>
		public static LockingAction UpdateAction
		{
			get
			{
				LockingAction l = new LockingAction(KBLock.UPDATE);
				l.Description = Messages.UpdateDescription;

				l.IsVersionExclusive = false;
				l.IsKBExclusive = false;
				l.IsServerExclusive = false;

				return l;
			}
		}

		/// <summary>
		/// Reglas: Get-Object no concurrente con commit
		/// </summary>
		public static LockingAction GetObjectAction
		{
			get
			{
				LockingAction l = new LockingAction(KBLock.GETOBJECT);
				l.Description = Messages.GetObject;

				l.IsVersionExclusive = false;
				l.IsKBExclusive = false;
				l.IsServerExclusive = false;

				return l;
			}
		}

		public static LockingAction CheckoutAction
		{
			get
			{
				LockingAction l = new LockingAction(KBLock.CHECKOUT);
				l.Description = Messages.CheckoutDescription;

				l.IsVersionExclusive = false;
				l.IsKBExclusive = false;
				l.IsServerExclusive = false;

				return l;
			}
		}

		/// <summary>
		/// Reglas: equivalente a commit en la source.
		/// Reglas: NO es compatible con ninguna otra operación
		/// </summary>
		public static LockingAction NewVersionAction
		{
			get
			{
				LockingAction l = new LockingAction(KBLock.NEWVERSION);
				l.Description = Messages.NewVersion;
				l.IsVersionExclusive= true;
				l.IsKBExclusive = false;
				l.IsServerExclusive = false;

				return l;
			}

		}
		/// <summary>
		/// Regla: Es excluyente a todas las operaciones. 
		/// </summary>
		public static LockingAction PublishAction
		{
			get
			{
				// IsVersionExclusive keeps its false default. KB exclusivity already takes the KB
				// lock for writing, and with an empty allowed list the registry refuses every
				// other request on that alias.
				LockingAction l = new LockingAction(KBLock.PUBLISH);
				l.Description = Messages.PublishDescription;
				l.IsKBExclusive = true;
				l.IsServerExclusive = false;
				return l;
			}
		}

		/// <summary>
		/// Reglas: Es concurrente con todas las otras operaciones excepto con delete version.
		/// </summary>
		public static LockingAction GetVersionsAction
		{
			get
			{
				LockingAction l = new LockingAction(KBLock.GETVERSION);
				l.Description = Messages.GetVersionDescription;
				l.IsVersionExclusive = false;
				l.IsKBExclusive = false;
				l.IsServerExclusive = false;
				return l;
			}
		}

		public static LockingAction GetCheckKBAction
		{
			get
			{
				LockingAction l = new LockingAction(KBLock.CHECKKB);
				l.Description = Messages.CheckKBDescription;
				l.IsKBExclusive = true;
				l.IsServerExclusive = false;
				return l;
			}
		}

		/// <summary>
		/// Reglas: Revision Concurrente con delete version, (Update) y commit
		/// </summary>
		public static LockingAction GetRevisionsAction
		{
			get
			{
				LockingAction l = new LockingAction(KBLock.REVISION);
				l.Description = Messages.GetRevisionsDescription;
				l.IsVersionExclusive = false;
				l.IsKBExclusive = false;
				l.IsServerExclusive = false;
				// This mirrors Commit's allowance, so a revision read and a commit may both hold
				// registry entries on the same version, in either order.
				l.AllowedConcurrentOperations.Add(KBLock.COMMIT);
				return l;
			}
		}
		
		/// <summary>
		/// Reglas: Concurrente con todas las otras operaciones excepto con Delete Version
		/// </summary>
		public static LockingAction GetCheckVersionAction
		{
			get
			{
				LockingAction l = new LockingAction(KBLock.CHECKVERSION);
				l.Description = Messages.CheckVersionDescription;
				l.IsVersionExclusive = false;
				l.IsKBExclusive = false;
				l.IsServerExclusive = false;
				return l;
			}
		}

		public static LockingAction LockAction
		{
			get
			{
				LockingAction l = new LockingAction(KBLock.LOCK);
				l.Description = Messages.Lock;
				l.IsVersionExclusive = true;
				l.IsKBExclusive = false;
				l.IsServerExclusive = false;
				return l;
			}
		}
	}
}
