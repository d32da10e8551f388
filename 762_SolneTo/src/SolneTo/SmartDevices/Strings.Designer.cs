namespace SolneTo.SmartDevices {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
    public static class Strings {
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("SolneTo.SmartDevices.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for looking up
        ///   localized strings using the cached ResourceManager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }
        
        public static string CalculatingTargets {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35622), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCalculatingTargets(object arg0) {
            return Strings.FormatCalculatingTargets(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCalculatingTargets(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, CalculatingTargets, arg0);
        }

        public static string CompilationSection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35662), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCompilationSection(object arg0) {
            return Strings.FormatCompilationSection(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCompilationSection(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, CompilationSection, arg0);
        }

        public static string CopyingImagesFor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35702), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCopyingImagesFor(object arg0) {
            return Strings.FormatCopyingImagesFor(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCopyingImagesFor(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, CopyingImagesFor, arg0);
        }

        public static string ExecInDevice {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35738), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExecInDevice(object arg0) {
            return Strings.FormatExecInDevice(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExecInDevice(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, ExecInDevice, arg0);
        }

        public static string ExecutionSection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35766), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExecutionSection(object arg0) {
            return Strings.FormatExecutionSection(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExecutionSection(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, ExecutionSection, arg0);
        }

        public static string ImageInvalidFormatSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35802), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageInvalidFormatSize(object arg0, object arg1, object arg2, object arg3) {
            return Strings.FormatImageInvalidFormatSize(Strings.Culture, arg0, arg1, arg2, arg3);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageInvalidFormatSize(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            return String.Format(provider, ImageInvalidFormatSize, arg0, arg1, arg2, arg3);
        }

        public static string ImageNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35850), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageNotFound(object arg0, object arg1, object arg2, object arg3) {
            return Strings.FormatImageNotFound(Strings.Culture, arg0, arg1, arg2, arg3);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageNotFound(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            return String.Format(provider, ImageNotFound, arg0, arg1, arg2, arg3);
        }

        public static string InvalidMainPlatform {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35880), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatInvalidMainPlatform(object arg0) {
            return Strings.FormatInvalidMainPlatform(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatInvalidMainPlatform(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, InvalidMainPlatform, arg0);
        }

        public static string MetadataGenerationFailed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35922), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatMetadataGenerationFailed(object arg0) {
            return Strings.FormatMetadataGenerationFailed(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatMetadataGenerationFailed(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, MetadataGenerationFailed, arg0);
        }

        public static string NoDeviceSelected {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(35974), resourceCulture);
            }
        }

        public static string NoMacHost {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36010), resourceCulture);
            }
        }

        public static string NoMacPassword {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36032), resourceCulture);
            }
        }

        public static string NoMacUser {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36062), resourceCulture);
            }
        }

        public static string NoStartupObjectSelected {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36084), resourceCulture);
            }
        }

        public static string NothingToCompile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36134), resourceCulture);
            }
        }

        public static string ObjectTypeNotSupported {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36170), resourceCulture);
            }
        }

        public static string InvalidAndroidSDKVersion {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36218), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatInvalidAndroidSDKVersion(object arg0, object arg1) {
            return Strings.FormatInvalidAndroidSDKVersion(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatInvalidAndroidSDKVersion(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, InvalidAndroidSDKVersion, arg0, arg1);
        }

        public static string AndroidTargetsNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36270), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidTargetsNotFound(object arg0) {
            return Strings.FormatAndroidTargetsNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidTargetsNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidTargetsNotFound, arg0);
        }

        public static string AndroidNavigatorExecutionMayBeDifferent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36318), resourceCulture);
            }
        }

        public static string AndroidNoMapsApiKey {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36400), resourceCulture);
            }
        }

        public static string AndroidNoGoogleServicesApiKey {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36442), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidNoGoogleServicesApiKey(object arg0) {
            return Strings.FormatAndroidNoGoogleServicesApiKey(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidNoGoogleServicesApiKey(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidNoGoogleServicesApiKey, arg0);
        }

        public static string MainSDNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36504), resourceCulture);
            }
        }

        public static string AndroidBuildNotOptimized {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36536), resourceCulture);
            }
        }

        public static string AndroidBuildOptimizationLink {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36588), resourceCulture);
            }
        }

        public static string AndroidBuildOptimizationText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36648), resourceCulture);
            }
        }

        public static string WinAppWillNotRun {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36708), resourceCulture);
            }
        }

        public static string WinCallingWDL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36744), resourceCulture);
            }
        }

        public static string WinCouldNotCreateCertificate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36774), resourceCulture);
            }
        }

        public static string WinCouldNotRetrievePackageInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36834), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinCouldNotRetrievePackageInfo(object arg0, object arg1, object arg2) {
            return Strings.FormatWinCouldNotRetrievePackageInfo(Strings.Culture, arg0, arg1, arg2);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinCouldNotRetrievePackageInfo(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return String.Format(provider, WinCouldNotRetrievePackageInfo, arg0, arg1, arg2);
        }

        public static string WinCreatingCertificate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36898), resourceCulture);
            }
        }

        public static string WinCreatingPackage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36946), resourceCulture);
            }
        }

        public static string WinGoToHost {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(36986), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinGoToHost(object arg0) {
            return Strings.FormatWinGoToHost(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinGoToHost(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, WinGoToHost, arg0);
        }

        public static string WinGXMetroLauncherNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37012), resourceCulture);
            }
        }

        public static string WinInstallingApp {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37068), resourceCulture);
            }
        }

        public static string WinLaunching {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37104), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinLaunching(object arg0) {
            return Strings.FormatWinLaunching(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinLaunching(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, WinLaunching, arg0);
        }

        public static string WinPSRunner1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37132), resourceCulture);
            }
        }

        public static string WinPSRunner2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37160), resourceCulture);
            }
        }

        public static string WinPSRunner3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37188), resourceCulture);
            }
        }

        public static string WinPSRunner4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37216), resourceCulture);
            }
        }

        public static string WinPSRunner5 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37244), resourceCulture);
            }
        }

        public static string WinSDKNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37272), resourceCulture);
            }
        }

        public static string WinSigning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37304), resourceCulture);
            }
        }

        public static string WinUninstalling {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37328), resourceCulture);
            }
        }

        public static string WinPackageError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37362), resourceCulture);
            }
        }

        public static string WinStringTemplateErrors {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37396), resourceCulture);
            }
        }

        public static string CopyingTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37446), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCopyingTo(object arg0, object arg1) {
            return Strings.FormatCopyingTo(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCopyingTo(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, CopyingTo, arg0, arg1);
        }

        public static string Done {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37468), resourceCulture);
            }
        }

        public static string GeneratingMetadata {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37480), resourceCulture);
            }
        }

        public static string WaitingAndroid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37520), resourceCulture);
            }
        }

        public static string CommandWithArgs {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37552), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCommandWithArgs(object arg0, object arg1) {
            return Strings.FormatCommandWithArgs(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCommandWithArgs(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, CommandWithArgs, arg0, arg1);
        }

        public static string Generating {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37586), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatGenerating(object arg0) {
            return Strings.FormatGenerating(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatGenerating(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, Generating, arg0);
        }

        public static string WinCopyingImages {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37610), resourceCulture);
            }
        }

        public static string WinGeneratingCSS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37646), resourceCulture);
            }
        }

        public static string WinGeneratingVSProject {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37682), resourceCulture);
            }
        }

        public static string WinLogFileGenerated {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37730), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinLogFileGenerated(object arg0, object arg1) {
            return Strings.FormatWinLogFileGenerated(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinLogFileGenerated(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, WinLogFileGenerated, arg0, arg1);
        }

        public static string WinLogFileLocation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37772), resourceCulture);
            }
        }

        public static string AndroidGeneratingThemes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37812), resourceCulture);
            }
        }

        public static string ImageRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37862), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageRequired(object arg0, object arg1, object arg2) {
            return Strings.FormatImageRequired(Strings.Culture, arg0, arg1, arg2);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageRequired(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return String.Format(provider, ImageRequired, arg0, arg1, arg2);
        }

        public static string ImageOneRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37892), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageOneRequired(object arg0, object arg1, object arg2) {
            return Strings.FormatImageOneRequired(Strings.Culture, arg0, arg1, arg2);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageOneRequired(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return String.Format(provider, ImageOneRequired, arg0, arg1, arg2);
        }

        public static string WinLargeWideImage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37928), resourceCulture);
            }
        }

        public static string NoValidLayout {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37966), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatNoValidLayout(object arg0, object arg1) {
            return Strings.FormatNoValidLayout(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatNoValidLayout(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, NoValidLayout, arg0, arg1);
        }
        
        public static string WinNoTheme {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(37996), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinNoTheme(object arg0) {
            return Strings.FormatWinNoTheme(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinNoTheme(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, WinNoTheme, arg0);
        }

        public static string WinPSRunnerNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38020), resourceCulture);
            }
        }

        public static string ImageIsRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38062), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageIsRequired(object arg0, object arg1) {
            return Strings.FormatImageIsRequired(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageIsRequired(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, ImageIsRequired, arg0, arg1);
        }

        public static string ImageMissingSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38096), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageMissingSize(object arg0, object arg1, object arg2, object arg3, object arg4) {
            return Strings.FormatImageMissingSize(Strings.Culture, arg0, arg1, arg2, arg3, arg4);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageMissingSize(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3, object arg4) {
            return String.Format(provider, ImageMissingSize, arg0, arg1, arg2, arg3, arg4);
        }

        public static string ImageRequiredDefaultUsed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38132), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageRequiredDefaultUsed(object arg0, object arg1) {
            return Strings.FormatImageRequiredDefaultUsed(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageRequiredDefaultUsed(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, ImageRequiredDefaultUsed, arg0, arg1);
        }

        public static string ImageNotUsed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38184), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageNotUsed(object arg0, object arg1, object arg2, object arg3, object arg4) {
            return Strings.FormatImageNotUsed(Strings.Culture, arg0, arg1, arg2, arg3, arg4);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageNotUsed(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3, object arg4) {
            return String.Format(provider, ImageNotUsed, arg0, arg1, arg2, arg3, arg4);
        }

        public static string ImageOneRequiredSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38212), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageOneRequiredSize(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7) {
            return Strings.FormatImageOneRequiredSize(Strings.Culture, arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatImageOneRequiredSize(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7) {
            return String.Format(provider, ImageOneRequiredSize, arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
        }

        public static string ValueRequiredForLocationServices {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38256), resourceCulture);
            }
        }

        public static string ScanQRCodeKBN {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38324), resourceCulture);
            }
        }

        public static string WinInvalidVersion {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38354), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinInvalidVersion(object arg0, object arg1) {
            return Strings.FormatWinInvalidVersion(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinInvalidVersion(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, WinInvalidVersion, arg0, arg1);
        }

        public static string InvalidServicesURL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38392), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatInvalidServicesURL(object arg0) {
            return Strings.FormatInvalidServicesURL(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatInvalidServicesURL(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, InvalidServicesURL, arg0);
        }

        public static string WinNoDataElementFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38432), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinNoDataElementFound(object arg0, object arg1) {
            return Strings.FormatWinNoDataElementFound(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWinNoDataElementFound(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, WinNoDataElementFound, arg0, arg1);
        }

        public static string WritingMetadata {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38478), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWritingMetadata(object arg0, object arg1) {
            return Strings.FormatWritingMetadata(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatWritingMetadata(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, WritingMetadata, arg0, arg1);
        }

        public static string CouldNotFindPackageName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38512), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCouldNotFindPackageName(object arg0) {
            return Strings.FormatCouldNotFindPackageName(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatCouldNotFindPackageName(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, CouldNotFindPackageName, arg0);
        }

        public static string GradleDaemonShutdownError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38562), resourceCulture);
            }
        }

        public static string FileNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38616), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatFileNotFound(object arg0, object arg1) {
            return Strings.FormatFileNotFound(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatFileNotFound(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, FileNotFound, arg0, arg1);
        }

        public static string AndroidUsingDebugKeyStore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38644), resourceCulture);
            }
        }

        public static string AndroidRunChoosingDevice {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38698), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunChoosingDevice(object arg0) {
            return Strings.FormatAndroidRunChoosingDevice(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunChoosingDevice(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidRunChoosingDevice, arg0);
        }

        public static string AndroidRunCreateAVDError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38750), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunCreateAVDError(object arg0, object arg1) {
            return Strings.FormatAndroidRunCreateAVDError(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunCreateAVDError(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, AndroidRunCreateAVDError, arg0, arg1);
        }

        public static string AndroidRunCreateAVDStarted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38802), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunCreateAVDStarted(object arg0) {
            return Strings.FormatAndroidRunCreateAVDStarted(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunCreateAVDStarted(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidRunCreateAVDStarted, arg0);
        }

        public static string AndroidRunCreateAVDUnoptimized {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38858), resourceCulture);
            }
        }

        public static string AndroidRunSDKFileNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38922), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunSDKFileNotFound(object arg0) {
            return Strings.FormatAndroidRunSDKFileNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunSDKFileNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidRunSDKFileNotFound, arg0);
        }

        public static string AndroidRunStartAVDError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(38976), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunStartAVDError(object arg0, object arg1) {
            return Strings.FormatAndroidRunStartAVDError(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunStartAVDError(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, AndroidRunStartAVDError, arg0, arg1);
        }

        public static string AndroidRunStartAVDStarted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39026), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunStartAVDStarted(object arg0) {
            return Strings.FormatAndroidRunStartAVDStarted(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidRunStartAVDStarted(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidRunStartAVDStarted, arg0);
        }

        public static string AndroidRunWaitForDeviceTimeout {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39080), resourceCulture);
            }
        }

        public static string AndroidRunStartAVDUnoptimized {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39144), resourceCulture);
            }
        }

        public static string AndroidRunUnknownError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39206), resourceCulture);
            }
        }

        public static string GeneratedFileNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39254), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatGeneratedFileNotFound(object arg0) {
            return Strings.FormatGeneratedFileNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatGeneratedFileNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, GeneratedFileNotFound, arg0);
        }

        public static string AndroidGradleExtFilePathNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39300), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidGradleExtFilePathNotFound(object arg0) {
            return Strings.FormatAndroidGradleExtFilePathNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidGradleExtFilePathNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidGradleExtFilePathNotFound, arg0);
        }

        public static string DevelopmentTeamIdRequired {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39368), resourceCulture);
            }
        }

        public static string FileNotFound2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39422), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatFileNotFound2(object arg0) {
            return Strings.FormatFileNotFound2(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatFileNotFound2(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, FileNotFound2, arg0);
        }

        public static string AndroidFailToGetSha256 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39452), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidFailToGetSha256(object arg0) {
            return Strings.FormatAndroidFailToGetSha256(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidFailToGetSha256(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidFailToGetSha256, arg0);
        }

        public static string iOSAppleAppSiteAssociationNotGeneratedWarning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39500), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSAppleAppSiteAssociationNotGeneratedWarning(object arg0, object arg1) {
            return Strings.FormatiOSAppleAppSiteAssociationNotGeneratedWarning(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSAppleAppSiteAssociationNotGeneratedWarning(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, iOSAppleAppSiteAssociationNotGeneratedWarning, arg0, arg1);
        }

        public static string ExtensionCopyFileInvalidFormat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39594), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionCopyFileInvalidFormat(object arg0) {
            return Strings.FormatExtensionCopyFileInvalidFormat(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionCopyFileInvalidFormat(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, ExtensionCopyFileInvalidFormat, arg0);
        }

        public static string ExtensionFileNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39658), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionFileNotFound(object arg0) {
            return Strings.FormatExtensionFileNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionFileNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, ExtensionFileNotFound, arg0);
        }

        public static string iOSPodFileTemplateNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39704), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSPodFileTemplateNotFound(object arg0) {
            return Strings.FormatiOSPodFileTemplateNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSPodFileTemplateNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, iOSPodFileTemplateNotFound, arg0);
        }

        public static string iOSPodFileUnsupportedFormat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39760), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSPodFileUnsupportedFormat(object arg0) {
            return Strings.FormatiOSPodFileUnsupportedFormat(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSPodFileUnsupportedFormat(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, iOSPodFileUnsupportedFormat, arg0);
        }

        public static string iOSXCProjExtensionFileInvalidFormat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39818), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSXCProjExtensionFileInvalidFormat(object arg0) {
            return Strings.FormatiOSXCProjExtensionFileInvalidFormat(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSXCProjExtensionFileInvalidFormat(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, iOSXCProjExtensionFileInvalidFormat, arg0);
        }

        public static string iOSXCProjExtensionFileNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39892), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSXCProjExtensionFileNotFound(object arg0) {
            return Strings.FormatiOSXCProjExtensionFileNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSXCProjExtensionFileNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, iOSXCProjExtensionFileNotFound, arg0);
        }

        public static string ExtensionCopyFileTemplateVariableClassConstructorError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(39956), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionCopyFileTemplateVariableClassConstructorError(object arg0) {
            return Strings.FormatExtensionCopyFileTemplateVariableClassConstructorError(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionCopyFileTemplateVariableClassConstructorError(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, ExtensionCopyFileTemplateVariableClassConstructorError, arg0);
        }

        public static string ExtensionCopyFileTemplateVariableClassInvalidConstructor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40068), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionCopyFileTemplateVariableClassInvalidConstructor(object arg0) {
            return Strings.FormatExtensionCopyFileTemplateVariableClassInvalidConstructor(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionCopyFileTemplateVariableClassInvalidConstructor(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, ExtensionCopyFileTemplateVariableClassInvalidConstructor, arg0);
        }

        public static string ExtensionCopyFileTemplateVariableClassNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40184), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionCopyFileTemplateVariableClassNotFound(object arg0) {
            return Strings.FormatExtensionCopyFileTemplateVariableClassNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatExtensionCopyFileTemplateVariableClassNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, ExtensionCopyFileTemplateVariableClassNotFound, arg0);
        }

        public static string DirectoryNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40280), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatDirectoryNotFound(object arg0, object arg1) {
            return Strings.FormatDirectoryNotFound(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatDirectoryNotFound(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, DirectoryNotFound, arg0, arg1);
        }

        public static string MissingRequiredEnvironmentProperty {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40318), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatMissingRequiredEnvironmentProperty(object arg0) {
            return Strings.FormatMissingRequiredEnvironmentProperty(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatMissingRequiredEnvironmentProperty(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, MissingRequiredEnvironmentProperty, arg0);
        }

        public static string AndroidGradlePropExtFilePathNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40390), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidGradlePropExtFilePathNotFound(object arg0) {
            return Strings.FormatAndroidGradlePropExtFilePathNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidGradlePropExtFilePathNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidGradlePropExtFilePathNotFound, arg0);
        }

        public static string JDKInvalidVersion {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40466), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatJDKInvalidVersion(object arg0) {
            return Strings.FormatJDKInvalidVersion(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatJDKInvalidVersion(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, JDKInvalidVersion, arg0);
        }

        public static string MissingSDKComponents {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40504), resourceCulture);
            }
        }

        public static string UpdateInstructions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40548), resourceCulture);
            }
        }

        public static string AndroidGradleDirectoryNotFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40588), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidGradleDirectoryNotFound(object arg0) {
            return Strings.FormatAndroidGradleDirectoryNotFound(Strings.Culture, arg0);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatAndroidGradleDirectoryNotFound(global::System.IFormatProvider provider, object arg0) {
            return String.Format(provider, AndroidGradleDirectoryNotFound, arg0);
        }

        public static string InvalidExpectedPropertyValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40652), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatInvalidExpectedPropertyValue(object arg0, object arg1, object arg2, object arg3) {
            return Strings.FormatInvalidExpectedPropertyValue(Strings.Culture, arg0, arg1, arg2, arg3);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatInvalidExpectedPropertyValue(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            return String.Format(provider, InvalidExpectedPropertyValue, arg0, arg1, arg2, arg3);
        }

        public static string iOSWatchMainIsAssociatedToMultipleiPhoneMains {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40712), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSWatchMainIsAssociatedToMultipleiPhoneMains(object arg0, object arg1) {
            return Strings.FormatiOSWatchMainIsAssociatedToMultipleiPhoneMains(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSWatchMainIsAssociatedToMultipleiPhoneMains(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, iOSWatchMainIsAssociatedToMultipleiPhoneMains, arg0, arg1);
        }

        public static string iOSWatchMainIsNotAssociatedToAnyiPhoneMain {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40806), resourceCulture);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSWatchMainIsNotAssociatedToAnyiPhoneMain(object arg0, object arg1) {
            return Strings.FormatiOSWatchMainIsNotAssociatedToAnyiPhoneMain(Strings.Culture, arg0, arg1);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatiOSWatchMainIsNotAssociatedToAnyiPhoneMain(global::System.IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, iOSWatchMainIsNotAssociatedToAnyiPhoneMain, arg0, arg1);
        }
    }
}
