namespace Jalnora.Packages.Patterns.UI.Resources {
    
    
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generó automáticamente esta clase
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva 
    // a ejecutar ResGen con la opción /str o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Icons {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Patterns.UI.Resources.Icons", typeof(Icons).Assembly);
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
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon BringToFront {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("BringToFront", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon DeleteColumn {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("DeleteColumn", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon DeleteRow {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("DeleteRow", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon ImportToolWindow {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("ImportToolWindow", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon InsertColumnAfter {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("InsertColumnAfter", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon InsertColumnBefore {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("InsertColumnBefore", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon InsertRowAfter {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("InsertRowAfter", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon InsertRowBefore {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("InsertRowBefore", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon LayoutAction {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("LayoutAction", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon LayoutData {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("LayoutData", resourceCulture)));
            }
        }
        
        /// <summary>
        ///   Busca un icono adaptado de tipo System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon SendToBack {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("SendToBack", resourceCulture)));
            }
        }
    }
}
