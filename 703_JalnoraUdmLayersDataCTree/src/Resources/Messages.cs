/*
 * Reads two localized strings, IncompatibleKBSchema and Unknown, from the embedded Messages
 * resources through a cached resource manager. It also formats the schema mismatch message that
 * OpenKB throws. The manager is created on first use and kept; Culture, null unless set, selects
 * both the resource language and the format provider.
 */
using System;
using System.Text;
using System.Resources;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Udm.Layers.Data.CTree.Resources
{
	#region - Strings
	public static class Messages
    {
    	private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;
		
#pragma warning disable 1591
		
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created on first access without a lock, so two threads may each build one; the
                // later assignment is the one kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Udm.Layers.Data.CTree.Resources.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                // Null by default, in which case the resource manager uses the current UI culture.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string IncompatibleKBSchema {
            get {
                return ResourceManager.GetString("IncompatibleKBSchema", resourceCulture);
            }
        }
        
        /// <summary>
        /// arg0 is the running schema and arg1 the stored one or Unknown, as OpenKB passes them;
        /// for example 1.2 and 2.0.
        /// </summary>
        public static string FormatIncompatibleKBSchema(object arg0, object arg1) {
        	return FormatIncompatibleKBSchema(Culture, arg0, arg1);
        }

        public static string FormatIncompatibleKBSchema(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, IncompatibleKBSchema, arg0, arg1);
        }

        /// <summary>
        /// Shown in place of the stored version when KBVersion.xml could not be loaded.
        /// </summary>
        public static string Unknown
        {
            get { 
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }

#pragma warning restore 1591
    }
	#endregion
}
