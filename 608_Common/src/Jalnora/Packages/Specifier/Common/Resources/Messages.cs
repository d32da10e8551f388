namespace Jalnora.Packages.Specifier.Common.Resources {
    using System;

    /// <summary>
    /// Strongly typed access to the localized strings in the Messages resource.
    /// </summary>
    public static class Messages {
        static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;

        static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Specifier.Common.Resources.Messages", typeof(Messages).Assembly);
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
        ///   Looks up a localized string similar to Error processing [{0}] - {1}.
        /// </summary>
        public static string ErrorProcessing {
            get {
                return ResourceManager.GetString("ErrorProcessing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error processing [{0}] - {1}.
        /// </summary>
        public static string FormatErrorProcessing(object arg0, object arg1) {
            return string.Format(Culture, ErrorProcessing, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Error processing [{0}] - {1}.
        /// </summary>
        public static string FormatErrorProcessing(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ErrorProcessing, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Error saving [{0}] - {1}.
        /// </summary>
        public static string ErrorSaving {
            get {
                return ResourceManager.GetString("ErrorSaving", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error saving [{0}] - {1}.
        /// </summary>
        public static string FormatErrorSaving(object arg0, object arg1) {
            return string.Format(Culture, ErrorSaving, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Error saving [{0}] - {1}.
        /// </summary>
        public static string FormatErrorSaving(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ErrorSaving, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Generating prompt [{0}] - {1}.
        /// </summary>
        public static string GeneratingPrompt {
            get {
                return ResourceManager.GetString("GeneratingPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Generating prompt [{0}] - {1}.
        /// </summary>
        public static string FormatGeneratingPrompt(object arg0, object arg1) {
            return string.Format(Culture, GeneratingPrompt, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Generating prompt [{0}] - {1}.
        /// </summary>
        public static string FormatGeneratingPrompt(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GeneratingPrompt, arg0, arg1);
        }
    }
}
