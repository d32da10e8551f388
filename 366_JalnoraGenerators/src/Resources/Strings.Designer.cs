namespace Jalnora.Generators.Resources {
    using System;
    
    
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    public static class Strings {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché utilizada por esta clase.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Generators.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Al usuario actual del subproceso actual.
        /// </summary>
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
        ///   Busca una cadena traducida similar a Applying strategy &apos;{0}&apos;.
        /// </summary>
        public static string ApplyingStrategy {
            get {
                return ResourceManager.GetString("ApplyingStrategy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Applying strategy &apos;{0}&apos;.
        /// </summary>
        public static string FormatApplyingStrategy(object arg0) {
            return FormatApplyingStrategy(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Applying strategy &apos;{0}&apos;.
        /// </summary>
        public static string FormatApplyingStrategy(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ApplyingStrategy, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   applying strategy &apos;{0}&apos;.
        /// </summary>
        public static string ApplyingStrategyFor {
            get {
                return ResourceManager.GetString("ApplyingStrategyFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   applying strategy &apos;{0}&apos;.
        /// </summary>
        public static string FormatApplyingStrategyFor(object arg0) {
            return FormatApplyingStrategyFor(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   applying strategy &apos;{0}&apos;.
        /// </summary>
        public static string FormatApplyingStrategyFor(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ApplyingStrategyFor, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   Error occurred while converting {0}..
        /// </summary>
        public static string TemplateVariableClassConstructorError {
            get {
                return ResourceManager.GetString("TemplateVariableClassConstructorError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   Error occurred while converting {0}..
        /// </summary>
        public static string FormatTemplateVariableClassConstructorError(object arg0) {
            return FormatTemplateVariableClassConstructorError(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   Error occurred while converting {0}..
        /// </summary>
        public static string FormatTemplateVariableClassConstructorError(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateVariableClassConstructorError, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   Invalid constructor for class {0}. Only an empty constructor is supported..
        /// </summary>
        public static string TemplateVariableClassInvalidConstructor {
            get {
                return ResourceManager.GetString("TemplateVariableClassInvalidConstructor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   Invalid constructor for class {0}. Only an empty constructor is supported..
        /// </summary>
        public static string FormatTemplateVariableClassInvalidConstructor(object arg0) {
            return FormatTemplateVariableClassInvalidConstructor(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   Invalid constructor for class {0}. Only an empty constructor is supported..
        /// </summary>
        public static string FormatTemplateVariableClassInvalidConstructor(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateVariableClassInvalidConstructor, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   Template variable class &apos;{0}&apos; could not be found..
        /// </summary>
        public static string TemplateVariableClassNotFound {
            get {
                return ResourceManager.GetString("TemplateVariableClassNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   Template variable class &apos;{0}&apos; could not be found..
        /// </summary>
        public static string FormatTemplateVariableClassNotFound(object arg0) {
            return FormatTemplateVariableClassNotFound(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a   Template variable class &apos;{0}&apos; could not be found..
        /// </summary>
        public static string FormatTemplateVariableClassNotFound(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateVariableClassNotFound, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Unexpected strategy step &apos;{0}&apos;.
        /// </summary>
        public static string UnexpectedStrategyStep {
            get {
                return ResourceManager.GetString("UnexpectedStrategyStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Unexpected strategy step &apos;{0}&apos;.
        /// </summary>
        public static string FormatUnexpectedStrategyStep(object arg0) {
            return FormatUnexpectedStrategyStep(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Unexpected strategy step &apos;{0}&apos;.
        /// </summary>
        public static string FormatUnexpectedStrategyStep(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UnexpectedStrategyStep, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 compile time error applying template &apos;{0}&apos;..
        /// </summary>
        public static string TemplateCompiletimeError {
            get {
                return ResourceManager.GetString("TemplateCompiletimeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 compile time error applying template &apos;{0}&apos;..
        /// </summary>
        public static string FormatTemplateCompiletimeError(object arg0) {
            return FormatTemplateCompiletimeError(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 compile time error applying template &apos;{0}&apos;..
        /// </summary>
        public static string FormatTemplateCompiletimeError(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateCompiletimeError, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 internal error applying template &apos;{0}&apos;..
        /// </summary>
        public static string TemplateInternalError {
            get {
                return ResourceManager.GetString("TemplateInternalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 internal error applying template &apos;{0}&apos;..
        /// </summary>
        public static string FormatTemplateInternalError(object arg0) {
            return FormatTemplateInternalError(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 internal error applying template &apos;{0}&apos;..
        /// </summary>
        public static string FormatTemplateInternalError(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateInternalError, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 IO error applying template &apos;{0}&apos;..
        /// </summary>
        public static string TemplateIOError {
            get {
                return ResourceManager.GetString("TemplateIOError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 IO error applying template &apos;{0}&apos;..
        /// </summary>
        public static string FormatTemplateIOError(object arg0) {
            return FormatTemplateIOError(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 IO error applying template &apos;{0}&apos;..
        /// </summary>
        public static string FormatTemplateIOError(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateIOError, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 run time error applying template &apos;{0}&apos;..
        /// </summary>
        public static string TemplateRuntimeError {
            get {
                return ResourceManager.GetString("TemplateRuntimeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 run time error applying template &apos;{0}&apos;..
        /// </summary>
        public static string FormatTemplateRuntimeError(object arg0) {
            return FormatTemplateRuntimeError(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Antlr4 run time error applying template &apos;{0}&apos;..
        /// </summary>
        public static string FormatTemplateRuntimeError(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TemplateRuntimeError, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a See your template dir for error detail..
        /// </summary>
        public static string WinStringTemplateErrors {
            get {
                return ResourceManager.GetString("WinStringTemplateErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Generating ‘{0}’.
        /// </summary>
        public static string Generating {
            get {
                return ResourceManager.GetString("Generating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Generating ‘{0}’.
        /// </summary>
        public static string FormatGenerating(object arg0) {
            return FormatGenerating(Culture, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Generating ‘{0}’.
        /// </summary>
        public static string FormatGenerating(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Generating, arg0);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error transforming ‘{0}’ with ‘{1}’: {2}.
        /// </summary>
        public static string TransformationError {
            get {
                return ResourceManager.GetString("TransformationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error transforming ‘{0}’ with ‘{1}’: {2}.
        /// </summary>
        public static string FormatTransformationError(object arg0, object arg1) {
            return FormatTransformationError(Culture, arg0, arg1);
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error transforming ‘{0}’ with ‘{1}’: {2}.
        /// </summary>
        public static string FormatTransformationError(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TransformationError, arg0, arg1);
        }
    }
}
