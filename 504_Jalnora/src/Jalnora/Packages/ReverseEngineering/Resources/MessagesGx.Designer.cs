namespace Jalnora.Packages.ReverseEngineering.Resources {
    using System;

    public static class MessagesGx {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.ReverseEngineering.Resources.MessagesGx", typeof(MessagesGx).Assembly);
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
        
        public static string msgSavingDatastoreChanges {
            get {
                return ResourceManager.GetString("msgSavingDatastoreChanges", resourceCulture);
            }
        }
        
        public static string msgUpdatingDatastore {
            get {
                return ResourceManager.GetString("msgUpdatingDatastore", resourceCulture);
            }
        }
        
        public static string FormatmsgUpdatingDatastore(object arg0) {
            return FormatmsgUpdatingDatastore(Culture, arg0);
        }

        public static string FormatmsgUpdatingDatastore(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, msgUpdatingDatastore, arg0);
        }

        
        public static string msgUpdatingDatastoreProperties {
            get {
                return ResourceManager.GetString("msgUpdatingDatastoreProperties", resourceCulture);
            }
        }
        
        public static string ReverseEngineering {
            get {
                return ResourceManager.GetString("ReverseEngineering", resourceCulture);
            }
        }
        
        public static string ReverseEngineeringToolWindow {
            get {
                return ResourceManager.GetString("ReverseEngineeringToolWindow", resourceCulture);
            }
        }
    }
}
