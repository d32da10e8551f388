namespace Jalnora.Packages.Editors.Text.Properties {
    using System.Drawing;
    using Jalnora.Common.Localization;
    
    public static class Images {
        
        private static CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                   CachingResourceManager temp = new CachingResourceManager("Jalnora.Packages.Editors.Text.Properties.Images", typeof(Images). Assembly);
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
        
        public static System.Drawing.Icon ClearBookmarksIcon {
            get {
                object obj = ResourceManager.GetObject("ClearBookmarksIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon CommentIcon {
            get {
                object obj = ResourceManager.GetObject("CommentIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon EnableBookmarkIcon {
            get {
                object obj = ResourceManager.GetObject("EnableBookmarkIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon MakeLowercaseIcon {
            get {
                object obj = ResourceManager.GetObject("MakeLowercaseIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon MakeUppercaseIcon {
            get {
                object obj = ResourceManager.GetObject("MakeUppercaseIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon NextBookmarkIcon {
            get {
                object obj = ResourceManager.GetObject("NextBookmarkIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OutliningEnabledButton {
            get {
                object obj = ResourceManager.GetObject("OutliningEnabledButton", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PreviousBookmarkIcon {
            get {
                object obj = ResourceManager.GetObject("PreviousBookmarkIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SmartIndentEnabledButton {
            get {
                object obj = ResourceManager.GetObject("SmartIndentEnabledButton", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SnippetIcon {
            get {
                object obj = ResourceManager.GetObject("SnippetIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TextEditorConfigBtn {
            get {
                object obj = ResourceManager.GetObject("TextEditorConfigBtn", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ToggleBookmarkIcon {
            get {
                object obj = ResourceManager.GetObject("ToggleBookmarkIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon UncommentIcon {
            get {
                object obj = ResourceManager.GetObject("UncommentIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon CollapseAllIcon {
            get {
                object obj = ResourceManager.GetObject("CollapseAllIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ExpandAllIcon {
            get {
                object obj = ResourceManager.GetObject("ExpandAllIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
