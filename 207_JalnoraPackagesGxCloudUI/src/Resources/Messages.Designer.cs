namespace Jalnora.Packages.GxCloud.UI.Resources {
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
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.GxCloud.UI.Resources.Messages", typeof(Messages).Assembly);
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
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application name.
        /// </summary>
        public static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database GUID.
        /// </summary>
        public static string DatabaseGuid {
            get {
                return ResourceManager.GetString("DatabaseGuid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deploy.
        /// </summary>
        public static string Deploy {
            get {
                return ResourceManager.GetString("Deploy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target GUID.
        /// </summary>
        public static string TargetGuid {
            get {
                return ResourceManager.GetString("TargetGuid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrator user password.
        /// </summary>
        public static string GamAdminPassword {
            get {
                return ResourceManager.GetString("GamAdminPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrator user.
        /// </summary>
        public static string GamAdminUser {
            get {
                return ResourceManager.GetString("GamAdminUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager password.
        /// </summary>
        public static string GamManagerPassword {
            get {
                return ResourceManager.GetString("GamManagerPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager user.
        /// </summary>
        public static string GamManagerUser {
            get {
                return ResourceManager.GetString("GamManagerUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow package file.
        /// </summary>
        public static string FlowPackageFile {
            get {
                return ResourceManager.GetString("FlowPackageFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow package files (.gxflow)|*.gxflow.
        /// </summary>
        public static string FlowPackageFileFilter {
            get {
                return ResourceManager.GetString("FlowPackageFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gam package files (.gxg)|*.gxg.
        /// </summary>
        public static string GamPackageFileFilter {
            get {
                return ResourceManager.GetString("GamPackageFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gam package file.
        /// </summary>
        public static string GamPackageFile {
            get {
                return ResourceManager.GetString("GamPackageFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [EXISTING APPLICATION] Do you want to deploy to an existing database?.
        /// </summary>
        public static string UseExistingDatabase {
            get {
                return ResourceManager.GetString("UseExistingDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud client GUID.
        /// </summary>
        public static string CloudGuid {
            get {
                return ResourceManager.GetString("CloudGuid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud client password.
        /// </summary>
        public static string CloudPassword {
            get {
                return ResourceManager.GetString("CloudPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud client user.
        /// </summary>
        public static string CloudUsername {
            get {
                return ResourceManager.GetString("CloudUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to backup the database?.
        /// </summary>
        public static string BackupDatabase {
            get {
                return ResourceManager.GetString("BackupDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deploy to the already selected URL?.
        /// </summary>
        public static string DeployToNewUrl {
            get {
                return ResourceManager.GetString("DeployToNewUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to duplicate the original database?.
        /// </summary>
        public static string DuplicateDatabase {
            get {
                return ResourceManager.GetString("DuplicateDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to deploy a new application?.
        /// </summary>
        public static string DeployNewApplication {
            get {
                return ResourceManager.GetString("DeployNewApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New version number.
        /// </summary>
        public static string DeployNewVersion {
            get {
                return ResourceManager.GetString("DeployNewVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} -&gt; Application URL
        ///{1} -&gt; Console URL
        ///{2} -&gt; Download URL.
        /// </summary>
        public static string ApplicationUrls {
            get {
                return ResourceManager.GetString("ApplicationUrls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} -&gt; Application URL
        ///{1} -&gt; Console URL
        ///{2} -&gt; Download URL.
        /// </summary>
        public static string FormatApplicationUrls(object arg0, object arg1, object arg2) {
            return FormatApplicationUrls(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatApplicationUrls(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ApplicationUrls, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation canceled by user..
        /// </summary>
        public static string OperationCanceledByUser {
            get {
                return ResourceManager.GetString("OperationCanceledByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Target Environment.
        /// </summary>
        public static string SetTargetEnvironment {
            get {
                return ResourceManager.GetString("SetTargetEnvironment", resourceCulture);
            }
        }
        
        public static string OpenMainURL {
            get {
                return ResourceManager.GetString("OpenMainURL", resourceCulture);
            }
        }
        
        public static string EldeRenCloud {
            get {
                return ResourceManager.GetString("EldeRenCloud", resourceCulture);
            }
        }
        
        public static string OpenGXCloudHome {
            get {
                return ResourceManager.GetString("OpenGXCloudHome", resourceCulture);
            }
        }
        
        public static string OpenGXCloudManager {
            get {
                return ResourceManager.GetString("OpenGXCloudManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect to an existing application.
        /// </summary>
        public static string ConnectToExistingApp {
            get {
                return ResourceManager.GetString("ConnectToExistingApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remember credentials.
        /// </summary>
        public static string RememberCredentials {
            get {
                return ResourceManager.GetString("RememberCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application GUID.
        /// </summary>
        public static string ApplicationGuid {
            get {
                return ResourceManager.GetString("ApplicationGuid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An existing application is deployed with this KB, do you want to connect to that application?.
        /// </summary>
        public static string ConfirmConnectToApplication {
            get {
                return ResourceManager.GetString("ConfirmConnectToApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove connection to application.
        /// </summary>
        public static string RemoveConnectionToApp {
            get {
                return ResourceManager.GetString("RemoveConnectionToApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are about to remove the connection information from the KB to the application, do you want to do continue so the next time you deploy you will have to connect to the application again?.
        /// </summary>
        public static string ConfirmRemoveConnectionToApplication {
            get {
                return ResourceManager.GetString("ConfirmRemoveConnectionToApplication", resourceCulture);
            }
        }
    }
}
