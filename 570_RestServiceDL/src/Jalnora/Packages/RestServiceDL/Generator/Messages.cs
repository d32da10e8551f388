/*
 * Gives typed access to this generator's localized message strings. A resource manager is created
 * on first use and reused after that. Each string property looks up its key in that manager with
 * the culture stored in Culture. The Format methods fill argument {0} of the looked-up pattern,
 * using either a given format provider or Culture. Plain properties hold fixed texts such as
 * generator and specifier names, and the Format pairs cover the generating, specifying and error
 * messages.
 */
namespace Jalnora.Packages.RestServiceDL.Generator {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        /// <summary>
        /// Created by the ResourceManager getter the first time it is read, then returned on every
        /// later read.
        /// </summary>
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        /// <summary>
        /// Passed to every string lookup and used as the default format provider; it stays null
        /// until the Culture setter assigns it.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is built from the resource base name plus this assembly, so every
                // later property lookup uses this one cached instance.
                if ((resourceMan == null)) {
                    resourceMan = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.RestServiceDL.Generator.Messages", typeof(Messages).Assembly);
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
        /// The pattern used by FormatErrorGenerating; its {0} placeholder receives the single
        /// argument.
        /// </summary>
        public static string ErrorGenerating {
            get {
                return ResourceManager.GetString("ErrorGenerating", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses Culture as the format provider. If Culture was never set it is null, and
        /// string.Format then formats with the current culture.
        /// </summary>
        public static string FormatErrorGenerating(object arg0) {
            return FormatErrorGenerating(Culture, arg0);
        }
        
        /// <summary>
        /// The pattern is looked up again on each call, so a change to Culture takes effect on the
        /// next call. Arguments beyond {0} in the pattern would have no value to fill them.
        /// </summary>
        public static string FormatErrorGenerating(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorGenerating, arg0);
        }

        public static string ErrorSpecifying {
            get {
                return ResourceManager.GetString("ErrorSpecifying", resourceCulture);
            }
        }
        
        public static string FormatErrorSpecifying(object arg0) {
            return FormatErrorSpecifying(Culture, arg0);
        }
        
        public static string FormatErrorSpecifying(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorSpecifying, arg0);
        }
        
        public static string Generating {
            get {
                return ResourceManager.GetString("Generating", resourceCulture);
            }
        }
        
        public static string FormatGenerating(object arg0) {
            return FormatGenerating(Culture, arg0);
        }
        
        public static string FormatGenerating(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Generating, arg0);
        }
        
        public static string NoTemplates {
            get {
                return ResourceManager.GetString("NoTemplates", resourceCulture);
            }
        }
        
        public static string FormatNoTemplates(object arg0) {
            return FormatNoTemplates(Culture, arg0);
        }
        
        public static string FormatNoTemplates(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NoTemplates, arg0);
        }
        
        /// <summary>
        /// This name and the other name properties below have no Format method, so they are
        /// returned as stored, with no arguments filled in.
        /// </summary>
        public static string ODataServiceDLGenerator {
            get {
                return ResourceManager.GetString("ODataServiceDLGenerator", resourceCulture);
            }
        }
        
        public static string ODataServiceDLSpecifier {
            get {
                return ResourceManager.GetString("ODataServiceDLSpecifier", resourceCulture);
            }
        }
        
        public static string ProtobufferDLGenerator {
            get {
                return ResourceManager.GetString("ProtobufferDLGenerator", resourceCulture);
            }
        }
        
        public static string ProtobufferDLSpecifier {
            get {
                return ResourceManager.GetString("ProtobufferDLSpecifier", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the name properties, this message is returned without any argument substitution.
        /// </summary>
        public static string ProtoBufferError {
            get {
                return ResourceManager.GetString("ProtoBufferError", resourceCulture);
            }
        }
        
        public static string RestServiceDLGenerator {
            get {
                return ResourceManager.GetString("RestServiceDLGenerator", resourceCulture);
            }
        }
        
        public static string RestServiceDLSpecifier {
            get {
                return ResourceManager.GetString("RestServiceDLSpecifier", resourceCulture);
            }
        }
        
        public static string Specifying {
            get {
                return ResourceManager.GetString("Specifying", resourceCulture);
            }
        }
        
        public static string FormatSpecifying(object arg0) {
            return FormatSpecifying(Culture, arg0);
        }
        
        public static string FormatSpecifying(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Specifying, arg0);
        }
    }
}
