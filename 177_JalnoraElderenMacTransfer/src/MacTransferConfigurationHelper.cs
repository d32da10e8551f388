/*
 * Reads Mac transfer settings (SDK and Xcode bounds, CocoaPods path and version, Swift version,
 * offline mode) by key through the shared configuration helper. The instance methods wrap
 * ConfigurationHelper.GetUserSetting and turn a missing or empty string value into null, a
 * caller's default or an exception. The static properties pick per key whether a missing value
 * throws or falls back.
 */
using System;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
    class MacTransferConfigurationHelper
    {
		internal static class UserSettingKeys
		{
			internal const string COCOAPODS_COMMANDLINE_PATH = "CocoaPodsCommandLinePath";
			internal const string COCOAPODS_MINIMUM_VERSION = "CocoaPodsMinVersion";
		}

		/// <summary>
		/// A missing or empty value returns null when optional is true and otherwise throws an
		/// Exception naming the key.
		/// </summary>
		internal virtual string GetUserSetting(string name, bool optional = false)
		{
			string value = ConfigurationHelper.GetUserSetting(name, string.Empty);
			if (string.IsNullOrEmpty(value))
			{
				if (optional)
				{
					return null;
				}

				throw new Exception($"{name} value not found in config");
			}

			return value;
		}

		/// <summary>
		/// The call passes the literal true, so it resolves to the bool overload. An empty setting
		/// yields null, and the ?? then returns defaultValue.
		/// </summary>
		internal virtual string GetUserSetting(string name, string defaultValue)
		{
			return GetUserSetting(name, true) ?? defaultValue;
		}

		internal bool GetUserSettingWithDefaultValue(string name, bool defaultValue)
		{
			return ConfigurationHelper.GetUserSetting(name, defaultValue);
		}

		/// <summary>
		/// Unlike the bool and int variants, this one goes through
		/// Program.SharedConfigurationHelper and the string overload instead of calling
		/// ConfigurationHelper directly.
		/// </summary>
		internal string GetUserSettingWithDefaultValue(string name, string defaultValue)
		{
			return Program.SharedConfigurationHelper.GetUserSetting(name, defaultValue);
		}

		internal int GetUserSettingWithDefaultValue(string name, int defaultValue)
		{
			return ConfigurationHelper.GetUserSetting(name, defaultValue);
		}

		/// <summary>
		/// The three listed platforms require their key and throw if it is missing or empty. Any
		/// other PlatformType returns null without reading configuration.
		/// </summary>
		public static string SDK_Required(Jalnora.Elderen.MacTransfer.Transfer.PlatformType platformType)
        {
			switch(platformType)
			{
				case Jalnora.Elderen.MacTransfer.Transfer.PlatformType.iOS:
					return Program.SharedConfigurationHelper.GetUserSetting("iOSMinimumSDK", false);
				case Jalnora.Elderen.MacTransfer.Transfer.PlatformType.tvOS:
					return Program.SharedConfigurationHelper.GetUserSetting("tvOSMinimumSDK", false);
				case Jalnora.Elderen.MacTransfer.Transfer.PlatformType.watchOS:
					return Program.SharedConfigurationHelper.GetUserSetting("watchOSMinimumSDK", false);
				default:
					return null;
			}        
		}

		public static string XCODE_MIN_REQUIRED_VERSION
		{
			get { return Program.SharedConfigurationHelper.GetUserSetting("MinimumXCode", false); }
		}

		public static string COCOAPODS_CUSTOM_PATH
		{
			get { return Program.SharedConfigurationHelper.GetUserSetting("CocoaPodsCommandLinePath", true); }
		}

		/// <summary>
		/// A missing key yields string.Empty rather than null, because the optional lookup's null
		/// is replaced by the default.
		/// </summary>
		public static string COCAPODS_MIN_REQUIRED_VERSION
		{
			get { return Program.SharedConfigurationHelper.GetUserSettingWithDefaultValue("CocoaPodsMinVersion", string.Empty); }
		}

		public static string SDK_Supported(Jalnora.Elderen.MacTransfer.Transfer.PlatformType platformType)
		{
			switch (platformType)
			{
				case Jalnora.Elderen.MacTransfer.Transfer.PlatformType.iOS:
					return Program.SharedConfigurationHelper.GetUserSetting("iOSMaximumSDK", false);
				case Jalnora.Elderen.MacTransfer.Transfer.PlatformType.tvOS:
					return Program.SharedConfigurationHelper.GetUserSetting("tvOSMaximumSDK", false);
				case Jalnora.Elderen.MacTransfer.Transfer.PlatformType.watchOS:
					return Program.SharedConfigurationHelper.GetUserSetting("watchOSMaximumSDK", false);
				default:
					return null;
			}
		}

		public static string XCODE_Supported
		{
			get { return Program.SharedConfigurationHelper.GetUserSetting("MaximumXCode", false); }
		}

		public static string SWIFT_Version
		{
			get { return Program.SharedConfigurationHelper.GetUserSetting("SwiftVersion", true); }
		}

		/// <summary>
		/// Only this property reads a bool. It returns false when the setting is absent.
		/// </summary>
		public static bool OFFLINE_MODE
		{
			get { return Program.SharedConfigurationHelper.GetUserSettingWithDefaultValue("OfflineMode", false); }
		}
	}
}
