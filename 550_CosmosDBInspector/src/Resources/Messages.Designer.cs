namespace CosmosDBInspector.Resources {
    using Jalnora.Common.Localization;
    using System;
    using System.Reflection;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        private static CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new CachingResourceManager("CosmosDBInspector.Resources.Messages", typeof(Messages).Assembly);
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
        
        public static string CosmosContainerReadFailure {
            get {
                return ResourceManager.GetString("CosmosContainerReadFailure", resourceCulture);
            }
        }
        
        public static string ErrorCosmosContainerEmpty {
            get {
                return ResourceManager.GetString("ErrorCosmosContainerEmpty", resourceCulture);
            }
        }
        
        public static string ErrorCosmosDBNull {
            get {
                return ResourceManager.GetString("ErrorCosmosDBNull", resourceCulture);
            }
        }
        
        public static string InvalidParameter {
            get {
                return ResourceManager.GetString("InvalidParameter", resourceCulture);
            }
        }
        
        public static string FormatInvalidParameter(object arg0) {
            return string.Format(Culture, InvalidParameter, arg0);
        }
        public static string FormatInvalidParameter(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InvalidParameter, arg0);
        }
        
        public static string MissingAppRegion {
            get {
                return ResourceManager.GetString("MissingAppRegion", resourceCulture);
            }
        }
        
        public static string MissingCosmosDBName {
            get {
                return ResourceManager.GetString("MissingCosmosDBName", resourceCulture);
            }
        }
        
        public static string MissingSecIndexInformation {
            get {
                return ResourceManager.GetString("MissingSecIndexInformation", resourceCulture);
            }
        }
        
        public static string FormatMissingSecIndexInformation(object arg0) {
            return string.Format(Culture, MissingSecIndexInformation, arg0);
        }
        public static string FormatMissingSecIndexInformation(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MissingSecIndexInformation, arg0);
        }
        
        public static string UnsupportedAttributeType {
            get {
                return ResourceManager.GetString("UnsupportedAttributeType", resourceCulture);
            }
        }
        
        public static string FormatUnsupportedAttributeType(object arg0) {
            return string.Format(Culture, UnsupportedAttributeType, arg0);
        }
        public static string FormatUnsupportedAttributeType(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UnsupportedAttributeType, arg0);
        }
    }
}
