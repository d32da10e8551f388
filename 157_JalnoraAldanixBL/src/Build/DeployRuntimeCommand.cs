/*
 * Deploys the workflow runtime into the target model's workflow environment: it copies
 * user-control, GAM and zipped resource files, then runs MSBuild on a project file chosen by
 * generator type. InternalDo drives the whole run. It returns at once if a "wfnodeploy" marker
 * file exists, otherwise takes a KB state lock, copies the files and fills an
 * MSBuildDeployProperties bag from the Java, .NET or .NET Core builder. The bag is rendered as /p:
 * switches, and MSBuild runs either the Deploy or the CopyMessages target, logging to
 * WFDeploy.log. The lock is released in a finally block, and MSBuild output is echoed only when
 * the WF_RUNTIME_DEPLOY_LOG setting asks for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.XPath;
using Microsoft.Win32;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.RegistryUtilities;
using Jalnora.Common.Messages;
using Jalnora.Common.Properties;
using Jalnora.Common.Facilities;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Aldanix.Common.Entities;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.PackageConfiguration;
using Jalnora.Aldanix.Common.Properties;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Utils;
using Jalnora.Common.Helpers.Zip;


namespace Jalnora.Aldanix.BL.Build
{
	/// <summary>
	/// Build command that deploys the workflow runtime for one model. GetExecutionRequired decides
	/// whether it runs, and InternalDo does the work.
	/// </summary>
	internal class DeployRuntimeCommand : BaseBuildCommand
	{
		/// <summary>
		/// Bag of string values passed to MSBuild, rendered by ToString into one run of /p:
		/// switches.
		/// </summary>
		private class MSBuildDeployProperties
		{
			/// <summary>
			/// Every field starts as an empty string, so a field a builder leaves unset still
			/// renders, as an empty quoted value such as /p:LibDir="".
			/// </summary>
			public string Language = "";
			public string ModelDir = "";
			public string BinDir = "";
			public string CommonLibDir = "";
			public string LibDir = "";
			public string StaticDir = "";
			public string PlatformDir = "";
			public string VersionFile = "";
			public string GXflowPkgDir = "";
			public string UserPkgDir = "";
			public string RuntimeTranslation = "";
			public string Is64BitOS = "";
			public string GAMVersion = "";
			public string DeployClient = "";

			/// <summary>
			/// Each switch is written as /p:Name="value" followed by a space, so the result can be
			/// pasted between the target and logger switches. GXDir is not a field: it is computed
			/// on each call from the startup path.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder propertyList = new System.Text.StringBuilder();
				string gxDir = Jalnora.Common.Helpers.IO.PathHelper.StartupPath.Replace('/', '\\');

				// Removes one trailing backslash. Under Windows argument parsing, a backslash
				// right before the closing quote would escape it. Example: "C:/App/" becomes
				// "C:\App\" and then "C:\App".
				if (gxDir.EndsWith("\\"))
					gxDir = gxDir.Substring(0, gxDir.Length - 1);

				propertyList.AppendFormat("/p:GXDir=\"{0}\" ", gxDir);
				propertyList.AppendFormat("/p:ModelDir=\"{0}\" ", ModelDir);
				propertyList.AppendFormat("/p:BinDir=\"{0}\" ", BinDir);
				propertyList.AppendFormat("/p:LibDir=\"{0}\" ", LibDir);
				propertyList.AppendFormat("/p:CommonLibDir=\"{0}\" ", CommonLibDir);
				propertyList.AppendFormat("/p:StaticDir=\"{0}\" ", StaticDir);
				propertyList.AppendFormat("/p:PlatformDir=\"{0}\" ", PlatformDir);
				propertyList.AppendFormat("/p:VersionFile=\"{0}\" ", VersionFile);
				propertyList.AppendFormat("/p:GXflowPkgDir=\"{0}\" ", GXflowPkgDir);
				propertyList.AppendFormat("/p:UserPkgDir=\"{0}\" ", UserPkgDir);
				propertyList.AppendFormat("/p:RuntimeTranslation=\"{0}\" ", RuntimeTranslation);
				propertyList.AppendFormat("/p:Is64BitOS=\"{0}\" ", Is64BitOS);
				propertyList.AppendFormat("/p:GAMVersion=\"{0}\" ", GAMVersion);
				propertyList.AppendFormat("/p:DeployClient=\"{0}\" ", DeployClient);

				return propertyList.ToString();
			}
		}

		/// <summary>
		/// Created once per process and shared by every instance, so the same id is used to acquire
		/// and to release the named state in InternalDo.
		/// </summary>
		private static readonly Guid s_DeployLockId = Guid.NewGuid();
		private const string s_DeployLockName = "WFRuntimeDeploy";

		private readonly KBModel m_TargetModel;
		private readonly GxGenerator m_WFEnv;
		private readonly PlatformDescriptor m_PlatformDescriptor;
		/// <summary>
		/// When true, InternalDo runs the CopyMessages target instead of Deploy, OutputSectionName
		/// switches to the messages-update text and the build timestamp is not saved.
		/// </summary>
		private bool m_OnlyCopyMessages = false;
		/// <summary>
		/// Set at the start of each InternalDo run from configuration, and read by
		/// execHelper_OutputLine for every line MSBuild prints.
		/// </summary>
		private bool m_PrintOutput = false;

		/// <summary>
		/// Rejects null arguments and resolves the workflow environment once. It throws
		/// ArgumentException when the model has no workflow generator, so every other member can
		/// use m_WFEnv without a null check.
		/// </summary>
		public DeployRuntimeCommand(KBModel targetModel, PlatformDescriptor descriptor)
		{
			if (targetModel == null)
				throw new ArgumentNullException("targetModel");
			if (descriptor == null)
				throw new ArgumentNullException("descriptor");

			m_TargetModel = targetModel;
			m_PlatformDescriptor = descriptor;
			m_WFEnv = KBModelHelper.GetWorkflowEnvironment(targetModel);
			if (m_WFEnv == null)
				throw new ArgumentException("Environment without workflow generator");
		}

		/// <summary>
		/// Returns a new default CommandKey on every call.
		/// </summary>
		public override CommandKey Key { get { return new CommandKey(); } }

		public override string OutputErrorHeader { get { return Messages.UnexpectedError; } }

		public override string OutputSectionName { get { return (m_OnlyCopyMessages) ? Messages.WFRuntimeMessagesUpdate : Messages.WFRuntimeDeployment; } }

		public bool OnlyCopyMessages
		{
			get { return m_OnlyCopyMessages; }
			set { m_OnlyCopyMessages = value; }
		}

		/// <summary>
		/// Looks for the Tomcat registry key in the 64-bit registry view first, then in the 32-bit
		/// view, and returns null if neither has version subkeys. Version names are compared as
		/// strings against a running maximum that starts at "5.4". Example: for subkeys "6.0" then
		/// "7.0", each one beats the maximum in turn, so the path returned is the one found for
		/// "7.0".
		/// </summary>
		private static string TomcatPath
		{
			get
			{
				uint registryView = RegistryHelper.KEY_WOW64_64KEY;
				string[] versions = RegistryHelper.GetSubKeyNames("SOFTWARE\\Apache Software Foundation\\Tomcat", registryView);
				if (versions.Length == 0)
				{
					registryView = RegistryHelper.KEY_WOW64_32KEY;
					versions = RegistryHelper.GetSubKeyNames("SOFTWARE\\Apache Software Foundation\\Tomcat", registryView);
					if (versions.Length == 0)
						return null;
				}

				string installPath = null;
				string latestVersion = "5.4";
				foreach (string version in versions)
				{
					if (version.CompareTo(latestVersion) > 0)
					{
						latestVersion = version;
						Queue<string> pendingKeys = new Queue<string>();
						pendingKeys.Enqueue("SOFTWARE\\Apache Software Foundation\\Tomcat\\" + version);
						string foundPath = null;
						// Breadth-first search under the version key for the first key that has an
						// InstallPath value. If a newer version has no such value anywhere below
						// it, installPath keeps the value found for an earlier version.
						while (foundPath == null && pendingKeys.Count > 0)
						{
							string keyName = pendingKeys.Dequeue();
							foundPath = RegistryHelper.GetValue(keyName, "InstallPath", registryView) as string;
							if (foundPath == null)
							{
								foreach (string subKeyName in RegistryHelper.GetSubKeyNames(keyName, registryView))
									pendingKeys.Enqueue(keyName + "\\" + subKeyName);
							}
							else
							{
								installPath = foundPath;
							}
						}
					}
				}
				return installPath;
			}
		}

		/// <summary>
		/// Reads the default registry view of HKLM. It returns null without the Tomcat key, and
		/// otherwise returns the greatest subkey name above "5.4", or "5.4" itself when no subkey
		/// is greater.
		/// </summary>
		private static string TomcatVersion
		{
			get
			{
				RegistryKey tomcatKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Apache Software Foundation\\Tomcat");
				if (tomcatKey == null)
					return null;

				string latestVersion = "5.4";
				foreach (string version in tomcatKey.GetSubKeyNames())
				{
					if (version.CompareTo(latestVersion) > 0)
						latestVersion = version;
				}
				tomcatKey.Close();
				return latestVersion;
			}
		}

		/// <summary>
		/// Execution is needed only while the platform descriptor's version file is missing from
		/// the model's full path. Once that file exists, the deploy is skipped.
		/// </summary>
		protected override bool GetExecutionRequired()
		{
			string binDir = KBModelHelper.GetFullPath(m_WFEnv);
			string filePath = System.IO.Path.Combine(binDir, m_PlatformDescriptor.VersionFile);
			return !System.IO.File.Exists(filePath);
		}

		protected override bool InternalDo()
		{
			// This file tells not to run the deploy
			string storedDeployFile = Path.Combine(m_TargetModel.KB.Location, "wfnodeploy");
			if (File.Exists(storedDeployFile))
				return true;

			try
			{
				// Lock required to avoid problems with parallel builds
				KBStateManager.AcquireState(s_DeployLockName, m_TargetModel, s_DeployLockId);

				// Only the value "output" turns echoing on, in any letter case. A missing value or
				// any other value leaves MSBuild output silent.
				string printOutput = Jalnora.Elderen.Common.ConfigGx.ConfigGx.GetValue(m_TargetModel.KB, "WF_RUNTIME_DEPLOY_LOG");
				this.m_PrintOutput = (printOutput != null && printOutput.Equals("output", StringComparison.InvariantCultureIgnoreCase));

				// Update the path of the model in the model properties (if necessary)
				KBModelHelper.UpdateModelDirectory(m_TargetModel);

				// IsClientEnabled is evaluated again at each use rather than cached. The Tab
				// folder is used twice, once for Tab.control and once for BasicTab.control.
				if (IsClientEnabled())
				{
					CopyUCFiles(@"QueryViewer", @"QueryViewer");
					CopyUCFiles(@"DashboardViewer", @"DashboardViewer");
					CopyUCFiles(@"Treeview", @"Treeview");
					CopyUCFiles(@"Tab", @"Tab");
					CopyUCFiles(@"Tab", @"BasicTab");
					CopyUCFiles(@"FileUpload", @"FileUpload");
				}
				// GAM files are copied whether or not the client is enabled, because CopyGamFiles
				// applies its own conditions.
				CopyGamFiles();

				// If the generator type matches none of the cases below, this default bag is kept
				// and msbuildFile stays empty.
				MSBuildDeployProperties msbuildProperties = new MSBuildDeployProperties();
				string msbuildFile = String.Empty;
				switch (KBModelHelper.GetWorkflowEnvironmentType(m_TargetModel))
				{
					case (GeneratorType.Java):
						msbuildProperties = CreateJavaMSBuildProperties();
						msbuildFile = @"wfdeployjava.msbuild";
						if (IsClientEnabled())
						{
							// Extracts zipped resources into the static folder next to the servlet
							// directory. gxflow-bpmn is extracted inside the GXflowResources
							// folder instead of at the static root.
							copyResourcesToTomcatLib(@"GXflowResources", "");
							copyResourcesToTomcatLib(@"gxflow-bpmn", @"GXflowResources");
							copyResourcesToTomcatLib(@"ChameleonGrid", "");
							copyResourcesToTomcatLib(@"CKEditor", "");
							copyResourcesToTomcatLib(@"gx-web-controls-library", "");
						}
						break;

					case (GeneratorType.DotNet):
						msbuildProperties = CreateNetMSBuildProperties();
						msbuildFile = @"wfdeploynet.msbuild";
						break;

					case (GeneratorType.NetCore):
						msbuildProperties = CreateNetCoreMSBuildProperties();
						msbuildFile = @"wfdeploynetcore.msbuild";
						break;
				}

				// The platform directory and version file come from the descriptor and replace
				// whatever a builder put in these fields.
				msbuildProperties.PlatformDir = "";
				msbuildProperties.PlatformDir = m_PlatformDescriptor.PlatformDirectory;
				msbuildProperties.VersionFile = m_PlatformDescriptor.VersionFile;
				// bool.ToString, so MSBuild receives "True" or "False".
				msbuildProperties.DeployClient = IsClientEnabled().ToString();

				// Building arguments

				string currentFolder = Jalnora.Common.Helpers.IO.PathHelper.GetCurrentFrameworkPath();
				// The MSBuild project is taken from the package Tools folder, for example
				// Tools\wfdeploynet.msbuild for .NET.
				string wfeFile = System.IO.Path.Combine(AldanixInfoHelper.PackagePath, @"Tools\" + msbuildFile);
				string logFile = System.IO.Path.Combine(KBModelHelper.GetWorkflowTempFullPath(m_WFEnv), "WFDeploy.log");
				string command = "Deploy";

				if (m_OnlyCopyMessages)
					command = "CopyMessages";

				// Builds, for example: "…\Tools\wfdeployjava.msbuild" /t:Deploy /p:GXDir="…" …
				// /l:FileLogger,Microsoft.Build.Engine;logfile="…\WFDeploy.log";verbosity=diagnostic;encoding=utf-8.
				string arguments = string.Format("\"{0}\" /t:{1} {2} /l:FileLogger,Microsoft.Build.Engine;logfile=\"{3}\";verbosity=diagnostic;encoding=utf-8", wfeFile, command, msbuildProperties, logFile);

				ExecHelper execHelper = new ExecHelper();
				// Empty dictionary, so no extra environment variables are passed to MSBuild.
				Dictionary<string, string> environmentVariables = new Dictionary<string, string>();
				// Standard output and standard error both go to the same handler, which drops them
				// unless m_PrintOutput is set.
				execHelper.StandardOutput += execHelper_OutputLine;
				execHelper.StandardError += execHelper_OutputLine;

				// MSBuild.exe runs with the current framework folder as its working folder. On
				// failure, the error header and a pointer to the diagnostic log are written if an
				// output target is attached.
				if (!execHelper.ExecuteCommand(environmentVariables, currentFolder, "MSBuild.exe", arguments))
				{
					if (OutputTarget != null)
					{
						OutputTarget.AddErrorLine(OutputErrorHeader);
						OutputTarget.AddErrorLine(Messages.FormatDetailedReport(logFile));
					}
					return false;
				}

				// Only create the file when deploy was executed
				if (!m_OnlyCopyMessages)
					AldanixInfoHelper.SaveLastBuildTimestamp(m_WFEnv.Model);
				return true;
			}
			finally
			{
				// Runs on every exit after the try starts, including the failure return and
				// exceptions, so a later parallel build can take the lock.
				KBStateManager.ReleaseState(s_DeployLockName, m_TargetModel, s_DeployLockId);
			}
		}

		/// <summary>
		/// Extracts resourceName.zip from the package Resources folder, but only when the
		/// destination folder is missing, so existing folders are never refreshed. The static
		/// folder is two levels above SERVLET_DIR. Example: "C:/srv/app/WEB-INF/classes" becomes
		/// "C:\srv\app\WEB-INF\classes\..\..\static", which resolves to C:\srv\app\static.
		/// </summary>
		private void copyResourcesToTomcatLib(string resourceName, string dirPath)
		{
			PropertiesObject props = KBModelHelper.GetWorkflowEnvironment(m_TargetModel).Properties;
			string sourcePath = Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, @"Packages\\Aldanix\\Resources");
			string tomcatWebapps = Path.Combine(Path.Combine(props[@"SERVLET_DIR"].ToString().Replace('/', '\\'), @"..\..\"), "static");
			
			// With a non-empty dirPath, both static\resourceName and static\dirPath\resourceName
			// must be missing before anything is extracted.
			if (!Directory.Exists(Path.Combine(tomcatWebapps, resourceName)))
			{
				if (dirPath.Equals(""))
				{
					Directory.CreateDirectory(Path.Combine(tomcatWebapps, resourceName));
					Zipper.ExtractZip(Path.Combine(sourcePath, resourceName + ".zip"), tomcatWebapps);
				}
				else
				{
					if (!Directory.Exists(Path.Combine(tomcatWebapps, dirPath, resourceName)))
					{
						Directory.CreateDirectory(Path.Combine(tomcatWebapps, dirPath, resourceName));
						Zipper.ExtractZip(Path.Combine(sourcePath, resourceName + ".zip"), Path.Combine(tomcatWebapps, dirPath));
					}
				}
			}
		}

		/// <summary>
		/// Builds the Java bag from environment properties and the Tomcat registry data.
		/// CommonLibDir, UserPkgDir and StaticDir stay empty when their sources are absent.
		/// </summary>
		private MSBuildDeployProperties CreateJavaMSBuildProperties()
		{
			MSBuildDeployProperties msbuildProperties = new MSBuildDeployProperties();
			PropertiesObject props = KBModelHelper.GetWorkflowEnvironment(m_TargetModel).Properties;
			msbuildProperties.Is64BitOS = AldanixInfoHelper.Is64BitOS.ToString();
			msbuildProperties.GAMVersion = GetGAMVersion();
			msbuildProperties.ModelDir = KBModelHelper.GetFullPath(m_WFEnv);
			
			if (props[@"SERVLET_DIR"] != null)
			{
				msbuildProperties.BinDir = props[@"SERVLET_DIR"].ToString().Replace('/', '\\');
				// LibDir is the lib folder that sits next to the last segment of BinDir. Example:
				// "C:\app\WEB-INF\classes" gives "C:\app\WEB-INF\lib".
				msbuildProperties.LibDir = msbuildProperties.BinDir.Substring(0, msbuildProperties.BinDir.LastIndexOf('\\') + 1) + "lib";
			}

			msbuildProperties.GXflowPkgDir = @"com/gxflow";
			if (props[@"CLIENT_STATIC_DIR"] != null)
				msbuildProperties.StaticDir = props[@"CLIENT_STATIC_DIR"].ToString();
			
			if (props[@"PACKAGE"] != null)
				msbuildProperties.UserPkgDir = props[@"PACKAGE"].ToString().Replace('.', '\\').Trim();

			try
			{
				string path = TomcatPath;
				if (path != null)
				{
					// A common lib folder is used only when BinDir contains the Tomcat install
					// path. It tries common\lib first, then lib, and otherwise clears the value.
					if (msbuildProperties.BinDir.Contains(path))
					{
						msbuildProperties.CommonLibDir = Path.Combine(path, @"common\lib");

						if (!Directory.Exists(msbuildProperties.CommonLibDir))
						{
							msbuildProperties.CommonLibDir = Path.Combine(path, @"lib");

							if (!Directory.Exists(msbuildProperties.CommonLibDir))
								msbuildProperties.CommonLibDir = "";
						}
					}
				}
			}
			catch (Exception e)
			{
				// A registry or file-system failure is logged when LogExceptions is set, and is
				// not rethrown. CommonLibDir keeps whatever value it had reached.
				if (LogExceptions)
					ExceptionManager.LogException(e);
			}

			string translationType = m_TargetModel.GetPropertyValue<string>("TranslationType");
			// Only the exact value "RunTime" gives "true". Null or any other value gives "false".
			msbuildProperties.RuntimeTranslation = (translationType == "RunTime") ? "true" : "false";

			return msbuildProperties;
		}

		/// <summary>
		/// For .NET, LibDir equals BinDir and StaticDir starts at the model directory.
		/// CommonLibDir, GXflowPkgDir and UserPkgDir stay empty.
		/// </summary>
		private MSBuildDeployProperties CreateNetMSBuildProperties()
		{
			MSBuildDeployProperties msbuildProperties = new MSBuildDeployProperties();
			msbuildProperties.BinDir = KBModelHelper.GetFullBinPath(m_WFEnv);
			msbuildProperties.Is64BitOS = AldanixInfoHelper.Is64BitOS.ToString();
			msbuildProperties.LibDir = msbuildProperties.BinDir;
			msbuildProperties.ModelDir = KBModelHelper.GetFullPath(m_WFEnv);
			msbuildProperties.StaticDir = msbuildProperties.ModelDir;
			msbuildProperties.GAMVersion = GetGAMVersion();

			string webImageDir = KBModelHelper.GetWorkflowEnvironment(m_TargetModel).Properties.GetPropertyValue<string>("WEB_IMAGE_DIR");
			if (webImageDir != null)
			{
				// A leading slash is added before appending. Example: ModelDir "C:\kb\web" with
				// WEB_IMAGE_DIR "Resources" gives "C:\kb\web/Resources".
				if (!webImageDir.StartsWith("/"))
					webImageDir = "/" + webImageDir;
				msbuildProperties.StaticDir += webImageDir;
			}

			string translationType = m_TargetModel.GetPropertyValue<string>("TranslationType");
			msbuildProperties.RuntimeTranslation = (translationType == "RunTime") ? "true" : "false";

			return msbuildProperties;
		}

		/// <summary>
		/// Same values as the .NET builder, computed from the same properties. Only the MSBuild
		/// project chosen in InternalDo differs.
		/// </summary>
		private MSBuildDeployProperties CreateNetCoreMSBuildProperties()
		{
			MSBuildDeployProperties msbuildProperties = new MSBuildDeployProperties();
			msbuildProperties.BinDir = KBModelHelper.GetFullBinPath(m_WFEnv);
			msbuildProperties.Is64BitOS = AldanixInfoHelper.Is64BitOS.ToString();
			msbuildProperties.LibDir = msbuildProperties.BinDir;
			msbuildProperties.ModelDir = KBModelHelper.GetFullPath(m_WFEnv);
			msbuildProperties.StaticDir = msbuildProperties.ModelDir;
			msbuildProperties.GAMVersion = GetGAMVersion();

			string webImageDir = KBModelHelper.GetWorkflowEnvironment(m_TargetModel).Properties.GetPropertyValue<string>("WEB_IMAGE_DIR");
			if (webImageDir != null)
			{
				if (!webImageDir.StartsWith("/"))
					webImageDir = "/" + webImageDir;
				msbuildProperties.StaticDir += webImageDir;
			}

			string translationType = m_TargetModel.GetPropertyValue<string>("TranslationType");
			msbuildProperties.RuntimeTranslation = (translationType == "RunTime") ? "true" : "false";

			return msbuildProperties;
		}

		/// <summary>
		/// Reads the backoffice flag from the design model's info on each call.
		/// </summary>
		private bool IsClientEnabled()
		{
			AldanixInfo aldanixInfo = AldanixInfo.GetInstance(m_TargetModel.GetDesignModel());

			return aldanixInfo.IncludeAldanixBackoffice;
		}

		/// <summary>
		/// Returns the version of the security module built in with the workflow environment
		/// </summary>
		/// <returns></returns>
		private string GetGAMVersion()
		{
			// Both the .NET builders and the Java builder use this, so every generator receives
			// the same GAMVersion switch.
			return BuildManager.GetBuiltInModuleVersion("GeneXusSecurity");
		}

		/// <summary>
		/// Scans each folder under Library\GAM\Platforms for a Platform.xml. It uses the first
		/// platform whose GeneratorType equals the environment's generator and whose DbmsType
		/// equals the Java enum value, copies that platform's listed files into the model
		/// directory, then stops.
		/// </summary>
		private void CopyGamFiles()
		{
			// Do not copy GAM files when we are using Integrated Security (no server used)
			if (m_TargetModel.GetDesignModel().GetPropertyValue<bool>("EnableIntegratedSecurity")) return;

			string platformsPath = System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, @"Library\GAM\Platforms");
			string destinationPath = KBModelHelper.GetFullPath(m_WFEnv);

			foreach (string path in Directory.GetDirectories(platformsPath))
			{
				FileInfo descriptor = new FileInfo(Path.Combine(path, "Platform.xml"));
				if (descriptor.Exists)
				{
					// get some information
					XmlDocument doc = new XmlDocument();
					doc.Load(descriptor.FullName);
					XPathNavigator rootNavigator = doc.CreateNavigator();

					int generatorType;
					int languageType;
					// let's see if we are interested on this platform
					if (rootNavigator != null
						&& int.TryParse(rootNavigator.SelectSingleNode(@"PlatformDescriptor/ModelProperties/GeneratorType").Value, out generatorType)
						&& generatorType == this.m_WFEnv.Generator
						&& int.TryParse(rootNavigator.SelectSingleNode(@"PlatformDescriptor/ModelProperties/DbmsType").Value, out languageType)
						&& languageType == (int)GeneratorType.Java) // Specific gam runtime files (only for java)
					{
						// ok, go to copy files
						foreach (XPathNavigator fileNav in rootNavigator.Select(@"PlatformDescriptor/FilesToCopy/FileToCopy"))
						{
							string filePath = fileNav.GetAttribute(@"file", "");
							string targetDir = fileNav.GetAttribute(@"target", "");
							if (filePath != null && targetDir != null)
							{
								// A file attribute with a backslash after its first character is
								// split into a folder part and a file name. Example: "lib\gam.jar"
								// copies gam.jar from platform\lib\ to destination\target. Names
								// without a backslash, or with one only at the start, are copied
								// straight from the platform folder.
								if (filePath.IndexOf(@"\") > 0)
								{
									string fileDir = String.Copy(filePath);
									filePath = Path.GetFileName(fileDir);
									string filePathBase = fileDir.Replace(filePath, "");
									IOHelper.CopyFiles(Path.Combine(path, filePathBase), Path.Combine(destinationPath, targetDir), filePath, true);
								}
								else
								{
									IOHelper.CopyFiles(path, Path.Combine(destinationPath, targetDir), filePath, true);
								}
							}
						}

						break;//No need to search on others platforms
					}
				}
			}
		}

		/// <summary>
		/// Copies one user control's runtime files, as listed in its .control definition, from
		/// StartupPath\UserControls into the model. For Java it also copies them into
		/// CLIENT_STATIC_DIR. It then copies generator-specific binaries from the gxjava, gxnet or
		/// gxnetcore folder.
		/// </summary>
		private void CopyUCFiles(string ucDirName, string ucName)
		{
			const string ucExtension = ".control";

			// Add .control extension if it doesn't have one
			if (!ucName.EndsWith(ucExtension, true, System.Globalization.CultureInfo.InvariantCulture))
				ucName = ucName + ucExtension;

			string modelDir = KBModelHelper.GetFullPath(m_WFEnv);

			string ucRuntimeDir = System.IO.Path.Combine(PathHelper.StartupPath, @"UserControls\" + ucDirName).ToString();
			string ucSharedRuntimeDir = System.IO.Path.Combine(PathHelper.StartupPath, @"UserControls\shared").ToString();

			string ucDestDirPath = System.IO.Path.Combine(modelDir, ucDirName);
			string ucDestSharedDirPath = System.IO.Path.Combine(modelDir, "shared");
			string ucDefinitionFileName = System.IO.Path.Combine(ucRuntimeDir, ucName);

			// Only Java gets the static copies. For other generators both static paths stay null,
			// and every static copy below is skipped.
			string clientStaticDir = KBModelHelper.GetWorkflowEnvironmentType(m_TargetModel) == GeneratorType.Java ? System.IO.Path.Combine(m_WFEnv.Properties["CLIENT_STATIC_DIR"].ToString(), ucDirName) : null;
			string clientStaticSharedDir = clientStaticDir != null ? System.IO.Path.Combine(m_WFEnv.Properties["CLIENT_STATIC_DIR"].ToString(), "Shared") : null;

			// Destination folders are created before any copy.
			if (!Directory.Exists(ucDestDirPath)) Directory.CreateDirectory(ucDestDirPath);
			if (!Directory.Exists(ucDestSharedDirPath)) Directory.CreateDirectory(ucDestSharedDirPath);
			if (clientStaticDir != null && !Directory.Exists(clientStaticDir)) Directory.CreateDirectory(clientStaticDir);
			if (clientStaticSharedDir != null && !Directory.Exists(clientStaticSharedDir)) Directory.CreateDirectory(clientStaticSharedDir);

			XmlDocument doc = new XmlDocument();
			doc.Load(System.IO.Path.Combine(ucRuntimeDir, ucDefinitionFileName));
			XPathNavigator rootNavigator = doc.CreateNavigator();

			if (rootNavigator != null)
			{
				// Copy support directories
				foreach (XPathNavigator navigator in rootNavigator.Select(@"ControlDefinition/SupportFiles/Directory"))
				{
					IOHelper.CopyDirectory(System.IO.Path.Combine(ucRuntimeDir, navigator.Value), System.IO.Path.Combine(ucDestDirPath, navigator.Value), true, true);
					
					if (clientStaticDir != null)
						IOHelper.CopyDirectory(System.IO.Path.Combine(ucRuntimeDir, navigator.Value), System.IO.Path.Combine(clientStaticDir, navigator.Value), true, true);
				}

				// Copy support files
				foreach (XPathNavigator navigator in rootNavigator.Select(@"ControlDefinition/SupportFiles/File"))
				{
					IOHelper.CopyFiles(ucRuntimeDir, ucDestDirPath, navigator.Value, true);
					if (clientStaticDir != null)
						IOHelper.CopyFiles(ucRuntimeDir, clientStaticDir, navigator.Value, true);
				}

				// Copy render file
				XPathNavigator renderNavigator = rootNavigator.SelectSingleNode(@"ControlDefinition/RuntimeRender");
				if (renderNavigator != null)
				{
					IOHelper.CopyFiles(ucRuntimeDir, ucDestDirPath, renderNavigator.Value, true);
					if (clientStaticDir != null)
						IOHelper.CopyFiles(ucRuntimeDir, clientStaticDir, renderNavigator.Value, true);
				}
				
				// Copy referenced files
				foreach (XPathNavigator navigator in rootNavigator.Select(@"ControlDefinition/ReferencedFiles/File"))
				{
					IOHelper.CopyFiles(ucRuntimeDir, ucDestDirPath, navigator.Value, true);
					if (clientStaticDir != null)
						IOHelper.CopyFiles(ucRuntimeDir, clientStaticDir, navigator.Value, true);
				}

				// Copy referenced shared
				foreach (XPathNavigator navigator in rootNavigator.Select(@"ControlDefinition/ReferencedFiles/SharedFile"))
				{
					IOHelper.CopyFiles(ucSharedRuntimeDir, ucDestSharedDirPath, navigator.Value, true);
					if (clientStaticSharedDir != null)
						IOHelper.CopyFiles(ucSharedRuntimeDir, clientStaticSharedDir, navigator.Value, true);
				}

				// For Java, copy the control to the website root directory too
				if (KBModelHelper.GetWorkflowEnvironmentType(m_TargetModel) == GeneratorType.Java && m_WFEnv.Properties["CLIENT_STATIC_DIR"] != null)
					IOHelper.CopyFiles(ucDestDirPath, m_WFEnv.Properties["CLIENT_STATIC_DIR"].ToString(), @"*.*", true);
			}

			GeneratorType generatorType = KBModelHelper.GetWorkflowEnvironmentType(m_TargetModel);
			// Example: Java with "Tab" gives StartupPath\gxjava\Tab.
			string generatorTypeBinPath = System.IO.Path.Combine(PathHelper.StartupPath, System.IO.Path.Combine(GeneratorDirectory(generatorType), ucDirName));
			
			switch(generatorType)
			{
				case GeneratorType.Java:
					// Building path to model binaries
					string wfServletFile = m_WFEnv.Properties["SERVLET_DIR"].ToString();
					// The server lib folder is the sibling of the servlet folder, and it is
					// created if missing.
					string wfServletLib = wfServletFile + @"\..\lib";
					if( !Directory.Exists( wfServletLib ) )
						Directory.CreateDirectory( wfServletLib );

					if (Directory.Exists(generatorTypeBinPath))
					{
						string clasesPath = System.IO.Path.Combine(generatorTypeBinPath, @"classes");
						if (Directory.Exists(clasesPath))
						{
							// Copy to Model
							IOHelper.CopyFiles(clasesPath, modelDir, @"*.*", true);
							// Copy to Server
							IOHelper.CopyFiles(clasesPath, wfServletFile, @"*.*", true);

							// "Yes" selects the servlet30 subfolder and any other value selects
							// servlet25. The chosen folder is then copied recursively to the model
							// and to the servlet folder.
							if (m_WFEnv.Properties["USE_ANNOTATIONS"].ToString() == "Yes")
							{
								clasesPath = System.IO.Path.Combine(clasesPath, "servlet30");
							}
							else
							{
								clasesPath = System.IO.Path.Combine(clasesPath, "servlet25");
							}

							if (Directory.Exists(clasesPath))
							{
								// Copy to Model
								IOHelper.CopyFiles(clasesPath, modelDir, @"*.*", SearchOption.AllDirectories, true);
								// Copy to Server
								IOHelper.CopyFiles(clasesPath, wfServletFile, @"*.*", SearchOption.AllDirectories, true);
							}
						}

						// Copying jars
						string librariesPath = System.IO.Path.Combine(generatorTypeBinPath, @"libs");
						if (Directory.Exists(librariesPath))
						{
							// Copy to Model
							IOHelper.CopyFiles(librariesPath, modelDir, @"*.*", SearchOption.AllDirectories, true);

							// Copy to Server
							IOHelper.CopyFiles(librariesPath, wfServletLib, @"*.*", SearchOption.AllDirectories, true);
						}
						// Copying jars...done

						string metadataPath = System.IO.Path.Combine(generatorTypeBinPath, @"metadata");
						// Metadata is copied only into the model, not to the server.
						if (Directory.Exists(metadataPath))
						{
							// Copy to Model
							IOHelper.CopyFiles(metadataPath, modelDir, @"*.*", SearchOption.AllDirectories, true);
						}

						string conditionalClassesPath = System.IO.Path.Combine(generatorTypeBinPath, @"conditionalclasses");
						if (Directory.Exists(conditionalClassesPath))
						{
							// Copy to Model
							IOHelper.CopyFiles(conditionalClassesPath, modelDir, @"*.*", SearchOption.AllDirectories, true);
							// Copy to Server
							IOHelper.CopyFiles(conditionalClassesPath, wfServletFile, @"*.*", SearchOption.AllDirectories, true);
						}


						string privatePath = System.IO.Path.Combine(generatorTypeBinPath, @"private");
						// Leaving the switch here only skips the private copy, because nothing
						// else follows in the Java branch.
						if (! Directory.Exists(privatePath) ) 
							break;

						IOHelper.CopyFiles( privatePath , System.IO.Path.Combine( modelDir , "private") , "*.*", SearchOption.AllDirectories, true);  // Model
						IOHelper.CopyFiles( privatePath , System.IO.Path.Combine( wfServletFile , "private") , "*.*", SearchOption.AllDirectories, true);  // Server
					}
					break;

				// Both .NET generators copy bin into the model's full bin path and private into
				// the model's private folder.
				case GeneratorType.NetCore:
				case GeneratorType.DotNet:
					if (Directory.Exists(generatorTypeBinPath))
					{
						string binaryPath = System.IO.Path.Combine(generatorTypeBinPath, @"bin");
						if (Directory.Exists(binaryPath))
						{
							IOHelper.CopyFiles(binaryPath, KBModelHelper.GetFullBinPath(m_WFEnv), "*.*", SearchOption.AllDirectories, true);
						}

						string privatePath = System.IO.Path.Combine(generatorTypeBinPath, @"private");
						if (Directory.Exists(privatePath))
						{
							IOHelper.CopyFiles(privatePath, System.IO.Path.Combine(modelDir, "private"), "*.*", SearchOption.AllDirectories, true);
						}
					}
					break;
			}
		}

        private string GeneratorDirectory(GeneratorType generator)
        {
			switch (generator)
			{
                case GeneratorType.DotNet:
					return @"gxnet";
                case GeneratorType.NetCore:
					return @"gxnetcore";
				case GeneratorType.Java:
					return @"gxjava";
				default:
			        return string.Empty;
            }
        }

		/// <summary>
		/// Selects the Build output pane before each line, and drops lines when echoing is off.
		/// </summary>
		private void execHelper_OutputLine(object sender, DataEventArgs data)
		{
			if (m_PrintOutput)
			{
				CommonServices.Output.SelectOutput("Build");
				CommonServices.Output.AddLine(data.Data);
			}
		}
	}
}
