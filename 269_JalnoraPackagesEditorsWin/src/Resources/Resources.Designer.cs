namespace Jalnora.Packages.Editors.Win.Resources {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Resources {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Editors.Win.Resources.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static global::System.Drawing.Icon DefaultDisabled {
            get {
                object obj = ResourceManager.GetObject("DefaultDisabled", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icon).
        /// </summary>
        public static global::System.Drawing.Icon DefaultEnabled {
            get {
                object obj = ResourceManager.GetObject("DefaultEnabled", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Add {0}&apos;.
        /// </summary>
        public static string FormClassAdd {
            get {
                return ResourceManager.GetString("FormClassAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Add {0}&apos;.
        /// </summary>
        public static string FormatFormClassAdd(object arg0) {
            return FormatFormClassAdd(Culture, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Add {0}&apos;.
        /// </summary>
        public static string FormatFormClassAdd(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FormClassAdd, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply.
        /// </summary>
        public static string FormClassButtonApply {
            get {
                return ResourceManager.GetString("FormClassButtonApply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string FormClassButtonClose {
            get {
                return ResourceManager.GetString("FormClassButtonClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{1} - Copia de {0}&apos;.
        /// </summary>
        public static string FormClassCopy {
            get {
                return ResourceManager.GetString("FormClassCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{1} - Copia de {0}&apos;.
        /// </summary>
        public static string FormatFormClassCopy(object arg0, object arg1) {
            return FormatFormClassCopy(Culture, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{1} - Copia de {0}&apos;.
        /// </summary>
        public static string FormatFormClassCopy(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FormClassCopy, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Form not found (#302).
        /// </summary>
        public static string FormClassInternalError {
            get {
                return ResourceManager.GetString("FormClassInternalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Remove {0}&apos;.
        /// </summary>
        public static string FormClassRemove {
            get {
                return ResourceManager.GetString("FormClassRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Remove {0}&apos;.
        /// </summary>
        public static string FormatFormClassRemove(object arg0) {
            return FormatFormClassRemove(Culture, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Remove {0}&apos;.
        /// </summary>
        public static string FormatFormClassRemove(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FormClassRemove, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Columns.
        /// </summary>
        public static string WinColumns {
            get {
                return ResourceManager.GetString("WinColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete column.
        /// </summary>
        public static string WinDeleteGridColumn {
            get {
                return ResourceManager.GetString("WinDeleteGridColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to event.
        /// </summary>
        public static string WinGoToEvent {
            get {
                return ResourceManager.GetString("WinGoToEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert column.
        /// </summary>
        public static string WinInsertGridColumn {
            get {
                return ResourceManager.GetString("WinInsertGridColumn", resourceCulture);
            }
        }
    }
}
