/*
 * Acts as the Android build-and-run target. Setup first checks JDK and SDK locations, finds a
 * Gradle install and creates the tool wrappers (Gradle, emulator, adb, AVD manager). It then
 * groups the main objects by their signing settings. Compilation runs Gradle once per signing
 * group, and running installs the built APK on a connected device or on an emulator it starts. The
 * tool fields and the group map are assigned only by Setup, so Setup must succeed before
 * CompileApplication, CompileAllApplications or RunApplication are called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using SolneTo.Android.Requirements.Validators;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Run;
using Jalnora.Udm.Framework;
using SolneTo.SmartDevices.Run;
using Jalnora.Architecture.Common.Services;

namespace SolneTo.SmartDevices.Android
{

    /// <summary>
    /// Android implementation of the mobile platform. It holds the per-setup tool wrappers and
    /// signing groups that the compile and run paths read.
    /// </summary>
    public class AndroidBase : MobileBase, ITargetPlatform
	{		
		public RunBase m_Parent;

        private AndroidSDK m_AndroidSDK;

		/// <summary>
		/// The four tool wrappers stay unassigned until SetupSDKs runs, and each is built from the
		/// SDK paths resolved there.
		/// </summary>
		private Gradle m_Gradle;
		private Emulator m_emulator;
		private ADB m_adb;
		private AVDManager m_avd;

        /// <summary>
        /// Holds signing settings and serves as the dictionary key that groups main objects, so
        /// that every object sharing the same keystore, alias and passwords is built in one Gradle
        /// pass.
        /// </summary>
        public class GroupProperties
        {
            public string KeyStoreFilePath { get; set; } = string.Empty;
            public string KeyAlias { get; set; } = string.Empty;
            public string KeyPassword { get; set; } = string.Empty;
            public string StorePassword { get; set; } = string.Empty;

            /// <summary>
            /// A single shared instance with all fields empty; every Debug main maps to this same
            /// key and so lands in one group.
            /// </summary>
            public static readonly GroupProperties Debug = new GroupProperties();

            /// <summary>
            /// Only the keystore path is compared case-insensitively, while alias and passwords
            /// must match exactly; for example "C:\Keys\a.jks" and "c:\keys\A.JKS" with equal other
            /// fields are equal.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is GroupProperties other))
                {
                    return false;
                }

                return KeyStoreFilePath.ToLower().Equals(other.KeyStoreFilePath.ToLower())
                    && KeyAlias.Equals(other.KeyAlias)
                    && KeyPassword.Equals(other.KeyPassword)
                    && StorePassword.Equals(other.StorePassword);
            }

            /// <summary>
            /// Lowercases the path just as Equals does, so objects that are equal also produce
            /// equal hashes and can share a dictionary slot.
            /// </summary>
            public override int GetHashCode()
            {
                return KeyStoreFilePath.ToLower().GetHashCode()
                    ^ KeyAlias.GetHashCode()
                    ^ KeyPassword.GetHashCode()
                    ^ StorePassword.GetHashCode();
            }
        }

		public string Name
		{
			get
			{
				return "Android";
			}
		}

        public bool ValidObjectTypeToCompile(Guid type)
        {
            return KBObjectHelper.IsSDObject(type);
        }

        /// <summary>
        /// Builds only the given main, into the "Android" folder under the model's mobile target
        /// path.
        /// </summary>
        public override bool CompileApplication(KBModel model, KBObjectReference main, bool rebuild)
        {
            string targetPath = Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, "Android");
            return CompileApplication(model, targetPath, new List<KBObjectReference>() { main });
        }

        /// <summary>
        /// When the model has no main objects, nothing is built and the result is true.
        /// </summary>
        public override bool CompileAllApplications(KBModel model, string basePlatformPath, bool rebuild)
        {
			IEnumerable<KBObjectReference> mainPrograms = ModelHelper.GetMains(model).Select(main => new KBObjectReference(main as KBObject));
            if (mainPrograms.Any())
            {
                string targetPath = Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, "Android");
                return CompileApplication(model, targetPath, mainPrograms);
            }
            return true;
        }

        /// <summary>
        /// Pre-compile actions run once for all mains. Then, for each signing group, pre-group,
        /// build and post-group steps run in turn. Because of the &amp;&amp; short-circuit, a
        /// failing step skips the rest of that group, but later groups are still attempted. The |=
        /// keeps any failure, and post-compile actions run only when every group succeeded.
        /// </summary>
        private bool CompileApplication(KBModel model, string targetPath, IEnumerable<KBObjectReference> mainObjectReferences)
        {
            List<KBObject> mainObjects = mainObjectReferences.Select(k => k.GetKBObject(model)).ToList();
            m_Gradle.ExecutePreCompileActions(model, targetPath, mainObjects);

            bool errorOccurred = false;

            IEnumerable<KeyValuePair<GroupProperties, IList<KBObject>>> environments = GetEnvironments();
			foreach (var environment in environments)
            {
                GroupProperties androidSignProperties = environment.Key;
                errorOccurred |= !(m_Gradle.ExecutePreCompileGroupActions(model, targetPath,
                                                                          androidSignProperties, environment.Value)
                                   && m_Gradle.Build(targetPath, environment.Value)
                                   && m_Gradle.ExecutePostCompileGroupActions(model, targetPath,
                                                                              androidSignProperties, environment.Value));
            }

            if (!errorOccurred)
            {
                m_Gradle.ExecutePostCompileActions(model, targetPath, mainObjects);
            }

            return !errorOccurred;
        }

        /// <summary>
        /// Needs a startup object; without one it reports an error and returns false before
        /// touching adb.
        /// </summary>
        public bool RunApplication(KBModel model, KBObjectReference main, string applicationDirectory)
        {
            if (main == null)
            {
                CommonServices.Output.AddErrorLine(Strings.NoStartupObjectSelected);
                return false;
            }
            // The APK location is the application directory joined with the path that Gradle
            // reports for this main object.
            string apkPath = Path.Combine(applicationDirectory, m_Gradle.GetApkRelativePath(main.GetKBObject(model)));
            string packageName = MainData.From(model, main).AndroidPackageName;

            try
            {
                string selectedDevice;
                List<string> onlineDevices = m_adb.GetOnlineDevices();
                // No device online: the emulator image is created if missing, then started, and
                // the code waits for adb before taking the first device that comes up.
                if (onlineDevices.Count == 0)
                {
                    // A running HAXM service selects the x86 image marked optimized; otherwise the
                    // ARM image is used.
                    AndroidVirtualDeviceInfo avdInfo = IsHaxmInstalled() ? s_Lollipop : s_Jelly_Bean;
                    if (!m_emulator.ListAVDs().Contains(avdInfo.Name))
                    {
                        m_avd.CreateAVD(avdInfo);
                    }
                    m_emulator.StartAVD(avdInfo);
                    m_adb.WaitForDeviceToBeReady();

                    selectedDevice = m_adb.GetOnlineDevices()[0];
                }
                else if (onlineDevices.Count > 1)
                {
                    // With several devices online, the first one listed is used and the user is
                    // warned which one was chosen.
                    CommonServices.Output.AddWarningLine(Strings.FormatAndroidRunChoosingDevice(onlineDevices[0]));
                    selectedDevice = onlineDevices[0];
                }
                else
                {
                    selectedDevice = onlineDevices[0];
                }

                m_adb.InstallPackage(selectedDevice, apkPath);
                // The launch target is "<package>/.MainActivity"; for example, package
                // "com.example.app" gives "com.example.app/.MainActivity".
                m_adb.RunPackage(selectedDevice, string.Format("{0}/.MainActivity", packageName));
            }
            catch (AndroidRunException e)
            {
                // Only AndroidRunException is turned into an error line and a false result; any
                // other exception reaches the caller.
                ExceptionManager.LogException(e);
                CommonServices.Output.AddErrorLine(e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks whether the Windows service named "intelhaxm" is running. ServiceController
        /// throws InvalidOperationException when the service does not exist, and that case counts
        /// as not installed.
        /// </summary>
        private static bool IsHaxmInstalled()
        {
            try
            {
                var controller = new System.ServiceProcess.ServiceController("intelhaxm");
                return controller.Status == System.ServiceProcess.ServiceControllerStatus.Running;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        #region Virtual devices information

        /// <summary>
        /// The two emulator profiles picked in RunApplication; Name is also what ListAVDs is
        /// searched for to decide whether CreateAVD is needed.
        /// </summary>
        private static readonly AndroidVirtualDeviceInfo s_Lollipop = new AndroidVirtualDeviceInfo()
        {
            Name = "GxAvdLollipop",
            Package = "system-images;android-21;google_apis;x86",
            Device = "Nexus 6P",
            IsOptimized = true,
        };

        private static readonly AndroidVirtualDeviceInfo s_Jelly_Bean = new AndroidVirtualDeviceInfo()
        {
            Name = "GxAvdJellyBean",
            Package = "system-images;android-19;google_apis;armeabi-v7a",
            Device = "Nexus 6P",
            IsOptimized = false,
        };

        #endregion

        /// <summary>
        /// SDK setup runs first, and environments are grouped only if it returned true.
        /// </summary>
        public bool Setup(GxEnvironment env, EntityKey objKey, SetupKind setupKind)
        {
            return SetupSDKs(env) && SetupEnvironments(env.Model, objKey);
        }

        private bool SetupSDKs(GxEnvironment environmentEntity)
        {
            // Validators read their requirement definitions from SD\Android\Requirements under the
            // startup folder.
            string requirementsPath = Path.Combine(PathHelper.StartupPath, "SD", "Android", "Requirements");

            string jdkPath = environmentEntity.Properties.GetPropertyValue<string>(Android.Requirements.Properties.JDKExecutablePath);
            bool jdkPathIsOwn = environmentEntity.Properties.GetPropertyValue<bool>(Android.Requirements.Properties.JDKExecutablePathIsOwn);

            IValidator jdkValidator = ValidatorsFactory.getJDKValidator(requirementsPath);
            IValidator androidSDKValidator = ValidatorsFactory.getAndroidSDKValidator(requirementsPath);

            DirectoryType jdkExecutablePath = environmentEntity.Properties.GetPropertyValue<DirectoryType>(Android.Requirements.Properties.JDKExecutablePath);
            DirectoryType androidSDK = environmentEntity.Properties.GetPropertyValue<DirectoryType>(Android.Requirements.Properties.AndroidSDK);
            PropertyManager.PropertySpecDescriptor jdbPropSpec = environmentEntity.Properties.GetPropertyDescriptor(Android.Requirements.Properties.JDKExecutablePath);
            PropertyManager.PropertySpecDescriptor androidSDKPropSpec = environmentEntity.Properties.GetPropertyDescriptor(Android.Requirements.Properties.AndroidSDK);
            // Each validation returns a string built from the configured location and the
            // property's display name.
            string jdkPathValidationError = RequirementsValidationHelper.ValidateJDKPath(jdkValidator, jdkExecutablePath.Location, jdbPropSpec.DisplayName);
            string androidSDKValidationError = RequirementsValidationHelper.ValidateAndroidSDKPath(androidSDKValidator,  androidSDK.Location,  androidSDKPropSpec.DisplayName);

            if (string.IsNullOrEmpty(jdkPathValidationError) || string.IsNullOrEmpty(androidSDKValidationError))
            {
                return false;
            }

            var gradleDirectory = string.Empty;
            string gradleBaseDirectory = Path.Combine(PathHelper.StartupPath, "Android");
            // Only directories with exactly this name are matched. After sorting, the last entry
            // in ordinal order is used.
            string[] gradleDirectories = Directory.GetDirectories(gradleBaseDirectory, "gradle-2.14.1");
            if (gradleDirectories.Length == 0)
			{
                CommonServices.Output.AddErrorLine(Strings.FormatAndroidGradleDirectoryNotFound(gradleBaseDirectory));
				return false;                
            }

            if (gradleDirectories.Length != 0)
            {
                Array.Sort(gradleDirectories);
                gradleDirectory = gradleDirectories[gradleDirectories.Length - 1];
            }

            // The Gradle wrapper invoked is the Windows batch script in the chosen directory's bin
            // folder.
            string gradlePath = Path.Combine(gradleDirectory, "bin", "gradle.bat");

            // AndroidSDK is created first because the other four wrappers take their executable
            // paths from its properties.
            m_AndroidSDK = new AndroidSDK(androidSDKValidationError);
            m_Gradle = new Gradle(this, gradlePath, jdkPath, jdkPathIsOwn, jdkPathValidationError, m_AndroidSDK.HOME_PATH);
            m_emulator = new Emulator(this, m_AndroidSDK.EMULATOR_PATH);
            m_adb = new ADB(this, m_AndroidSDK.ADB_PATH);
            m_avd = new AVDManager(this, m_AndroidSDK.AVD_MANAGER_PATH);

            return true;
        }

        private IEnumerable<KeyValuePair<GroupProperties, IList<KBObject>>> GetEnvironments()
        {
            return m_MainEnvironments ;
        }

        private IDictionary<GroupProperties, IList<KBObject>> m_MainEnvironments;
		
        /// <summary>
        /// Uses the single object when a key is given, otherwise every main in the model. Each
        /// object is added to the list for its signing settings; for example, two Debug mains and
        /// one Release main give two groups. An object with an unknown build type or a rejected
        /// keystore stops the loop and returns false, leaving the map only partly filled.
        /// </summary>
        private bool SetupEnvironments(KBModel model, EntityKey obj)
        {
            List<KBObject> kbObjects;

            if (obj != null)
            {
                kbObjects = new List<KBObject>() { KBObject.Get(model, obj) };
            }
            else
            {
                kbObjects = ModelHelper.GetMains(model).Cast<KBObject>().ToList();
            }

            m_MainEnvironments = new Dictionary<GroupProperties, IList<KBObject>>();
            foreach (KBObject kbObject in kbObjects)
            {                
                if (!GetMainSettings(kbObject, out GroupProperties property))
                {
                    return false;
                }

                // The lookup relies on GroupProperties equality, so Release mains whose keystore
                // paths differ only in case, and whose alias and passwords match, share one list.
                if (!m_MainEnvironments.TryGetValue(property, out var environment))
                {
                    environment = new List<KBObject>();
                    m_MainEnvironments.Add(property, environment);
                }
                environment.Add(kbObject);                
            }
			
            return true;
        }

        /// <summary>
        /// Chooses signing settings from the "BuildType" property. "Debug" maps to the shared empty
        /// instance, "Release" reads keystore details, and any other value, including null, gives
        /// null and false.
        /// </summary>
        private bool GetMainSettings(KBObject mainObject, out GroupProperties properties)
        {
            var confType = mainObject.GetPropertyValue<string>("BuildType");
            switch (confType)
            {
                case "Debug":
                {
                    properties = GroupProperties.Debug;
                    return true;
                }
                case "Release":
                {
                    properties = new GroupProperties();
                    PropDefinition keyStoreDescriptor = mainObject.GetPropertyDefinition("Keystore");
                    FileType keyStore;
                    // When Keystore still has its default value it is read from the object;
                    // otherwise it is read from the bag of the property descriptor's manager.
                    if (keyStoreDescriptor.IsDefaultValue(mainObject))
                    {
                        keyStore = mainObject.GetPropertyValue<FileType>("Keystore");
                    }
                    else
                    {
                        keyStore = mainObject.GetPropertyDescriptor("Keystore").Manager.Bag.GetPropertyValue<FileType>("Keystore");
                    }

                    // A keystore rejected by the validator makes this object, and so all of setup,
                    // fail.
                    AndroidMainValidator validator = new AndroidMainValidator();
                    if (!validator.ValidateKeyStoreFilePath(keyStoreDescriptor, keyStore))
                    {
                        return false;
                    }

                    // Null values become empty strings so that Equals and GetHashCode never call
                    // methods on null.
                    properties.KeyStoreFilePath = keyStore?.Location ?? "";
                    properties.KeyAlias = mainObject.GetPropertyValue<string>("KeyAlias") ?? string.Empty;
                    properties.KeyPassword = mainObject.GetPropertyValue<string>("KeyPassword") ?? string.Empty;
                    properties.StorePassword = mainObject.GetPropertyValue<string>("Storepass") ?? string.Empty;

                    return true;
                }
                default:
                    properties = null;
                    return false;
            }
        }
    }

	/// <summary>
	/// Thin wrapper over the emulator executable that runs through MobileBase.ExecuteCommand. After
	/// each call it reads the text left in MobileBase.Output, so results depend on that shared,
	/// last-written state.
	/// </summary>
	public class Emulator
	{
		MobileBase m_MobileBase;
		string m_EmulatorPath;

		public Emulator(MobileBase mobileBase, string emulatorPath)
		{
			m_MobileBase = mobileBase;
			m_EmulatorPath = emulatorPath;
		}

		public List<string> ListAVDs()
		{			
			// Any nonzero exit code is raised as AndroidRunException, which RunApplication reports
			// to the user.
			int returnCode = m_MobileBase.ExecuteCommand(m_EmulatorPath, "-list-avds", "", MobileBase.OutputKind.ShowNothing);
			if (returnCode != 0)
			{
				throw new AndroidRunException(Strings.AndroidRunUnknownError);
			}

			// Splits the captured output into AVD names. Trim removes the '\r' left by Windows
			// line endings, and blank lines are dropped; for example "A\r\nB\n\n" gives ["A",
			// "B"].
			return m_MobileBase.Output.Split('\n').Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s)).ToList<string>();
		}

		public void StartAVD(AndroidVirtualDeviceInfo avd)
		{
		    CommonServices.Output.AddLine(Strings.FormatAndroidRunStartAVDStarted(avd.Name));
            if (!avd.IsOptimized)
		    {
		        CommonServices.Output.AddWarningLine(Strings.AndroidRunStartAVDUnoptimized);
		    }

            // Starts the named AVD as a forked process with a wait timeout of 10000 and boot
            // animation off. A nonzero code raises an error that includes the captured output.
            int returnCode = m_MobileBase.ExecuteCommand(new MobileBase.Command(m_EmulatorPath, $"@{avd.Name} -no-boot-anim -registration-state 2"){ WaitForExit = MobileBase.WaitKind.ForkAndWaitForTimeout, WaitTimeout = 10000, OutputKind = MobileBase.OutputKind.ShowCommand });
			if (returnCode != 0)
			{
				throw new AndroidRunException(Strings.FormatAndroidRunStartAVDError(avd.Name, m_MobileBase.Output));
			}
		}
	}
}
