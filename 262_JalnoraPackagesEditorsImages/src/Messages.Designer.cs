namespace Jalnora.Packages.Editors.Images {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Editors.Images.Messages", typeof(Messages).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to Set as default.
        /// </summary>
        public static string SetAsDefaultImageMenuItem {
            get {
                return ResourceManager.GetString("SetAsDefaultImageMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set ....
        /// </summary>
        public static string SetImage {
            get {
                return ResourceManager.GetString("SetImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you wish to delete the `&apos;{0}&apos;&apos; image?
        /// </summary>
        public static string DeleteImageFormat {
            get {
                return ResourceManager.GetString("DeleteImageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you wish to delete the `&apos;{0}&apos;&apos; image?
        /// </summary>
        public static string FormatDeleteImageFormat(object arg0) {
            return FormatDeleteImageFormat(Culture, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you wish to delete the `&apos;{0}&apos;&apos; image?
        /// </summary>
        public static string FormatDeleteImageFormat(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ResourceManager.GetString("DeleteImageFormat", resourceCulture), arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Themes.
        /// </summary>
        public static string Allthemes {
            get {
                return ResourceManager.GetString("Allthemes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to addremov16x15.
        /// </summary>
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PropertiesGrid16.
        /// </summary>
        public static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Languages.
        /// </summary>
        public static string AllLanguages {
            get {
                return ResourceManager.GetString("AllLanguages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Image.
        /// </summary>
        public static string DefaultImage {
            get {
                return ResourceManager.GetString("DefaultImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image &apos;{0}&apos;, {1}x{2} pixels{3}{4}.
        /// </summary>
        public static string ImageDefaultSizePixels {
            get {
                return ResourceManager.GetString("ImageDefaultSizePixels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image &apos;{0}&apos;, {1}x{2} pixels{3}{4}.
        /// </summary>
        public static string FormatImageDefaultSizePixels(object arg0, object arg1, object arg2, object arg3, object arg4) {
            return FormatImageDefaultSizePixels(Culture, arg0, arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image &apos;{0}&apos;, {1}x{2} pixels{3}{4}.
        /// </summary>
        public static string FormatImageDefaultSizePixels(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3, object arg4) {
            return string.Format(provider, ResourceManager.GetString("ImageDefaultSizePixels", resourceCulture), arg0, arg1, arg2, arg3, arg4);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image &apos;{0}&apos;, {1}x{2} pixels.
        /// </summary>
        public static string ImageSizePixels {
            get {
                return ResourceManager.GetString("ImageSizePixels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image &apos;{0}&apos;, {1}x{2} pixels.
        /// </summary>
        public static string FormatImageSizePixels(object arg0, object arg1, object arg2) {
            return FormatImageSizePixels(Culture, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image &apos;{0}&apos;, {1}x{2} pixels.
        /// </summary>
        public static string FormatImageSizePixels(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ResourceManager.GetString("ImageSizePixels", resourceCulture), arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language Dependant.
        /// </summary>
        public static string LanguageDependantImages {
            get {
                return ResourceManager.GetString("LanguageDependantImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder for the languages.
        /// </summary>
        public static string Languages {
            get {
                return ResourceManager.GetString("Languages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Theme Dependant.
        /// </summary>
        public static string ThemeDependantImages {
            get {
                return ResourceManager.GetString("ThemeDependantImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder for the themes.
        /// </summary>
        public static string Themes {
            get {
                return ResourceManager.GetString("Themes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown image format `&apos;{0}&apos;&apos;.
        /// </summary>
        public static string UnkownImageFormat {
            get {
                return ResourceManager.GetString("UnkownImageFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown image format `&apos;{0}&apos;&apos;.
        /// </summary>
        public static string FormatUnkownImageFormat(object arg0) {
            return FormatUnkownImageFormat(Culture, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown image format `&apos;{0}&apos;&apos;.
        /// </summary>
        public static string FormatUnkownImageFormat(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ResourceManager.GetString("UnkownImageFormat", resourceCulture), arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string RemoveImage {
            get {
                return ResourceManager.GetString("RemoveImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Density.
        /// </summary>
        public static string ColumnDensity {
            get {
                return ResourceManager.GetString("ColumnDensity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image.
        /// </summary>
        public static string ColumnImage {
            get {
                return ResourceManager.GetString("ColumnImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string ColumnLanguage {
            get {
                return ResourceManager.GetString("ColumnLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Theme.
        /// </summary>
        public static string ColumnTheme {
            get {
                return ResourceManager.GetString("ColumnTheme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layer.
        /// </summary>
        public static string ColumnLayer {
            get {
                return ResourceManager.GetString("ColumnLayer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string ColumnOptions {
            get {
                return ResourceManager.GetString("ColumnOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string Options {
            get {
                return ResourceManager.GetString("Options", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options for &apos;{0}&apos;.
        /// </summary>
        public static string SelectOptions {
            get {
                return ResourceManager.GetString("SelectOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options for &apos;{0}&apos;.
        /// </summary>
        public static string FormatSelectOptions(object arg0) {
            return FormatSelectOptions(Culture, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options for &apos;{0}&apos;.
        /// </summary>
        public static string FormatSelectOptions(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ResourceManager.GetString("SelectOptions", resourceCulture), arg0);
        }
    }
}
