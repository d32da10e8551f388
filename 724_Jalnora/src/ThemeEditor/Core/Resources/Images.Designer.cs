namespace Jalnora.ThemeEditor.Core.Resources {
    using System.Reflection;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Images {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
					resourceMan = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.ThemeEditor.Core.Resources.Images", typeof(Images).Assembly);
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
        
        public static global::System.Drawing.Icon ThemeTemplate {
            get {
                object obj = ResourceManager.GetObject("ThemeTemplate", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
    }
}
