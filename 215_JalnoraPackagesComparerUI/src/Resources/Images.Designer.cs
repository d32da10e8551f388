namespace Jalnora.Packages.Comparer.UI.Resources {
    using System.Collections.Generic;
    
    public static class Images {
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Comparer.UI.Resources.Images", typeof(Images).Assembly);
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap FilterEqual {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FilterEqual", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap FilterLeftOrphans {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FilterLeftOrphans", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap FilterModified {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FilterModified", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap FilterRightOrphans {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FilterRightOrphans", resourceCulture)));
            }
        }
        
        public static System.Drawing.Bitmap Swap {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Swap", resourceCulture)));
            }
        }
    }
}
