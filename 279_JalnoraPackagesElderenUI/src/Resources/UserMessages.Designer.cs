namespace Jalnora.Packages.Elderen.UI.Resources {
    using System;
    
    
    public static class UserMessages {
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Genexus.UI.Resources.UserMessages", typeof(UserMessages).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string SaveChangedObject {
            get {
                return ResourceManager.GetString("SaveChangedObject", resourceCulture);
            }
        }

        public static string FormatSaveChangedObject(object arg0) {
            return FormatSaveChangedObject(resourceCulture, arg0);
        }

        public static string FormatSaveChangedObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SaveChangedObject, arg0);
        }
    }
}
