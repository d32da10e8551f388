namespace EldeRen.AzureDeploy.Tasks.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("EldeRen.AzureDeploy.Tasks.Resources.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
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

        /// <summary>
        ///   Looks up a localized string similar to Cannot read host.json file..
        /// </summary>
        public static string CannotReadHostJsonFile {
            get {
                return ResourceManager.GetString("CannotReadHostJsonFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deploying as a WebApp..
        /// </summary>
        public static string DeployAsWebApp {
            get {
                return ResourceManager.GetString("DeployAsWebApp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Missing executable to run..
        /// </summary>
        public static string MissingExecutable {
            get {
                return ResourceManager.GetString("MissingExecutable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Missing host.json file..
        /// </summary>
        public static string MissingHostJsonFile {
            get {
                return ResourceManager.GetString("MissingHostJsonFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Deploy method found..
        /// </summary>
        public static string NoDeployMethodFound {
            get {
                return ResourceManager.GetString("NoDeployMethodFound", resourceCulture);
            }
        }

        public static string FormatNoDeployMethodFound(object arg0) => FormatNoDeployMethodFound(Culture, arg0);
        public static string FormatNoDeployMethodFound(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NoDeployMethodFound, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to MSDeploy command not found..
        /// </summary>
        public static string NoMSDeploy {
            get {
                return ResourceManager.GetString("NoMSDeploy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Publish file not specified..
        /// </summary>
        public static string NoMSDeploySettings {
            get {
                return ResourceManager.GetString("NoMSDeploySettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The publish settings are not valid..
        /// </summary>
        public static string InvalidPublishSettings {
            get {
                return ResourceManager.GetString("InvalidPublishSettings", resourceCulture);
            }
        }
    }
}
