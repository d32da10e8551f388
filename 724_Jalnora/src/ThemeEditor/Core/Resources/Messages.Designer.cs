namespace Jalnora.ThemeEditor.Core.Resources {
    using System;
    using System.Reflection;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
					resourceMan = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.ThemeEditor.Core.Resources.Messages", typeof(Messages).Assembly);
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
        
        public static string AddingObjects {
            get {
                return ResourceManager.GetString("AddingObjects", resourceCulture);
            }
        }
        
        public static string AddingObjectsFromSource {
            get {
                return ResourceManager.GetString("AddingObjectsFromSource", resourceCulture);
            }
        }
        
		public static string FormatAddingObjectsFromSource(object arg0) {
			return FormatAddingObjectsFromSource((global::System.IFormatProvider)Culture, (object)arg0);
		}

		public static string FormatAddingObjectsFromSource(global::System.IFormatProvider provider, object arg0) {
			return string.Format(provider, AddingObjectsFromSource, arg0);
		}

        public static string AskOverwriteProjectFile {
            get {
                return ResourceManager.GetString("AskOverwriteProjectFile", resourceCulture);
            }
        }
        
		public static string FormatAskOverwriteProjectFile(object arg0) {
			return FormatAskOverwriteProjectFile((global::System.IFormatProvider)Culture, (object)arg0);
		}

		public static string FormatAskOverwriteProjectFile(global::System.IFormatProvider provider, object arg0) {
			return string.Format(provider, AskOverwriteProjectFile, arg0);
		}
        
        public static string AskSaveProject {
            get {
                return ResourceManager.GetString("AskSaveProject", resourceCulture);
            }
        }
        
		public static string FormatAskSaveProject(object arg0) {
			return FormatAskSaveProject((global::System.IFormatProvider)Culture, (object)arg0);
		}

		public static string FormatAskSaveProject(global::System.IFormatProvider provider, object arg0) {
			return string.Format(provider, AskSaveProject, arg0);
		}
        
        public static string CloseProject {
            get {
                return ResourceManager.GetString("CloseProject", resourceCulture);
            }
        }
        
        public static string ImportCSS {
            get {
                return ResourceManager.GetString("ImportCSS", resourceCulture);
            }
        }
        
        public static string ImportObjects {
            get {
                return ResourceManager.GetString("ImportObjects", resourceCulture);
            }
        }
        
        public static string NewProject {
            get {
                return ResourceManager.GetString("NewProject", resourceCulture);
            }
        }
        
        public static string OpenExternalObject {
            get {
                return ResourceManager.GetString("OpenExternalObject", resourceCulture);
            }
        }
        
        public static string OpenProject {
            get {
                return ResourceManager.GetString("OpenProject", resourceCulture);
            }
        }
        
        public static string SaveProject {
            get {
                return ResourceManager.GetString("SaveProject", resourceCulture);
            }
        }
        
        public static string SSPActionsTitle {
            get {
                return ResourceManager.GetString("SSPActionsTitle", resourceCulture);
            }
        }
        
        public static string SSPImportObjectButton {
            get {
                return ResourceManager.GetString("SSPImportObjectButton", resourceCulture);
            }
        }
        
        public static string SSPNewObjectButton {
            get {
                return ResourceManager.GetString("SSPNewObjectButton", resourceCulture);
            }
        }
        
        public static string SSPNewProjectButton {
            get {
                return ResourceManager.GetString("SSPNewProjectButton", resourceCulture);
            }
        }
        
        public static string SSPOpenProjectButton {
            get {
                return ResourceManager.GetString("SSPOpenProjectButton", resourceCulture);
            }
        }
        
        public static string SSPProjectsTitle {
            get {
                return ResourceManager.GetString("SSPProjectsTitle", resourceCulture);
            }
        }
        
        public static string SSPImportObjectButton_title {
            get {
                return ResourceManager.GetString("SSPImportObjectButton_title", resourceCulture);
            }
        }
        
        public static string SSPNewObjectButton_title {
            get {
                return ResourceManager.GetString("SSPNewObjectButton_title", resourceCulture);
            }
        }
        
        public static string SSPNewProjectButton_title {
            get {
                return ResourceManager.GetString("SSPNewProjectButton_title", resourceCulture);
            }
        }
        
        public static string SSPOpenProjectButton_title {
            get {
                return ResourceManager.GetString("SSPOpenProjectButton_title", resourceCulture);
            }
        }
        
        public static string wrdStartPageTitle {
            get {
                return ResourceManager.GetString("wrdStartPageTitle", resourceCulture);
            }
        }
        
        public static string ElderenThemeEditor {
            get {
                return ResourceManager.GetString("ElderenThemeEditor", resourceCulture);
            }
        }
        
        public static string StartPage {
            get {
                return ResourceManager.GetString("StartPage", resourceCulture);
            }
        }
    }
}
