namespace Jalnora.TeamDevClient.Common.Events
{
	/// <summary>
	/// The class holds only constants and is declared static, so it cannot be instantiated.
	/// </summary>
	public static class TeamDevClientEvents
	{
		#region General events

		public const string ServerVersionsChanged = "event://TeamDevClient/ServerVersionsChanged";

		#endregion //General events

		#region TeamDevelopment event names

		// update from server...

		public const string BeforeUpdateFromServer = "event://KnowledgeBase/BeforeUpdateFromServer";
		/// <summary>
		/// A successful update and a failed one have separate names, so code matching on one of
		/// them does not see the other.
		/// </summary>
		public const string AfterUpdateFromServer = "event://KnowledgeBase/AfterUpdateFromServer";
		public const string AfterFailedUpdateFromServer = "event://KnowledgeBase/AfterFailedUpdateFromServer";

		public const string BeforeCommitToServer = "event://KnowledgeBase/BeforeCommitToServer";
		public const string AfterCommitToServer = "event://KnowledgeBase/AfterCommitToServer";

		public const string BeforePublishToServer = "event://KnowledgeBase/BeforePublishToServer";
		public const string AfterPublishToServer = "event://KnowledgeBase/AfterPublishToServer";

		public const string AfterRevertObject = "event://KnowledgeBase/AfterReverObject";

		/// <summary>
		/// The model and knowledge-base disconnects have distinct strings, so each must be matched
		/// on its own.
		/// </summary>
		public const string DisconnectedModel = "event://KnowledgeBase/DisconnectedModel";
		public const string DisconnectedKB = "event://KnowledgeBase/DisconnectedKnowledgeBase";

		//Lock/unlock
		public const string BeforeLockObject = "event://KnowledgeBase/BeforeLockObject";
		public const string AfterLockObject = "event://KnowledgeBase/AfterLockObject";
		public const string BeforeUnlockObject = "event://KnowledgeBase/BeforUnlockObject";
		public const string AfterUnlockObject = "event://KnowledgeBase/AfterUnlockObject";

		public const string BeforeStealLock = "event://KnowledgeBase/BeforeStealLock";
		public const string AfterStealLock = "event://KnowledgeBase/AfterStealLock";

		/// <summary>
		/// The plural names for multi-object lock operations are separate strings from the
		/// single-object ones above.
		/// </summary>
		public const string BeforeLockObjects = "event://KnowledgeBase/BeforeLockObjects";
		public const string AfterLockObjects = "event://KnowledgeBase/AfterLockObjects";
		public const string BeforeUnlockObjects = "event://KnowledgeBase/BeforUnlockObjects";
		public const string AfterUnlockObjects = "event://KnowledgeBase/AfterUnlockObjects";

		public const string BeforeStealLocks = "event://KnowledgeBase/BeforeStealLocks";
		public const string AfterStealLocks = "event://KnowledgeBase/AfterStealLocks";

		//Force Edit
		public const string BeforeResynchronize = "event://KnowledgeBase/BeforeResynchronize";
		public const string AfterResynchronize = "event://KnowledgeBase/AfterResynchronize";
		public const string BeforeForceEdit = "event://KnowledgeBase/BeforeForceEdit";
		public const string AfterForceEdit = "event://KnowledgeBase/AfterForceEdit";

		public const string AfterConnectivityCheck = "event://KnowledgeBase/AfterConnectivityCheck";
		public const string AfterCredentialsChanged = "event://KnowledgeBase/AfterCredentialsChanged";

		public const string AfterBringChangesRemindsRemoved = "event://KnowledgeBase/AfterBringChangesRemindsRemoved";
		public const string AfterBringChanges = "event://KnowledgeBase/AfterBringChanges";

		/// <summary>
		/// This is the only name with an Internal segment in its path.
		/// </summary>
		public const string BeforeFailNoLock = "event://KnowledgeBase/Internal/BeforeFailNoLock";

		//Conflict object status changed
		public const string ConflictObjectStatusChanged = "event://KnowledgeBase/ConflictObjectStatusChanged";

		#endregion //TeamDevelopment event names
	}
}
