namespace Jalnora.TextEditor.RulesLanguage.Resources {
    using System;
    
    
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc..
    /// </summary>
    // StronglyTypedResourceBuilder generó automáticamente esta clase
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "11.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Messages {
        
        /// <summary>
        /// Created lazily on first use. Two threads can each build one at the same moment, and the
        /// later assignment wins.
        /// </summary>
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        /// <summary>
        /// When this is null, lookups use the current thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "11.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.TextEditor.RulesLanguage.Resources.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "11.0.0.0")]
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
        ///   Busca una cadena traducida similar a  Method overloads - {0} at ({1}, {2}).
        /// </summary>
        public static string MethodOverloads {
            get {
                // The text has three placeholders: the name and the two position values.
                return ResourceManager.GetString("MethodOverloads", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena traducida similar a  Method overloads - {0} at ({1}, {2}).
        /// </summary>
        public static string FormatMethodOverloads(object arg0, object arg1, object arg2) {
            // Formats with Culture as the provider. Culture can be null, in which case
            // string.Format falls back to the current culture.
            return FormatMethodOverloads(Culture, arg0, arg1, arg2);
        }
        /// <summary>
        ///   Busca una cadena traducida similar a  Method overloads - {0} at ({1}, {2}).
        /// </summary>
        public static string FormatMethodOverloads(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, MethodOverloads, arg0, arg1, arg2);
        }
    }
}
