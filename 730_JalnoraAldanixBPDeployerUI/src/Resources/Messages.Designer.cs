namespace Jalnora.Aldanix.BPDeployer.UI.Resources {
    using System;
    using System.Reflection;
    using Jalnora.Common.Localization;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Aldanix.BPDeployer.UI.Resources.Messages", typeof(Messages).Assembly);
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
        
        public static string CancelDeploy {
            get {
                return ResourceManager.GetString("CancelDeploy", resourceCulture);
            }
        }
        
        public static string CancelDeployConfirm {
            get {
                return ResourceManager.GetString("CancelDeployConfirm", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }

		public static string CreateTablesNeeded {
			get {
				return ResourceManager.GetString("CreateTablesNeeded", resourceCulture);
			}
		}
		
		public static string CreateTablesNeededConfirm {
			get {
				return ResourceManager.GetString("CreateTablesNeededConfirm", resourceCulture);
			}
		}

		public static string Deploy {
			get {
				return ResourceManager.GetString("Deploy", resourceCulture);
			}
		}

		public static string ErrorPrefix {
			get {
				return ResourceManager.GetString("ErrorPrefix", resourceCulture);
			}
		}
        
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        public static string FileDoesNotExist {
            get {
                return ResourceManager.GetString("FileDoesNotExist", resourceCulture);
            }
        }
        
        public static string FormatFileDoesNotExist(object arg0) {
            return FormatFileDoesNotExist(Culture, arg0);
        }
        
        public static string FormatFileDoesNotExist(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FileDoesNotExist, arg0);
        }
        
        public static string GXDeployerToolDesc {
            get {
                return ResourceManager.GetString("GXDeployerToolDesc", resourceCulture);
            }
        }

		public static string InvalidDeployFile {
			get {
				return ResourceManager.GetString("InvalidDeployFile", resourceCulture);
			}
		}

		public static string FormatInvalidDeployFile(object arg0) {
			return FormatInvalidDeployFile(Culture, arg0);
		}

		public static string FormatInvalidDeployFile(global::System.IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidDeployFile, arg0);
		}

		public static string InvalidOption {
			get {
				return ResourceManager.GetString("InvalidOption", resourceCulture);
			}
		}

		public static string FormatInvalidOption(object arg0) {
			return FormatInvalidOption(Culture, arg0);
		}

		public static string FormatInvalidOption(global::System.IFormatProvider provider, object arg0) {
			return string.Format(provider, InvalidOption, arg0);
		}
		
		public static string JavaPlatform {
			get {
				return ResourceManager.GetString("JavaPlatform", resourceCulture);
			}
		}
		
		public static string MustProvideDeployFile {
			get {
				return ResourceManager.GetString("MustProvideDeployFile", resourceCulture);
			}
		}
		
		public static string NetPlatform {
			get {
				return ResourceManager.GetString("NetPlatform", resourceCulture);
			}
		}

		public static string Next {
			get {
				return ResourceManager.GetString("Next", resourceCulture);
			}
		}
		
		public static string NoKey {
			get {
				return ResourceManager.GetString("NoKey", resourceCulture);
			}
		}
		
		public static string OperationCanceledByUser {
			get {
				return ResourceManager.GetString("OperationCanceledByUser", resourceCulture);
			}
		}

		public static string OptionAdditionalConnAttrs {
			get {
				return ResourceManager.GetString("OptionAdditionalConnAttrs", resourceCulture);
			}
		}

		public static string OptionAdditionalConnAttrsDesc {
			get {
				return ResourceManager.GetString("OptionAdditionalConnAttrsDesc", resourceCulture);
			}
		}

		public static string OptionAdditionalConnAttrsParam {
			get {
				return ResourceManager.GetString("OptionAdditionalConnAttrsParam", resourceCulture);
			}
		}

		public static string OptionClasspath {
			get {
				return ResourceManager.GetString("OptionClasspath", resourceCulture);
			}
		}

		public static string OptionClasspathDesc {
			get {
				return ResourceManager.GetString("OptionClasspathDesc", resourceCulture);
			}
		}

		public static string OptionClasspathParam {
			get {
				return ResourceManager.GetString("OptionClasspathParam", resourceCulture);
			}
		}

		public static string OptionCmdWithParamsFormat {
			get {
				return ResourceManager.GetString("OptionCmdWithParamsFormat", resourceCulture);
			}
		}

		public static string FormatOptionCmdWithParamsFormat(object arg0, object arg1) {
			return FormatOptionCmdWithParamsFormat(Culture, arg0, arg1);
		}

		public static string FormatOptionCmdWithParamsFormat(global::System.IFormatProvider provider, object arg0, object arg1) {
			return string.Format(provider, OptionCmdWithParamsFormat, arg0, arg1);
		}

		public static string OptionCurrentRuntimeVersion {
			get {
				return ResourceManager.GetString("OptionCurrentRuntimeVersion", resourceCulture);
			}
		}

		public static string OptionCurrentRuntimeVersionDesc {
			get {
				return ResourceManager.GetString("OptionCurrentRuntimeVersionDesc", resourceCulture);
			}
		}

		public static string FormatOptionCurrentRuntimeVersionDesc(object arg0) {
			return FormatOptionCurrentRuntimeVersionDesc(Culture, arg0);
		}

		public static string FormatOptionCurrentRuntimeVersionDesc(global::System.IFormatProvider provider, object arg0) {
			return string.Format(provider, OptionCurrentRuntimeVersionDesc, arg0);
		}

		public static string OptionCurrentRuntimeVersionParam {
			get {
				return ResourceManager.GetString("OptionCurrentRuntimeVersionParam", resourceCulture);
			}
		}

		public static string OptionDBName {
			get {
				return ResourceManager.GetString("OptionDBName", resourceCulture);
			}
		}

		public static string OptionDBNameDesc {
			get {
				return ResourceManager.GetString("OptionDBNameDesc", resourceCulture);
			}
		}

		public static string OptionDBNameParam {
			get {
				return ResourceManager.GetString("OptionDBNameParam", resourceCulture);
			}
		}

		public static string OptionDBSchema {
			get {
				return ResourceManager.GetString("OptionDBSchema", resourceCulture);
			}
		}
		
		public static string OptionDBSchemaDesc {
			get {
				return ResourceManager.GetString("OptionDBSchemaDesc", resourceCulture);
			}
		}
		
		public static string OptionDBSchemaParam {
			get {
				return ResourceManager.GetString("OptionDBSchemaParam", resourceCulture);
			}
		}

		public static string OptionForceCreateDB {
			get {
				return ResourceManager.GetString("OptionForceCreateDB", resourceCulture);
			}
		}
		
		public static string OptionForceCreateDBDesc {
			get {
				return ResourceManager.GetString("OptionForceCreateDBDesc", resourceCulture);
			}
		}

		public static string OptionHelp {
			get {
				return ResourceManager.GetString("OptionHelp", resourceCulture);
			}
		}
		
		public static string OptionHelpDesc {
			get {
				return ResourceManager.GetString("OptionHelpDesc", resourceCulture);
			}
		}
		
		public static string OptionIfxServerInstance {
			get {
				return ResourceManager.GetString("OptionIfxServerInstance", resourceCulture);
			}
		}
		
		public static string OptionIfxServerInstanceDesc {
			get {
				return ResourceManager.GetString("OptionIfxServerInstanceDesc", resourceCulture);
			}
		}
		
		public static string OptionIfxServerInstanceParam {
			get {
				return ResourceManager.GetString("OptionIfxServerInstanceParam", resourceCulture);
			}
		}

		public static string OptionInterpreter {
			get {
				return ResourceManager.GetString("OptionInterpreter", resourceCulture);
			}
		}

		public static string OptionInterpreterDesc {
			get {
				return ResourceManager.GetString("OptionInterpreterDesc", resourceCulture);
			}
		}

		public static string OptionInterpreterParam {
			get {
				return ResourceManager.GetString("OptionInterpreterParam", resourceCulture);
			}
		}

		public static string OptionJdbcDriver {
			get {
				return ResourceManager.GetString("OptionJdbcDriver", resourceCulture);
			}
		}

		public static string OptionJdbcDriverDesc {
			get {
				return ResourceManager.GetString("OptionJdbcDriverDesc", resourceCulture);
			}
		}

		public static string OptionJdbcDriverParam {
			get {
				return ResourceManager.GetString("OptionJdbcDriverParam", resourceCulture);
			}
		}

		public static string OptionJdbcLogDetail {
			get {
				return ResourceManager.GetString("OptionJdbcLogDetail", resourceCulture);
			}
		}

		public static string OptionJdbcLogDetailDesc {
			get {
				return ResourceManager.GetString("OptionJdbcLogDetailDesc", resourceCulture);
			}
		}

		public static string OptionJdbcLogDetailParam {
			get {
				return ResourceManager.GetString("OptionJdbcLogDetailParam", resourceCulture);
			}
		}

		public static string OptionJdbcLogFile {
			get {
				return ResourceManager.GetString("OptionJdbcLogFile", resourceCulture);
			}
		}

		public static string OptionJdbcLogFileDesc {
			get {
				return ResourceManager.GetString("OptionJdbcLogFileDesc", resourceCulture);
			}
		}

		public static string OptionJdbcLogFileParam {
			get {
				return ResourceManager.GetString("OptionJdbcLogFileParam", resourceCulture);
			}
		}

		public static string OptionJdbcUrl {
			get {
				return ResourceManager.GetString("OptionJdbcUrl", resourceCulture);
			}
		}

		public static string OptionJdbcUrlDesc {
			get {
				return ResourceManager.GetString("OptionJdbcUrlDesc", resourceCulture);
			}
		}

		public static string OptionJdbcUrlParam {
			get {
				return ResourceManager.GetString("OptionJdbcUrlParam", resourceCulture);
			}
		}

		public static string OptionNetLogFile {
			get {
				return ResourceManager.GetString("OptionNetLogFile", resourceCulture);
			}
		}

		public static string OptionNetLogFileDesc {
			get {
				return ResourceManager.GetString("OptionNetLogFileDesc", resourceCulture);
			}
		}

		public static string OptionNetLogFileParam {
			get {
				return ResourceManager.GetString("OptionNetLogFileParam", resourceCulture);
			}
		}

		public static string OptionNetLogLevel {
			get {
				return ResourceManager.GetString("OptionNetLogLevel", resourceCulture);
			}
		}

		public static string OptionNetLogLevelDesc {
			get {
				return ResourceManager.GetString("OptionNetLogLevelDesc", resourceCulture);
			}
		}

		public static string OptionNetLogLevelParam {
			get {
				return ResourceManager.GetString("OptionNetLogLevelParam", resourceCulture);
			}
		}

		public static string OptionNetLogOutput {
			get {
				return ResourceManager.GetString("OptionNetLogOutput", resourceCulture);
			}
		}
		
		public static string OptionNoAsk {
			get {
				return ResourceManager.GetString("OptionNoAsk", resourceCulture);
			}
		}
		
		public static string OptionNoAskDesc {
			get {
				return ResourceManager.GetString("OptionNoAskDesc", resourceCulture);
			}
		}
		
		public static string OptionNoGui {
			get {
				return ResourceManager.GetString("OptionNoGui", resourceCulture);
			}
		}
		
		public static string OptionNoGuiDesc {
			get {
				return ResourceManager.GetString("OptionNoGuiDesc", resourceCulture);
			}
		}
		
		public static string OptionNoNewVersion {
			get {
				return ResourceManager.GetString("OptionNoNewVersion", resourceCulture);
			}
		}
		
		public static string OptionNoNewVersionDesc {
			get {
				return ResourceManager.GetString("OptionNoNewVersionDesc", resourceCulture);
			}
		}

		public static string OptionRequiresParameter {
			get {
				return ResourceManager.GetString("OptionRequiresParameter", resourceCulture);
			}
		}

		public static string FormatOptionRequiresParameter(object arg0) {
			return FormatOptionRequiresParameter(Culture, arg0);
		}

		public static string FormatOptionRequiresParameter(global::System.IFormatProvider provider, object arg0) {
			return string.Format(provider, OptionRequiresParameter, arg0);
		}

		public static string OptionServerHost {
			get {
				return ResourceManager.GetString("OptionServerHost", resourceCulture);
			}
		}

		public static string OptionServerHostDesc {
			get {
				return ResourceManager.GetString("OptionServerHostDesc", resourceCulture);
			}
		}

		public static string OptionServerHostParam {
			get {
				return ResourceManager.GetString("OptionServerHostParam", resourceCulture);
			}
		}

		public static string OptionServerPort {
			get {
				return ResourceManager.GetString("OptionServerPort", resourceCulture);
			}
		}

		public static string OptionServerPortDesc {
			get {
				return ResourceManager.GetString("OptionServerPortDesc", resourceCulture);
			}
		}

		public static string OptionServerPortParam {
			get {
				return ResourceManager.GetString("OptionServerPortParam", resourceCulture);
			}
		}

		public static string OptionUserId {
			get {
				return ResourceManager.GetString("OptionUserId", resourceCulture);
			}
		}

		public static string OptionUserIdDesc {
			get {
				return ResourceManager.GetString("OptionUserIdDesc", resourceCulture);
			}
		}

		public static string OptionUserIdParam {
			get {
				return ResourceManager.GetString("OptionUserIdParam", resourceCulture);
			}
		}

		public static string OptionUserPwd {
			get {
				return ResourceManager.GetString("OptionUserPwd", resourceCulture);
			}
		}

		public static string OptionUserPwdDesc {
			get {
				return ResourceManager.GetString("OptionUserPwdDesc", resourceCulture);
			}
		}

		public static string OptionUserPwdParam {
			get {
				return ResourceManager.GetString("OptionUserPwdParam", resourceCulture);
			}
		}
		
		public static string PageDescDeploy {
			get {
				return ResourceManager.GetString("PageDescDeploy", resourceCulture);
			}
		}

		public static string PageDescDeploySucess {
			get {
				return ResourceManager.GetString("PageDescDeploySucess", resourceCulture);
			}
		}

		public static string PageDescGralSettings {
			get {
				return ResourceManager.GetString("PageDescGralSettings", resourceCulture);
			}
		}

		public static string PageDescPlatformSpecificSettings {
			get {
				return ResourceManager.GetString("PageDescPlatformSpecificSettings", resourceCulture);
			}
		}

		public static string FormatPageDescPlatformSpecificSettings(object arg0) {
			return FormatPageDescPlatformSpecificSettings(Culture, arg0);
		}

		public static string FormatPageDescPlatformSpecificSettings(global::System.IFormatProvider provider, object arg0) {
			return string.Format(provider, PageDescPlatformSpecificSettings, arg0);
		}
		
		public static string PageDescSelectDeploy {
			get {
				return ResourceManager.GetString("PageDescSelectDeploy", resourceCulture);
			}
		}

		public static string PageTitleDeploy {
			get {
				return ResourceManager.GetString("PageTitleDeploy", resourceCulture);
			}
		}

		public static string PageTitleDeploySucess {
			get {
				return ResourceManager.GetString("PageTitleDeploySucess", resourceCulture);
			}
		}

		public static string PageTitleGralSettings {
			get {
				return ResourceManager.GetString("PageTitleGralSettings", resourceCulture);
			}
		}

		public static string PageTitlePlatformSpecificSettings {
			get {
				return ResourceManager.GetString("PageTitlePlatformSpecificSettings", resourceCulture);
			}
		}

		public static string FormatPageTitlePlatformSpecificSettings(object arg0) {
			return FormatPageTitlePlatformSpecificSettings(Culture, arg0);
		}

		public static string FormatPageTitlePlatformSpecificSettings(global::System.IFormatProvider provider, object arg0) {
			return string.Format(provider, PageTitlePlatformSpecificSettings, arg0);
		}

		public static string PageTitleSelectDeploy {
			get {
				return ResourceManager.GetString("PageTitleSelectDeploy", resourceCulture);
			}
		}
		
		public static string ReorgNeeded {
			get {
				return ResourceManager.GetString("ReorgNeeded", resourceCulture);
			}
		}
		
		public static string ReorgNeededConfirm {
			get {
				return ResourceManager.GetString("ReorgNeededConfirm", resourceCulture);
			}
		}
		
		public static string Started {
			get {
				return ResourceManager.GetString("Started", resourceCulture);
			}
		}

		public static string Success {
			get {
				return ResourceManager.GetString("Success", resourceCulture);
			}
		}
		
		public static string Usage {
			get {
				return ResourceManager.GetString("Usage", resourceCulture);
			}
		}
		
		public static string UsageNotes {
			get {
				return ResourceManager.GetString("UsageNotes", resourceCulture);
			}
		}
		
		public static string UsageTitle {
			get {
				return ResourceManager.GetString("UsageTitle", resourceCulture);
			}
		}

		public static string WarningPrefix {
			get {
				return ResourceManager.GetString("WarningPrefix", resourceCulture);
			}
		}

		public static string YesKey {
			get {
				return ResourceManager.GetString("YesKey", resourceCulture);
			}
		}
	}
}
