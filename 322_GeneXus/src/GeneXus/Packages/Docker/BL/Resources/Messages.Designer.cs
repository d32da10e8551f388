namespace GeneXus.Packages.Docker.BL.Resources {
    using System;
    
    
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("GeneXus.Packages.Docker.BL.Resources.Messages", typeof(Messages).Assembly);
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
        
        public static string ComposeDown {
            get {
                return ResourceManager.GetString("ComposeDown", resourceCulture);
            }
        }

        public static string ComposeStart {
            get {
                return ResourceManager.GetString("ComposeStart", resourceCulture);
            }
        }
        
        public static string ComposeStop {
            get {
                return ResourceManager.GetString("ComposeStop", resourceCulture);
            }
        }
        
        public static string ComposeUp {
            get {
                return ResourceManager.GetString("ComposeUp", resourceCulture);
            }
        }
        
        public static string ContainerNotRunning {
            get {
                return ResourceManager.GetString("ContainerNotRunning", resourceCulture);
            }
        }
        
        public static string FormatContainerNotRunning(object arg0) {
            return FormatContainerNotRunning(Culture, arg0);
        }
        
        public static string FormatContainerNotRunning(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ContainerNotRunning, arg0);
        }
        
        public static string ContainersDoNotExist {
            get {
                return ResourceManager.GetString("ContainersDoNotExist", resourceCulture);
            }
        }
        
        public static string FormatContainersDoNotExist(object arg0) {
            return FormatContainersDoNotExist(Culture, arg0);
        }
        
        public static string FormatContainersDoNotExist(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ContainersDoNotExist, arg0);
        }
        
        public static string ContainersStateStart {
            get {
                return ResourceManager.GetString("ContainersStateStart", resourceCulture);
            }
        }
        
        public static string FormatContainersStateStart(object arg0) {
            return FormatContainersStateStart(Culture, arg0);
        }
        
        public static string FormatContainersStateStart(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ContainersStateStart, arg0);
        }

        public static string CouldNotFindConfigFile {
            get {
                return ResourceManager.GetString("CouldNotFindConfigFile", resourceCulture);
            }
        }
        
        public static string FormatCouldNotFindConfigFile(object arg0) {
            return FormatCouldNotFindConfigFile(Culture, arg0);
        }
        
        public static string FormatCouldNotFindConfigFile(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotFindConfigFile, arg0);
        }
        
        public static string CouldNotFindTemplateFile {
            get {
                return ResourceManager.GetString("CouldNotFindTemplateFile", resourceCulture);
            }
        }
        
        public static string FormatCouldNotFindTemplateFile(object arg0) {
            return FormatCouldNotFindTemplateFile(Culture, arg0);
        }
        
        public static string FormatCouldNotFindTemplateFile(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotFindTemplateFile, arg0);
        }
        
        public static string CouldNotGetOS {
            get {
                return ResourceManager.GetString("CouldNotGetOS", resourceCulture);
            }
        }
        
        public static string CouldNotStartContainers {
            get {
                return ResourceManager.GetString("CouldNotStartContainers", resourceCulture);
            }
        }
        
        public static string DBContainerNotRunning {
            get {
                return ResourceManager.GetString("DBContainerNotRunning", resourceCulture);
            }
        }
        
        public static string FormatDBContainerNotRunning(object arg0, object arg1) {
            return FormatDBContainerNotRunning(Culture, arg0, arg1);
        }
        
        public static string FormatDBContainerNotRunning(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, DBContainerNotRunning, arg0, arg1);
        }

        public static string DockerClientNotFound {
            get {
                return ResourceManager.GetString("DockerClientNotFound", resourceCulture);
            }
        }
        
        public static string DockerTimeout {
            get {
                return ResourceManager.GetString("DockerTimeout", resourceCulture);
            }
        }
        
        public static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }
        
        public static string FormatDownloading(object arg0) {
            return FormatDownloading(Culture, arg0);
        }
        
        public static string FormatDownloading(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Downloading, arg0);
        }
        
        public static string GeneratorDBMSUnsupported {
            get {
                return ResourceManager.GetString("GeneratorDBMSUnsupported", resourceCulture);
            }
        }
        
        public static string FormatGeneratorDBMSUnsupported(object arg0, object arg1) {
            return FormatGeneratorDBMSUnsupported(Culture, arg0, arg1);
        }
        
        public static string FormatGeneratorDBMSUnsupported(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GeneratorDBMSUnsupported, arg0, arg1);
        }
        
        public static string KBLanguageNotFound {
            get {
                return ResourceManager.GetString("KBLanguageNotFound", resourceCulture);
            }
        }
        
        public static string MissingImages {
            get {
                return ResourceManager.GetString("MissingImages", resourceCulture);
            }
        }
        
        public static string NoDeveloperMenuExecution {
            get {
                return ResourceManager.GetString("NoDeveloperMenuExecution", resourceCulture);
            }
        }
        
        public static string NoImageFoundForLang {
            get {
                return ResourceManager.GetString("NoImageFoundForLang", resourceCulture);
            }
        }
        
        public static string FormatNoImageFoundForLang(object arg0) {
            return FormatNoImageFoundForLang(Culture, arg0);
        }
        
        public static string FormatNoImageFoundForLang(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NoImageFoundForLang, arg0);
        }
        
        public static string NonDeployable {
            get {
                return ResourceManager.GetString("NonDeployable", resourceCulture);
            }
        }
        
        public static string FormatNonDeployable(object arg0) {
            return FormatNonDeployable(Culture, arg0);
        }
        
        public static string FormatNonDeployable(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NonDeployable, arg0);
        }
        
        public static string NoOSFoundForLang
        {
            get {
                return ResourceManager.GetString("NoOSFoundForLang", resourceCulture);
            }
        }
        
        public static string FormatNoOSFoundForLang(object arg0) {
            return FormatNoOSFoundForLang(Culture, arg0);
        }
        
        public static string FormatNoOSFoundForLang(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NoOSFoundForLang, arg0);
        }
        
        public static string NoTemplateFound {
            get {
                return ResourceManager.GetString("NoTemplateFound", resourceCulture);
            }
        }
        
        public static string FormatNoTemplateFound(object arg0, object arg1) {
            return FormatNoTemplateFound(Culture, arg0, arg1);
        }
        
        public static string FormatNoTemplateFound(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, NoTemplateFound, arg0, arg1);
        }
        
        public static string PullImage {
            get {
                return ResourceManager.GetString("PullImage", resourceCulture);
            }
        }
        
        public static string FormatPullImage(object arg0) {
            return FormatPullImage(Culture, arg0);
        }
        
        public static string FormatPullImage(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PullImage, arg0);
        }

        public static string RestartingContainer {
            get {
                return ResourceManager.GetString("RestartingContainer", resourceCulture);
            }
        }
        
        public static string StoppingContainer {
            get {
                return ResourceManager.GetString("StoppingContainer", resourceCulture);
            }
        }
        
        public static string StoppingContainers {
            get {
                return ResourceManager.GetString("StoppingContainers", resourceCulture);
            }
        }
        
        public static string SwitchContainers {
            get {
                return ResourceManager.GetString("SwitchContainers", resourceCulture);
            }
        }
        
        public static string FormatSwitchContainers(object arg0) {
            return FormatSwitchContainers(Culture, arg0);
        }
        
        public static string FormatSwitchContainers(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SwitchContainers, arg0);
        }
        
        public static string WebContainerNotRunning {
            get {
                return ResourceManager.GetString("WebContainerNotRunning", resourceCulture);
            }
        }
        
        public static string FormatWebContainerNotRunning(object arg0, object arg1) {
            return FormatWebContainerNotRunning(Culture, arg0, arg1);
        }
        
        public static string FormatWebContainerNotRunning(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, WebContainerNotRunning, arg0, arg1);
        }

        public static string WaitingWebServer {
            get {
                return ResourceManager.GetString("WaitingWebServer", resourceCulture);
            }
        }
        
        public static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        public static string FormatFileNotFound(object arg0) {
            return FormatFileNotFound(Culture, arg0);
        }
        
        public static string FormatFileNotFound(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FileNotFound, arg0);
        }
        
        public static string FileOutsideRoot {
            get {
                return ResourceManager.GetString("FileOutsideRoot", resourceCulture);
            }
        }
        
        public static string FormatFileOutsideRoot(object arg0, object arg1) {
            return FormatFileOutsideRoot(Culture, arg0, arg1);
        }
        
        public static string FormatFileOutsideRoot(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FileOutsideRoot, arg0, arg1);
        }

        public static string SelectAtLeastOneObject {
            get {
                return ResourceManager.GetString("SelectAtLeastOneObject", resourceCulture);
            }
        }
    }
}
