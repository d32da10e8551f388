/*
 * Builds Android app subprojects under one root folder with Gradle. It prepares each app's folder
 * with certificates and SSL pin assets, sets environment variables for the JDK, the SDK and the
 * signing key, runs the assemble tasks, optionally runs connected UI tests, and copies the built
 * APKs to the web target folder. Environment.SetEnvironmentVariable changes this process's
 * environment, so values set in the pre-compile steps are inherited by the Gradle commands started
 * afterwards. Each app's subproject folder name is its qualified name with backslashes turned into
 * dots.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using SolneTo.SmartDevices.Run;
using Jalnora.Elderen.Common.Entities;

namespace SolneTo.SmartDevices.Android
{
	public class Gradle
	{
		public static readonly string SOURCES_DIR = Path.Combine("src", "main", "java");
		public static readonly string UI_TESTS_SOURCES_DIR = Path.Combine("src", "androidTest", "java");
		public static readonly string RESOURCES_DIR = Path.Combine("src", "main", "res");
		public static readonly string ASSETS_DIR = Path.Combine("src", "main", "assets");

		/// <summary>
		/// Relative to an app's subproject folder, not to the root project; GetApkRelativePath
		/// builds on it.
		/// </summary>
		private static readonly string SUMMARY_PATH = Path.Combine("GXpandSDK", "Android", "ApkSummary");

		/// <summary>
		/// All of these fields are assigned once in the constructor and only read afterwards.
		/// </summary>
		private MobileBase         m_androidBase = null;
		private string             m_gradlePath = null;
		private string             m_gradleOptions = null;
		private bool               m_shouldCopyAPK = false;
		private string             m_javaHomePath = null;
		private string             m_androidSDKPath = null;

		public Gradle(MobileBase androidBase,
			string gradlePath,
			string gradleOptions,
			bool shouldCopyAPK,
			string jdkPath,
			string androidSDKPath)
		{
			m_androidBase = androidBase;
			m_gradlePath = gradlePath;
			m_gradleOptions = gradleOptions;
			m_shouldCopyAPK = shouldCopyAPK;
			m_javaHomePath = jdkPath;
			m_androidSDKPath = androidSDKPath;
		}

		/// <summary>
		/// A qualified name such as "Mod\App" becomes "Mod.App". The same string names the
		/// subproject folder on disk and the subproject in the Gradle argument list, so both must
		/// stay in step.
		/// </summary>
		string GetSubfolder(KBObject a)
		{
			return a.QualifiedName.ToString().Replace(@"\", ".");
		}
		
		/// <summary>
		/// A PlayStore setup type selects "release"; any other value selects "debug". That word is
		/// used both as the folder under SUMMARY_PATH and as an argument to the APK name format.
		/// The result is still relative and must be joined to the root and subfolder, as
		/// ExecutePostCompileActions does.
		/// </summary>
		public string GetApkRelativePath(KBObject appObject)
		{
			string rootFolder = appObject.GetPropertyValue<string>(AndroidTarget.PROP_SETUP_TYPE) == AndroidSetupTypes.PlayStore
				? "release"
				: "debug";
			string apkName = string.Format(AndroidBase.GRADLE_OUTPUT_APK_NAME_FORMAT, GetSubfolder(appObject), rootFolder);

			return Path.Combine(SUMMARY_PATH, rootFolder, apkName); 
		}


		public bool Build(string rootProjectPath, IEnumerable<KBObject> appObjects)
		{
			// One entry per app from GetApkLine, comma-joined; an empty sequence yields an empty
			// string.
			string subprojectList = string.Join(",", appObjects.Select(GetApkLine));

			List<MobileBase.Filter> filters = new List<MobileBase.Filter>() { new MobileBase.SubstringFilter("Downloading") };
			// Both debug and release are assembled in one run, and the Google services processing
			// tasks are excluded. The caller's extra options are appended last, after the
			// subproject list.
			var command = new MobileBase.Command(m_gradlePath, string.Format("--project-cache-dir cache assembleDebug assembleRelease -x processDebugGoogleServices -x processReleaseGoogleServices {0} {1}", subprojectList, m_gradleOptions))
			{
				WorkingDirectory = rootProjectPath,
				FilterOutput = filters,
				FilterErrors = filters
			};
			// Success means only that the Gradle process returned exit code 0.
			return m_androidBase.ExecuteCommand(command) == 0;
		}

		public void ExecutePreCompileActions(KBModel model, string rootProjectPath, IEnumerable<KBObject> appObjects)
		{
			//Gradle wrapper doesn't pass through java.home and android.home
			Environment.SetEnvironmentVariable("JAVA_HOME", m_javaHomePath);
			Environment.SetEnvironmentVariable("ANDROID_HOME", m_androidSDKPath);

			foreach (KBObject appObject in appObjects)
			{
				string subfolder = Path.Combine(rootProjectPath, GetSubfolder(appObject));
				
				SetKBObjectSpecific(model, new KBObjectReference(appObject), subfolder);
				// The warning fires when the store file property has been set but the Google
				// services key is null or empty; the build still goes on.
				if (!appObject.IsPropertyDefault(AndroidBase.STORE_FILE_ENV_NAME) &&
					String.IsNullOrEmpty(appObject.GetPropertyValue<string>(AndroidTarget.PROP_ANDROID_TEMPLATE_GOOGLE_SERVICES_KEY)))
					CommonServices.Output.AddWarningLine(Strings.FormatAndroidNoGoogleServicesApiKey(appObject.QualifiedName));
			}
		}

		/// <summary>
		/// Copies the group's signing settings into process environment variables and always
		/// returns true. A null value removes the variable instead of setting it.
		/// </summary>
		public bool ExecutePreCompileGroupActions(KBModel model, string rootProjectPath, AndroidBase.GroupProperties properties, IEnumerable<KBObject> appObjects)
		{
			Environment.SetEnvironmentVariable(AndroidBase.STORE_FILE_ENV_NAME, properties.KeyStoreFilePath);
			Environment.SetEnvironmentVariable(AndroidBase.STORE_PASSWORD_ENV_NAME, properties.StorePassword);
			Environment.SetEnvironmentVariable(AndroidBase.KEY_ALIAS_ENV_NAME, properties.KeyAlias);
			Environment.SetEnvironmentVariable(AndroidBase.KEY_PASSWORD_ENV_NAME, properties.KeyPassword);

			return true;
		}

		public bool ExecutePostCompileGroupActions(KBModel model, string rootProjectPath, AndroidBase.GroupProperties properties, IEnumerable<KBObject> appObjects)
		{
			// A single app asking for UI tests is enough; the loop stops at the first one found.
			bool hasUITests = false;
			foreach (var appObject in appObjects)
			{
				if (appObject.GetPropertyValue<bool>(AndroidTarget.PROP_ANDROID_GENERATE_UI_TESTS))
				{
					hasUITests = true;
					break;
				}
			}
			if (!hasUITests)
				return true;

			// The test task runs once for the whole root project, not once per app.
			var command = new MobileBase.Command(m_gradlePath, "connectedDebugAndroidTest")
			{
				WorkingDirectory = rootProjectPath
			};
			return m_androidBase.ExecuteCommand(command) == 0;
		}

		/// <summary>
		/// Does nothing unless APK copying was enabled. An APK that was not produced is skipped
		/// silently, and an existing target file is overwritten.
		/// </summary>
		public void ExecutePostCompileActions(KBModel model, string rootProjectPath, IEnumerable<KBObject> appObjects)
		{
			if (!m_shouldCopyAPK)
				return;
			
			foreach (var appObject in appObjects)
			{
				var sourceApkPath = Path.Combine(rootProjectPath, GetSubfolder(appObject), GetApkRelativePath(appObject));
				var target = model.GetAs<BeldeLia>();
				var targetApkPath = Path.Combine(target.WebTargetFullPath, string.Format(AndroidBase.ANDROID_FINAL_APK_NAME_FORMAT, appObject.QualifiedName.ToString()));
				if (File.Exists(sourceApkPath))
				{
					CommonServices.Output.AddLine(Strings.FormatCopyingTo(sourceApkPath, targetApkPath));
					File.Copy(sourceApkPath, targetApkPath, true);
				}
			}
		}

		/// <summary>
		/// Copies assets first, then certificates into the app's raw resource folder. .bks files
		/// are searched under the environment's full path, while .cer and .pem files are searched
		/// under the web target path.
		/// </summary>
		private void SetKBObjectSpecific(KBModel model, KBObjectReference objRef, string subfolder)
		{
			var environment = ModelHelper.getEnviromentFromModel(model, GeneratorType.Android);
			var target = model.GetAs<BeldeLia>();
			var mainData = MainData.From(model, objRef, null);

			CopyAssets(objRef, model, subfolder);

			string certificatesFolder = environment.Properties.GetPropertyValue<string>("CertificatesFolder");
			string rawResourcesDir = Path.Combine(subfolder, mainData.AndroidResourcesDir, "raw");
			CopyMatchingFiles(KBModelHelper.GetFullPath(environment), certificatesFolder, "*.bks", rawResourcesDir);
			certificatesFolder = environment.Properties.GetPropertyValue<string>("CertificatesFolder");
			CopyMatchingFiles(target.WebTargetFullPath, certificatesFolder, "*.cer", rawResourcesDir);
			CopyMatchingFiles(target.WebTargetFullPath, certificatesFolder, "*.pem", rawResourcesDir);
		}

		private void CopyAssets(KBObjectReference appObject, KBModel model, string subfolder)
		{
			// Copy certificate files from External Resources folder, if they exist
			string sslPinCertFilename = AndroidBase.SSL_PIN_FILENAME;

			KBObject appObjectModel = appObject.GetKBObject(model);
			// A value of "1" removes any SSL pin file left in the project's resources folder;
			// otherwise the pin file and the external assets are copied in.
			if (appObjectModel != null && appObjectModel.GetPropertyValue("STINTERCONNECTIONS").ToString() == "1")
			{
				try
				{
					var file = Path.Combine(subfolder, AndroidBase.ANDROID_RESOURCES_DIR, sslPinCertFilename);
					if (File.Exists(file))
					{
						File.Delete(file);
					}
				}
				catch
				{
					//don't care if it fails...
				}
			}
			else
			{
				// Stale cached assets are pruned before anything is copied, so files removed from
				// the external resources do not stay in the build.
				var target = model.GetAs<BeldeLia>();
				var environment = ModelHelper.getEnviromentFromModel(model, GeneratorType.Android);
				var resourcesFolder = KBModelHelper.GetFullPath(environment);
				CreateAssets(resourcesFolder, AndroidBase.ANDROID_ASSETS_DIR);

				var pinpath = Path.Combine(resourcesFolder, sslPinCertFilename);
				if (File.Exists(pinpath))
				{
					copyFileToAssets(subfolder, resourcesFolder, pinpath, sslPinCertFilename);
				}

				var pinassetspath = Path.Combine(resourcesFolder, AndroidBase.ANDROID_ASSETS_DIR);
				if (Directory.Exists(pinassetspath))
				{
					foreach (var file in Directory.GetFiles(pinassetspath))
					{
						copyFileToAssets(subfolder, resourcesFolder, file, Path.GetFileName(file));
					}
				}
			}
		}

		/// <summary>
		/// Deletes files from the cached "assets" folder whose names no longer exist either
		/// directly in resourcesFolder or in its assetsDir subfolder. For example, assets/pin.cer
		/// survives only while resourcesFolder/pin.cer or resourcesFolder/assetsDir/pin.cer exists.
		/// </summary>
		private void CreateAssets(String resourcesFolder, string assetsDir)
		{
			string resourcesFolderAssets = Path.Combine(resourcesFolder, "assets");
			if (Directory.Exists(resourcesFolderAssets))
			{
				foreach (string fullname in Directory.GetFiles(resourcesFolderAssets))
				{
					String colorName = Path.GetFileName(fullname);
					string pathInModelExtRes = Path.Combine(resourcesFolder, colorName);
					string pathInModelAssetsExtRes = Path.Combine(resourcesFolder, assetsDir, colorName);
					//Remove assets from previous execution so that it doesn't generate invalid xml
					if (!File.Exists(pathInModelExtRes) && !File.Exists(pathInModelAssetsExtRes))
						File.Delete(fullname);
				}
			}
		}

		/// <summary>
		/// Copies in two hops, source to the cached resourcesFolder/assets and then cache to the
		/// project's resources folder. Both folders are created on demand.
		/// </summary>
		private void copyFileToAssets(string subfolder, string resourcesFolder, string sourceFile, string fileName)
		{
			DirectoryInfo resourcesAssets = new DirectoryInfo(Path.Combine(resourcesFolder, "assets"));
			if (!resourcesAssets.Exists)
				resourcesAssets.Create();

			string cachedFile = Path.Combine(resourcesAssets.FullName, fileName);
			string projectAssetsPath = Path.Combine(subfolder, AndroidBase.ANDROID_RESOURCES_DIR);
			DirectoryInfo projectAssets = new DirectoryInfo(projectAssetsPath);
			if (!projectAssets.Exists)
				projectAssets.Create();

			// The second copy reads the cached file, so this first copy has to come before it.
			FileHelper.CopyIfNecessary(sourceFile, cachedFile);
			FileHelper.CopyIfNecessary(cachedFile, Path.Combine(projectAssetsPath, fileName));
		}

		/// <summary>
		/// A folder name such as "Certs\Prod" is looked up as "Certs_Prod" under baseFolder. If the
		/// name is empty, that folder is missing, or nothing in it matches, files matching the
		/// pattern in baseFolder itself are copied instead. Neither search goes into subfolders.
		/// </summary>
		private void CopyMatchingFiles(string baseFolder, string folderName, string searchPattern, string targetDir)
		{
			bool found = false;
			if (!string.IsNullOrEmpty(folderName))
			{
				folderName = folderName.Replace(@"\", "_");
				string folder = Path.Combine(baseFolder, folderName);
				if (Directory.Exists(folder))
				{
					foreach (string file in Directory.GetFiles(folder, searchPattern))
					{
						found = true;
						CopyResourceFile(file, targetDir);
					}
				}
			}

			if (!found && Directory.Exists(baseFolder))
			{
				foreach (string file in Directory.GetFiles(baseFolder, searchPattern))
				{
					CopyResourceFile(file, targetDir);
				}
			}
		}

		private void CopyResourceFile(string sourceFile, string targetDir)
		{
			if (File.Exists(sourceFile))
			{
				// Target names are lower-cased, so "MyCert.CER" lands as "mycert.cer".
				string fileName = Path.GetFileName(sourceFile).Replace(@"\", ".").ToLower();
				string targetFile = Path.Combine(targetDir, fileName);
				FileHelper.CopyIfNecessary(sourceFile, targetFile);
			}
		}

		/// <summary>
		/// Produces "&lt;subfolder&gt; : &lt;setup type&gt;\release" for PlayStore apps and
		/// "&lt;subfolder&gt; : &lt;Enterprise&gt;\debug" for all others. Build joins these entries
		/// into its Gradle command line.
		/// </summary>
		private string GetApkLine(KBObject a)
		{
			string apkName = a.GetPropertyValue<string>(AndroidTarget.PROP_SETUP_TYPE) == AndroidSetupTypes.PlayStore
				? AndroidSetupTypes.PlayStore + @"\release"
				: AndroidSetupTypes.Enterprise + @"\debug";

			return $"{GetSubfolder(a)} : {apkName}";
		}
	}
}
