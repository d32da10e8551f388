namespace NormeTra.Resources {
	using System;
	using Jalnora.Common.Localization;
	
	public static class Messages {
		
		private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("NormeTra.Resources.Messages", typeof(Messages).Assembly);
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
		
		public static string DirectoryNotFound {
			get {
				return ResourceManager.GetString("DirectoryNotFound", resourceCulture);
			}
		}
		
		public static string FormatDirectoryNotFound(object arg0) {
			return FormatDirectoryNotFound(Culture, arg0);
		}
		
		public static string FormatDirectoryNotFound(global::System.IFormatProvider provider, object arg0) {
			return global::System.String.Format(provider, DirectoryNotFound, arg0);
		}
		
		public static string ExceptionTitle {
			get {
				return ResourceManager.GetString("ExceptionTitle", resourceCulture);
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
			return global::System.String.Format(provider, FileNotFound, arg0);
		}
		
		public static string InvalidDirectory {
			get {
				return ResourceManager.GetString("InvalidDirectory", resourceCulture);
			}
		}
		
		public static string FormatInvalidDirectory(object arg0) {
			return FormatInvalidDirectory(Culture, arg0);
		}
		
		public static string FormatInvalidDirectory(global::System.IFormatProvider provider, object arg0) {
			return global::System.String.Format(provider, InvalidDirectory, arg0);
		}
		
		public static string NoPermissionsOnDB {
			get {
				return ResourceManager.GetString("NoPermissionsOnDB", resourceCulture);
			}
		}
		
		public static string FormatNoPermissionsOnDB(object arg0) {
			return FormatNoPermissionsOnDB(Culture, arg0);
		}
		
		public static string FormatNoPermissionsOnDB(global::System.IFormatProvider provider, object arg0) {
			return global::System.String.Format(provider, NoPermissionsOnDB, arg0);
		}
		
		public static string ServerAt {
			get {
				return ResourceManager.GetString("ServerAt", resourceCulture);
			}
		}
		
		public static string FormatServerAt(object arg0, object arg1) {
			return FormatServerAt(Culture, arg0, arg1);
		}
		
		public static string FormatServerAt(global::System.IFormatProvider provider, object arg0, object arg1) {
			return global::System.String.Format(provider, ServerAt, arg0, arg1);
		}
		
		public static string ServerEnd {
			get {
				return ResourceManager.GetString("ServerEnd", resourceCulture);
			}
		}
		
		public static string ServerStart {
			get {
				return ResourceManager.GetString("ServerStart", resourceCulture);
			}
		}
		
		public static string Version {
			get {
				return ResourceManager.GetString("Version", resourceCulture);
			}
		}
		
		public static string FormatVersion(object arg0) {
			return FormatVersion(Culture, arg0);
		}
		
		public static string FormatVersion(global::System.IFormatProvider provider, object arg0) {
			return global::System.String.Format(provider, Version, arg0);
		}
	}
}
