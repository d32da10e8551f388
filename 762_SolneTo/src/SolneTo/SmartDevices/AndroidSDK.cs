/*
 * Builds full paths to the Android SDK tools by joining a base directory with fixed relative
 * paths.
 */
using System.IO;

namespace SolneTo.SmartDevices
{
	public class AndroidSDK
	{
		public AndroidSDK(string baseDirectory)
		{
			homePath = baseDirectory;
		}

		/// <summary>
		/// The relative paths use backslashes and .exe and .bat names, which fits a Windows SDK
		/// layout.
		/// </summary>
		public const string EMULATOR_RELPATH = "emulator\\emulator.exe";
		public const string AVD_MANAGER_RELPATH = "tools\\bin\\avdmanager.bat";
		public const string SDK_MANAGER_RELPATH = "tools\\bin\\sdkmanager.bat";
		public const string ADB_RELPATH = "platform-tools\\adb.exe";

		private readonly string homePath;
		public string HOME_PATH
		{
			get => homePath;
		}

		/// <summary>
		/// Each path is rebuilt with Path.Combine on every read, and no property checks that the
		/// file exists.
		/// </summary>
		public string EMULATOR_PATH
		{
			get => Path.Combine(homePath, EMULATOR_RELPATH);
		}

		public string AVD_MANAGER_PATH
		{
			get => Path.Combine(homePath, AVD_MANAGER_RELPATH);
		}

		public string SDK_MANAGER_PATH
		{
			get => Path.Combine(homePath, SDK_MANAGER_RELPATH);
		}

		public string ADB_PATH
		{
			get => Path.Combine(homePath, ADB_RELPATH);
		}
	}
}
