/*
 * Builds Android apps from knowledge base main objects with Gradle, and runs them on a connected
 * device or emulator through the SDK's adb, android and emulator tools. Setup must run first: it
 * stores the environment and validator and loads the JDK and SDK paths, Gradle options and signing
 * settings that the build and run paths read. Compiling copies support files into each app
 * project, sets process environment variables for Gradle, runs one assembleRelease task per app,
 * then can copy the APKs to the web target. Running picks an online device or creates and boots an
 * emulator, installs the release APK and starts its Main activity, or installs and starts the
 * prototyper when no main is given. A static flag records that Gradle ran, so closing a KB can
 * stop the daemon.
 */
namespace SolneTo.SmartDevices.Run
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Entities;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Parser;
	using Jalnora.Elderen.Common.Resolvers.Default;
	using SolneTo.SmartDevices.Run;
	using Jalnora.Udm.Framework;
	using Jalnora.Elderen.Common.Run;
	using ICSharpCode.SharpZipLib.Zip;
	using ICSharpCode.SharpZipLib.Core;
	using System.ServiceProcess;
	using System.Threading;
	using System.Text;
	
	/// <summary>
	/// Parses the text that MobileBase.ExecuteCommand captures from the last command, so each parse
	/// here must directly follow the command whose output it reads.
	/// </summary>
	public class AndroidBase : MobileBase, ITargetPlatform
	{
		/// <summary>
		/// Relative to an app project directory; GetApkRelativePath appends the file name.
		/// </summary>
		private const string OUTPUT_APK_DIR = @"build\outputs\apk\";
		private const string APK_SUFFIX = ".apk";
		public RunBase m_Parent;
		/// <summary>
		/// Chosen by BestPossibleEmulator when the HAXM service is running; its Name is matched
		/// against the AVD list and names the config.ini folder.
		/// </summary>
		private static readonly AndroidVirtualDeviceInfo EMULATOR_API24_X86 = new AndroidVirtualDeviceInfo 
		{
			Name = "GeneXus-API24-X86",
			Target = "android-24",
			Abi = "default/x86",
			Skin = "WXGA720",
			IsOptimized = true,
			SdkComponent = new AndroidSetupValidator.AndroidSdkComponent("Android 7.0 (API 24) Intel x86 Atom System Image", Path.Combine("system-images", "android-24", "default", "x86"))
		};
		
		/// <summary>
		/// Fallback emulator when the HAXM service is not running.
		/// </summary>
		private static readonly AndroidVirtualDeviceInfo EMULATOR_API16_ARM = new AndroidVirtualDeviceInfo
		{
			Name = "GeneXus-API16-ARM",
			Target = "android-16",
			Abi = "default/armeabi-v7a",
			Skin = "WXGA720",
			IsOptimized = false, // using ARM has a performance penalty
			SdkComponent = new AndroidSetupValidator.AndroidSdkComponent("Android 4.1.2 (API 16) ARM EABI v7a System Image", Path.Combine("system-images", "android-16", "default", "armeabi-v7a"))
		};
		
		/// <summary>
		/// Appended verbatim to every "create avd" command line.
		/// </summary>
		private const string EMULATOR_EXTRA_PARAMETERS = "--device \"Nexus 4\" --sdcard 200M";
		
		/// <summary>
		/// Filtered out of both standard output and error output of the Gradle build.
		/// </summary>
		private const string LIBPNG_WARNING_MESSAGE = "iCCP: Not recognizing known sRGB profile that has been edited";
		private const string JAVAC_WARNING_MESSAGE = "Note: ";
		/// <summary>
		/// Static, so shared by every instance: GradleBuild sets it and ClosingKB clears it after
		/// stopping the daemon.
		/// </summary>
		private static bool hasGradleRun = false;
		/// <summary>
		/// Assigned only in Setup; RunPrototyper and ExecutePreCompileActions dereference it, so
		/// Setup must run before them.
		/// </summary>
		private GxEnvironment m_Env;

		private AndroidSetupValidator m_Validator;

		#region Run

		/// <summary>
		/// Tries tools\adb.exe, then platform-tools\adb.exe; if neither exists it reports an error
		/// but still returns the platform-tools path, so the later command is what fails.
		/// </summary>
		private string GetAdbTool()
		{
			string fileName = Path.Combine(AndroidSDKPath, @"tools\adb.exe");
			if (!File.Exists(fileName))
			{
				// The new tool is in this folder.
				fileName = Path.Combine(AndroidSDKPath, @"platform-tools\adb.exe");
			}
			if (!File.Exists(fileName))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatAndroidRunSDKFileNotFound(fileName));
			}
			return fileName;
		}

		/// <summary>
		/// Runs "adb -s &lt;device&gt; install -r", where -r replaces an installed copy; true only
		/// when adb exits with 0 and its output has no "FAILED" text.
		/// </summary>
		public bool InstallPackage(string deviceId, string packagePath)
		{
			string tools = GetAdbTool();
			string parameters = string.Format("-s {0} install -r \"{1}\"", deviceId, packagePath);

			// Progress lines such as "[ 42%]" and the transfer summary are hidden from the shown
			// output.
			var outputFilters = new List<MobileBase.Filter>
            {
                new MobileBase.RegexFilter(@"\[[\s\d]+\%\]"), // CR and progress info
                new MobileBase.SubstringFilter("bytes in") // Success information
            };

			// A "Success" line on the error stream is not reported as an error.
			var downgradedErrors = new List<MobileBase.Filter> { new MobileBase.SubstringFilter("Success") };

			int res = ExecuteCommand(new MobileBase.Command(tools, parameters)
			{
				FilterOutput = outputFilters,
				FilterErrors = outputFilters,
				DowngradeErrors = downgradedErrors
			});

			bool isInstalled = res == 0 && !m_Output.Trim().Contains("FAILED");

			return isInstalled;
		}



		/// <summary>
		/// Starts the given component with "am start -n"; extraParms may be empty, which just
		/// leaves a trailing space.
		/// </summary>
		private bool RunPackage(string deviceId, string className, string extraParms)
		{
			int res = ExecuteCommand(GetAdbTool(), string.Format("-s {0} shell am start -n {1} {2}", deviceId, className, extraParms));

			// An exit code of 0 is not enough: output containing "Error type " also counts as a
			// failed start.
			bool isRunning = true
				&& res == 0
				&& !m_Output.Contains("Error type "); // eg: Forward Lock error type 3.

			return isRunning;
		}

		public string Name
		{
			get { return "Android"; }
		}

		public bool ValidObjectTypeToCompile(Guid type)
		{
			return KBObjectHelper.IsSDObject(type);
		}

		/// <summary>
		/// Projects live in the "android" folder under the mobile target path; only the given main
		/// is built.
		/// </summary>
		public override bool CompileApplication(KBModel model, KBObjectReference main, bool rebuild)
		{
			string rootProjectPath = Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, "android");
			return CompileAppProjects(model, rootProjectPath, new List<KBObjectReference> { main });
		}

		/// <summary>
		/// With no mains, nothing is built and the result is true.
		/// </summary>
		public override bool CompileAllApplications(KBModel model, string basePlatformPath, bool rebuild)
		{
			IEnumerable<KBObjectReference> mains = ModelHelper.GetMains(model).Select(main => new KBObjectReference(main as KBObject));
			if (mains.Any())
			{
				string rootProjectPath = Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, "android");
				return CompileAppProjects(model, rootProjectPath, mains);
			}
			return true;
		}

		/// <summary>
		/// Pre-compile actions must come first, because Gradle reads the environment variables and
		/// copied files they set up; post-compile actions run even on failure but copy APKs only on
		/// success.
		/// </summary>
		private bool CompileAppProjects(KBModel model, string rootProjectPath, IEnumerable<KBObjectReference> mains)
		{
			List<KBObject> appObjects = mains.Select(k => k.GetKBObject(model)).ToList();
			ExecutePreCompileActions(model, rootProjectPath, appObjects);
			bool success = GradleBuild(model, rootProjectPath, appObjects, GradleOptions);
			ExecutePostCompileActions(model, rootProjectPath, appObjects, success);

			return success;
		}

		/// <summary>
		/// Returns true only when the device is ready, the package installs and it starts; install
		/// failures fall through to false.
		/// </summary>
		public bool RunApplication(KBModel model, KBObjectReference main, string applicationDirectory)
		{
			try
			{
				string deviceId = PrepareForRun();

				if (main != null)
				{
					var appBks = main.GetKBObject(model);
					string apkFilePath = Path.Combine(applicationDirectory, GetApkRelativePath(appBks));

					if (InstallPackage(deviceId, apkFilePath))
					{
						var mainData = MainData.From(model, main);
						if (mainData != null)
						{
							return RunPackage(deviceId, string.Format("{0}/.Main", mainData.AndroidPackageName), "");
						}
						// A main without MainData has no package name to launch, so this retries
						// with a null main, which installs and starts the prototyper instead.
						return RunApplication(model, null, applicationDirectory);
					}
				}
				else
				{
					CommonServices.Output.AddWarningLine(Strings.AndroidNavigatorExecutionMayBeDifferent);

					// The prototyper APK ships under the startup folder.
					string prototyperApkPath = Path.Combine(PathHelper.StartupPath, @"Android\KBNavigator.apk");

					if (InstallPackage(deviceId, prototyperApkPath))
					{
						return RunPrototyper(deviceId);
					}
				}
			}
			catch(AndroidRunException ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex.Message);
			}

			return false;
		}

		public bool RunPrototyper(string deviceId)
		{
			string webRoot = m_Env.Model.GetAs<BeldeLia>().Environment.Properties.GetPropertyValue<string>("WebRoot");
			if (webRoot != null)
			{
				webRoot = webRoot.Replace("/servlet/", "/");
				webRoot = webRoot.Replace("localhost", "10.0.2.2"); // To connect to local web instance with Android emulator 
				return RunPackage(deviceId, "com.jalnora.prototyperev4/com.jalnora.prototyper.PrototyperActivity", "-e url \"" + webRoot + "\" -e name \"" + m_Env.Model.KB.Name + "\"");
			}

			return true;
		}

		/// <summary>
		/// Example: "Mod.MyApp" becomes "Mod_MyApp", used both as the Gradle subproject name and as
		/// its folder.
		/// </summary>
		private static string GetAppProjectName(KBObject appObject)
		{
			return appObject.QualifiedName.ToString().Replace(".", "_");
		}

		/// <summary>
		/// Example: build\outputs\apk\Mod_MyApp-release.apk, relative to the app project folder.
		/// </summary>
		private string GetApkRelativePath(KBObject appObject)
		{
			string apkFileName = GetAppProjectName(appObject) + "-release.apk";
			return Path.Combine(OUTPUT_APK_DIR, apkFileName);
		}

		/// <summary>
		/// Prefers the first online device, warning when several are online; otherwise reuses or
		/// creates the preferred AVD and boots it, throwing if no device id comes back.
		/// </summary>
		private string PrepareForRun()
		{
			var deviceIds = GetOnlineDeviceIds();
			if (deviceIds.Count >= 1)
			{
				if (deviceIds.Count > 1) // overkill?
				{
					CommonServices.Output.AddWarningLine(Strings.FormatAndroidRunChoosingDevice(deviceIds[0]));
				}
				return deviceIds[0];
			}

			// Try to find an existing emulator:
			var avd = GetExistingAvd();
			if (avd == null)
			{
				avd = CreateAvd();
			}

			string deviceId = StartAvd(avd);
			if (deviceId != null)
			{
				return deviceId;
			}

			throw new AndroidRunException(Strings.AndroidRunUnknownError);
		}

		/// <summary>
		/// Runs "adb devices" silently and keeps lines shaped "serial&lt;TAB&gt;device". Example:
		/// "emulator-5554\tdevice" yields emulator-5554, while "offline" or "unauthorized" entries,
		/// the header and "*" daemon messages are dropped.
		/// </summary>
		private List<string> GetOnlineDeviceIds()
		{
			ExecuteCommand(GetAdbTool(), "devices", "", OutputKind.ShowNothing);

			var outputLines = Output.Split('\n')
				.Select(s => s.Trim())
				.Where(s => !s.StartsWith("*") && s.Contains('\t')) // remove some logs that appear in console
				.ToList();

			var deviceIds = new List<string>();
			foreach (string outputLine in outputLines)
			{
				var lineParts = outputLine.Split('\t');
				if (lineParts.Length == 2 && !string.IsNullOrEmpty(lineParts[0]) && lineParts[1] == "device")
				{
					deviceIds.Add(lineParts[0].Trim());
				}
			}

			return deviceIds;
		}

		/// <summary>
		/// Only the single preferred AVD counts; other AVDs in the list are ignored, and the name
		/// must match a whole trimmed line.
		/// </summary>
		private AndroidVirtualDeviceInfo GetExistingAvd()
		{
			var avds = ListEntries("avd");
			AndroidVirtualDeviceInfo avd = BestPossibleEmulator();

			if (avd != null && avds.Contains(avd.Name))
			{
				return avd;
			}

			return null;
		}

		private static AndroidVirtualDeviceInfo BestPossibleEmulator()
		{
			// Is HAXM available?
			// Source: http://phonegap-plugins.com/android-x86-emulator-support
			if (IsHaxmAvailable())
			{
				return EMULATOR_API24_X86;
			}
			return EMULATOR_API16_ARM;
		}

		/// <summary>
		/// Throws when the emulator's system image is missing from the SDK or "create avd" fails;
		/// on success it adjusts the new AVD's config.ini.
		/// </summary>
		private AndroidVirtualDeviceInfo CreateAvd()
		{
			AndroidVirtualDeviceInfo avd = BestPossibleEmulator();

			CommonServices.Output.AddLine(Strings.FormatAndroidRunCreateAVDStarted(avd.Name));

			if (!avd.IsOptimized)
			{
				CommonServices.Output.AddWarningLine(Strings.AndroidRunCreateAVDUnoptimized);
			}

			if (!m_Validator.HasRequiredComponent(AndroidSDKPath, avd.SdkComponent))
			{
				m_Validator.ReportMissingComponents(new List<AndroidSetupValidator.AndroidSdkComponent> { avd.SdkComponent });
				throw new AndroidRunException(Strings.AndroidRunCreateAVDFailed);
			}

			if (ExecuteCommand(getAndroidTool(),
				string.Format("create avd --name {0} --target {1} --abi {2} --skin {3} {4}",
					avd.Name, avd.Target, avd.Abi, avd.Skin, EMULATOR_EXTRA_PARAMETERS), "", OutputKind.ShowCommand) != 0
				|| Output.Contains("Error:")) // temporal shortcut when a required tool doesn't exist
			{
				throw new AndroidRunException(Strings.FormatAndroidRunCreateAVDError(avd.Name, Output));
			}

			UpdateAvdIniFile(avd);

			return avd;
		}

		/// <summary>
		/// Rewrites the AVD's config.ini under the user profile after saving a .bak copy. Lines
		/// without '=' and blank lines are dropped, each line splits at its first '=', three
		/// hardware keys are forced, and all lines are written back sorted alphabetically as UTF-8
		/// without a BOM. A key repeated in the file makes ToDictionary throw ArgumentException.
		/// </summary>
		private void UpdateAvdIniFile(AndroidVirtualDeviceInfo avd)
		{
			string avdConfigFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".android", "avd", avd.Name + ".avd", "config.ini");

			if (File.Exists(avdConfigFile))
			{
				// backup is good, anyway
				File.Copy(avdConfigFile, avdConfigFile + ".bak", overwrite: true);

				var config = File.ReadLines(avdConfigFile) // for now, no mapping/mutation around everything - e.g. not including comments
					.Where(s => !string.IsNullOrWhiteSpace(s)) // discard empty
					.Where(s => s.Contains('=')) // discard things that are not "key=value"
					.ToDictionary(s => s.Substring(0, s.IndexOf('=')), s => s.Substring(s.IndexOf('=') + 1));

				config["hw.gpu.enabled"] = "yes";
				config["hw.keyboard"] = "yes";
				config["vm.heapSize"] = "128";

				var lines = config
					.Select(entry => entry.Key + "=" + entry.Value)
					.OrderBy(s => s);

				File.WriteAllLines(avdConfigFile, lines, new UTF8Encoding(encoderShouldEmitUTF8Identifier: false));
			}
		}

		// Ideally, Emulator Id ("emulator-5554") would be global property per device, but rather global than immutable.
		private string StartAvd(AndroidVirtualDeviceInfo avd)
		{
			// Forks the emulator and waits at most 10 seconds, then polls for an online device and
			// its boot completion; throws on start failure or boot timeout.
			CommonServices.Output.AddLine(Strings.FormatAndroidRunStartAVDStarted(avd.Name));

			if (!avd.IsOptimized)
			{
				CommonServices.Output.AddWarningLine(Strings.AndroidRunStartAVDUnoptimized);
			}

			int res = ExecuteCommand(new MobileBase.Command(getEmulatorTool(), string.Format("-avd {0} -gpu auto", avd.Name))
			{
				WaitForExit = WaitKind.ForkAndWaitForTimeout,
				WaitTimeout = (int)TimeSpan.FromSeconds(10).TotalMilliseconds,
				OutputKind = OutputKind.ShowCommand
			});

			if (res == 0)
			{
				CommonServices.Output.AddLine(Strings.WaitingAndroid);
				// Polls "adb devices" up to 12 times, 10 seconds apart, about two minutes in all,
				// and takes the first online device.
				var emulatorId = BePatientFor(GetFirstOnlineDeviceId, maxAttempts: 12, waitForAttemptMs: (int)TimeSpan.FromSeconds(10).TotalMilliseconds);
				// Boot polling is a further 50 attempts, 3 seconds apart, about 150 seconds.
				if(!WaitForEmulatorReady(emulatorId))
				{
					throw new AndroidRunException(Strings.FormatAndroidRunStartAVDTimeout(avd.Name));
				}

				if (!avd.IsOptimized)
				{
					// Stop AVD loading notification.
					ExecuteCommand(GetAdbTool(), string.Format("-s {0} shell input keyevent KEYCODE_MENU", emulatorId), "", OutputKind.ShowNothing);
				}

				return emulatorId;
			}

			throw new AndroidRunException(Strings.FormatAndroidRunStartAVDError(avd.Name, Output));
		}

		/// <summary>
		/// Returns null rather than an empty string so BePatientFor keeps retrying.
		/// </summary>
		private string GetFirstOnlineDeviceId()
		{
			var deviceIds = GetOnlineDeviceIds();
			if (deviceIds.Count < 1)
			{
				return null;
			}
			return deviceIds[0];
		}

		/// <summary>
		/// Polls sys.boot_completed: empty output means still booting, prints a dot and retries;
		/// "1" means ready; any other text stops the wait at once as failed.
		/// </summary>
		private bool WaitForEmulatorReady(string emulatorId)
		{
			var result = BePatientFor(() =>
			{
				ExecuteCommand(GetAdbTool(), string.Format("-s {0} shell getprop sys.boot_completed", emulatorId), "", OutputKind.ShowNothing);
				string bootState = Output.Trim();
				if (bootState == "")
				{
					CommonServices.Output.AddText(".");
					return null;
				}
				if (bootState == "1")
				{
					return "OK";
				}
				return "FAILED";
			}, maxAttempts: 50, waitForAttemptMs: (int)TimeSpan.FromSeconds(3).TotalMilliseconds);
			// Ends the line of progress dots.
			CommonServices.Output.AddLine(string.Empty);
			return result == "OK";
		}

		/// <summary>
		/// Compact listing gives one name per line; lines are trimmed and empty ones removed.
		/// </summary>
		private List<string> ListEntries(string listName)
		{
			ExecuteCommand(getAndroidTool(), string.Format("list {0} --compact", listName), "", OutputKind.ShowNothing);
			return Output.Split('\n').Select(s => s.Trim()).Where(s => !String.IsNullOrEmpty(s)).ToList();
		}

		/// <summary>
		/// Any exception, for example when the service is not installed, is treated as unavailable.
		/// </summary>
		private static bool IsHaxmAvailable()
		{
			try
			{
				var controller = new ServiceController("intelhaxm");
				return controller.Status == ServiceControllerStatus.Running;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Calls the function up to maxAttempts times, sleeping after every null result, including
		/// the last, so the worst case blocks the calling thread for maxAttempts ×
		/// waitForAttemptMs; returns null when every attempt returns null.
		/// </summary>
		private static T BePatientFor<T>(Func<T> function, int maxAttempts, int waitForAttemptMs)
			where T : class
		{
			for (int i = 1; i <= maxAttempts; i++)
			{
				T result = function();
				if (result != null)
				{
					return result;
				}
				Thread.Sleep(waitForAttemptMs);
			}
			return null;
		}

		/// <summary>
		/// Reports a missing android.bat but still returns its path.
		/// </summary>
		private string getAndroidTool()
		{
			// Had to hardcode this with the location on the Android SDK independently to make it work.
			string fileName = Path.Combine(AndroidSDKPath, @"tools\android.bat");
			if (!File.Exists(fileName))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatAndroidRunSDKFileNotFound(fileName));
			}
			return fileName;
		}

		/// <summary>
		/// Reports a missing emulator.exe but still returns its path.
		/// </summary>
		private string getEmulatorTool()
		{
			string fileName = Path.Combine(AndroidSDKPath, @"tools\emulator.exe");
			if (!File.Exists(fileName))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatAndroidRunSDKFileNotFound(fileName));
			}
			return fileName;
		}

		#endregion

		#region Build Process

		/// <summary>
		/// Uses the first "gradle-*" folder that Directory.GetDirectories returns under the startup
		/// Android folder; the code imposes no order among several.
		/// </summary>
		private static string GradlePath
		{
			get
			{
				string gradleInstallation = null;
				string[] installs = Directory.GetDirectories(Path.Combine(PathHelper.StartupPath, @"Android\"), "gradle-*");
				if (installs.Length >= 1)
				{
					gradleInstallation = installs[0]; // take first, whichever.
				}
				return Path.Combine(gradleInstallation, @"bin\gradle.bat");
			}
		}

		/// <summary>
		/// Builds every app in one Gradle run from the root project folder. Example: apps Mod.A and
		/// Mod.B give ":Mod_A:assembleRelease :Mod_B:assembleRelease" followed by gradleOptions;
		/// success means exit code 0.
		/// </summary>
		public bool GradleBuild(KBModel model, string rootProjectPath, IEnumerable<KBObject> appObjects, string gradleOptions)
		{
			// Set to true when a build process is run, so we know if maybe something should be cleaned when closing KB
			hasGradleRun = true;
			string appProjectsTasks = string.Join(" ",
				appObjects.Select(app => string.Format(":{0}:assembleRelease", GetAppProjectName(app))));
			var outputFilter = new List<MobileBase.Filter>
			{
				new MobileBase.SubstringFilter(LIBPNG_WARNING_MESSAGE),
				new MobileBase.SubstringFilter(JAVAC_WARNING_MESSAGE)
			};
			Command buildCommand = new MobileBase.Command(GradlePath, string.Format("{0} {1}", appProjectsTasks, gradleOptions))
			{
				WorkingDirectory = rootProjectPath,
				FilterOutput = outputFilter,
				FilterErrors = outputFilter
			};
			int result = ExecuteCommand(buildCommand);
			return result == 0;
		}

		/// <summary>
		/// Sets these variables on the current process so the Gradle child process started later
		/// inherits them; signing values are the ones LoadMainProperties stored, and .NET removes a
		/// variable when its value is null.
		/// </summary>
		private void ExecutePreCompileActions(KBModel model, string rootProjectPath, IEnumerable<KBObject> appObjects)
		{
			Environment.SetEnvironmentVariable("JAVA_HOME", JDKPath);
			Environment.SetEnvironmentVariable("ANDROID_HOME", AndroidSDKPath);
			Environment.SetEnvironmentVariable("KEYSTORE_FILE", KeyStoreFilePath);
			Environment.SetEnvironmentVariable("KEYSTORE_PASSWORD", StorePassword);
			Environment.SetEnvironmentVariable("KEY_ALIAS", KeyAlias);
			Environment.SetEnvironmentVariable("KEY_PASSWORD", KeyPassword);

			foreach (var appObject in appObjects)
			{
				string appProjectPath = Path.Combine(rootProjectPath, GetAppProjectName(appObject));
				CopySupportFiles(model, new KBObjectReference(appObject), appProjectPath);
			}

			// Warns when a non-default keystore is configured but no maps API key is set.
			if (!m_Env.Properties.IsPropertyDefault("KEYSTORE_FILE") && string.IsNullOrEmpty(m_Env.Properties.GetPropertyValue<string>("idAndroidMapsApiKey")))
			{
				CommonServices.Output.AddWarningLine(Strings.AndroidNoMapsApiKey);
			}
		}

		/// <summary>
		/// Copies each built APK to the web target as "&lt;QualifiedName&gt;.apk", overwriting; an
		/// APK missing on disk is skipped without a message.
		/// </summary>
		private void ExecutePostCompileActions(KBModel model, string rootProjectPath, IEnumerable<KBObject> appObjects, bool success)
		{
			if (success && ShouldCopyApk)
			{
				foreach (KBObject appObject in appObjects)
				{
					string apkFilePath = Path.Combine(rootProjectPath, GetAppProjectName(appObject), GetApkRelativePath(appObject));
					string dest = Path.Combine(model.GetAs<BeldeLia>().WebTargetFullPath, appObject.QualifiedName.ToString() + APK_SUFFIX);
					if (File.Exists(apkFilePath))
					{
						CommonServices.Output.AddLine(Strings.FormatCopyingTo(apkFilePath, dest));
						File.Copy(apkFilePath, dest, true);
					}
				}
			}
		}

		// This method is called by auto. The gradle daemon could be one reason a KB cannot be deleted after running.
		// (otherwise, see https://discuss.gradle.org/t/how-should-gradle-daemon-be-controlled-from-an-external-build/5880 as a possible solution)
		internal static void ClosingKB(KnowledgeBase kb)
		{
			// Nothing to stop when no build ran since the last close.
			if (!hasGradleRun)
			{
				return;
			}

			hasGradleRun = false;
			ProcessStartInfo processInfo;
			Process process;

			// Runs "gradle --stop" hidden, waits up to 5 seconds, and warns if it is still running
			// or exits non-zero.
			processInfo = new ProcessStartInfo(GradlePath, "--stop");
			processInfo.UseShellExecute = false;
			processInfo.CreateNoWindow = true;
			processInfo.WindowStyle = ProcessWindowStyle.Hidden;

			using (process = Process.Start(processInfo))
			{
				process.WaitForExit(5000);
				if (!process.HasExited || process.ExitCode != 0)
				{
					CommonServices.Output.AddWarningLine(Strings.GradleDaemonShutdownError);
				}				
			}
		}

		/// <summary>
		/// Fills the app project before the build: offline jars first, then client.cfg from the
		/// Android environment output, and Images.txt and messages.*.txt from the web target, all
		/// into the main's raw resource folder.
		/// </summary>
		private void CopySupportFiles(KBModel model, KBObjectReference main, string appProjectPath)
		{
			GxEnvironment androidEnv = ModelHelper.getEnviromentFromModel(model,  GeneratorType.Android);
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			MainData mainData = MainData.From(model, main);

			CopyOfflineSupportFiles(main, model, appProjectPath);

			// client.cfg
			string packageName = androidEnv.Properties.GetPropertyValue<string>("PACKAGE");
			string rawDirectory = Path.Combine(appProjectPath, mainData.AndroidResourcesDir, "raw");
			CopyFilesFromPackageToRaw(Jalnora.Elderen.Common.Helpers.KBModelHelper.GetFullPath(androidEnv), packageName, "client.cfg", rawDirectory);

			//Images.txt
			packageName = androidEnv.Properties.GetPropertyValue<string>("PACKAGE");
			CopyFilesFromPackageToRaw(beldeLia.WebTargetFullPath, packageName, "Images.txt", rawDirectory);

			//messages.spa.txt
			CopyFilesFromPackageToRaw(beldeLia.WebTargetFullPath, packageName, "messages.*.txt", rawDirectory);
		}

		/// <summary>
		/// Online-only mains get gxcommon.jar removed from libs, ignoring any delete error; other
		/// mains get gxcommon.jar and every modules file synced into libs through the "output"
		/// staging folder.
		/// </summary>
		private void CopyOfflineSupportFiles(KBObjectReference main, KBModel model, string applicationDirectory)
		{
			KBObject mainObject = main.GetKBObject(model);
			if (mainObject != null && mainObject.GetPropertyValue("idConnectivitySupport").ToString() == "idOnline")
			{
				try
				{
					string commonJarFile = Path.Combine(applicationDirectory, "libs", "gxcommon.jar");
					if (File.Exists(commonJarFile))
						File.Delete(commonJarFile);
				}
				catch
				{
				}
			}
			else
			{
				BeldeLia beldeLia = model.GetAs<BeldeLia>();
				string fullPathCommon = Jalnora.Elderen.Common.Helpers.KBModelHelper.GetFullPath(ModelHelper.getEnviromentFromModel(model, GeneratorType.Android));

				removeOldFilesFromOutput(fullPathCommon, "modules");

				string commonJarFile = Path.Combine(fullPathCommon, "gxcommon.jar");
				if (File.Exists(commonJarFile))
				{
					copyFileToLibs(applicationDirectory, fullPathCommon, commonJarFile, "gxcommon.jar");
				}
				string modulesDirectory = Path.Combine(fullPathCommon, "modules");
				if (Directory.Exists(modulesDirectory))
				{
					string[] files = Directory.GetFiles(modulesDirectory);
					foreach (string file in files)
					{
						copyFileToLibs(applicationDirectory, fullPathCommon, file, Path.GetFileName(file));
					}
				}
			}
		}

		/// <summary>
		/// Deletes staged files whose source is gone. Example: output\old.jar is deleted when
		/// neither old.jar nor modules\old.jar exists in the environment folder.
		/// </summary>
		private static void removeOldFilesFromOutput(string fullPathCommon, string modulesDirectory)
		{
			//If the file doesn't exists in the current path or the modules path, it is a deleted file, must be deleted from the output directory also
			string source = Path.Combine(fullPathCommon, "output");
			if (Directory.Exists(source))
			{
				string[] files = Directory.GetFiles(source);
				foreach (string file in files)
				{
					string fileName = Path.GetFileName(file);
					string currentPathFile = Path.Combine(fullPathCommon, fileName);
					string modulesPathFile = Path.Combine(fullPathCommon, modulesDirectory, fileName);

					if (!File.Exists(currentPathFile) && !File.Exists(modulesPathFile))
					{
						File.Delete(file);
					}
				}
			}
		}

		/// <summary>
		/// Copies in two steps, source to the "output" staging folder and then staging to the
		/// project's libs, creating either folder when missing.
		/// </summary>
		private static void copyFileToLibs(string applicationDirectory, string fullPathCommon, string commonJarFile, string commonJarFileName)
		{
			DirectoryInfo originoutputdir = new DirectoryInfo(Path.Combine(fullPathCommon, "output"));
			if (!originoutputdir.Exists)
			{
				originoutputdir.Create();
			}
			string commonJarFileOuput = Path.Combine(originoutputdir.FullName, commonJarFileName);

			string androidProject = Path.Combine(applicationDirectory, "libs");
			DirectoryInfo targetlibsdir = new DirectoryInfo(androidProject);
			if (!targetlibsdir.Exists)
			{
				targetlibsdir.Create();
			}

			FileHelper.CopyIfNecessary(commonJarFile, commonJarFileOuput);
			FileHelper.CopyIfNecessary(commonJarFileOuput, Path.Combine(androidProject, commonJarFileName));
		}

		/// <summary>
		/// Looks for the wildcard pattern first in the package subfolder, e.g. "com.example.app"
		/// becomes "com\example\app"; only when nothing matched there does it fall back to the
		/// source folder itself.
		/// </summary>
		private void CopyFilesFromPackageToRaw(string sourceDirectory, string packageName, string filesToCopy, string rawDirPath)
		{
			bool fileFound = false;

			if (!string.IsNullOrEmpty(packageName))
			{
				packageName = packageName.Replace(".", "\\");
				string targetDirectory = Path.Combine(sourceDirectory, packageName);

				if (Directory.Exists(targetDirectory))
				{
					var files = Directory.GetFiles(targetDirectory, filesToCopy);
					foreach (string file in files)
					{
						fileFound = true;
						CopyResourceFileToRaw(file, rawDirPath);
					}
				}
			}

			if (!fileFound)
			{
				if (Directory.Exists(sourceDirectory))
				{
					var files = Directory.GetFiles(sourceDirectory, filesToCopy);
					foreach (string file in files)
					{
						CopyResourceFileToRaw(file, rawDirPath);
					}
				}
			}
		}

		/// <summary>
		/// Android raw resource names allow only lowercase letters, digits and underscores, so
		/// "messages.spa.txt" becomes "messages_spa_txt".
		/// </summary>
		private void CopyResourceFileToRaw(string file, string rawDirPath)
		{
			if (File.Exists(file))
			{
				string rawFile = Path.GetFileName(file).Replace(".", "_").ToLower();
				string rawPath = Path.Combine(rawDirPath, rawFile);

				FileHelper.CopyIfNecessary(file, rawPath);
			}
		}

		#endregion

		#region Setup

		private string JDKPath { get; set; }
		private string AndroidSDKPath { get; set; }
		private string GradleOptions { get; set; }
		private string KeyStoreFilePath { get; set; }
		private string KeyAlias { get; set; }
		private string KeyPassword { get; set; }
		private string StorePassword { get; set; }
		private bool ShouldCopyApk { get; set; }

		/// <summary>
		/// Creates a new validator on each call; main properties load only for
		/// SetupKind.MainProperties, and because &amp;= always evaluates its right side,
		/// environment properties load even when the main ones fail.
		/// </summary>
		public bool Setup(GxEnvironment env, EntityKey objKey, SetupKind setupKind)
		{
			m_Env = env;
			m_Validator = new AndroidSetupValidator();
			bool result = true;

			if (setupKind == SetupKind.MainProperties)
			{
				result &= LoadMainProperties(env);
			}
			result &= LoadEnvironmentProperties(env);

			return result;
		}

		/// <summary>
		/// Shows a notice when the configured keystore is the default debug one; the signing fields
		/// change only when the keystore validates, otherwise earlier values stay.
		/// </summary>
		private bool LoadMainProperties(GxEnvironment env)
		{
			ShouldCopyApk = env.Properties.GetPropertyValue<bool>("AndroidCopyAPKToCloud");

			FileType keystoreFilePath = env.Properties.GetPropertyValue<FileType>("KEYSTORE_FILE");
			PropDefinition keystoreFileDefinition = env.Properties.GetPropertyDefinition("KEYSTORE_FILE");
			if (AndroidKeystoreDefaultResolver.KeyStoreDefaultPath.Location == keystoreFilePath?.Location)
			{
				CommonServices.Output.AddLine(Strings.AndroidUsingDebugKeyStore);
			}

			bool success = m_Validator.ValidateKeyStoreFilePath(keystoreFileDefinition, keystoreFilePath);
			if (success)
			{
				KeyStoreFilePath = keystoreFilePath?.Location;
				KeyAlias = env.Properties.GetPropertyValue<string>("idKeyAlias");
				KeyPassword = env.Properties.GetPropertyValue<string>("KEY_PASSWORD");
				StorePassword = env.Properties.GetPropertyValue<string>("KEYSTORE_PASSWORD");
			}

			return success;
		}

		private bool LoadEnvironmentProperties(GxEnvironment env)
		{
			bool success = true;

			DirectoryType jdkDirectory = env.Properties.GetPropertyValue<DirectoryType>("JDK_DIR");
			DirectoryType androidSdkDirectory = env.Properties.GetPropertyValue<DirectoryType>("ANDROID_SDK_DIR");
			string gradleOptions = env.Properties.GetPropertyValue<string>("GradleOptions");

			Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor jdkPath = env.Properties.GetPropertyDescriptor("JDK_DIR");
			Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor androidSdkPath = env.Properties.GetPropertyDescriptor("ANDROID_SDK_DIR");

			// Non-short-circuit & runs both validators so both can report problems; the paths and
			// options are stored only when both pass.
			success = success
				& m_Validator.ValidateJDKPath(jdkPath, jdkDirectory)
				& m_Validator.ValidateAndroidSDKPath(androidSdkPath, androidSdkDirectory);
			if (success)
			{
				JDKPath = jdkDirectory.Location;
				AndroidSDKPath = androidSdkDirectory.Location;
				GradleOptions = gradleOptions;
			}

			return success;
		}
		
		#endregion
	}
}
