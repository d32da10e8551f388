namespace Jalnora.Packages.TeamDevClient.UI.Properties {
    
    /// <summary>
    /// The team development client UI's own images (its Properties resources), looked up for the
    /// current UI culture. Written from its callers; no such resources of this package are in the
    /// tree, so the images are missing (null).
    /// </summary>
    public static class Resources {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.TeamDevClient.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static System.Drawing.Bitmap Shield {
            get {
                object obj = ResourceManager.GetObject("Shield");
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
