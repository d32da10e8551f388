namespace Jalnora.Packages.ReverseEngineering.Resources {
    using System;

    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.ReverseEngineering.Resources.Messages", typeof(Messages).Assembly);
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
        
        public static string uiall {
            get {
                return ResourceManager.GetString("uiall", resourceCulture);
            }
        }
        
        public static string uiback {
            get {
                return ResourceManager.GetString("uiback", resourceCulture);
            }
        }
        
        public static string uiconntokb {
            get {
                return ResourceManager.GetString("uiconntokb", resourceCulture);
            }
        }
        
        public static string Formatuiconntokb(object arg0) {
            return Formatuiconntokb(Culture, arg0);
        }

        public static string Formatuiconntokb(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, uiconntokb, arg0);
        }

        
        public static string uifilter {
            get {
                return ResourceManager.GetString("uifilter", resourceCulture);
            }
        }
        
        public static string uifpKbPath {
            get {
                return ResourceManager.GetString("uifpKbPath", resourceCulture);
            }
        }
        
        public static string uifpMetaPath {
            get {
                return ResourceManager.GetString("uifpMetaPath", resourceCulture);
            }
        }
        
        public static string uifstpgstit {
            get {
                return ResourceManager.GetString("uifstpgstit", resourceCulture);
            }
        }
        
        public static string uifstpgstit2 {
            get {
                return ResourceManager.GetString("uifstpgstit2", resourceCulture);
            }
        }
        
        public static string uifstpgtit {
            get {
                return ResourceManager.GetString("uifstpgtit", resourceCulture);
            }
        }
        
        public static string uikbconn {
            get {
                return ResourceManager.GetString("uikbconn", resourceCulture);
            }
        }
        
        public static string uinext {
            get {
                return ResourceManager.GetString("uinext", resourceCulture);
            }
        }
        
        public static string uionlyerrs {
            get {
                return ResourceManager.GetString("uionlyerrs", resourceCulture);
            }
        }
        
        public static string uionlywrns {
            get {
                return ResourceManager.GetString("uionlywrns", resourceCulture);
            }
        }
        
        public static string uiopmdata {
            get {
                return ResourceManager.GetString("uiopmdata", resourceCulture);
            }
        }
        
        public static string uiopmdatafil {
            get {
                return ResourceManager.GetString("uiopmdatafil", resourceCulture);
            }
        }
        
        public static string uioptions {
            get {
                return ResourceManager.GetString("uioptions", resourceCulture);
            }
        }
        
        public static string uisecpgNoSelect {
            get {
                return ResourceManager.GetString("uisecpgNoSelect", resourceCulture);
            }
        }
        
        public static string uisecpgstit {
            get {
                return ResourceManager.GetString("uisecpgstit", resourceCulture);
            }
        }
        
        public static string uisecpgstit2 {
            get {
                return ResourceManager.GetString("uisecpgstit2", resourceCulture);
            }
        }
        
        public static string uisecpgtit {
            get {
                return ResourceManager.GetString("uisecpgtit", resourceCulture);
            }
        }
        
        public static string uisecpgtit2 {
            get {
                return ResourceManager.GetString("uisecpgtit2", resourceCulture);
            }
        }
        
        public static string uiselkbfld {
            get {
                return ResourceManager.GetString("uiselkbfld", resourceCulture);
            }
        }
        
        public static string uiselkbpth {
            get {
                return ResourceManager.GetString("uiselkbpth", resourceCulture);
            }
        }
        
        public static string Formatuiselkbpth(object arg0) {
            return Formatuiselkbpth(Culture, arg0);
        }

        public static string Formatuiselkbpth(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, uiselkbpth, arg0);
        }
        
        public static string uiselmdatafil {
            get {
                return ResourceManager.GetString("uiselmdatafil", resourceCulture);
            }
        }
        
        public static string uithpgstitkb {
            get {
                return ResourceManager.GetString("uithpgstitkb", resourceCulture);
            }
        }
        
        public static string Formatuithpgstitkb(object arg0) {
            return Formatuithpgstitkb(Culture, arg0);
        }

        public static string Formatuithpgstitkb(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, uithpgstitkb, arg0);
        }

        
        public static string uithpgstitxpz {
            get {
                return ResourceManager.GetString("uithpgstitxpz", resourceCulture);
            }
        }
        
        public static string uithpgtit {
            get {
                return ResourceManager.GetString("uithpgtit", resourceCulture);
            }
        }
        
        public static string uiWarning {
            get {
                return ResourceManager.GetString("uiWarning", resourceCulture);
            }
        }
        
        public static string msgldasmbs {
            get {
                return ResourceManager.GetString("msgldasmbs", resourceCulture);
            }
        }
        
        public static string msgregok {
            get {
                return ResourceManager.GetString("msgregok", resourceCulture);
            }
        }
        
        public static string msgstrtwzd {
            get {
                return ResourceManager.GetString("msgstrtwzd", resourceCulture);
            }
        }
        
        public static string errldmd {
            get {
                return ResourceManager.GetString("errldmd", resourceCulture);
            }
        }
        
        public static string Formaterrldmd(object arg0) {
            return Formaterrldmd(Culture, arg0);
        }

        public static string Formaterrldmd(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, errldmd, arg0);
        }

        
        public static string errmdnotf {
            get {
                return ResourceManager.GetString("errmdnotf", resourceCulture);
            }
        }
        
        public static string errnokbinp {
            get {
                return ResourceManager.GetString("errnokbinp", resourceCulture);
            }
        }
        
        public static string Formaterrnokbinp(object arg0, object arg1) {
            return Formaterrnokbinp(Culture, arg0, arg1);
        }

        public static string Formaterrnokbinp(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, errnokbinp, arg0, arg1);
        }

        
        public static string errreg {
            get {
                return ResourceManager.GetString("errreg", resourceCulture);
            }
        }
        
        public static string errregmsg {
            get {
                return ResourceManager.GetString("errregmsg", resourceCulture);
            }
        }
        
        public static string Formaterrregmsg(object arg0) {
            return Formaterrregmsg(Culture, arg0);
        }

        public static string Formaterrregmsg(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, errregmsg, arg0);
        }

        
        public static string uiConFilNotExist {
            get {
                return ResourceManager.GetString("uiConFilNotExist", resourceCulture);
            }
        }
        
        public static string uiConFilNotValid {
            get {
                return ResourceManager.GetString("uiConFilNotValid", resourceCulture);
            }
        }
        
        public static string uiError {
            get {
                return ResourceManager.GetString("uiError", resourceCulture);
            }
        }
        
        public static string uiMetFilNotExist {
            get {
                return ResourceManager.GetString("uiMetFilNotExist", resourceCulture);
            }
        }
        
        public static string msgTitRev {
            get {
                return ResourceManager.GetString("msgTitRev", resourceCulture);
            }
        }
    }
}
