namespace Elderen.Packages.Docker.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Genexus.Packages.Docker.Resources.Messages", typeof(Messages).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to Stopping and removing compose project....
        /// </summary>
        public static string ComposeDown {
            get {
                return ResourceManager.GetString("ComposeDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running compose: starting compose project....
        /// </summary>
        public static string ComposeStart {
            get {
                return ResourceManager.GetString("ComposeStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopping compose project....
        /// </summary>
        public static string ComposeStop {
            get {
                return ResourceManager.GetString("ComposeStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Building project....
        /// </summary>
        public static string ComposeUp {
            get {
                return ResourceManager.GetString("ComposeUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Container {0} is not running..
        /// </summary>
        public static string ContainerNotRunning {
            get {
                return ResourceManager.GetString("ContainerNotRunning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Container {0} is not running..
        /// </summary>
        public static string FormatContainerNotRunning(object arg0) {
            return string.Format(Culture, ContainerNotRunning, arg0);
        }

        public static string FormatContainerNotRunning(IFormatProvider provider, object arg0) {
            return string.Format(provider, ContainerNotRunning, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Containers with project name &apos;{0}&apos; does not exist..
        /// </summary>
        public static string ContainersDoNotExist {
            get {
                return ResourceManager.GetString("ContainersDoNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Containers with project name &apos;{0}&apos; does not exist..
        /// </summary>
        public static string FormatContainersDoNotExist(object arg0) {
            return string.Format(Culture, ContainersDoNotExist, arg0);
        }

        public static string FormatContainersDoNotExist(IFormatProvider provider, object arg0) {
            return string.Format(provider, ContainersDoNotExist, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking if containers are running....
        /// </summary>
        public static string ContainersStateStart {
            get {
                return ResourceManager.GetString("ContainersStateStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Checking if containers are running...
        ///
        ///.
        /// </summary>
        public static string FormatContainersStateStart(object arg0) {
            return string.Format(Culture, ContainersStateStart, arg0);
        }

        public static string FormatContainersStateStart(IFormatProvider provider, object arg0) {
            return string.Format(provider, ContainersStateStart, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Docker config file {0} does not exist...
        ///.
        /// </summary>
        public static string CouldNotFindConfigFile {
            get {
                return ResourceManager.GetString("CouldNotFindConfigFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Docker config file {0} does not exist...
        ///.
        /// </summary>
        public static string FormatCouldNotFindConfigFile(object arg0) {
            return string.Format(Culture, CouldNotFindConfigFile, arg0);
        }

        public static string FormatCouldNotFindConfigFile(IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotFindConfigFile, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template file {0} does not exist....
        /// </summary>
        public static string CouldNotFindTemplateFile {
            get {
                return ResourceManager.GetString("CouldNotFindTemplateFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Template file {0} does not exist....
        /// </summary>
        public static string FormatCouldNotFindTemplateFile(object arg0) {
            return string.Format(Culture, CouldNotFindTemplateFile, arg0);
        }

        public static string FormatCouldNotFindTemplateFile(IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotFindTemplateFile, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No SO found for container.
        ///.
        /// </summary>
        public static string CouldNotGetOS {
            get {
                return ResourceManager.GetString("CouldNotGetOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not make rebuild. Containers doesnt exist..
        /// </summary>
        public static string CouldNotStartContainers {
            get {
                return ResourceManager.GetString("CouldNotStartContainers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB container not running, status:{0}, online:{1}...
        ///.
        /// </summary>
        public static string DBContainerNotRunning {
            get {
                return ResourceManager.GetString("DBContainerNotRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB container not running, status:{0}, online:{1}...
        ///.
        /// </summary>
        public static string FormatDBContainerNotRunning(object arg0, object arg1) {
            return string.Format(Culture, DBContainerNotRunning, arg0, arg1);
        }

        public static string FormatDBContainerNotRunning(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, DBContainerNotRunning, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Docker program not found. Is it installed and correctly set in PATH?..
        /// </summary>
        public static string DockerClientNotFound {
            get {
                return ResourceManager.GetString("DockerClientNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Docker client execution timeout ({0} seconds)...
        ///.
        /// </summary>
        public static string DockerTimeout {
            get {
                return ResourceManager.GetString("DockerTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloading {0} image....
        /// </summary>
        public static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Downloading {0} image....
        /// </summary>
        public static string FormatDownloading(object arg0) {
            return string.Format(Culture, Downloading, arg0);
        }

        public static string FormatDownloading(IFormatProvider provider, object arg0) {
            return string.Format(provider, Downloading, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DBMS {0} is not supported by the generator {1}.
        ///.
        /// </summary>
        public static string GeneratorDBMSUnsupported {
            get {
                return ResourceManager.GetString("GeneratorDBMSUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DBMS {0} is not supported by the generator {1}.
        ///.
        /// </summary>
        public static string FormatGeneratorDBMSUnsupported(object arg0, object arg1) {
            return string.Format(Culture, GeneratorDBMSUnsupported, arg0, arg1);
        }

        public static string FormatGeneratorDBMSUnsupported(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GeneratorDBMSUnsupported, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to KB Language Code not found..
        /// </summary>
        public static string KBLanguageNotFound {
            get {
                return ResourceManager.GetString("KBLanguageNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not all images could be found downloaded. Containers cannot be built without all required images. Please use the the Developer Menu to download the necessary base images..
        /// </summary>
        public static string MissingImages {
            get {
                return ResourceManager.GetString("MissingImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot execute operation, using Developer Menu as Target Environment...
        ///.
        /// </summary>
        public static string NoDeveloperMenuExecution {
            get {
                return ResourceManager.GetString("NoDeveloperMenuExecution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find image for language {0}...
        ///.
        /// </summary>
        public static string NoImageFoundForLang {
            get {
                return ResourceManager.GetString("NoImageFoundForLang", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not find image for language {0}...
        ///.
        /// </summary>
        public static string FormatNoImageFoundForLang(object arg0) {
            return string.Format(Culture, NoImageFoundForLang, arg0);
        }

        public static string FormatNoImageFoundForLang(IFormatProvider provider, object arg0) {
            return string.Format(provider, NoImageFoundForLang, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to KB not deployable: {0}.
        /// </summary>
        public static string NonDeployable {
            get {
                return ResourceManager.GetString("NonDeployable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KB not deployable: {0}.
        /// </summary>
        public static string FormatNonDeployable(object arg0) {
            return string.Format(Culture, NonDeployable, arg0);
        }

        public static string FormatNonDeployable(IFormatProvider provider, object arg0) {
            return string.Format(provider, NonDeployable, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find OS for language {0}...
        ///.
        /// </summary>
        public static string NoOSFoundForLang {
            get {
                return ResourceManager.GetString("NoOSFoundForLang", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not find OS for language {0}...
        ///.
        /// </summary>
        public static string FormatNoOSFoundForLang(object arg0) {
            return string.Format(Culture, NoOSFoundForLang, arg0);
        }

        public static string FormatNoOSFoundForLang(IFormatProvider provider, object arg0) {
            return string.Format(provider, NoOSFoundForLang, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot deploy project without template.
        /// Please add the template {0} in &quot;{1}&quot;....
        /// </summary>
        public static string NoTemplateFound {
            get {
                return ResourceManager.GetString("NoTemplateFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot deploy project without template.
        /// Please add the template {0} in &quot;{1}&quot;....
        /// </summary>
        public static string FormatNoTemplateFound(object arg0, object arg1) {
            return string.Format(Culture, NoTemplateFound, arg0, arg1);
        }

        public static string FormatNoTemplateFound(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, NoTemplateFound, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulling image {0}....
        /// </summary>
        public static string PullImage {
            get {
                return ResourceManager.GetString("PullImage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pulling image {0}....
        /// </summary>
        public static string FormatPullImage(object arg0) {
            return string.Format(Culture, PullImage, arg0);
        }

        public static string FormatPullImage(IFormatProvider provider, object arg0) {
            return string.Format(provider, PullImage, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopping containers....
        /// </summary>
        public static string StoppingContainers {
            get {
                return ResourceManager.GetString("StoppingContainers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing environment to language &quot;{0}&quot;....
        /// </summary>
        public static string SwitchContainers {
            get {
                return ResourceManager.GetString("SwitchContainers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing environment to language &quot;{0}&quot;....
        /// </summary>
        public static string FormatSwitchContainers(object arg0) {
            return string.Format(Culture, SwitchContainers, arg0);
        }

        public static string FormatSwitchContainers(IFormatProvider provider, object arg0) {
            return string.Format(provider, SwitchContainers, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEB container not running, status:{0}, online:{1}...
        ///.
        /// </summary>
        public static string WebContainerNotRunning {
            get {
                return ResourceManager.GetString("WebContainerNotRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEB container not running, status:{0}, online:{1}...
        ///.
        /// </summary>
        public static string FormatWebContainerNotRunning(object arg0, object arg1) {
            return string.Format(Culture, WebContainerNotRunning, arg0, arg1);
        }

        public static string FormatWebContainerNotRunning(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, WebContainerNotRunning, arg0, arg1);
        }
    }
}
