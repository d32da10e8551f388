using Jalnora.Common.Localization;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace EldeRen.Packages.Conversational.UI.Resources {
	
	
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	public static class Messages {
		
		private static CachingResourceManager resourceMan;
		
		private static CultureInfo resourceCulture;
		
		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					CachingResourceManager temp = new CachingResourceManager("EldeRen.Packages.Conversational.UI.Resources.Messages", typeof(Messages).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		public static string UpdateResources {
			get {
				return ResourceManager.GetString("UpdateResources", resourceCulture);
			}
		}

		public static string ConversationalFlows {
			get {
				return ResourceManager.GetString("ConversationalFlows", resourceCulture);
			}
		}
		
		public static string ButtonHelp {
			get {
				return ResourceManager.GetString("ButtonHelp", resourceCulture);
			}
		}
		
		public static string ButtonNo {
			get {
				return ResourceManager.GetString("ButtonNo", resourceCulture);
			}
		}
		
		public static string ButtonYes {
			get {
				return ResourceManager.GetString("ButtonYes", resourceCulture);
			}
		}
		
		public static string Status {
			get {
				return ResourceManager.GetString("Status", resourceCulture);
			}
		}
		
		public static string FormatStatus(object arg0) {
			return FormatStatus(Culture, arg0);
		}
		
		public static string FormatStatus(System.IFormatProvider provider, object arg0) {
			return string.Format(provider, Status, arg0);
		}

		public static string ViewDetailsTryLive {
			get {
				return ResourceManager.GetString("ViewDetailsTryLive", resourceCulture);
			}
		}
		
		public static string GenerateBot {
			get {
				return ResourceManager.GetString("GenerateBot", resourceCulture);
			}
		}
		
		public static string GenerateObjectBot {
			get {
				return ResourceManager.GetString("GenerateObjectBot", resourceCulture);
			}
		}
		
		public static string SynchronizeBot {
			get {
				return ResourceManager.GetString("SynchronizeBot", resourceCulture);
			}
		}

		public static string InstanceMerged {
			get {
				return ResourceManager.GetString("InstanceMerged", resourceCulture);
			}
		}
		
		public static string InvalidKey {
			get {
				return ResourceManager.GetString("InvalidKey", resourceCulture);
			}
		}
		
		public static string InviteTryLive {
			get {
				return ResourceManager.GetString("InviteTryLive", resourceCulture);
			}
		}
		
		public static string SetCredentials {
			get {
				return ResourceManager.GetString("SetCredentials", resourceCulture);
			}
		}	
		
		public static string ObjectCategory_Chatbots {
			get {
				return ResourceManager.GetString("ObjectCategory_Chatbots", resourceCulture);
			}
		}
		
		public static string AddToChatbot {
			get {
				return ResourceManager.GetString("AddToChatbot", resourceCulture);
			}
		}
		
		public static string CreateFromDashboard {
			get {
				return ResourceManager.GetString("CreateFromDashboard", resourceCulture);
			}
		}
		
		public static string Designer {
			get {
				return ResourceManager.GetString("Designer", resourceCulture);
			}
		}

		public static string OnlyNLPChatbots {
			get {
				return ResourceManager.GetString("OnlyNLPChatbots", resourceCulture);
			}
		}
        public static string ImportResources {
			get {
				return ResourceManager.GetString("ImportResources", resourceCulture);
			}
		}
    }
}
