#pragma warning disable 1591

namespace Jalnora.Aldanix.BL.KBConversion.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Tools", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Aldanix.BL.KBConversion.Resources.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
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
        ///   Looks up a localized string similar to &quot;Commenting unsupported method {0} for {1} &apos;{2}&apos; &quot;.
        /// </summary>
        public static string CommentingUnsupportedMethod {
            get {
                return ResourceManager.GetString("CommentingUnsupportedMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commenting unsupported method {0} for {1} &apos;{2}&apos; .
        /// </summary>
        public static string FormatCommentingUnsupportedMethod(object arg0, object arg1, object arg2) {
            return FormatCommentingUnsupportedMethod(Culture, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commenting unsupported method {0} for {1} &apos;{2}&apos; .
        /// </summary>
        public static string FormatCommentingUnsupportedMethod(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, CommentingUnsupportedMethod, new object [] {arg0, arg1, arg2});
        }

        /// <summary>
        ///   Looks up a localized string similar to  &quot;Commenting unsupported property {0} for {1} &apos;{2}&apos; &quot; .
        /// </summary>
        public static string CommentingUnsupportedProperty {
            get {
                return ResourceManager.GetString("CommentingUnsupportedProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commenting unsupported property {0} for {1} &apos;{2}&apos; .
        /// </summary>
        public static string FormatCommentingUnsupportedProperty(object arg0, object arg1, object arg2) {
            return FormatCommentingUnsupportedProperty(Culture, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commenting unsupported property {0} for {1} &apos;{2}&apos; .
        /// </summary>
        public static string FormatCommentingUnsupportedProperty(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, CommentingUnsupportedProperty, new object [] {arg0, arg1, arg2});
        }

        /// <summary>
        ///   Looks up a localized string similar to &quot;Commenting workflow parm rule - {0}.&quot;.
        /// </summary>
        public static string CommentingWorkflowParmRule {
            get {
                return ResourceManager.GetString("CommentingWorkflowParmRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commenting workflow parm rule - {0}..
        /// </summary>
        public static string FormatCommentingWorkflowParmRule(object arg0) {
            return FormatCommentingWorkflowParmRule(Culture, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commenting workflow parm rule - {0}..
        /// </summary>
        public static string FormatCommentingWorkflowParmRule(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CommentingWorkflowParmRule, new object [] {arg0});
        }

        /// <summary>
        ///   Looks up a localized string similar to &quot;Converting {0} &apos;{1}&apos; &quot;.
        /// </summary>
        public static string ConvertingWorkflowObject {
            get {
                return ResourceManager.GetString("ConvertingWorkflowObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converting {0} &apos;{1}&apos; .
        /// </summary>
        public static string FormatConvertingWorkflowObject(object arg0, object arg1) {
            return FormatConvertingWorkflowObject(Culture, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converting {0} &apos;{1}&apos; .
        /// </summary>
        public static string FormatConvertingWorkflowObject(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ConvertingWorkflowObject, new object [] {arg0, arg1});
        }

        /// <summary>
        ///   Looks up a localized string similar to Convert Workflow Objects.
        /// </summary>
        public static string ConvertWorkflowObjects {
            get {
                return ResourceManager.GetString("ConvertWorkflowObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime objects.
        /// </summary>
        public static string DeleteWorkflowRuntimeObjects {
            get {
                return ResourceManager.GetString("DeleteWorkflowRuntimeObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime attributes.
        /// </summary>
        public static string DeletingWorkflowRuntimeAttributes {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime domains.
        /// </summary>
        public static string DeletingWorkflowRuntimeDomains {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeDomains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime folders.
        /// </summary>
        public static string DeletingWorkflowRuntimeFolders {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime groups.
        /// </summary>
        public static string DeletingWorkflowRuntimeGroups {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime objects.
        /// </summary>
        public static string DeletingWorkflowRuntimeObjects {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime procedures.
        /// </summary>
        public static string DeletingWorkflowRuntimeProcedures {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeProcedures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime Sdts.
        /// </summary>
        public static string DeletingWorkflowRuntimeSdts {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeSdts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime themes.
        /// </summary>
        public static string DeletingWorkflowRuntimeThemes {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeThemes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime transactions.
        /// </summary>
        public static string DeletingWorkflowRuntimeTransactions {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeTransactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime web panels.
        /// </summary>
        public static string DeletingWorkflowRuntimeWebPanels {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeWebPanels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Workflow runtime work panels.
        /// </summary>
        public static string DeletingWorkflowRuntimeWorkPanels {
            get {
                return ResourceManager.GetString("DeletingWorkflowRuntimeWorkPanels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error converting {0}:.
        /// </summary>
        public static string ErrorConvertingWorkflowObject {
            get {
                return ResourceManager.GetString("ErrorConvertingWorkflowObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error converting {0}:.
        /// </summary>
        public static string FormatErrorConvertingWorkflowObject(object arg0) {
            return FormatErrorConvertingWorkflowObject(Culture, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error converting {0}:.
        /// </summary>
        public static string FormatErrorConvertingWorkflowObject(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorConvertingWorkflowObject, new object [] {arg0});
        }

        /// <summary>
        ///   Looks up a localized string similar to Error deleting Workflow runtime objects:.
        /// </summary>
        public static string ErrorDeletingWorkflowRuntimeObjects {
            get {
                return ResourceManager.GetString("ErrorDeletingWorkflowRuntimeObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Error deleting {0}&apos;s reference of {1} &apos;{2}&apos; &quot;.
        /// </summary>
        public static string ErrorDeletingWorkflowRuntimeObjRef {
            get {
                return ResourceManager.GetString("ErrorDeletingWorkflowRuntimeObjRef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error deleting {0}&apos;s reference of {1} &apos;{2}&apos; .
        /// </summary>
        public static string FormatErrorDeletingWorkflowRuntimeObjRef(object arg0) {
            return FormatErrorDeletingWorkflowRuntimeObjRef(Culture, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error deleting {0}&apos;s reference of {1} &apos;{2}&apos; .
        /// </summary>
        public static string FormatErrorDeletingWorkflowRuntimeObjRef(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorDeletingWorkflowRuntimeObjRef, new object [] {arg0});
        }

        /// <summary>
        ///   Looks up a localized string similar to Error deleting {0} &apos;{1}&apos;.
        /// </summary>
        public static string ErrorDeletingWorkflowRuntimeObjUnexpected {
            get {
                return ResourceManager.GetString("ErrorDeletingWorkflowRuntimeObjUnexpected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error deleting {0} &apos;{1}&apos;.
        /// </summary>
        public static string FormatErrorDeletingWorkflowRuntimeObjUnexpected(object arg0) {
            return FormatErrorDeletingWorkflowRuntimeObjUnexpected(Culture, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error deleting {0} &apos;{1}&apos;.
        /// </summary>
        public static string FormatErrorDeletingWorkflowRuntimeObjUnexpected(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorDeletingWorkflowRuntimeObjUnexpected, new object [] {arg0});
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GXflow import workflow objects.
        /// </summary>
        public static string ImportWorkflowObjects {
            get {
                return ResourceManager.GetString("ImportWorkflowObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading Workflow runtime objects.
        /// </summary>
        public static string LoadingWorkflowRuntimeObjects {
            get {
                return ResourceManager.GetString("LoadingWorkflowRuntimeObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;{0} &apos;{1}&apos; cannot be deleted because it is referred by the following {2}: {3} &quot;.
        /// </summary>
        public static string ObjectCouldNotBeDeleted {
            get {
                return ResourceManager.GetString("ObjectCouldNotBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} &apos;{1}&apos; cannot be deleted because it is referred by the following {2}: {3} .
        /// </summary>
        public static string FormatObjectCouldNotBeDeleted(object arg0, object arg1, object arg2, object arg3) {
            return FormatObjectCouldNotBeDeleted(Culture, arg0, arg1, arg2, arg3);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} &apos;{1}&apos; cannot be deleted because it is referred by the following {2}: {3} .
        /// </summary>
        public static string FormatObjectCouldNotBeDeleted(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            return string.Format(provider, ObjectCouldNotBeDeleted, new object [] {arg0, arg1, arg2, arg3});
        }

        /// <summary>
        ///   Looks up a localized string similar to &quot;Success&quot;.
        /// </summary>
        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Renaming Workflow domains.
        /// </summary>
        public static string RenamingWorkflowDomains {
            get {
                return ResourceManager.GetString("RenamingWorkflowDomains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Renaming Workflow Domain {0} -&gt; {1}&quot;.
        /// </summary>
        public static string RenamingWorkflowDomainTo {
            get {
                return ResourceManager.GetString("RenamingWorkflowDomainTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Renaming Workflow Domain {0} -&gt; {1}.
        /// </summary>
        public static string FormatRenamingWorkflowDomainTo(object arg0, object arg1) {
            return FormatRenamingWorkflowDomainTo(Culture, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Renaming Workflow Domain {0} -&gt; {1}.
        /// </summary>
        public static string FormatRenamingWorkflowDomainTo(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, RenamingWorkflowDomainTo, new object [] {arg0, arg1});
        }
    }
}
#pragma warning restore 1591
