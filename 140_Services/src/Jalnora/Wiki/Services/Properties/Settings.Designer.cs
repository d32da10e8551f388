namespace Jalnora.Wiki.Services.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://wikihost-a.example/gxwiki/awikipagedelete.aspx")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_DeletePage_WikiPageDelete {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_DeletePage_WikiPageDelete"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://wikihost-a.example/gxwiki/awikipagegetbyid.aspx")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_GetPageById_WikiPageGetById {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_GetPageById_WikiPageGetById"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://wikihost-a.example/gxwiki/awikipagegetbyname.aspx")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_GetPageByName_WikiPageGetByName {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_GetPageByName_WikiPageGetByName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://wikihost-a.example/iwikiU4/awikiinfoget.aspx")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_GetInfo_WikiInfoGet {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_GetInfo_WikiInfoGet"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://wikihost-b.example/iwikiU4/awikipagegetnamesbeginswith.aspx")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_GetByPartialName_WikiPageGetNamesBeginsWith {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_GetByPartialName_WikiPageGetNamesBeginsWith"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://wikihost-b.example/iwikiU4/awikipagegetidbyname.aspx")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_GetPageId_WikiPageGetIdByName {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_GetPageId_WikiPageGetIdByName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://wikihost-b.example/iwikiU4/awikipageinsert.aspx")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_InsertPage_WikiPageInsert {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_InsertPage_WikiPageInsert"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://wikihost-b.example/iwikiU4/awikipagegetcurrentversionid.aspx")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_GetCurrentVersion_WikiPageGetCurrentVersionId {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_GetCurrentVersion_WikiPageGetCurrentVersionId"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://wikihost-b.example/iwikiU4/awikifileinsert.aspx")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_InsertFile_WikiFileInsert {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_InsertFile_WikiFileInsert"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.community-site.example/wtest/servlet/awikipagedeletebyfullname")]
        public string Jalnora_Packages_GxWikiServices_GxWiki_DeletePageByName_WikiPageDeleteByFullName {
            get {
                return ((string)(this["Jalnora_Packages_GxWikiServices_GxWiki_DeletePageByName_WikiPageDeleteByFullName"]));
            }
        }
    }
}
