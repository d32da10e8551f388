namespace Jalnora.Aldanix.BL.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
   
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Aldanix.BL.Resources.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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

        public static string BuildWFObjects {
            get {
                return ResourceManager.GetString("BuildWFObjects", resourceCulture);
            }
        }

        public static string CompileAdditionalPgms {
            get {
                return ResourceManager.GetString("CompileAdditionalPgms", resourceCulture);
            }
        }

        public static string CopyingWFAsm {
            get {
                return ResourceManager.GetString("CopyingWFAsm", resourceCulture);
            }
        }
        
        public static string CopyingWFBin {
            get {
                return ResourceManager.GetString("CopyingWFBin", resourceCulture);
            }
        }
        
        public static string CopyingWFRes {
            get {
                return ResourceManager.GetString("CopyingWFRes", resourceCulture);
            }
        }
        
        public static string CopyWFFiles {
            get {
                return ResourceManager.GetString("CopyWFFiles", resourceCulture);
            }
        }
        
        public static string CreateWFTables {
            get {
                return ResourceManager.GetString("CreateWFTables", resourceCulture);
            }
        }
        
        public static string DefineRelData {
            get {
                return ResourceManager.GetString("DefineRelData", resourceCulture);
            }
        }
        
        public static string DeletingUnusedObjects {
            get {
                return ResourceManager.GetString("DeletingUnusedObjects", resourceCulture);
            }
        }
        
        public static string ErrorCopyingStandardFiles {
            get {
                return ResourceManager.GetString("ErrorCopyingStandardFiles", resourceCulture);
            }
        }
        
        public static string ErrorCopyingWFClientFiles {
            get {
                return ResourceManager.GetString("ErrorCopyingWFClientFiles", resourceCulture);
            }
        }
        
        public static string ErrorDeletingWfObjects {
            get {
                return ResourceManager.GetString("ErrorDeletingWfObjects", resourceCulture);
            }
        }
        
        public static string ErrorExecutingReorg {
            get {
                return ResourceManager.GetString("ErrorExecutingReorg", resourceCulture);
            }
        }
        
        public static string ErrorImpactingWorkflow {
            get {
                return ResourceManager.GetString("ErrorImpactingWorkflow", resourceCulture);
            }
        }
        
        public static string ErrorImportingWFApi {
            get {
                return ResourceManager.GetString("ErrorImportingWFApi", resourceCulture);
            }
        }
        
        public static string ErrorUpdatingWFObjects {
            get {
                return ResourceManager.GetString("ErrorUpdatingWFObjects", resourceCulture);
            }
        }
        
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        public static string GeneratedForWorkflow {
            get {
                return ResourceManager.GetString("GeneratedForWorkflow", resourceCulture);
            }
        }
        
        public static string GenerateWFObjects {
            get {
                return ResourceManager.GetString("GenerateWFObjects", resourceCulture);
            }
        }
        
        public static string GXflowBackendInstallationUnavailable {
            get {
                return ResourceManager.GetString("GXflowBackendInstallationUnavailable", resourceCulture);
            }
        }
        
        public static string FormatGXflowBackendInstallationUnavailable(object arg0) {
            return FormatGXflowBackendInstallationUnavailable(Culture, arg0);
        }

        public static string FormatGXflowBackendInstallationUnavailable(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GXflowBackendInstallationUnavailable, arg0);
        }

        public static string GXflowBackendStyleUpdate {
            get {
                return ResourceManager.GetString("GXflowBackendStyleUpdate", resourceCulture);
            }
        }
        
        public static string GXflowBackendUpdateStyleFail {
            get {
                return ResourceManager.GetString("GXflowBackendUpdateStyleFail", resourceCulture);
            }
        }
        
        public static string FormatGXflowBackendUpdateStyleFail(object arg0) {
            return FormatGXflowBackendUpdateStyleFail(Culture, arg0);
        }

        public static string FormatGXflowBackendUpdateStyleFail(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GXflowBackendUpdateStyleFail, arg0);
        }

        public static string ImpactWFDiagrams {
            get {
                return ResourceManager.GetString("ImpactWFDiagrams", resourceCulture);
            }
        }
        
        public static string ImpactWorkflow {
            get {
                return ResourceManager.GetString("ImpactWorkflow", resourceCulture);
            }
        }
        
        public static string InstallingModule {
            get {
                return ResourceManager.GetString("InstallingModule", resourceCulture);
            }
        }
        
        public static string FormatInstallingModule(object arg0) {
            return FormatInstallingModule(Culture, arg0);
        }

        public static string FormatInstallingModule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InstallingModule, arg0);
        }

        public static string InvalidDATFormat {
            get {
                return ResourceManager.GetString("InvalidDATFormat", resourceCulture);
            }
        }
        
        public static string ModuleUpdated {
            get {
                return ResourceManager.GetString("ModuleUpdated", resourceCulture);
            }
        }
        
        public static string FormatModuleUpdated(object arg0, object arg1) {
            return FormatModuleUpdated(Culture, arg0, arg1);
        }

        public static string FormatModuleUpdated(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ModuleUpdated, arg0, arg1);
        }

        public static string NoObjectsToUpdate {
            get {
                return ResourceManager.GetString("NoObjectsToUpdate", resourceCulture);
            }
        }
        
        public static string PlatformNotSupported {
            get {
                return ResourceManager.GetString("PlatformNotSupported", resourceCulture);
            }
        }
        
        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        public static string UpdateWFApi {
            get {
                return ResourceManager.GetString("UpdateWFApi", resourceCulture);
            }
        }
        
        public static string UpdateWFObjects {
            get {
                return ResourceManager.GetString("UpdateWFObjects", resourceCulture);
            }
        }
        
        public static string UpdatingConditionProc {
            get {
                return ResourceManager.GetString("UpdatingConditionProc", resourceCulture);
            }
        }
        
        public static string FormatUpdatingConditionProc(object arg0) {
            return FormatUpdatingConditionProc(Culture, arg0);
        }

        public static string FormatUpdatingConditionProc(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UpdatingConditionProc, arg0);
        }

        public static string UpdatingObject {
            get {
                return ResourceManager.GetString("UpdatingObject", resourceCulture);
            }
        }
        
        public static string FormatUpdatingObject(object arg0) {
            return FormatUpdatingObject(Culture, arg0);
        }

        public static string FormatUpdatingObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UpdatingObject, arg0);
        }

        public static string UpdatingSubjectProc {
            get {
                return ResourceManager.GetString("UpdatingSubjectProc", resourceCulture);
            }
        }
        
        public static string FormatUpdatingSubjectProc(object arg0) {
            return FormatUpdatingSubjectProc(Culture, arg0);
        }

        public static string FormatUpdatingSubjectProc(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UpdatingSubjectProc, arg0);
        }

        public static string UpdatingWFClone {
            get {
                return ResourceManager.GetString("UpdatingWFClone", resourceCulture);
            }
        }
        
        public static string WorkflowCloneForObject {
            get {
                return ResourceManager.GetString("WorkflowCloneForObject", resourceCulture);
            }
        }
        
        public static string FormatWorkflowCloneForObject(object arg0) {
            return FormatWorkflowCloneForObject(Culture, arg0);
        }

        public static string FormatWorkflowCloneForObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, WorkflowCloneForObject, arg0);
        }

        public static string WorkflowConditionProcFor {
            get {
                return ResourceManager.GetString("WorkflowConditionProcFor", resourceCulture);
            }
        }
        
        public static string FormatWorkflowConditionProcFor(object arg0, object arg1) {
            return FormatWorkflowConditionProcFor(Culture, arg0, arg1);
        }

        public static string FormatWorkflowConditionProcFor(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, WorkflowConditionProcFor, arg0, arg1);
        }

        public static string WorkflowSubjectoProcFor {
            get {
                return ResourceManager.GetString("WorkflowSubjectoProcFor", resourceCulture);
            }
        }
        
        public static string FormatWorkflowSubjectoProcFor(object arg0, object arg1) {
            return FormatWorkflowSubjectoProcFor(Culture, arg0, arg1);
        }

        public static string FormatWorkflowSubjectoProcFor(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, WorkflowSubjectoProcFor, arg0, arg1);
        }
    }
}
