namespace Jalnora.Specifier.Helper.Resources {
    using Jalnora.Common.Localization;
    using System;
    using System.Text;

    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    public static class Messages {
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new CachingResourceManager("Jalnora.Specifier.Helper.Resources.Messages", typeof(Messages).Assembly);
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
        
        public static string ErrorProcessing {
            get {
                return ResourceManager.GetString("ErrorProcessing", resourceCulture);
            }
        }
        
        public static string FormatErrorProcessing(object arg0, object arg1) { return FormatErrorProcessing(Culture, arg0, arg1); }
        public static string FormatErrorProcessing(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ErrorProcessing, arg0, arg1);
        }

        public static string CreatingPrompt {
            get {
                return ResourceManager.GetString("CreatingPrompt", resourceCulture);
            }
        }
        
        public static string FormatCreatingPrompt(object arg0, object arg1) { return FormatCreatingPrompt(Culture, arg0, arg1); }
        public static string FormatCreatingPrompt(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CreatingPrompt, arg0, arg1);
        }

        public static string ErrorSaving {
            get {
                return ResourceManager.GetString("ErrorSaving", resourceCulture);
            }
        }
        
        public static string FormatErrorSaving(object arg0, object arg1) { return FormatErrorSaving(Culture, arg0, arg1); }
        public static string FormatErrorSaving(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ErrorSaving, arg0, arg1);
        }

        public static string UnexpectedPromptClass {
            get {
                return ResourceManager.GetString("UnexpectedPromptClass", resourceCulture);
            }
        }
        
        public static string FormatUnexpectedPromptClass(object arg0) { return FormatUnexpectedPromptClass(Culture, arg0); }
        public static string FormatUnexpectedPromptClass(IFormatProvider provider, object arg0) {
            return string.Format(provider, UnexpectedPromptClass, arg0);
        }

        public static string CreateDatabase {
            get {
                return ResourceManager.GetString("CreateDatabase", resourceCulture);
            }
        }

        public static string Generation {
            get {
                return ResourceManager.GetString("Generation", resourceCulture);
            }
        }

        public static string ImpactDatabase {
            get {
                return ResourceManager.GetString("ImpactDatabase", resourceCulture);
            }
        }

        public static string Specification {
            get {
                return ResourceManager.GetString("Specification", resourceCulture);
            }
        }

        public static string ExceptionGeneratingTextHelp {
            get {
                return ResourceManager.GetString("ExceptionGeneratingTextHelp", resourceCulture);
            }
        }
		
        public static string FormatExceptionGeneratingTextHelp(object arg0) { return FormatExceptionGeneratingTextHelp(Culture, arg0); }
        public static string FormatExceptionGeneratingTextHelp(IFormatProvider provider, object arg0) {
            return string.Format(provider, ExceptionGeneratingTextHelp, arg0);
        }

        public static string GetSQLSentence {
            get {
                return ResourceManager.GetString("GetSQLSentence", resourceCulture);
            }
        }

        public static string FactHttpHelp_Format_PredicateName {
            get {
                return ResourceManager.GetString("FactHttpHelp_Format_PredicateName", resourceCulture);
            }
        }

        public static string FactPermisionSecurityName_FormatPredicateName {
            get {
                return ResourceManager.GetString("FactPermisionSecurityName_FormatPredicateName", resourceCulture);
            }
        }

        public static string ProologComponent_Format_Predicate {
            get {
                return ResourceManager.GetString("ProologComponent_Format_Predicate", resourceCulture);
            }
        }
    }
}
