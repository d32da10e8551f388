// Written from its callers (GAMTask.cs: GetGAMOptions and SetGAMOptions): the strings of the build
// task's output sections and lines, read from Messages.resx beside it (no .resx was in the tree).
namespace EldeRen.GAM.MSBuild.Tasks.Resources {
    using System;
    
    
    
    public static class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EldeRen.GAM.MSBuild.Tasks.Resources.Messages", typeof(Messages).Assembly);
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

        public static string GAMOptionsSet {
            get {
                return ResourceManager.GetString("GAMOptionsSet", resourceCulture);
            }
        }

        public static string GetGAMOptions {
            get {
                return ResourceManager.GetString("GetGAMOptions", resourceCulture);
            }
        }

        public static string NoActualChanges {
            get {
                return ResourceManager.GetString("NoActualChanges", resourceCulture);
            }
        }

        public static string NoCurrentKB {
            get {
                return ResourceManager.GetString("NoCurrentKB", resourceCulture);
            }
        }

        public static string SetGAMOptions {
            get {
                return ResourceManager.GetString("SetGAMOptions", resourceCulture);
            }
        }
    }
}
