namespace Jalnora.Packages.Elderen.UI.Resources {
    using System;
    using System.Reflection;
    using System.Resources;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Icons {
        
        /// <summary>
        /// Held as the derived caching type but handed out through the base ResourceManager
        /// property, so every lookup below goes through whatever GetObject this type provides.
        /// </summary>
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        /// <summary>
        /// Stays null unless Culture is set. A null culture passed to GetObject makes the resource
        /// manager use the calling thread's CurrentUICulture for each lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Creation waits until the first lookup. There is no lock, so two threads making
                // their first call at the same time may each build a manager; the field keeps
                // whichever assignment happens last.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name is a literal string and must match the embedded resource name
                    // exactly. Renaming the class or its namespace does not update it, and a
                    // mismatch makes lookups fail with MissingManifestResourceException rather
                    // than at compile time. The assembly is taken from this type, so the resources
                    // must be embedded in the same assembly as Icons.
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Genexus.UI.Resources.Icons", typeof(Icons).Assembly);
                    // The instance is fully built in a local before it is published to the static
                    // field, so a reader never sees a half-made manager through the field.
                    resourceMan = temp;
                }
                // After the first call this returns the same instance for the life of the process.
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
                // Null means no override, and lookups follow the thread's CurrentUICulture.
                return resourceCulture;
            }
            set {
                // The field is static, so setting this changes the culture for every later lookup
                // in the process, on every thread, until it is set again. Setting null restores
                // thread-based lookup.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static System.Drawing.Icon ActiveConfiguration {
            get {
                // The key is case-sensitive by default and must match the resource entry exactly.
                // If no entry of that name is found, even after falling back to the neutral
                // culture, GetObject returns null.
                object obj = ResourceManager.GetObject("ActiveConfiguration", resourceCulture);
                // Casting null yields null, so a missing resource reaches the caller as a null
                // Icon. An entry stored under this name as some other type throws
                // InvalidCastException here.
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Application {
            get {
                // The name "Application" is the resource key only. This property does not refer to
                // the Windows Forms Application class, though callers importing
                // System.Windows.Forms must qualify it.
                object obj = ResourceManager.GetObject("Application", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Build {
            get {
                object obj = ResourceManager.GetObject("Build", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Cancel {
            get {
                object obj = ResourceManager.GetObject("Cancel", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon CategoryView {
            get {
                object obj = ResourceManager.GetObject("CategoryView", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Configuration {
            get {
                object obj = ResourceManager.GetObject("Configuration", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ConfigurationInvalid {
            get {
                object obj = ResourceManager.GetObject("ConfigurationInvalid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Configurations {
            get {
                object obj = ResourceManager.GetObject("Configurations", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon CreateDatabaseTables {
            get {
                object obj = ResourceManager.GetObject("CreateDatabaseTables", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon DataStore {
            get {
                object obj = ResourceManager.GetObject("DataStore", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon DataStores {
            get {
                object obj = ResourceManager.GetObject("DataStores", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Environment {
            get {
                // This property is named "Environment" and hides System.Environment inside this
                // class. Any code added here that needs the system type must qualify it with
                // global::System.
                object obj = ResourceManager.GetObject("Environment", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Environments {
            get {
                object obj = ResourceManager.GetObject("Environments", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Export {
            get {
                object obj = ResourceManager.GetObject("Export", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon feed {
            get {
                // The key is lower-case "feed", unlike most keys here. Because lookups are
                // case-sensitive by default, the property name and the resource entry name must
                // keep the same casing.
                object obj = ResourceManager.GetObject("feed", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon HelpGenerator {
            get {
                object obj = ResourceManager.GetObject("HelpGenerator", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ImagesIco {
            get {
                // The resource is read as an Icon despite the name suffix; the entry must hold an
                // Icon for the cast to succeed.
                object obj = ResourceManager.GetObject("ImagesIco", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap imgMainMenu {
            get {
                // This is the only entry read as a Bitmap rather than an Icon. Changing the stored
                // resource to an icon, or this cast to Icon, without changing the other makes
                // every read throw InvalidCastException.
                object obj = ResourceManager.GetObject("imgMainMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ImpactDatabaseTables {
            get {
                object obj = ResourceManager.GetObject("ImpactDatabaseTables", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Import {
            get {
                object obj = ResourceManager.GetObject("Import", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon KBVersionTW {
            get {
                object obj = ResourceManager.GetObject("KBVersionTW", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ModelInformation {
            get {
                object obj = ResourceManager.GetObject("ModelInformation", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ModelTree {
            get {
                object obj = ResourceManager.GetObject("ModelTree", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon mynet {
            get {
                // The key "mynet" is lower-case and must keep that exact casing to match the
                // resource entry.
                object obj = ResourceManager.GetObject("mynet", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon NavigationDiagram {
            get {
                object obj = ResourceManager.GetObject("NavigationDiagram", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon NotChangeDatabaseTables {
            get {
                object obj = ResourceManager.GetObject("NotChangeDatabaseTables", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon oneDomain {
            get {
                // The key is in camel case, "oneDomain", and it must match the entry's casing
                // exactly.
                object obj = ResourceManager.GetObject("oneDomain", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon OpenContent {
            get {
                object obj = ResourceManager.GetObject("OpenContent", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon preferences {
            get {
                // The key is lower-case "preferences" and must keep that casing to match the
                // entry.
                object obj = ResourceManager.GetObject("preferences", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Properties {
            get {
                // This property is named "Properties" and returns an Icon. It is unrelated to any
                // Properties namespace in the project.
                object obj = ResourceManager.GetObject("Properties", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ReBuild {
            get {
                object obj = ResourceManager.GetObject("ReBuild", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon refresh {
            get {
                // The key is lower-case "refresh" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("refresh", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ReorgGenIco {
            get {
                object obj = ResourceManager.GetObject("ReorgGenIco", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Run {
            get {
                object obj = ResourceManager.GetObject("Run", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon search {
            get {
                // The key is lower-case "search" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Table {
            get {
                object obj = ResourceManager.GetObject("Table", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Tables {
            get {
                object obj = ResourceManager.GetObject("Tables", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Theme {
            get {
                object obj = ResourceManager.GetObject("Theme", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ToBeDefined {
            get {
                object obj = ResourceManager.GetObject("ToBeDefined", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon users {
            get {
                // The key is lower-case "users" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("users", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon activityreports {
            get {
                // The key is lower-case "activityreports" and must keep that casing to match the
                // entry.
                object obj = ResourceManager.GetObject("activityreports", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon keys {
            get {
                // The key is lower-case "keys" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("keys", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon repfld {
            get {
                // The key "repfld" is used exactly as the entry is named, and the casing must stay
                // the same.
                object obj = ResourceManager.GetObject("repfld", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon treeup {
            get {
                // The key is lower-case "treeup" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("treeup", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon CompareServerObject {
            get {
                object obj = ResourceManager.GetObject("CompareServerObject", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon Merge {
            get {
                object obj = ResourceManager.GetObject("Merge", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
         /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon tag {
            get {
                // The key is lower-case "tag" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("tag", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
                /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon amazon {
            get {
                // The key is lower-case "amazon" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("amazon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon azure {
            get {
                // The key is lower-case "azure" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("azure", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon deploy {
            get {
                // The key is lower-case "deploy" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("deploy", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon package {
            get {
                // The key is lower-case "package" and must keep that casing to match the entry.
                object obj = ResourceManager.GetObject("package", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
