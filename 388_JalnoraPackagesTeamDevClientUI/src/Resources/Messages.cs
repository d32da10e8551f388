namespace Jalnora.Packages.TeamDevClient.UI.Resources
{
	/// <summary>
	/// The team development client UI's texts, looked up in its Messages resources for the current
	/// UI culture (a Format method fills in the text named without "Format"). Written from the
	/// built callers; no Messages resources of this package are in the tree, so its texts are missing.
	/// </summary>
	public static class Messages
	{
		private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
					resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.TeamDevClient.UI.Resources.Messages", typeof(Messages).Assembly);
				return resourceMan;
			}
		}

		public static string AllVersions { get { return ResourceManager.GetString("AllVersions"); } }
		public static string Blame { get { return ResourceManager.GetString("Blame"); } }
		public static string BrowseServerExploreKB { get { return ResourceManager.GetString("BrowseServerExploreKB"); } }
		public static string BtnAddSelected { get { return ResourceManager.GetString("BtnAddSelected"); } }
		public static string BtnAddSelectedAndChildren { get { return ResourceManager.GetString("BtnAddSelectedAndChildren"); } }
		public static string BtnRemoveSelected { get { return ResourceManager.GetString("BtnRemoveSelected"); } }
		public static string BtnSelectRemoteKB { get { return ResourceManager.GetString("BtnSelectRemoteKB"); } }
		public static string Confirm { get { return ResourceManager.GetString("Confirm"); } }
		public static string ConfirmCreateKBLock { get { return ResourceManager.GetString("ConfirmCreateKBLock"); } }
		public static string ConnectivityCheck { get { return ResourceManager.GetString("ConnectivityCheck"); } }
		public static string CreatingKnowledgebaseFromServer { get { return ResourceManager.GetString("CreatingKnowledgebaseFromServer"); } }
		public static string Custom { get { return ResourceManager.GetString("Custom"); } }
		public static string Delete { get { return ResourceManager.GetString("Delete"); } }
		public static string Deleted { get { return ResourceManager.GetString("Deleted"); } }
		public static string DontShowAgain { get { return ResourceManager.GetString("DontShowAgain"); } }
		public static string FormatBrowseServerExploreKBValue(params object[] args) { return string.Format(ResourceManager.GetString("BrowseServerExploreKBValue"), args); }
		public static string FormatCommitNoLockedObject(params object[] args) { return string.Format(ResourceManager.GetString("CommitNoLockedObject"), args); }
		public static string FormatConflictCommitObject(params object[] args) { return string.Format(ResourceManager.GetString("ConflictCommitObject"), args); }
		public static string FormatExploreRemoteKbNotSupported(params object[] args) { return string.Format(ResourceManager.GetString("ExploreRemoteKbNotSupported"), args); }
		public static string FormatRemoteKBImportIn(params object[] args) { return string.Format(ResourceManager.GetString("RemoteKBImportIn"), args); }
		public static string FormatSendingKB(params object[] args) { return string.Format(ResourceManager.GetString("SendingKB"), args); }
		public static string FormatVersionSelected(params object[] args) { return string.Format(ResourceManager.GetString("VersionSelected"), args); }
		public static string FormatVersionsSelected(params object[] args) { return string.Format(ResourceManager.GetString("VersionsSelected"), args); }
		public static string FriendlyNameAlreadyExist { get { return ResourceManager.GetString("FriendlyNameAlreadyExist"); } }
		public static string HostedByServer { get { return ResourceManager.GetString("HostedByServer"); } }
		public static string InConflict { get { return ResourceManager.GetString("InConflict"); } }
		public static string Insert { get { return ResourceManager.GetString("Insert"); } }
		public static string Inserted { get { return ResourceManager.GetString("Inserted"); } }
		public static string KnowledgeBase { get { return ResourceManager.GetString("KnowledgeBase"); } }
		public static string Modified { get { return ResourceManager.GetString("Modified"); } }
		public static string Modify { get { return ResourceManager.GetString("Modify"); } }
		public static string NoChangeset { get { return ResourceManager.GetString("NoChangeset"); } }
		public static string NormeTra { get { return ResourceManager.GetString("NormeTra"); } }
		public static string ObjectReferencesMissingExtension { get { return ResourceManager.GetString("ObjectReferencesMissingExtension"); } }
		public static string PendingUpdate { get { return ResourceManager.GetString("PendingUpdate"); } }
		public static string SearchByPattern { get { return ResourceManager.GetString("SearchByPattern"); } }
		public static string SendKBToServer { get { return ResourceManager.GetString("SendKBToServer"); } }
		public static string Servers { get { return ResourceManager.GetString("Servers"); } }
		public static string SomeParmIsEmpty { get { return ResourceManager.GetString("SomeParmIsEmpty"); } }
		public static string Step1CreateKBFromServer { get { return ResourceManager.GetString("Step1CreateKBFromServer"); } }
		public static string Step2CreateKBFromServer { get { return ResourceManager.GetString("Step2CreateKBFromServer"); } }
		public static string Step3CreateKBFromServer { get { return ResourceManager.GetString("Step3CreateKBFromServer"); } }
		public static string TeamDev { get { return ResourceManager.GetString("TeamDev"); } }
		public static string TitleErrorCreatingPipeline { get { return ResourceManager.GetString("TitleErrorCreatingPipeline"); } }
		public static string TrunkSelected { get { return ResourceManager.GetString("TrunkSelected"); } }
		public static string URLAlreadyExist { get { return ResourceManager.GetString("URLAlreadyExist"); } }
		public static string Version { get { return ResourceManager.GetString("Version"); } }
		public static string WarningKnowledgeBaseCheckout { get { return ResourceManager.GetString("WarningKnowledgeBaseCheckout"); } }
	}
}
