namespace Jalnora.Aldanix.Common.Resources {
    using System;
    
    
    /// <summary>
    ///   The modeler's icons, looked up by name in the resources "Jalnora.Aldanix.Common.Resources.Images"
    ///   (the KB object descriptors name them as "Jalnora.Aldanix.Common.Resources.Images, &lt;name&gt;").
    ///   The tree holds no .resx for them; only the icons that the built callers use are here.
    /// </summary>
    public static class Images {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Aldanix.Common.Resources.Images", typeof(Images).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static System.Drawing.Icon Calendar {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Calendar", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Calendars {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Calendars", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Flow {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Flow", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Notification {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Notification", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Settings {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Settings", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon DeployBusinessProcesses {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("DeployBusinessProcesses", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Document {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Document", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Documents {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Documents", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon ImportFromXpdl {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("ImportFromXpdl", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Notifications {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Notifications", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon Roles {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Roles", resourceCulture);
            }
        }
    }
}
