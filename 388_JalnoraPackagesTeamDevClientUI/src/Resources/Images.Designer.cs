namespace Jalnora.Packages.TeamDevClient.UI.Resources {
    
    
    /// <summary>
    ///  Strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Images {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.TeamDevClient.UI.Resources.Images", typeof(Images).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return Images.resourceCulture;
            }
            set {
                Images.resourceCulture = value;
            }
        }
        
        public static System.Drawing.Icon History {
            get {
                object obj = ResourceManager.GetObject("History", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap add {
            get {
                object obj = ResourceManager.GetObject("add", Images.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon Clouds {
            get {
                object obj = ResourceManager.GetObject("Clouds", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionShowServerHistory {
            get {
                object obj = ResourceManager.GetObject("ActionShowServerHistory", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon CompareServerObject {
            get {
                object obj = ResourceManager.GetObject("CompareServerObject", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon GetFromCloud {
            get {
                object obj = ResourceManager.GetObject("GetFromCloud", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Dorvelia_kb {
            get {
                object obj = ResourceManager.GetObject("Dorvelia_kb", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Keys {
            get {
                object obj = ResourceManager.GetObject("Keys", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon LinkedCloud {
            get {
                object obj = ResourceManager.GetObject("LinkedCloud", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Merge {
            get {
                object obj = ResourceManager.GetObject("Merge", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionSendKBToServer {
            get {
                object obj = ResourceManager.GetObject("ActionSendKBToServer", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap remove {
            get {
                object obj = ResourceManager.GetObject("remove", Images.resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon Repfld {
            get {
                object obj = ResourceManager.GetObject("Repfld", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Revert {
            get {
                object obj = ResourceManager.GetObject("Revert", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SendToCloud {
            get {
                object obj = ResourceManager.GetObject("SendToCloud", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TActionCommit {
            get {
                object obj = ResourceManager.GetObject("TActionCommit", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon UnlinkedCloud {
            get {
                object obj = ResourceManager.GetObject("UnlinkedCloud", Images.resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TeamDevelopmentIcon {
            get {
                object obj = ResourceManager.GetObject("TeamDevelopmentIcon", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Tag {
            get {
                object obj = ResourceManager.GetObject("Tag", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ForceEdit {
            get {
                object obj = ResourceManager.GetObject("ForceEdit", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Lock {
            get {
                object obj = ResourceManager.GetObject("Lock", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StealLock {
            get {
                object obj = ResourceManager.GetObject("StealLock", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Sync {
            get {
                object obj = ResourceManager.GetObject("Sync", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Unlock {
            get {
                object obj = ResourceManager.GetObject("Unlock", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Version {
            get {
                object obj = ResourceManager.GetObject("Version", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OpenObject {
            get {
                object obj = ResourceManager.GetObject("OpenObject", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PreviewUpdate {
            get {
                object obj = ResourceManager.GetObject("PreviewUpdate", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ShowDifferences {
            get {
                object obj = ResourceManager.GetObject("ShowDifferences", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Blame {
            get {
                object obj = ResourceManager.GetObject("Blame", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Deleted {
            get {
                object obj = ResourceManager.GetObject("Deleted", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Inserted {
            get {
                object obj = ResourceManager.GetObject("Inserted", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Modified {
            get {
                object obj = ResourceManager.GetObject("Modified", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon LatestChangesView {
            get {
                object obj = ResourceManager.GetObject("LatestChangesView", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OverlayForceEdit {
            get {
                object obj = ResourceManager.GetObject("OverlayForceEdit", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OverlayForceEditPendingForCommit {
            get {
                object obj = ResourceManager.GetObject("OverlayForceEditPendingForCommit", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OverlayLocked {
            get {
                object obj = ResourceManager.GetObject("OverlayLocked", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OverlayLockedPendingForCommit {
            get {
                object obj = ResourceManager.GetObject("OverlayLockedPendingForCommit", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OverlayInserted {
            get {
                object obj = ResourceManager.GetObject("OverlayInserted", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        public static System.Drawing.Icon Configuration
        {
            get
            {
                object obj = ResourceManager.GetObject("Configuration", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }


        public static System.Drawing.Icon Bring {
            get {
                object obj = ResourceManager.GetObject("Bring", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Transparent {
            get {
                object obj = ResourceManager.GetObject("Transparent", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Refresh {
            get {
                object obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Conflicted {
            get {
                object obj = ResourceManager.GetObject("Conflicted", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ResolvedConflict {
            get {
                object obj = ResourceManager.GetObject("ResolvedConflict", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Filter {
            get {
                object obj = ResourceManager.GetObject("Filter", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ContinuousIntegration {
            get {
                object obj = ResourceManager.GetObject("ContinuousIntegration", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon LockByUserChanges {
            get {
                object obj = ResourceManager.GetObject("LockByUserChanges", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon LockByUserReserve {
            get {
                object obj = ResourceManager.GetObject("LockByUserReserve", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon LockWithoutChanges {
            get {
                object obj = ResourceManager.GetObject("LockWithoutChanges", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OverlayDeleted {
            get {
                object obj = ResourceManager.GetObject("OverlayDeleted", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
    }
}
