/*
 * Runs the workflow-specific steps of a knowledge base build and exposes commands that deploy
 * business processes, reorganize workflow tables and synchronize roles with GAM. Build broker
 * events drive a fixed sequence: OnBeforeBuild picks and caches a platform descriptor,
 * OnBeforeCompileAll and OnAfterCompileAll act only while that cache is set, and OnAfterBuild or
 * OnBuildCancelled clears it along with the run diagram key. The deploy and sync methods store the
 * command they start in m_CurrentCommand so Cancel can reach it. Saving certain objects or
 * changing certain model properties flags child models as needing a basic deploy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Events;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.BL.Build;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Aldanix.BPDeployer.BL;
using Jalnora.Common.Exceptions;
using Jalnora.Aldanix.Common.Resources;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Udm.Framework;
using System.IO;
using Jalnora.Aldanix.Utils;
using System.Xml.Serialization;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Framework;
using Newtonsoft.Json.Linq;
using Jalnora.Aldanix.BL.KBConversion;
using Jalnora.GXplorer.Common;
using Jalnora.Elderen.Common.Entities;
using System.Collections;
using Jalnora.Aldanix.Parser;
using Jalnora.Aldanix.Diagram;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Interop;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Architecture.Language;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Aldanix.BL.Build
{
	/// <summary>
	/// One shared instance is reached through Instance; its handlers are bound to broker topics by
	/// attributes, and OnAfterOpenKB also registers it with each opened KB's event hub.
	/// </summary>
	internal class BuildManager
	{
		public const string NET_MAK_FILE_EXTENSION = "cmp";
		/// <summary>
		/// Created on the first read of Instance.
		/// </summary>
		private static BuildManager s_Instance;
		/// <summary>
		/// Guards assignment of m_CurrentCommand and the check in Cancel; the commands' Do calls
		/// run after the lock is released.
		/// </summary>
		private readonly object m_Lock = new object();
		/// <summary>
		/// Set in OnBeforeBuild; null when workflow is disabled or no compatible platform exists,
		/// which makes both compile handlers do nothing. Cleared after the build ends or is
		/// cancelled.
		/// </summary>
		private PlatformDescriptor m_CachedPlatformDescriptor;
		/// <summary>
		/// Last command started by a deploy or sync method; it stays set after the command
		/// finishes.
		/// </summary>
		private IGxCommand m_CurrentCommand;
		/// <summary>
		/// When set, deploy-on-build deploys just this diagram instead of all business processes;
		/// reset at the end of each build.
		/// </summary>
		private EntityKey m_RunDiagramKey;
		/// <summary>
		/// Used to find the module package and to name the extracted binary, giving GeneXus.jar or
		/// GeneXus.dll.
		/// </summary>
		const string GENEXUS_MODULE = "GeneXus";

		/// <summary>
		/// Private so that callers go through Instance.
		/// </summary>
		private BuildManager()
		{
		}

		public static BuildManager Instance
		{
			get
			{
				return s_Instance ?? (s_Instance = new BuildManager());
			}
		}

		public bool IsBuilding { get; private set; }

		public EntityKey RunDiagramKey
		{
			get { return m_RunDiagramKey; }
			set { m_RunDiagramKey = value; }
		}

		/// <summary>
		/// Raised from OnBeforeBuild with the cached descriptor and target model; a subscriber that
		/// sets Cancel stops the whole build.
		/// </summary>
		[EventPublication("event://Aldanix/BeforeBuild")]
		public event EventHandler<AldanixBuildCancelEventArgs> BeforeBuild;

		/// <summary>
		/// Raised by deployBPCommand_BeforeReorganization; a subscriber's Cancel is copied back to
		/// the reorganization.
		/// </summary>
		[EventPublication("event://Aldanix/BeforeReorg")]
		public event EventHandler<AldanixBuildCancelEventArgs> BeforeReorganizeWorkflowTables;

		/// <summary>
		/// Saving a role, document, calendar or notification template object flags every child
		/// model of the saved object's model as needing a basic deploy.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public virtual void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			if (args.Key != null && ObjectRequiresDeploy(args.Key.Type))
			{
				foreach (var model in KBModelHelper.GetChildModels(args.Model))
				{
					AldanixInfoHelper.SetBasicDeployRequired(model, true);
				}
			}
		}

		/// <summary>
		/// Matches the saved object's type GUID against the GUIDs of the four object classes.
		/// </summary>
		private static bool ObjectRequiresDeploy(Guid type)
		{
			return type == typeof(RoleObject).GUID
				|| type == typeof(DocumentObject).GUID
				|| type == typeof(CalendarObject).GUID
				|| type == typeof(NotificationTemplateObject).GUID;
		}

		/// <summary>
		/// Registers with the KB's own events and hooks property changes on GeneXus-type models;
		/// OnBeforeCloseKB removes the same hook.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/KBOpened")]
		public virtual void OnAfterOpenKB(object sender, Architecture.Common.Events.KBEventArgs e)
		{
			e.KB.Events.Participate(this);

			foreach (KBModel model in e.KB.Models)
			{
				if (model.Type == ModelType.GeneXus)
					model.PropertyValueChanged += new Jalnora.Common.Properties.PropertyValueChangedHandler(model_PropertyValueChanged);
			}
		}

		/// <summary>
		/// Removing through a new delegate works because delegates compare equal by target and
		/// method, so this detaches the handler added on open.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		public virtual void OnBeforeCloseKB(object sender, Architecture.Common.Events.KBEventArgs e)
		{
			foreach (KBModel model in e.KB.Models)
			{
				if (model.Type == ModelType.GeneXus)
					model.PropertyValueChanged -= new Jalnora.Common.Properties.PropertyValueChangedHandler(model_PropertyValueChanged);
			}
		}

		private void model_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			// Equals is the static object.Equals, so null-to-null counts as no change and null
			// against a value does not throw.
			if (Equals(e.Value, e.OldValue))
				return;

			KBModel model = e.Sender as KBModel;

			if (model != null && model.Type == ModelType.GeneXus && PropertyRequiresDeploy(model, e.Name))
			{
				foreach (var childModel in KBModelHelper.GetChildModels(model))
				{
					AldanixInfoHelper.SetBasicDeployRequired(childModel, true);
				}
			}
		}

		/// <summary>
		/// True for EnableIntegratedSecurity, or for a property whose definition category contains
		/// "Workflow" and that a dynamically added WorkflowRuntimeEventHandlerAttribute on the
		/// model names. A Workflow-category property with no matching attribute gives false.
		/// </summary>
		private bool PropertyRequiresDeploy(KBModel model, string propName)
		{
			PropDefinition prop = model.GetPropertyDefinition(propName);
			bool workflowProperty = prop != null && prop.Category != null && prop.Category.Contains("Workflow");
			return propName == "EnableIntegratedSecurity" || (workflowProperty && ReflectionHelper.GetDynamicAddedAttributes<WorkflowRuntimeEventHandlerAttribute>(model).Any(attr => attr.PropertyName == propName));
		}

		[EventSubscription("event://Genexus/BeforeBuild")]
		public void OnBeforeBuild(object sender, Jalnora.Elderen.Common.BuildEventArgs args)
		{
			// Cleared first so a descriptor left from an earlier build cannot drive this build's
			// compile steps.
			m_CachedPlatformDescriptor = null;

			if (KBModelHelper.IsWorkflowEnabled(args.DesignModel))
			{
				// The assignment inside the condition fills the cache; when no platform is
				// compatible the cache stays null and the later handlers skip their work.
				if ((m_CachedPlatformDescriptor = AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(args.TargetModel)) != null)
				{
					AldanixBuildCancelEventArgs cancelArgs = new AldanixBuildCancelEventArgs { PlatformDescriptor = m_CachedPlatformDescriptor, TargetModel = args.TargetModel };
					this.BeforeBuild(this, cancelArgs);

					// A cancel from any BeforeBuild subscriber cancels the build, with an empty
					// message.
					if (cancelArgs.Cancel)
					{
						args.Cancel = true;
						args.CancelMessage = "";
					}

					// On a full regenerate that was not cancelled, styles are forced to update
					// and, for a Java environment, the descriptor's version file is deleted from
					// the environment folder if present.
					if ((args.Options & BuildOptions.RegenerateAll) == BuildOptions.RegenerateAll && !args.Cancel)
					{
						UpdateBackendStyleCommand.ForceStyleUpdate(args.TargetModel);

						GxGenerator generator = KBModelHelper.GetWorkflowEnvironment(args.TargetModel);

						if (generator != null && m_CachedPlatformDescriptor != null)
						{
							string packageFile = Path.Combine(KBModelHelper.GetFullPath(generator), m_CachedPlatformDescriptor.VersionFile);

							if (m_CachedPlatformDescriptor != null &&
								KBModelHelper.GetWorkflowEnvironmentType(args.TargetModel) == GeneratorType.Java &&
								File.Exists(packageFile))
							{
								File.Delete(packageFile);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// For Java it first runs the Gradle dependency fetch, then prepares the environment and,
		/// depending on the deploy check, deploys the runtime as one composite command.
		/// </summary>
		[EventSubscription("event://Genexus/BeforeCompile")]
		public void OnBeforeCompileAll(object sender, KBObjectCollectionCancelEventArgs args)
		{
			if (KBModelHelper.IsWorkflowEnabled(args.Model.GetDesignModel()) && m_CachedPlatformDescriptor != null)
			{
				if (KBModelHelper.GetWorkflowEnvironmentType(args.Model) == GeneratorType.Java)
				{
					GetDependencies(args.Model);
				}
				CompositeCommand cmd = new CompositeCommand();

				cmd.AddCommand(new PrepareEnvironmentCommand(args.Model, m_CachedPlatformDescriptor));

				// DeployBusinessProcessesOnBuild runs its deploy immediately, before cmd.Do
				// prepares the environment; the runtime command is added when it returns true,
				// which includes the case where deploy-on-build is off.
				if (DeployBusinessProcessesOnBuild(args.Model))
				{
					cmd.AddCommand(new DeployRuntimeCommand(args.Model, m_CachedPlatformDescriptor));
				}
				cmd.Do();
			}
		}

		/// <summary>
		/// Mirrors the folder tree, then copies each file by swapping the fromPath prefix, so
		/// fromPath\wrapper\a.jar goes to destPath\wrapper\a.jar; File.Copy with overwrite false
		/// throws if a target file already exists.
		/// </summary>
		private static void SynchronizeDirectory(string fromPath, string destPath)
		{
			Directory.CreateDirectory(destPath);
			foreach (string dir in Directory.GetDirectories(fromPath, "*", SearchOption.AllDirectories))
				Directory.CreateDirectory(dir.Replace(fromPath, destPath));

			foreach (string file in Directory.GetFiles(fromPath, "*.*", SearchOption.AllDirectories))
				File.Copy(file, file.Replace(fromPath, destPath), false);
		}

		/// <summary>
		/// Runs the wrapper's getDeps task in the environment folder with project properties built
		/// from generator settings, returning the exec result; non-Java environments return true
		/// without running anything.
		/// </summary>
		public static bool GetDependencies(KBModel targetModel)
		{
			BeldeLia beldeLia = targetModel.GetAs<BeldeLia>();
			GxGenerator generator = KBModelHelper.GetWorkflowEnvironment(targetModel);

			if (generator.GeneratorType != GeneratorType.Java)
				return true;

			string finalPath = KBModelHelper.GetFullPath(generator);
			ExecHelper exec = new ExecHelper();
			string GRADLE_EXE = "gradlew.bat";

			// In standalone mode without a wrapper in the target, the wrapper, its gradle folder
			// and build.gradle are copied from the gxjava folder under the application base.
			if (AldanixInfoHelper.IsStandaloneRunning && !File.Exists(Path.Combine(finalPath, GRADLE_EXE)))
			{
				string packageGeneratedPath = Path.Combine(AppContext.BaseDirectory, "gxjava");
				SynchronizeDirectory(Path.Combine(packageGeneratedPath, "gradle"), Path.Combine(finalPath, "gradle"));
				File.Copy(Path.Combine(packageGeneratedPath, "gradlew"), Path.Combine(finalPath, "gradlew"), false);
				File.Copy(Path.Combine(packageGeneratedPath, "build.gradle"), Path.Combine(finalPath, "build.gradle"), false);
				File.Copy(Path.Combine(packageGeneratedPath, GRADLE_EXE), Path.Combine(finalPath, GRADLE_EXE), false);

			}

			string SERVICES_FOLDER = "Services";
			string STORAGE_FOLDER = "Storage";
			string AWSS3 = "AmazonS3";
			string awss3GradleFile = "services.storage.awss3.gradle";
			string AzureBlob = "Azure";
			string azureblobGradleFile = "services.storage.azureblob.gradle";

			// Each storage provider's Gradle file is copied from the startup Services\Storage
			// folder only when the target lacks it, so existing copies are kept.
			string finalFilePath = Path.Combine(finalPath, awss3GradleFile);
			if (!File.Exists(finalFilePath))
				File.Copy(Path.Combine(new string[] { PathHelper.StartupPath, SERVICES_FOLDER, STORAGE_FOLDER, AWSS3, awss3GradleFile }), finalFilePath, false);

			finalFilePath = Path.Combine(finalPath, azureblobGradleFile);
			if (!File.Exists(finalFilePath))
				File.Copy(Path.Combine(new string[] { PathHelper.StartupPath, SERVICES_FOLDER, STORAGE_FOLDER, AzureBlob, azureblobGradleFile }), finalFilePath, false);

			string JavaServletSupported = generator.Properties.GetPropertyValue<string>("JAVA_PLATFORM_SUPPORT");
			// Translates the property to the name Gradle expects; a value outside the three cases
			// is passed through unchanged.
			switch (JavaServletSupported)
			{
				case "JAKARTA_EE":
					JavaServletSupported = "jakartaEE";
					break;
				case "JAVA_EE":
					JavaServletSupported = "javaEE";
					break;
				case "BOTH_PLATFORMS":
					JavaServletSupported = "both";
					break;
			}

			// Backslashes in the JDK path are doubled and package dots become doubled backslashes,
			// so a package "com.acme" gives JAVA_PACKAGE_NAME_FOLDER=com\\acme.
			List<string> gradleArgs = new List<string>
			{
				"org.gradle.java.home=\"" + generator.Properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DirectoryType>("JDK_DIR_JAVA").Location.Replace("\\", "\\\\") + "\"",
				"GENEXUS_VERSION=" + generator.Properties.GetPropertyValue<string>("STANDARD_CLASSES_SPECIFIC_VERSION"),
				"JAVA_PACKAGE_NAME_FOLDER=" + generator.Properties.GetPropertyValue<string>("PACKAGE").Replace(".","\\\\"),
				"JAVA_PLATFORM=" + JavaServletSupported
			};

			// Only the Tomcat 10.1 setting adds a servlet version property.
			if (generator.Properties.GetPropertyValue<string>("TOMCAT_VERSION") == "TOMCAT_10_1")
				gradleArgs.Add("SERVLET_VERSION=6");

			foreach (GxDataStore dataStore in beldeLia.DataStores)
			{
				Jalnora.Elderen.Common.Helpers.GeneratorHelper.SetGradleArgumentDBMSInfo(KBModelHelper.GetWorkflowDataStore(targetModel), gradleArgs);
			}

			// Every entry becomes a -P property and the task name goes first, e.g. ["getDeps",
			// "-PJAVA_PLATFORM=both", ...].
			gradleArgs = gradleArgs.Select(noPrefixed => $"-P{noPrefixed}").ToList();
			gradleArgs.Insert(0, "getDeps");

			return exec.ExecuteCommand(new Dictionary<string, string>(), finalPath, GRADLE_EXE, gradleArgs.ToArray());
		}

		/// <summary>
		/// Extracts the GeneXus module binary from its versioned package into the workflow temp
		/// folder, then copies it into the environment's dependencies folder for Java or bin folder
		/// otherwise when missing or older.
		/// </summary>
		public static bool CopyModuleDependencies(KBModel targetModel)
		{
			BeldeLia beldeLia = targetModel.GetAs<BeldeLia>();
			GxGenerator generator = KBModelHelper.GetWorkflowEnvironment(targetModel);
			string finalPath = KBModelHelper.GetFullPath(generator);
			string workflowTempFullPath = KBModelHelper.GetWorkflowTempFullPath(generator);
			
			string moduleFilePath = GetBuiltInModuleModuleFilePath(GENEXUS_MODULE);
			// The returned path is already rooted under Modules when StartupPath is absolute, so
			// Path.Combine then yields it unchanged.
			moduleFilePath = Path.Combine(PathHelper.StartupPath, "Modules", moduleFilePath);
			
			string type, ext;
			// Java maps to JavaWeb with .jar, NETAPICON to CSharpWeb with .dll, and any other
			// generator to NetCore with .dll.
			switch (KBModelHelper.GetWorkflowEnvironmentType(targetModel))
			{
				case GeneratorType.Java:
					type = "JavaWeb";
					ext = ".jar";
					break;
				case GeneratorType.NETAPICON:
					type = "CSharpWeb";
					ext = ".dll";
					break;
				default:
					type = "NetCore";
					ext = ".dll";
					break;
			}
			string zipFolder = $@"Platforms\\{type}";
			string moduleFilePathToWrite = Path.Combine(workflowTempFullPath, "Platforms", type, GENEXUS_MODULE + ext);
			string reorgDependency;
			if (generator.GeneratorType == GeneratorType.Java)
			{
				reorgDependency = Path.Combine(finalPath, "dependencies", GENEXUS_MODULE + ext);
			}
			else
			{
				reorgDependency = Path.Combine(finalPath, "bin", GENEXUS_MODULE + ext);
			}

			// Extraction is skipped once the binary exists in the temp folder.
			if (!File.Exists(moduleFilePathToWrite))
				Zipper.ExtractZip(moduleFilePath, workflowTempFullPath, GENEXUS_MODULE + ext, zipFolder);

			// Overwrites the environment copy when it is missing or the temp copy has a later
			// write time.
			if (!File.Exists(reorgDependency) || IsNewerFile(moduleFilePathToWrite, reorgDependency))
				File.Copy(moduleFilePathToWrite, reorgDependency, true);
			return true;
		}

		/// <summary>
		/// Strictly later last write time only; equal times return false.
		/// </summary>
		private static bool IsNewerFile(string newFile, string oldFile)
		{
			FileInfo fiNew = new FileInfo(newFile);
			FileInfo fiOld = new FileInfo(oldFile);

			if (fiNew.LastWriteTime > fiOld.LastWriteTime)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Builds Modules\name_version.opc from the configured version, e.g. GeneXus with version
		/// 2.0 gives GeneXus_2.0.opc.
		/// </summary>
		public static string GetBuiltInModuleModuleFilePath(string name)
		{
			string modulesFolder = Path.Combine(PathHelper.StartupPath, "Modules");
			string moduleVersion = GetBuiltInModuleVersion(name);
			if (moduleVersion != string.Empty)
			{
				return Path.Combine(modulesFolder, name + '_' + moduleVersion + ".opc");
			}
			return null;
		}

		/// <summary>
		/// Reads builtinModules.config and returns the version attribute of the first module whose
		/// id matches name with a case-sensitive compare; null when the file is absent or no id
		/// matches.
		/// </summary>
		public static string GetBuiltInModuleVersion(string name)
		{
			FileInfo fi = new FileInfo(Path.Combine(PathHelper.StartupPath, "Modules", "builtinModules.config"));
			if (fi.Exists)
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(fi.FullName);
				foreach (XPathNavigator module in doc.CreateNavigator().Select("modulepackages/module"))
				{
					if (module.GetAttribute("id", string.Empty).Equals(name))
					{
						return module.GetAttribute("version", string.Empty);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Deploys only when the model's PWFBPDeployOnBuild is Yes and a descriptor is cached. With
		/// a run diagram key that one diagram is deployed with its closure; a key that does not
		/// resolve to a diagram deploys nothing and returns true.
		/// </summary>
		private bool DeployBusinessProcessesOnBuild(KBModel targetModel)
		{
			if (targetModel.GetPropertyValue<YesNo>("PWFBPDeployOnBuild") == YesNo.Yes &&
				m_CachedPlatformDescriptor != null)
			{
				if (m_RunDiagramKey != null)
				{
					BusinessProcessDiagramObject diagram = KBObject.Get(targetModel.GetDesignModel(), m_RunDiagramKey) as BusinessProcessDiagramObject;

					if (diagram != null)
					{
						return DeployBusinessProcess(targetModel, m_CachedPlatformDescriptor, diagram, new BusinessProcessDeployOptions(), false, true);
					}
				}
				else
				{
					return DeployBusinessProcesses(targetModel, m_CachedPlatformDescriptor, new BusinessProcessDeployOptions(), false);
				}
			}

			return true;
		}

		/// <summary>
		/// Needs the descriptor cached by OnBeforeBuild. For Java it moves generated workflow files
		/// into the Gradle class output and copies the images list and client config, then runs
		/// manual compilation when required, the config update and the style update.
		/// </summary>
		[EventSubscription("event://Genexus/AfterCompile")]
		public void OnAfterCompileAll(object sender, KBObjectCollectionEventArgs args)
		{
			string PACKAGE_NAME = "com.gxflow";
			string IMAGES = "GXflowImages.txt";
			string CLIENT_CONFIG = "client.cfg";

			if (m_CachedPlatformDescriptor != null)
			{
				GxGenerator env = KBModelHelper.GetWorkflowEnvironment(args.Model);
				string rootPath, sourcePath, javaClassPath, destinationPath;

				if (env != null)
				{
					rootPath = KBModelHelper.GetFullPath(env);
					sourcePath = Path.Combine(new string[] { "build", "classes", "java", "main", "com", "gxflow" });
					// Semicolons in the classes path become backslashes.
					javaClassPath = KBModelHelper.GetJavaClassesFullPath(env).Replace(";", new string('\\', 1));
					sourcePath = Path.Combine(rootPath, sourcePath);
					destinationPath = Path.Combine(Path.Combine(rootPath, "Workflow"), PACKAGE_NAME.Replace(".", "\\"));

					if (KBModelHelper.GetWorkflowEnvironmentType(args.Model) == GeneratorType.Java)
					{
						if (!Directory.Exists(sourcePath))
							Directory.CreateDirectory(sourcePath);
						if (!Directory.Exists(destinationPath))
							Directory.CreateDirectory(destinationPath);

						if (File.Exists(Path.Combine(destinationPath, IMAGES)))
						{
							FileInfo file = new FileInfo(Path.Combine(destinationPath, IMAGES));
							if (!File.Exists(Path.Combine(javaClassPath, file.Name)) && file.Exists)
								file.CopyTo(Path.Combine(javaClassPath, file.Name));
						}
						string finalPath = null;
						DirectoryInfo directory = new DirectoryInfo(destinationPath);
						// Files whose names already exist in the output folder are not moved and
						// stay in the Workflow folder.
						foreach (FileInfo file in directory.GetFiles())
						{
							finalPath = Path.Combine(sourcePath, file.Name);
							if (!File.Exists(finalPath))
								file.MoveTo(finalPath);
						}

						FileInfo fileCfg = new FileInfo(Path.Combine(javaClassPath, CLIENT_CONFIG));
						if (!File.Exists(Path.Combine(sourcePath, fileCfg.Name)))
							fileCfg.CopyTo(Path.Combine(sourcePath, fileCfg.Name));
					}
				}
				CompositeCommand cmd = new CompositeCommand(false);

				if (KBModelHelper.RequiresProgramsManualCompilation(env))
				{
					cmd.AddCommand(new CompileWorkflowProgramsCommand(args.Model));
				}

				cmd.AddCommand(new UpdateGXConfigCommand(args.Model, m_CachedPlatformDescriptor));
				cmd.AddCommand(new UpdateBackendStyleCommand(args.Model));
				cmd.Do();
			}
		}

		[EventSubscription("event://Genexus/BuildCanceled")]
		public void OnBuildCancelled(object sender, Jalnora.Elderen.Common.BuildEventArgs args)
		{
			// Clears build state so a cancelled build leaves nothing for the next one.
			m_CachedPlatformDescriptor = null;
			m_RunDiagramKey = null;
		}

		[EventSubscription("event://Genexus/AfterBuild")]
		public void OnAfterBuild(object sender, Jalnora.Elderen.Common.BuildResultEventArgs args)
		{
			m_CachedPlatformDescriptor = null;
			m_RunDiagramKey = null;
		}

		/// <summary>
		/// Has an effect only when the last started command implements ICancelableCommand; commands
		/// from ReorganizeDatabase are never stored and cannot be cancelled here.
		/// </summary>
		public void Cancel()
		{
			lock (m_Lock)
			{
				if (m_CurrentCommand != null && m_CurrentCommand is ICancelableCommand)
				{
					((ICancelableCommand)m_CurrentCommand).Cancel();
				}
			}
		}

		/// <summary>
		/// Runs a reorganization-only deploy of the workflow tables; forceCreate picks ForceCreate,
		/// otherwise Force, and BeforeReorganizeWorkflowTables subscribers can still cancel it.
		/// </summary>
		public bool ReorganizeDatabase(KBModel targetModel, PlatformDescriptor descriptor, bool forceCreate)
		{
			DeployBusinessProcessesCommand cmd = new DeployBusinessProcessesCommand(targetModel, descriptor)
			{
				OutputTarget = CommonServices.Output
			};

			cmd.Options.ReorgType = forceCreate ? DBReorganizationType.ForceCreate : DBReorganizationType.Force;
			cmd.OnlyReorg = true; //GxModule-58308-it is just for the reorganization not enter in the circular process
			cmd.ForceExecution = true; //GxModule-58310
			cmd.BeforeReorganization += deployBPCommand_BeforeReorganization;
			return cmd.Do();
		}

		/// <summary>
		/// Deploys all diagrams, since null diagrams are passed, without closure.
		/// </summary>
		public bool DeployBusinessProcesses(KBModel targetModel, PlatformDescriptor descriptor, BusinessProcessDeployOptions options, bool forced)
		{
			return DeployBusinessProcesses(targetModel, descriptor, null, options, forced, false);
		}

		/// <summary>
		/// The command chain is built under the lock and run after it. Standalone mode writes
		/// model.ini, copies the model, deploys, then exports roles through REST; otherwise it
		/// deploys, initializes GAM, exports roles and migrates users. ForceExecution is set by
		/// forced or by options.ForceDeploy being Force.
		/// </summary>
		public bool DeployBusinessProcesses(KBModel targetModel, PlatformDescriptor descriptor, IEnumerable<BusinessProcessDiagramObject> diagrams, BusinessProcessDeployOptions options, bool forced, bool includeClosure)
		{
			lock (m_Lock)
			{
				DeployBusinessProcessesCommand deployBPCommand = new DeployBusinessProcessesCommand(targetModel, descriptor, diagrams)
				{
					OutputTarget = CommonServices.Output,
					ForceExecution = forced || options.ForceDeploy == ForceDeployType.Force,
					IncludeClosure = includeClosure,
					Options = options
				};
				deployBPCommand.BeforeReorganization += deployBPCommand_BeforeReorganization;
				CompositeCommand cmd = new CompositeCommand(false);

				if (AldanixInfoHelper.IsStandaloneRunning)
				{
					new ModelIniGen().Generate(targetModel.KB); // model.ini is necessary in GXGam.
					cmd.AddCommand(new CopyModelCommand(targetModel));
				}
				cmd.AddCommand(deployBPCommand);

				if (!AldanixInfoHelper.IsStandaloneRunning)
				{
					cmd.AddCommand(new InitializeGamCommand(targetModel, descriptor));
					cmd.AddCommand(new ExportRolesToGamCommand(targetModel, descriptor));
					cmd.AddCommand(new MigrateUsersToGamCommand(targetModel, descriptor));
				}
				else
				{
					cmd.AddCommand(new ExportRolesToGamRestCommand(targetModel));
				}
				m_CurrentCommand = cmd;
			}

			return m_CurrentCommand.Do();
		}

		/// <summary>
		/// Wraps the single diagram in an array for the plural overload.
		/// </summary>
		public bool DeployBusinessProcess(KBModel targetModel, PlatformDescriptor descriptor, BusinessProcessDiagramObject diagram, BusinessProcessDeployOptions options, bool forced, bool includeClosure)
		{
			return DeployBusinessProcesses(targetModel, descriptor, new BusinessProcessDiagramObject[] { diagram }, options, forced, includeClosure);
		}

		/// <summary>
		/// Deploys the runtime itself, not just its messages, and records the command so Cancel can
		/// reach it.
		/// </summary>
		public bool DeployWorkflowRuntime(KBModel targetModel, PlatformDescriptor descriptor, bool forced)
		{
			lock (m_Lock)
			{
				DeployRuntimeCommand redistribCommand = new DeployRuntimeCommand(targetModel, descriptor)
				{
					ForceExecution = forced,
					OnlyCopyMessages = false
				};

				m_CurrentCommand = redistribCommand;
			}

			return m_CurrentCommand.Do();
		}

		/// <summary>
		/// Optionally backs up the design model and deploys GAM first; an exception or a failed GAM
		/// deploy logs or reports and returns false without any role sync. With Both, the import
		/// command runs before the export.
		/// </summary>
		public bool SynchronizeRolesWithGam(KBModel targetModel, PlatformDescriptor descriptor, bool autoBackup, bool checkGamDeploy, AldanixGamSynchronizationType syncType)
		{
			bool result = true;

			try
			{
				if (autoBackup)
				{
					KBModelHelper.BackupModel(targetModel.GetDesignModel(), CommonServices.Output);
				}

				if (checkGamDeploy && BLServices.IsIntegratedSecurityAvailable)
				{
					IIntegratedSecurityService gamService = BLServices.IntegratedSecurity;

					KBModelHelper.UpdateModelDirectory(targetModel);

					result = gamService.Deploy(targetModel, false, false);
				}
			}
			catch (Exception ex)
			{
				result = false;
				CommonServices.Output.AddErrorLine(Messages.UnexpectedError);
				ExceptionManager.LogException(ex);
			}

			if (result)
			{
				lock (m_Lock)
				{
					CompositeCommand cmd = new CompositeCommand(false);

					if (syncType == AldanixGamSynchronizationType.ImportFromGam || syncType == AldanixGamSynchronizationType.Both)
					{
						if (!AldanixInfoHelper.IsStandaloneRunning)
						{
							cmd.AddCommand(new ImportRolesFromGamCommand(targetModel, descriptor));
						}
						else
						{
							cmd.AddCommand(new ImportRolesFromGamRestCommand(targetModel));
						}
					}

					if (syncType == AldanixGamSynchronizationType.ExportToGam || syncType == AldanixGamSynchronizationType.Both)
					{
						if (!AldanixInfoHelper.IsStandaloneRunning)
						{
							cmd.AddCommand(new ExportRolesToGamCommand(targetModel, descriptor));
						}
						else
						{
							cmd.AddCommand(new ExportRolesToGamRestCommand(targetModel));
						}
					}
					m_CurrentCommand = cmd;
				}

				result = m_CurrentCommand.Do();

			}

			return result;
		}

		/// <summary>
		/// Without subscribers the reorganization args keep their own Cancel value; otherwise the
		/// subscribers' result replaces it.
		/// </summary>
		private void deployBPCommand_BeforeReorganization(ReorganizationCancelEventArgs args)
		{
			if (BeforeReorganizeWorkflowTables != null)
			{
				AldanixBuildCancelEventArgs eventArgs = new AldanixBuildCancelEventArgs();
				BeforeReorganizeWorkflowTables(this, eventArgs);
				args.Cancel = eventArgs.Cancel;
			}
		}
	}
}
