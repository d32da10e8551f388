using System.Configuration;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Properties
{
	/// <summary>
	/// The add-in's user settings: where the GXquery server is, the remembered sign-in and the
	/// last catalog opened.
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool Configured
		{
			get { return (bool)this["Configured"]; }
			set { this["Configured"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string GXqueryUrl
		{
			get { return (string)this["GXqueryUrl"]; }
			set { this["GXqueryUrl"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("localhost")]
		public string Host
		{
			get { return (string)this["Host"]; }
			set { this["Host"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("80")]
		public int Port
		{
			get { return (int)this["Port"]; }
			set { this["Port"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("/")]
		public string BaseUrl
		{
			get { return (string)this["BaseUrl"]; }
			set { this["BaseUrl"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool Secure
		{
			get { return (bool)this["Secure"]; }
			set { this["Secure"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool RememberUser
		{
			get { return (bool)this["RememberUser"]; }
			set { this["RememberUser"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string UserId
		{
			get { return (string)this["UserId"]; }
			set { this["UserId"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string UserPwd
		{
			get { return (string)this["UserPwd"]; }
			set { this["UserPwd"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string Repository
		{
			get { return (string)this["Repository"]; }
			set { this["Repository"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool MultiRepository
		{
			get { return (bool)this["MultiRepository"]; }
			set { this["MultiRepository"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string LastOpenedMetadata
		{
			get { return (string)this["LastOpenedMetadata"]; }
			set { this["LastOpenedMetadata"] = value; }
		}
	}
}
