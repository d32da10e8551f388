namespace Jalnora.WinEditor.Controls {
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
				if (object.ReferenceEquals(resourceMan, null)) {
					resourceMan = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.WinEditor.Controls.Messages", typeof(Messages).Assembly);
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
        ///   Looks up a localized string similar to Already added on grid {0}.
        /// </summary>
        public static string AlreadyAddedOnGrid {
            get {
                return ResourceManager.GetString("AlreadyAddedOnGrid", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Already added on grid {0}.
        /// </summary>
        public static string FormatAlreadyAddedOnGrid(object arg0) {
            return FormatAlreadyAddedOnGrid(Culture, arg0);
        }

        /// <summary>
		///   Formats the AlreadyAddedOnGrid string with the given format provider.
		/// </summary>
		public static string FormatAlreadyAddedOnGrid(IFormatProvider provider, object arg0) {
			return string.Format(provider, Messages.AlreadyAddedOnGrid, arg0);
		}

		/// <summary>
        ///   Looks up a localized string similar to Create new att/var....
        /// </summary>
        public static string CreateAttOrVar {
            get {
                return ResourceManager.GetString("CreateAttOrVar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string ErrorTitle {
            get {
                return ResourceManager.GetString("ErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Att/Var.
        /// </summary>
        public static string InsertAttOrVar {
            get {
                return ResourceManager.GetString("InsertAttOrVar", resourceCulture);
            }
        }
    }
}
