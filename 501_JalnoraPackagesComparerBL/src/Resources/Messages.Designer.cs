namespace Jalnora.Packages.Comparer.BL.Resources {
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Comparer.BL.Resources.Messages", typeof(Messages).Assembly
                        );
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AutomaticBackupVersionDescription {
            get {
                return ResourceManager.GetString("AutomaticBackupVersionDescription", resourceCulture);
            }
        }
        
        public static string AutomaticBackupVersionName {
            get {
                return ResourceManager.GetString("AutomaticBackupVersionName", resourceCulture);
            }
        }
        
        public static string InconsistentObjectTypes {
            get {
                return ResourceManager.GetString("InconsistentObjectTypes", resourceCulture);
            }
        }
        
        public static string InconsistentPartTypes {
            get {
                return ResourceManager.GetString("InconsistentPartTypes", resourceCulture);
            }
        }
        
        public static string InvalidComponentName {
            get {
                return ResourceManager.GetString("InvalidComponentName", resourceCulture);
            }
        }
        
        public static string UnresolvedObjectConflict {
            get {
                return ResourceManager.GetString("UnresolvedObjectConflict", resourceCulture);
            }
        }
        
        public static string UnresolvedPartConflict {
            get {
                return ResourceManager.GetString("UnresolvedPartConflict", resourceCulture);
            }
        }
        
        public static string UnresolvedPropertyConflict {
            get {
                return ResourceManager.GetString("UnresolvedPropertyConflict", resourceCulture);
            }
        }
        
        public static string UnresolvedXmlConflict {
            get {
                return ResourceManager.GetString("UnresolvedXmlConflict", resourceCulture);
            }
        }
        
        public static string UnserolvedStringConflict {
            get {
                return ResourceManager.GetString("UnserolvedStringConflict", resourceCulture);
            }
        }
    }
}
