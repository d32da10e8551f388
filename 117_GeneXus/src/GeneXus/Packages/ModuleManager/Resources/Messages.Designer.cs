namespace GeneXus.Packages.ModuleManager.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("GeneXus.Packages.ModuleManager.Resources.Messages", typeof(Messages).Assembly);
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
        
        public static string PMM0004_GenexusModuleInstallFailed {
            get {
                return ResourceManager.GetString("PMM0004_GenexusModuleInstallFailed", resourceCulture);
            }
        }
        
        public static string PMM0002_GeneXusModuleMismatchWarning {
            get {
                return ResourceManager.GetString("PMM0002_GeneXusModuleMismatchWarning", resourceCulture);
            }
        }
        
        public static string FormatPMM0002_GeneXusModuleMismatchWarning(object arg0, object arg1) {
            return FormatPMM0002_GeneXusModuleMismatchWarning(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0002_GeneXusModuleMismatchWarning(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0002_GeneXusModuleMismatchWarning, arg0, arg1);
        }
        
        public static string PMM0001_GeneXusModuleMissingWarning {
            get {
                return ResourceManager.GetString("PMM0001_GeneXusModuleMissingWarning", resourceCulture);
            }
        }
        
        public static string FormatPMM0001_GeneXusModuleMissingWarning(object arg0) {
            return FormatPMM0001_GeneXusModuleMissingWarning(Culture, arg0);
        }
        
        public static string FormatPMM0001_GeneXusModuleMissingWarning(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0001_GeneXusModuleMissingWarning, arg0);
        }
        
        public static string PMM0011_ModuleCannotBePacked {
            get {
                return ResourceManager.GetString("PMM0011_ModuleCannotBePacked", resourceCulture);
            }
        }
        
        public static string FormatPMM0011_ModuleCannotBePacked(object arg0) {
            return FormatPMM0011_ModuleCannotBePacked(Culture, arg0);
        }
        
        public static string FormatPMM0011_ModuleCannotBePacked(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0011_ModuleCannotBePacked, arg0);
        }
        
        public static string PMM0019_ModuleExportErrorPrivate {
            get {
                return ResourceManager.GetString("PMM0019_ModuleExportErrorPrivate", resourceCulture);
            }
        }
        
        public static string PMM0016_ModuleExportErrorReferences {
            get {
                return ResourceManager.GetString("PMM0016_ModuleExportErrorReferences", resourceCulture);
            }
        }
        
        public static string ModuleImplementationNotFound {
            get {
                return ResourceManager.GetString("ModuleImplementationNotFound", resourceCulture);
            }
        }
        
        public static string FormatModuleImplementationNotFound(object arg0, object arg1, object arg2) {
            return FormatModuleImplementationNotFound(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatModuleImplementationNotFound(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ModuleImplementationNotFound, arg0, arg1, arg2);
        }
        
        public static string PMM0022_ModuleNotDownloaded {
            get {
                return ResourceManager.GetString("PMM0022_ModuleNotDownloaded", resourceCulture);
            }
        }
        
        public static string FormatPMM0022_ModuleNotDownloaded(object arg0, object arg1) {
            return FormatPMM0022_ModuleNotDownloaded(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0022_ModuleNotDownloaded(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0022_ModuleNotDownloaded, arg0, arg1);
        }
        
        public static string PMM0012_ModuleWhitoutInterfaceCannotBePacked {
            get {
                return ResourceManager.GetString("PMM0012_ModuleWhitoutInterfaceCannotBePacked", resourceCulture);
            }
        }
        
        public static string FormatPMM0012_ModuleWhitoutInterfaceCannotBePacked(object arg0) {
            return FormatPMM0012_ModuleWhitoutInterfaceCannotBePacked(Culture, arg0);
        }
        
        public static string FormatPMM0012_ModuleWhitoutInterfaceCannotBePacked(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0012_ModuleWhitoutInterfaceCannotBePacked, arg0);
        }
        
        public static string OutputCopyingModuleSection {
            get {
                return ResourceManager.GetString("OutputCopyingModuleSection", resourceCulture);
            }
        }
        
        public static string FormatOutputCopyingModuleSection(object arg0) {
            return FormatOutputCopyingModuleSection(Culture, arg0);
        }
        
        public static string FormatOutputCopyingModuleSection(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputCopyingModuleSection, arg0);
        }
        
        public static string OutputFileName {
            get {
                return ResourceManager.GetString("OutputFileName", resourceCulture);
            }
        }
        
        public static string FormatOutputFileName(object arg0) {
            return FormatOutputFileName(Culture, arg0);
        }
        
        public static string FormatOutputFileName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputFileName, arg0);
        }
        
        public static string OutputPackingSection {
            get {
                return ResourceManager.GetString("OutputPackingSection", resourceCulture);
            }
        }
        
        public static string FormatOutputPackingSection(object arg0) {
            return FormatOutputPackingSection(Culture, arg0);
        }
        
        public static string FormatOutputPackingSection(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputPackingSection, arg0);
        }
        
        public static string PMM0010_ReferencedModuleCannotBePacked {
            get {
                return ResourceManager.GetString("PMM0010_ReferencedModuleCannotBePacked", resourceCulture);
            }
        }
        
        public static string FormatPMM0010_ReferencedModuleCannotBePacked(object arg0) {
            return FormatPMM0010_ReferencedModuleCannotBePacked(Culture, arg0);
        }
        
        public static string FormatPMM0010_ReferencedModuleCannotBePacked(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0010_ReferencedModuleCannotBePacked, arg0);
        }
        
        public static string PackagedModuleLocatedAt {
            get {
                return ResourceManager.GetString("PackagedModuleLocatedAt", resourceCulture);
            }
        }
        
        public static string FormatPackagedModuleLocatedAt(object arg0) {
            return FormatPackagedModuleLocatedAt(Culture, arg0);
        }
        
        public static string FormatPackagedModuleLocatedAt(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PackagedModuleLocatedAt, arg0);
        }
        
        public static string LocalServerName {
            get {
                return ResourceManager.GetString("LocalServerName", resourceCulture);
            }
        }
        
        public static string NetworkServerName {
            get {
                return ResourceManager.GetString("NetworkServerName", resourceCulture);
            }
        }
        
        public static string PMM0003_BuiltInModuleNeedsUpdate {
            get {
                return ResourceManager.GetString("PMM0003_BuiltInModuleNeedsUpdate", resourceCulture);
            }
        }
        
        public static string FormatPMM0003_BuiltInModuleNeedsUpdate(object arg0, object arg1) {
            return FormatPMM0003_BuiltInModuleNeedsUpdate(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0003_BuiltInModuleNeedsUpdate(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0003_BuiltInModuleNeedsUpdate, arg0, arg1);
        }
        
        public static string PMM0005_CannotFindModuleByName {
            get {
                return ResourceManager.GetString("PMM0005_CannotFindModuleByName", resourceCulture);
            }
        }
        
        public static string FormatPMM0005_CannotFindModuleByName(object arg0) {
            return FormatPMM0005_CannotFindModuleByName(Culture, arg0);
        }
        
        public static string FormatPMM0005_CannotFindModuleByName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0005_CannotFindModuleByName, arg0);
        }
        
        public static string PMM0006_CannotFindModuleByNameAndVersion {
            get {
                return ResourceManager.GetString("PMM0006_CannotFindModuleByNameAndVersion", resourceCulture);
            }
        }
        
        public static string FormatPMM0006_CannotFindModuleByNameAndVersion(object arg0, object arg1) {
            return FormatPMM0006_CannotFindModuleByNameAndVersion(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0006_CannotFindModuleByNameAndVersion(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0006_CannotFindModuleByNameAndVersion, arg0, arg1);
        }
        
        public static string PMM0008_CannotUpdateKBModule {
            get {
                return ResourceManager.GetString("PMM0008_CannotUpdateKBModule", resourceCulture);
            }
        }
        
        public static string FormatPMM0008_CannotUpdateKBModule(object arg0) {
            return FormatPMM0008_CannotUpdateKBModule(Culture, arg0);
        }
        
        public static string FormatPMM0008_CannotUpdateKBModule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0008_CannotUpdateKBModule, arg0);
        }
        
        public static string PMM0039_CannotRestoreKBModule {
            get {
                return ResourceManager.GetString("PMM0039_CannotRestoreKBModule", resourceCulture);
            }
        }
        
        public static string FormatPMM0039_CannotRestoreKBModule(object arg0) {
            return FormatPMM0039_CannotRestoreKBModule(Culture, arg0);
        }
        
        public static string FormatPMM0039_CannotRestoreKBModule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0039_CannotRestoreKBModule, arg0);
        }
        
        public static string PMM0007_CannotInstallKBModule {
            get {
                return ResourceManager.GetString("PMM0007_CannotInstallKBModule", resourceCulture);
            }
        }
        
        public static string FormatPMM0007_CannotInstallKBModule(object arg0) {
            return FormatPMM0007_CannotInstallKBModule(Culture, arg0);
        }
        
        public static string FormatPMM0007_CannotInstallKBModule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0007_CannotInstallKBModule, arg0);
        }
        
        public static string PMM0015_CircularDependencyModuleCannotBePacked {
            get {
                return ResourceManager.GetString("PMM0015_CircularDependencyModuleCannotBePacked", resourceCulture);
            }
        }
        
        public static string FormatPMM0015_CircularDependencyModuleCannotBePacked(object arg0) {
            return FormatPMM0015_CircularDependencyModuleCannotBePacked(Culture, arg0);
        }
        
        public static string FormatPMM0015_CircularDependencyModuleCannotBePacked(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0015_CircularDependencyModuleCannotBePacked, arg0);
        }
        
        public static string PMM0018_ModuleDependOnTransactions {
            get {
                return ResourceManager.GetString("PMM0018_ModuleDependOnTransactions", resourceCulture);
            }
        }
        
        public static string PMM0017_ModuleExportErrorReferenceRootModule {
            get {
                return ResourceManager.GetString("PMM0017_ModuleExportErrorReferenceRootModule", resourceCulture);
            }
        }
        
        public static string PMM0013_CannotIncludeFileNotFound {
            get {
                return ResourceManager.GetString("PMM0013_CannotIncludeFileNotFound", resourceCulture);
            }
        }
        
        public static string FormatPMM0013_CannotIncludeFileNotFound(object arg0) {
            return FormatPMM0013_CannotIncludeFileNotFound(Culture, arg0);
        }
        
        public static string FormatPMM0013_CannotIncludeFileNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0013_CannotIncludeFileNotFound, arg0);
        }
        
        public static string PMM0014_CannotIncludeFilesForIOS {
            get {
                return ResourceManager.GetString("PMM0014_CannotIncludeFilesForIOS", resourceCulture);
            }
        }
        
        public static string PMM0024_InvalidModuleDependencyMaximumVersionImport {
            get {
                return ResourceManager.GetString("PMM0024_InvalidModuleDependencyMaximumVersionImport", resourceCulture);
            }
        }
        
        public static string FormatPMM0024_InvalidModuleDependencyMaximumVersionImport(object arg0, object arg1) {
            return FormatPMM0024_InvalidModuleDependencyMaximumVersionImport(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0024_InvalidModuleDependencyMaximumVersionImport(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0024_InvalidModuleDependencyMaximumVersionImport, arg0, arg1);
        }
        
        public static string PMM0025_InvalidModuleDependencyMinimumVersionImport {
            get {
                return ResourceManager.GetString("PMM0025_InvalidModuleDependencyMinimumVersionImport", resourceCulture);
            }
        }
        
        public static string FormatPMM0025_InvalidModuleDependencyMinimumVersionImport(object arg0, object arg1) {
            return FormatPMM0025_InvalidModuleDependencyMinimumVersionImport(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0025_InvalidModuleDependencyMinimumVersionImport(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0025_InvalidModuleDependencyMinimumVersionImport, arg0, arg1);
        }
        
        public static string PMM0026_InvalidModuleVersionImport {
            get {
                return ResourceManager.GetString("PMM0026_InvalidModuleVersionImport", resourceCulture);
            }
        }
        
        public static string FormatPMM0026_InvalidModuleVersionImport(object arg0, object arg1) {
            return FormatPMM0026_InvalidModuleVersionImport(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0026_InvalidModuleVersionImport(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0026_InvalidModuleVersionImport, arg0, arg1);
        }
        
        public static string PMM0030_MissingModuleImport {
            get {
                return ResourceManager.GetString("PMM0030_MissingModuleImport", resourceCulture);
            }
        }
        
        public static string FormatPMM0030_MissingModuleImport(object arg0, object arg1) {
            return FormatPMM0030_MissingModuleImport(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0030_MissingModuleImport(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0030_MissingModuleImport, arg0, arg1);
        }
        
        public static string PMM0029_MissingModuleMaximumMajorVersionImport {
            get {
                return ResourceManager.GetString("PMM0029_MissingModuleMaximumMajorVersionImport", resourceCulture);
            }
        }
        
        public static string FormatPMM0029_MissingModuleMaximumMajorVersionImport(object arg0, object arg1, object arg2) {
            return FormatPMM0029_MissingModuleMaximumMajorVersionImport(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatPMM0029_MissingModuleMaximumMajorVersionImport(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, PMM0029_MissingModuleMaximumMajorVersionImport, arg0, arg1, arg2);
        }
        
        public static string PMM0028_MissingModuleMaximumVersionImport {
            get {
                return ResourceManager.GetString("PMM0028_MissingModuleMaximumVersionImport", resourceCulture);
            }
        }
        
        public static string FormatPMM0028_MissingModuleMaximumVersionImport(object arg0, object arg1, object arg2) {
            return FormatPMM0028_MissingModuleMaximumVersionImport(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatPMM0028_MissingModuleMaximumVersionImport(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, PMM0028_MissingModuleMaximumVersionImport, arg0, arg1, arg2);
        }
        
        public static string PMM0027_MissingModuleMinimumVersionImport {
            get {
                return ResourceManager.GetString("PMM0027_MissingModuleMinimumVersionImport", resourceCulture);
            }
        }
        
        public static string FormatPMM0027_MissingModuleMinimumVersionImport(object arg0, object arg1, object arg2) {
            return FormatPMM0027_MissingModuleMinimumVersionImport(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatPMM0027_MissingModuleMinimumVersionImport(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, PMM0027_MissingModuleMinimumVersionImport, arg0, arg1, arg2);
        }
        
        public static string PMM0037_MavenInstallationNotFound {
            get {
                return ResourceManager.GetString("PMM0037_MavenInstallationNotFound", resourceCulture);
            }
        }
        
        public static string OutputPublishingSection {
            get {
                return ResourceManager.GetString("OutputPublishingSection", resourceCulture);
            }
        }
        
        public static string FormatOutputPublishingSection(object arg0, object arg1) {
            return FormatOutputPublishingSection(Culture, arg0, arg1);
        }
        
        public static string FormatOutputPublishingSection(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, OutputPublishingSection, arg0, arg1);
        }
        
        public static string PMM0009_PublishingInitializeDirectoryBeforeReinstallPackage {
            get {
                return ResourceManager.GetString("PMM0009_PublishingInitializeDirectoryBeforeReinstallPackage", resourceCulture);
            }
        }
        
        public static string FormatPMM0009_PublishingInitializeDirectoryBeforeReinstallPackage(object arg0) {
            return FormatPMM0009_PublishingInitializeDirectoryBeforeReinstallPackage(Culture, arg0);
        }
        
        public static string FormatPMM0009_PublishingInitializeDirectoryBeforeReinstallPackage(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0009_PublishingInitializeDirectoryBeforeReinstallPackage, arg0);
        }
        
        public static string PMM0036_PublishingOpcDoesNotExist {
            get {
                return ResourceManager.GetString("PMM0036_PublishingOpcDoesNotExist", resourceCulture);
            }
        }
        
        public static string FormatPMM0036_PublishingOpcDoesNotExist(object arg0) {
            return FormatPMM0036_PublishingOpcDoesNotExist(Culture, arg0);
        }
        
        public static string FormatPMM0036_PublishingOpcDoesNotExist(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0036_PublishingOpcDoesNotExist, arg0);
        }
        
        public static string PMM0032_PublishingOpcException {
            get {
                return ResourceManager.GetString("PMM0032_PublishingOpcException", resourceCulture);
            }
        }
        
        public static string FormatPMM0032_PublishingOpcException(object arg0, object arg1) {
            return FormatPMM0032_PublishingOpcException(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0032_PublishingOpcException(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0032_PublishingOpcException, arg0, arg1);
        }
        
        public static string PublishingOpcToFileSystem {
            get {
                return ResourceManager.GetString("PublishingOpcToFileSystem", resourceCulture);
            }
        }
        
        public static string FormatPublishingOpcToFileSystem(object arg0, object arg1) {
            return FormatPublishingOpcToFileSystem(Culture, arg0, arg1);
        }
        
        public static string FormatPublishingOpcToFileSystem(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PublishingOpcToFileSystem, arg0, arg1);
        }
        
        public static string PMM0035_PublishingOpcToFileSystemIgnore {
            get {
                return ResourceManager.GetString("PMM0035_PublishingOpcToFileSystemIgnore", resourceCulture);
            }
        }
        
        public static string FormatPMM0035_PublishingOpcToFileSystemIgnore(object arg0) {
            return FormatPMM0035_PublishingOpcToFileSystemIgnore(Culture, arg0);
        }
        
        public static string FormatPMM0035_PublishingOpcToFileSystemIgnore(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0035_PublishingOpcToFileSystemIgnore, arg0);
        }
        
        public static string PMM0034_ModuleServerDoesNotExist {
            get {
                return ResourceManager.GetString("PMM0034_ModuleServerDoesNotExist", resourceCulture);
            }
        }
        
        public static string FormatPMM0034_ModuleServerDoesNotExist(object arg0) {
            return FormatPMM0034_ModuleServerDoesNotExist(Culture, arg0);
        }
        
        public static string FormatPMM0034_ModuleServerDoesNotExist(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0034_ModuleServerDoesNotExist, arg0);
        }
        
        public static string PMM0031_PublishingOpcInvalidFormat {
            get {
                return ResourceManager.GetString("PMM0031_PublishingOpcInvalidFormat", resourceCulture);
            }
        }
        
        public static string FormatPMM0031_PublishingOpcInvalidFormat(object arg0) {
            return FormatPMM0031_PublishingOpcInvalidFormat(Culture, arg0);
        }
        
        public static string FormatPMM0031_PublishingOpcInvalidFormat(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0031_PublishingOpcInvalidFormat, arg0);
        }
        
        public static string PMM0033_PublishingSameFile {
            get {
                return ResourceManager.GetString("PMM0033_PublishingSameFile", resourceCulture);
            }
        }
        
        public static string FormatPMM0033_PublishingSameFile(object arg0) {
            return FormatPMM0033_PublishingSameFile(Culture, arg0);
        }
        
        public static string FormatPMM0033_PublishingSameFile(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0033_PublishingSameFile, arg0);
        }
        
        public static string PMM0023_CacheErrorModuleExtract {
            get {
                return ResourceManager.GetString("PMM0023_CacheErrorModuleExtract", resourceCulture);
            }
        }
        
        public static string FormatPMM0023_CacheErrorModuleExtract(object arg0, object arg1) {
            return FormatPMM0023_CacheErrorModuleExtract(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0023_CacheErrorModuleExtract(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0023_CacheErrorModuleExtract, arg0, arg1);
        }
        
        public static string PMM0020_CannotFindBuiltInModuleImplementation {
            get {
                return ResourceManager.GetString("PMM0020_CannotFindBuiltInModuleImplementation", resourceCulture);
            }
        }
        
        public static string FormatPMM0020_CannotFindBuiltInModuleImplementation(object arg0, object arg1) {
            return FormatPMM0020_CannotFindBuiltInModuleImplementation(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0020_CannotFindBuiltInModuleImplementation(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0020_CannotFindBuiltInModuleImplementation, arg0, arg1);
        }
        
        public static string PMM0021_CannotFindModuleImplementation {
            get {
                return ResourceManager.GetString("PMM0021_CannotFindModuleImplementation", resourceCulture);
            }
        }
        
        public static string FormatPMM0021_CannotFindModuleImplementation(object arg0, object arg1) {
            return FormatPMM0021_CannotFindModuleImplementation(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0021_CannotFindModuleImplementation(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0021_CannotFindModuleImplementation, arg0, arg1);
        }
        
        public static string PMM0038_CannotRestoreBuiltInModuleImplementation {
            get {
                return ResourceManager.GetString("PMM0038_CannotRestoreBuiltInModuleImplementation", resourceCulture);
            }
        }
        
        public static string FormatPMM0038_CannotRestoreBuiltInModuleImplementation(object arg0) {
            return FormatPMM0038_CannotRestoreBuiltInModuleImplementation(Culture, arg0);
        }
        
        public static string FormatPMM0038_CannotRestoreBuiltInModuleImplementation(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0038_CannotRestoreBuiltInModuleImplementation, arg0);
        }
        
        public static string PMM0040_CannotRestoreKBModuleMissingImplementation {
            get {
                return ResourceManager.GetString("PMM0040_CannotRestoreKBModuleMissingImplementation", resourceCulture);
            }
        }
        
        public static string FormatPMM0040_CannotRestoreKBModuleMissingImplementation(object arg0) {
            return FormatPMM0040_CannotRestoreKBModuleMissingImplementation(Culture, arg0);
        }
        
        public static string FormatPMM0040_CannotRestoreKBModuleMissingImplementation(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0040_CannotRestoreKBModuleMissingImplementation, arg0);
        }
        
        public static string PMM0041_MavenConnectionError {
            get {
                return ResourceManager.GetString("PMM0041_MavenConnectionError", resourceCulture);
            }
        }
        
        public static string FormatPMM0041_MavenConnectionError(object arg0, object arg1) {
            return FormatPMM0041_MavenConnectionError(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0041_MavenConnectionError(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0041_MavenConnectionError, arg0, arg1);
        }
        
        public static string PMM0042_CannotFindDependentModule {
            get {
                return ResourceManager.GetString("PMM0042_CannotFindDependentModule", resourceCulture);
            }
        }
        
        public static string FormatPMM0042_CannotFindDependentModule(object arg0, object arg1, object arg2) {
            return FormatPMM0042_CannotFindDependentModule(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatPMM0042_CannotFindDependentModule(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, PMM0042_CannotFindDependentModule, arg0, arg1, arg2);
        }
        
        public static string PMM0043_InvalidDependencyVersionRange {
            get {
                return ResourceManager.GetString("PMM0043_InvalidDependencyVersionRange", resourceCulture);
            }
        }
        
        public static string FormatPMM0043_InvalidDependencyVersionRange(object arg0, object arg1, object arg2) {
            return FormatPMM0043_InvalidDependencyVersionRange(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatPMM0043_InvalidDependencyVersionRange(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, PMM0043_InvalidDependencyVersionRange, arg0, arg1, arg2);
        }
        
        public static string DependencyModuleRangeInformation {
            get {
                return ResourceManager.GetString("DependencyModuleRangeInformation", resourceCulture);
            }
        }
        
        public static string FormatDependencyModuleRangeInformation(object arg0, object arg1, object arg2, object arg3, object arg4) {
            return FormatDependencyModuleRangeInformation(Culture, arg0, arg1, arg2, arg3, arg4);
        }
        
        public static string FormatDependencyModuleRangeInformation(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3, object arg4) {
            return string.Format(provider, DependencyModuleRangeInformation, arg0, arg1, arg2, arg3, arg4);
        }
        
        public static string DependencyModuleVersionInformation {
            get {
                return ResourceManager.GetString("DependencyModuleVersionInformation", resourceCulture);
            }
        }
        
        public static string FormatDependencyModuleVersionInformation(object arg0, object arg1) {
            return FormatDependencyModuleVersionInformation(Culture, arg0, arg1);
        }
        
        public static string FormatDependencyModuleVersionInformation(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, DependencyModuleVersionInformation, arg0, arg1);
        }
        
        public static string OutputValidationSection {
            get {
                return ResourceManager.GetString("OutputValidationSection", resourceCulture);
            }
        }
        
        public static string PMM0044_DifferentMajorVersion {
            get {
                return ResourceManager.GetString("PMM0044_DifferentMajorVersion", resourceCulture);
            }
        }
        
        public static string FormatPMM0044_DifferentMajorVersion(object arg0, object arg1) {
            return FormatPMM0044_DifferentMajorVersion(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0044_DifferentMajorVersion(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0044_DifferentMajorVersion, arg0, arg1);
        }
        
        public static string PMM0045_VersionConflicDetected {
            get {
                return ResourceManager.GetString("PMM0045_VersionConflicDetected", resourceCulture);
            }
        }
        
        public static string FormatPMM0045_VersionConflicDetected(object arg0, object arg1) {
            return FormatPMM0045_VersionConflicDetected(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0045_VersionConflicDetected(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0045_VersionConflicDetected, arg0, arg1);
        }
        
        public static string DependencyModuleMinVersionInformation {
            get {
                return ResourceManager.GetString("DependencyModuleMinVersionInformation", resourceCulture);
            }
        }
        
        public static string FormatDependencyModuleMinVersionInformation(object arg0, object arg1, object arg2, object arg3) {
            return FormatDependencyModuleMinVersionInformation(Culture, arg0, arg1, arg2, arg3);
        }
        
        public static string FormatDependencyModuleMinVersionInformation(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            return string.Format(provider, DependencyModuleMinVersionInformation, arg0, arg1, arg2, arg3);
        }
        
        public static string DependencyModuleNewerVersionText {
            get {
                return ResourceManager.GetString("DependencyModuleNewerVersionText", resourceCulture);
            }
        }
        
        public static string DependencyModuleOlderVersionText {
            get {
                return ResourceManager.GetString("DependencyModuleOlderVersionText", resourceCulture);
            }
        }
        
        public static string DependencyModuleOnRangeVersionText {
            get {
                return ResourceManager.GetString("DependencyModuleOnRangeVersionText", resourceCulture);
            }
        }
        
        public static string DependencyModuleMajorVersionInformation {
            get {
                return ResourceManager.GetString("DependencyModuleMajorVersionInformation", resourceCulture);
            }
        }
        
        public static string FormatDependencyModuleMajorVersionInformation(object arg0, object arg1, object arg2) {
            return FormatDependencyModuleMajorVersionInformation(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatDependencyModuleMajorVersionInformation(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, DependencyModuleMajorVersionInformation, arg0, arg1, arg2);
        }
        
        public static string PMM0046_ModuleWithMainObjectCannotBePackage {
            get {
                return ResourceManager.GetString("PMM0046_ModuleWithMainObjectCannotBePackage", resourceCulture);
            }
        }
        
        public static string FormatPMM0046_ModuleWithMainObjectCannotBePackage(object arg0) {
            return FormatPMM0046_ModuleWithMainObjectCannotBePackage(Culture, arg0);
        }
        
        public static string FormatPMM0046_ModuleWithMainObjectCannotBePackage(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0046_ModuleWithMainObjectCannotBePackage, arg0);
        }
        
        public static string ClearingCacheModule {
            get {
                return ResourceManager.GetString("ClearingCacheModule", resourceCulture);
            }
        }
        
        public static string PMM0047_NugetInstallationNotFound {
            get {
                return ResourceManager.GetString("PMM0047_NugetInstallationNotFound", resourceCulture);
            }
        }
        
        public static string PMM0048_CannotCreateServerInstance {
            get {
                return ResourceManager.GetString("PMM0048_CannotCreateServerInstance", resourceCulture);
            }
        }
        
        public static string FormatPMM0048_CannotCreateServerInstance(object arg0, object arg1) {
            return FormatPMM0048_CannotCreateServerInstance(Culture, arg0, arg1);
        }
        
        public static string FormatPMM0048_CannotCreateServerInstance(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PMM0048_CannotCreateServerInstance, arg0, arg1);
        }
        
        public static string PMM0050_CannotFindModuleInKB {
            get {
                return ResourceManager.GetString("PMM0050_CannotFindModuleInKB", resourceCulture);
            }
        }
        
        public static string FormatPMM0050_CannotFindModuleInKB(object arg0) {
            return FormatPMM0050_CannotFindModuleInKB(Culture, arg0);
        }
        
        public static string FormatPMM0050_CannotFindModuleInKB(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0050_CannotFindModuleInKB, arg0);
        }
        
        public static string MainObjectInModule {
            get {
                return ResourceManager.GetString("MainObjectInModule", resourceCulture);
            }
        }
        
        public static string FormatMainObjectInModule(object arg0) {
            return FormatMainObjectInModule(Culture, arg0);
        }
        
        public static string FormatMainObjectInModule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MainObjectInModule, arg0);
        }
        
        public static string PMM0051_ModuleInternalCanNotBePackage {
            get {
                return ResourceManager.GetString("PMM0051_ModuleInternalCanNotBePackage", resourceCulture);
            }
        }
        
        public static string FormatPMM0051_ModuleInternalCanNotBePackage(object arg0) {
            return FormatPMM0051_ModuleInternalCanNotBePackage(Culture, arg0);
        }
        
        public static string FormatPMM0051_ModuleInternalCanNotBePackage(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PMM0051_ModuleInternalCanNotBePackage, arg0);
        }
    }
}
