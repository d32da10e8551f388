namespace Jalnora.MsBuild.Common.Resources {
    using System;
    using System.Reflection;
    using System.Globalization;
    using System.ComponentModel;

    /// <summary>
    /// Strongly typed resource class. This class was auto-generated
    /// by the Jalnora.Common.Localization.ResourcesCreator tool.
    /// </summary>
    public static class Messages {
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.MsBuild.Common.Resources.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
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
        ///   Looks up a localized string similar to You must close the section{0}.
        /// </summary>
        public static string OutputSectionNotClosed {
            get {
                return ResourceManager.GetString("OutputSectionNotClosed", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to You must close the section{0}..
        /// </summary>
        public static string FormatOutputSectionNotClosed(System.Object arg0) {
            return FormatOutputSectionNotClosed(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to You must close the section{0}..
        /// </summary>
        public static string FormatOutputSectionNotClosed(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, OutputSectionNotClosed, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} End..
        /// </summary>
        public static string EndSection {
            get {
                return ResourceManager.GetString("EndSection", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to {0} End..
        /// </summary>
        public static string FormatEndSection(System.Object arg0) {
            return FormatEndSection(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to {0} End..
        /// </summary>
        public static string FormatEndSection(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, EndSection, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid value {0} for property {1}.
        /// </summary>
        public static string InvalidValueProperty {
            get {
                return ResourceManager.GetString("InvalidValueProperty", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Invalid value {0} for property {1}..
        /// </summary>
        public static string FormatInvalidValueProperty(System.Object arg0, System.Object arg1) {
            return FormatInvalidValueProperty(Culture, arg0, arg1);
        }

        /// <summary>
        ///   Formats a localized string similar to Invalid value {0} for property {1}..
        /// </summary>
        public static string FormatInvalidValueProperty(IFormatProvider provider, System.Object arg0, System.Object arg1) {
            return string.Format(provider, InvalidValueProperty, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Property {0} does not exist..
        /// </summary>
        public static string PropertyDoesNotExist {
            get {
                return ResourceManager.GetString("PropertyDoesNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Property {0} does not exist..
        /// </summary>
        public static string FormatPropertyDoesNotExist(System.Object arg0) {
            return FormatPropertyDoesNotExist(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to Property {0} does not exist..
        /// </summary>
        public static string FormatPropertyDoesNotExist(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, PropertyDoesNotExist, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} finished with errors..
        /// </summary>
        public static string SectionResultFailed {
            get {
                return ResourceManager.GetString("SectionResultFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to {0} finished with errors..
        /// </summary>
        public static string FormatSectionResultFailed(System.Object arg0) {
            return FormatSectionResultFailed(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to {0} finished with errors..
        /// </summary>
        public static string FormatSectionResultFailed(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, SectionResultFailed, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} Successfully completed.
        /// </summary>
        public static string SectionResultSuccess {
            get {
                return ResourceManager.GetString("SectionResultSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to {0} Successfully completed.
        /// </summary>
        public static string FormatSectionResultSuccess(System.Object arg0) {
            return FormatSectionResultSuccess(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to {0} Successfully completed.
        /// </summary>
        public static string FormatSectionResultSuccess(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, SectionResultSuccess, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} Start.
        /// </summary>
        public static string StartSection {
            get {
                return ResourceManager.GetString("StartSection", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to {0} Start.
        /// </summary>
        public static string FormatStartSection(System.Object arg0) {
            return FormatStartSection(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to {0} Start.
        /// </summary>
        public static string FormatStartSection(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, StartSection, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Environment {0} reference must be provided..
        /// </summary>
        public static string Environment_X_DoesNotExist {
            get {
                return ResourceManager.GetString("Environment_X_DoesNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Environment {0} reference must be provided..
        /// </summary>
        public static string FormatEnvironment_X_DoesNotExist(System.Object arg0) {
            return FormatEnvironment_X_DoesNotExist(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to Environment {0} reference must be provided..
        /// </summary>
        public static string FormatEnvironment_X_DoesNotExist(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, Environment_X_DoesNotExist, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to The current Model ID &apos;{0}&apos; does not point to a Model recognized by the system..
        /// </summary>
        public static string ModelId_X_DoesNotExist {
            get {
                return ResourceManager.GetString("ModelId_X_DoesNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to The current Model ID &apos;{0}&apos; does not point to a Model recognized by the system..
        /// </summary>
        public static string FormatModelId_X_DoesNotExist(System.Object arg0) {
            return FormatModelId_X_DoesNotExist(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to The current Model ID &apos;{0}&apos; does not point to a Model recognized by the system..
        /// </summary>
        public static string FormatModelId_X_DoesNotExist(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, ModelId_X_DoesNotExist, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no current Knowledge Base for the Model. Check if the &quot;Gx60KB&quot; property exists in your project file..
        /// </summary>
        public static string NoCurrentKnowledgeBase {
            get {
                return ResourceManager.GetString("NoCurrentKnowledgeBase", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TeamDev is not available. Install it or ignore the TeamDev tasks..
        /// </summary>
        public static string TeamDevNotAvailable {
            get {
                return ResourceManager.GetString("TeamDevNotAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No build version could be found in the Knowledge Base {0}..
        /// </summary>
        public static string CouldNotFindVersion {
            get {
                return ResourceManager.GetString("CouldNotFindVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to No build version could be found in the Knowledge Base {0}..
        /// </summary>
        public static string FormatCouldNotFindVersion(System.Object arg0) {
            return FormatCouldNotFindVersion(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to No build version could be found in the Knowledge Base {0}..
        /// </summary>
        public static string FormatCouldNotFindVersion(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, CouldNotFindVersion, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Exception on executing task: {0}.
        /// </summary>
        public static string ExecuteTaskException {
            get {
                return ResourceManager.GetString("ExecuteTaskException", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Exception on executing task: {0}.
        /// </summary>
        public static string FormatExecuteTaskException(System.Object arg0) {
            return FormatExecuteTaskException(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to Exception on executing task: {0}.
        /// </summary>
        public static string FormatExecuteTaskException(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, ExecuteTaskException, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Property {0} is deprecated. {1}..
        /// </summary>
        public static string DeprecatedProperty {
            get {
                return ResourceManager.GetString("DeprecatedProperty", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Property {0} is deprecated. {1}..
        /// </summary>
        public static string FormatDeprecatedProperty(System.Object arg0, System.Object arg1) {
            return FormatDeprecatedProperty(Culture, arg0, arg1);
        }

        /// <summary>
        ///   Formats a localized string similar to Property {0} is deprecated. {1}..
        /// </summary>
        public static string FormatDeprecatedProperty(IFormatProvider provider, System.Object arg0, System.Object arg1) {
            return string.Format(provider, DeprecatedProperty, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Use {0} instead..
        /// </summary>
        public static string UseAlternativeProperty {
            get {
                return ResourceManager.GetString("UseAlternativeProperty", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Use {0} instead..
        /// </summary>
        public static string FormatUseAlternativeProperty(System.Object arg0) {
            return FormatUseAlternativeProperty(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to Use {0} instead..
        /// </summary>
        public static string FormatUseAlternativeProperty(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, UseAlternativeProperty, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot read property &apos;{0}&apos; value..
        /// </summary>
        public static string CannotReadPropertyValue {
            get {
                return ResourceManager.GetString("CannotReadPropertyValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Formats a localized string similar to Cannot read property &apos;{0}&apos; value..
        /// </summary>
        public static string FormatCannotReadPropertyValue(System.Object arg0) {
            return FormatCannotReadPropertyValue(Culture, arg0);
        }

        /// <summary>
        ///   Formats a localized string similar to Cannot read property &apos;{0}&apos; value..
        /// </summary>
        public static string FormatCannotReadPropertyValue(IFormatProvider provider, System.Object arg0) {
            return string.Format(provider, CannotReadPropertyValue, arg0);
        }
    }
}
