namespace Jalnora.Elderen.WebIdeProxy {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Messages {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Elderen.WebIdeProxy.Messages", typeof(Messages).Assembly);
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
        
        public static string CreateDefaultAttributesTree {
            get {
                return ResourceManager.GetString("CreateDefaultAttributesTree", resourceCulture);
            }
        }
        
        public static string CreateKnowledgeBase {
            get {
                return ResourceManager.GetString("CreateKnowledgeBase", resourceCulture);
            }
        }
        
        public static string EndSectionMsgError {
            get {
                return ResourceManager.GetString("EndSectionMsgError", resourceCulture);
            }
        }
        
        public static string FormatEndSectionMsgError(object arg0) {
            return FormatEndSectionMsgError(Culture, arg0);
        }
        
        public static string FormatEndSectionMsgError(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EndSectionMsgError, arg0);
        }

        public static string EndSectionMsgOK {
            get {
                return ResourceManager.GetString("EndSectionMsgOK", resourceCulture);
            }
        }

        public static string FormatEndSectionMsgOK(object arg0) {
            return FormatEndSectionMsgOK(Culture, arg0);
        }
        
        public static string FormatEndSectionMsgOK(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EndSectionMsgOK, arg0);
        }
        public static string ErrorMsg {
            get {
                return ResourceManager.GetString("ErrorMsg", resourceCulture);
            }
        }
        
        public static string FormatErrorMsg(object arg0) {
            return FormatErrorMsg(Culture, arg0);
        }
        
        public static string FormatErrorMsg(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorMsg, arg0);
        }
        
        public static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        public static string ExportObjects {
            get {
                return ResourceManager.GetString("ExportObjects", resourceCulture);
            }
        }
        
        public static string ImportObjects {
            get {
                return ResourceManager.GetString("ImportObjects", resourceCulture);
            }
        }
        
        public static string OpenKnowledgeBase {
            get {
                return ResourceManager.GetString("OpenKnowledgeBase", resourceCulture);
            }
        }

        public static string SetConnectionProperties {
            get {
                return ResourceManager.GetString("SetConnectionProperties", resourceCulture);
            }
        }
        
        public static string StartSectionMsg {
            get {
                return ResourceManager.GetString("StartSectionMsg", resourceCulture);
            }
        }
        
        public static string FormatStartSectionMsg(object arg0) {
            return FormatStartSectionMsg(Culture, arg0);
        }
        
        public static string FormatStartSectionMsg(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, StartSectionMsg, arg0);
        }

        public static string WarningMsg {
            get {
                return ResourceManager.GetString("WarningMsg", resourceCulture);
            }
        }
        
        public static string FormatWarningMsg(object arg0) {
            return FormatWarningMsg(Culture, arg0);
        }
        
        public static string FormatWarningMsg(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, WarningMsg, arg0);
        }

        public static string HostedByServer {
            get {
                return ResourceManager.GetString("HostedByServer", resourceCulture);
            }
        }

        public static string FreezeVersionMessage {
            get {
                return ResourceManager.GetString("FreezeVersionMessage", resourceCulture);
            }
        }
    }
}
