namespace Jalnora.Packages.ThemesEditor.Resources {
    using System.Reflection;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Icons {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.ThemesEditor.Resources.Icons", typeof(Icons).Assembly);
                    resourceMan = temp;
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
        
        public static System.Drawing.Icon HtmlTag {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("HtmlTag", resourceCulture)));
            }
        }
        
        public static System.Drawing.Icon Theme {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("Theme", resourceCulture)));
            }
        }
        
        public static System.Drawing.Icon ThemePreviewCssSource {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("ThemePreviewCssSource", resourceCulture)));
            }
        }
        
        public static System.Drawing.Icon ThemePreviewHtmlBrowser {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("ThemePreviewHtmlBrowser", resourceCulture)));
            }
        }
        
        public static System.Drawing.Icon ThemePreviewHtmlSource {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("ThemePreviewHtmlSource", resourceCulture)));
            }
        }
        
        public static System.Drawing.Icon ThemePreviewToolWindow {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("ThemePreviewToolWindow", resourceCulture)));
            }
        }
        
        public static System.Drawing.Icon ThemesCategory {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("ThemesCategory", resourceCulture)));
            }
        }
        
        public static System.Drawing.Icon ThemeStylesPart {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("ThemeStylesPart", resourceCulture)));
            }
        }
        
        public static System.Drawing.Icon ThemePreview {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("ThemePreview", resourceCulture)));
            }
        }
    }
}
