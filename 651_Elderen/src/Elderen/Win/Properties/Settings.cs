namespace Elderen.Win.Properties
{
	using System.CodeDom.Compiler;
	using System.Configuration;
	using System.Diagnostics;

	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)ApplicationSettingsBase.Synchronized(new Settings());

		public static Settings Default
		{
			get
			{
				return Settings.defaultInstance;
			}
		}

		[DebuggerNonUserCode, ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("https://ide-services.example/WSIde/agxwsidelogout.aspx")]
		public string GeneXus_ObroLioLogout_gxwsideLogout
		{
			get
			{
				return (string)this["GeneXus_ObroLioLogout_gxwsideLogout"];
			}
		}

		[DebuggerNonUserCode, ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://ide-services.example/WSIde/anewuseremail.aspx")]
		public string GeneXus_ObroLioNewUser_newuseremail
		{
			get
			{
				return (string)this["GeneXus_ObroLioNewUser_newuseremail"];
			}
		}

		[DebuggerNonUserCode, ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("https://ide-services.example/WSIde/agxwsidecheck.aspx")]
		public string GeneXus_ObroLioCheckToken_gxwsidecheck
		{
			get
			{
				return (string)this["GeneXus_ObroLioCheckToken_gxwsidecheck"];
			}
		}

		[DebuggerNonUserCode, ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("https://ide-services.example/WSIde/agxwsidelogin.aspx")]
		public string GeneXus_ObroLioLogin_gxwsidelogin
		{
			get
			{
				return (string)this["GeneXus_ObroLioLogin_gxwsidelogin"];
			}
		}

		[DebuggerNonUserCode, ApplicationScopedSetting, DefaultSettingValue("http://ide-services.example/WSIde/aforgotyourpsw.aspx"), SpecialSetting(SpecialSetting.WebServiceUrl)]
		public string GeneXus_ObroLioLoginForgot_forgotyourpsw
		{
			get
			{
				return (string)this["GeneXus_ObroLioLoginForgot_forgotyourpsw"];
			}
		}

		[DebuggerNonUserCode, ApplicationScopedSetting, DefaultSettingValue("http://key-requests.example/RequestKey/aupgradeversion.aspx"), SpecialSetting(SpecialSetting.WebServiceUrl)]
		public string GeneXus_WebUpgradeLicense_UpgradeVersion
		{
			get
			{
				return (string)this["GeneXus_WebUpgradeLicense_UpgradeVersion"];
			}
		}

		[DebuggerNonUserCode, ApplicationScopedSetting, DefaultSettingValue("http://key-requests.example/RequestKey/agenrequestkey.aspx"), SpecialSetting(SpecialSetting.WebServiceUrl)]
		public string GeneXus_WebAuthorize2_GenRequestKey
		{
			get
			{
				return (string)this["GeneXus_WebAuthorize2_GenRequestKey"];
			}
		}
	}
}
