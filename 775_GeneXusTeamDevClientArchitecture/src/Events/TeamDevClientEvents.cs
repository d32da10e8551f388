namespace GeneXus.TeamDevClient.Architecture.BL.Events
{
	public static class TeamDevClientEvents
	{
		/// <summary>
		/// Fired when getting committed versions implies server changed
		/// </summary>
		public const string ServerVersionsChanged = "event://TeamDevClient/ServerVersionsChanged";

		/// <summary>
		/// Fired before updating selected local versions (arg type: UpdateEventArgs)
		/// </summary>
		public const string BeforeUpdateFromServer = "event://KnowledgeBase/BeforeUpdateFromServer";

		/// <summary>
		/// Fired after updating selected local versions (arg type: KnowledgeBaseEventArgs)
		/// </summary>
		public const string AfterUpdateFromServer = "event://KnowledgeBase/AfterUpdateFromServer";

		/// <summary>
		/// Fired after failing updating selected local versions (arg type: UpdateEventArgs)
		/// </summary>
		public const string AfterFailedUpdateFromServer = "event://KnowledgeBase/AfterFailedUpdateFromServer";
		
		/// <summary>
		/// Fired before committing the KB (arg type: KnowledgeBaseEventArgs)
		/// </summary>
		public const string BeforeCommitToServer = "event://KnowledgeBase/BeforeCommitToServer";

		/// <summary>
		/// Fired after committing the KB (arg type: KnowledgeBaseEventArgs)
		/// </summary>
		public const string AfterCommitToServer = "event://KnowledgeBase/AfterCommitToServer";
		
		/// <summary>
		/// Fired before publishing the KB (arg type: NamedObjectEventArgs)
		/// </summary>
		public const string BeforePublishToServer = "event://KnowledgeBase/BeforePublishToServer";

		/// <summary>
		/// Fired after publishing the KB (arg type: NamedObjectEventArgs)
		/// </summary>
		public const string AfterPublishToServer = "event://KnowledgeBase/AfterPublishToServer";

		/// <summary>
		/// Fired after reverting selected local versions (arg type: KnowledgeBaseEventArgs)
		/// </summary>
		public const string AfterRevertObject = "event://KnowledgeBase/AfterReverObject";
		
		/// <summary>
		/// Fired when the active model gets disconnected
		/// </summary>
		public const string DisconnectedModel = "event://KnowledgeBase/DisconnectedModel";

		/// <summary>
		/// Fired when the opened  KB gets disconnected
		/// </summary>
		public const string DisconnectedKB = "event://KnowledgeBase/DisconnectedKnowledgeBase";

		/// <summary>
		/// Fired before getting the lock (arg type: LockEventArgs)
		/// </summary>
		public const string BeforeLockObject = "event://KnowledgeBase/BeforeLockObject";

		/// <summary>
		/// Fired after getting the lock (arg type: LockEventArgs)
		/// </summary>
		public const string AfterLockObject = "event://KnowledgeBase/AfterLockObject";

		/// <summary>
		/// Fired before releasing the lock (arg type: UnlockEventArgs)
		/// </summary>
		public const string BeforeUnlockObject = "event://KnowledgeBase/BeforUnlockObject";

		/// <summary>
		/// Fired after releasing the lock (arg type: UnlockEventArgs)
		/// </summary>
		public const string AfterUnlockObject = "event://KnowledgeBase/AfterUnlockObject";
		
		/// <summary>
		/// Fired before stealing the lock (arg type: StealEventArgs)
		/// </summary>
		public const string BeforeStealLock = "event://KnowledgeBase/BeforeStealLock";

		/// <summary>
		/// Fired after stealing the lock (arg type: StealEventArgs)
		/// </summary>
		public const string AfterStealLock = "event://KnowledgeBase/AfterStealLock";

		/// <summary>
		/// This is the multi-object counterpart of BeforeLockObject.
		/// </summary>
		public const string BeforeLockObjects = "event://KnowledgeBase/BeforeLockObjects";

		public const string AfterLockObjects = "event://KnowledgeBase/AfterLockObjects";

		/// <summary>
		/// Fired before releasing the lock (arg type: UnlockEventArgs)
		/// </summary>
		public const string BeforeUnlockObjects = "event://KnowledgeBase/BeforUnlockObjects";

		/// <summary>
		/// Fired after releasing the lock (arg type: UnlockEventArgs)
		/// </summary>
		public const string AfterUnlockObjects = "event://KnowledgeBase/AfterUnlockObjects";
		
		/// <summary>
		/// Fired before stealing the lock (arg type: StealEventArgs)
		/// </summary>
		public const string BeforeStealLocks = "event://KnowledgeBase/BeforeStealLocks";

		/// <summary>
		/// Fired after stealing the lock (arg type: StealEventArgs)
		/// </summary>
		public const string AfterStealLocks = "event://KnowledgeBase/AfterStealLocks";
		
		/// <summary>
		/// Fired before resynchronizing an object (arg type: LockEventArgs)
		/// </summary>
		public const string BeforeResynchronize = "event://KnowledgeBase/BeforeResynchronize";

		/// <summary>
		/// Fired after resynchronizing an object (arg type: LockEventArgs)
		/// </summary>
		public const string AfterResynchronize = "event://KnowledgeBase/AfterResynchronize";

		/// <summary>
		/// ForceEdit raises these events around editing an object that the current user has not
		/// locked. This corresponds to LockAction.ForceEdit.
		/// </summary>
		public const string BeforeForceEdit = "event://KnowledgeBase/BeforeForceEdit";

		public const string AfterForceEdit = "event://KnowledgeBase/AfterForceEdit";

		/// <summary>
		/// Fired after checking the server connectivity (arg type: ConnectivityCheckEventArgs)
		/// </summary>
		public const string AfterConnectivityCheck = "event://KnowledgeBase/AfterConnectivityCheck";

		/// <summary>
		/// Fired after changing credentials (arg type: CredentialsChangedEventArgs)
		/// </summary>
		public const string AfterCredentialsChanged = "event://KnowledgeBase/AfterCredentialsChanged";

		/// <summary>
		/// Fired after deleting changes reminds from updates and commits (arg type: KbEventArgs)
		/// </summary>
		public const string AfterBringChangesRemindsRemoved = "event://KnowledgeBase/AfterBringChangesRemindsRemoved";

		/// <summary>
		/// Fired after enabling/disabling bring changes (arg type: KBEventArgs)
		/// </summary>
		public const string AfterBringChanges = "event://KnowledgeBase/AfterBringChanges";

		/// <summary>
		/// The "Internal" path segment keeps this event apart from the public KnowledgeBase events.
		/// </summary>
		public const string BeforeFailNoLock = "event://KnowledgeBase/Internal/BeforeFailNoLock";

		public const string ConflictObjectStatusChanged = "event://KnowledgeBase/ConflictObjectStatusChanged";
	}
}
