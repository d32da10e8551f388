/*
 * Turns generated programs into a .NET solution and builds it with MSBuild. The constructor
 * assembles the pieces of the MSBuild command line: executable path, options, configuration, base
 * properties and framework path. PreCompileList and BeforeReorganize generate csproj files through
 * the builder library, copy the shared base .targets file and render LastBuild.sln into a build
 * folder beside the web target. GetCompileCommand returns the command that builds that solution,
 * or a single module's project. CompileList checks the items and raises the before-compile events,
 * runs one Compile call, then raises the after-compile events. Several methods change the
 * process-wide current directory and restore the saved one afterwards.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Templates;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using System.IO;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Helpers.MSBuild;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.DataSources;
using System.Linq;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public abstract class RunDotNetMsBuild : RunDotNet
	{
		protected const string DOTNET_SOLUTION_TEMPLATE = "DotNetSolution.stg";
		protected const string DOTNET_BASE_PROJECT = "DotNetBaseProject.targets";
		protected const string LAST_BUILD_SOLUTION = "LastBuild.sln";
		protected const string REORGANIZATION_PROJECT = "Reorganization";

		/// <summary>
		/// Fixed identifiers for the reorganization and developer-menu entries, so these projects
		/// keep the same solution GUID on every build.
		/// </summary>
		private const string REORGANIZATION_GUID = "{261F4F09-4268-4ED8-AAAF-6AA9BC57DC43}";
		private const string DEVELOER_MENU_GUID = "{F0866BD6-60F4-4FCD-A1DF-E897592FC214}";
		private const string BIN = "bin\\";

		/// <summary>
		/// Holds the MSBuild executable path wrapped in double quotes, so a path containing spaces
		/// stays one token on the command line.
		/// </summary>
		protected readonly string MSBUILD;
		/// <summary>
		/// Set only when the Compiler property names an existing file. Otherwise it stays null and
		/// GetBuildCommandPrefix leaves out /p:FrameworkPath.
		/// </summary>
		private readonly string FrameworkPath;
		private const string DEFAULT_LOG_OUTPUT = "RollingFile";

		public string Configuration { get; set; }
		/// <summary>
		/// XOR-ed with an object's GUID to give its _bc project GUID. The result is deterministic,
		/// so the same object always gets the same business-component project GUID.
		/// </summary>
		private readonly Guid BC_MASK = new Guid("39528E7B-8A05-4503-BFA0-9C47C7F06099");

		public RunDotNetMsBuild(GxGenerator environment) : base(environment)
		{
			MSBUILD = "\"" + MSBuildHelper.FullMSBuildExePath(FrameworkVersion.Net4) + "\"";

			// MSBuildOptions is normalized only when the environment has properties. Otherwise the
			// inherited value is kept as it is.
			if (environment.Properties != null)
				MSBuildOptions = MSBuildHelper.NormalizeListOfProperties(environment.Properties.GetPropertyValue<string>("MSBUILD_COMPILER_OPTIONS"), "GxExternalReference", environment.GeneratorType == GeneratorType.External);

			// When MSBuildOptions has no Configuration property, or an empty one, Configuration
			// falls back to "Release".
			string configuration = MSBuildHelper.GetMsBuildProperty(MSBuildOptions, "Configuration", string.Empty);
			Configuration = string.IsNullOrEmpty(configuration) ? "Release" : configuration;

			// Runs after MSBuildOptions is set and replaces any earlier value of
			// MSBuildBaseOptions.
			InitializeMSBuildBaseOptions(environment);
			ExeFileType compiler = m_CurrentEnvironment.Properties.GetPropertyValue<ExeFileType>("Compiler");
			if (compiler != null && File.Exists(compiler.Location))
			{
				FrameworkPath = Directory.GetParent(compiler.Location).FullName;
			}
		}

		/// <summary>
		/// Holds the most recent non-null output line captured by proc_DataReceived.
		/// </summary>
		protected string dataReceived = string.Empty;
		protected virtual void InitializeMSBuildBaseOptions(GxGenerator environment)
		{
			string props = DataSourceService(environment);
			// Semicolons are escaped as %3B because MSBuild treats ";" inside a /p value as a list
			// separator. For example, "a.dll;b.dll" becomes /p:GxBaseReference="a.dll%3Bb.dll".
			// With no references the base options start out empty.
			MSBuildBaseOptions = string.IsNullOrEmpty(props) ? string.Empty : $" /p:GxBaseReference=\"{props.Replace(";", "%3B")}\"";

			if (IsLogOutputSet(environment, out string logProvider))
			{
				MSBuildBaseOptions += $" /p:LogProvider={logProvider}";
			}

			// The integrated-security flag is appended last, after any LogProvider property.
			if (BLServices.IntegratedSecurity.IsEnabledIntegratedSecurity(environment.Model))
				MSBuildBaseOptions += " /p:IntegratedSecurity=true";
		}

		protected bool IsLogOutputSet(GxGenerator env, out string logProvider)
		{
			logProvider = env.Properties.GetPropertyValue<string>("LOG_OUTPUT");
			// Returns false for a null, empty or "RollingFile" LOG_OUTPUT, so the default provider
			// never produces a /p:LogProvider property. logProvider is still assigned in every
			// case.
			return !string.IsNullOrEmpty(logProvider) && env.Properties.GetPropertyValue<string>("LOG_OUTPUT") != DEFAULT_LOG_OUTPUT;
		}

		/// <summary>
		/// Walks every data store whose DS_PROVIDER is a known provider and takes that provider's
		/// generator entry with Id "15". Each match overwrites props, so the result reflects the
		/// last matching store. Returns null when no store matches.
		/// </summary>
		private string DataSourceService(GxGenerator environment)
		{
			string props = null;
			foreach (GxDataStore ds in environment.Model.GetAs<BeldeLia>().DataStores)
			{
				string providerId = ds.Properties.GetPropertyValue<string>("DS_PROVIDER");
				if (providerId != null && DataSources.Providers.TryGetValue(providerId, out Datasource dsp))
				{
					Datasource.DataSourceGenerator dsg = dsp.Generators.Find(gen => gen.Id == 15.ToString());
					if (dsg != null)
						props = string.Join(";", dsg.References.Select(reference => MakeRelativeToBin(reference)));
				}
			}
			return props;
		}

		private string MakeRelativeToBin(string path)
		{
			// The prefix check is case-sensitive: "bin\x.dll" becomes "x.dll", while "Bin\x.dll"
			// and other paths come back unchanged.
			if (path.StartsWith(BIN))
				return path.Substring(BIN.Length);
			return path;
		}

		protected override string ModuleInfoArtifactPropertyName => "AssemblyName";

		public virtual string BASE_PROJECT => DOTNET_BASE_PROJECT;

		public virtual string DOT_NET => MSBUILD;
		/// <summary>
		/// Used as the TypeGUID of every project entry this class writes into the solution.
		/// </summary>
		public virtual string PROJECT_TYPE_GUID => "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";

		/// <summary>
		/// Hook that does nothing here. Overrides may prepare the app for the given working path.
		/// </summary>
		protected virtual void NetAppStart(KBModel model, string workingpath) { }

		protected virtual string GetBuildCommandPrefix(KBModel model, bool isRebuild)
		{
			// For example, with Configuration "Release" and FrameworkPath C:\fw the result is the
			// quoted MSBuild path, then /nologo /p:Configuration=Release /p:FrameworkPath="C:\fw",
			// then the options. MSBuildOptions and MSBuildBaseOptions are concatenated with no
			// separator, because base options begin with a space.
			string frameworkPath = !string.IsNullOrEmpty(FrameworkPath) ? $" /p:FrameworkPath=\"{FrameworkPath}\"" : string.Empty;
			return $"{DOT_NET} /nologo /p:Configuration={Configuration}{frameworkPath} {MSBuildOptions}{MSBuildBaseOptions}";
		}

		/// <summary>
		/// Hook called in PreCompileList before resources are built. It does nothing here.
		/// </summary>
		protected virtual void NetAppShutDown(KBModel model) { }

		/// <summary>
		/// Prepares the build for a list of compile items. It packs modules, regenerates .resources
		/// files and collects one builder target and one solution entry per generated program. It
		/// then writes the csproj files, the base targets file and LastBuild.sln. On success it
		/// always returns true.
		/// </summary>
		public override bool PreCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			PreCompileModule(model, compileItemsInfo);

			// The current directory is saved here and restored in the finally block.
			string crtPath = Directory.GetCurrentDirectory();
			RunBase.EnsureAndSetCurrentDirectory(beldeLia.WebTargetFullPath);

			NetAppShutDown(model);
			BuildResources(beldeLia.WebTargetFullPath);

			try
			{
				GeneXus.Builder.TargetCollection builderTargetCollection = new GeneXus.Builder.TargetCollection();
				List<Project> projectList = new List<Project>();
				bool hasDevMenu = false;

				// A null key yields the developer menu's name, which is used as the fallback
				// project entry.
				GetProgramInfo(model, null, out Guid pgmType, out string pgmName, out bool isMain, out string mainType);
				Project projDevMenu = new Project
				{
					Name = pgmName.ToLower(),
					GUID = DEVELOER_MENU_GUID,
					TypeGUID = PROJECT_TYPE_GUID
				};
				bool healthCheckUsages = false;
				bool hasMain = false;
				foreach (CompileItemInfo item in compileItemsInfo)
				{
					if (GenerateCsproj(model, item, out List<string> services, out bool generateBC, out bool generateHC, out bool generateGrpc))
					{
						GetProgramInfo(model, item.Key, out pgmType, out pgmName, out isMain, out mainType);
						// hasMain becomes true once any generated item is not a command-line
						// program. It controls whether AdditionalWebProjects runs.
						hasMain = hasMain || !RunBase.IsCommandLine(pgmType, mainType);
						IDictionary<string, string> tokens = GetTokens(model, pgmType, pgmName, isMain, string.Empty);

						tokens.TryGetValue("GxObjNameModule", out string GxObjNameModule);
						tokens.TryGetValue("GxObjName", out string gxObjName);

						builderTargetCollection.Add(gxObjName, "dll");

						// An empty program type marks the developer menu. Only the first such item
						// adds projDevMenu, and later ones add no solution entry.
						bool isDevMenu = pgmType.Equals(Guid.Empty);
						if (services != null)
							BuildPatternState(gxObjName, services, beldeLia, model.Id);
						if (isDevMenu && !hasDevMenu)
						{
							hasDevMenu = true;
							projectList.Add(projDevMenu);
						}
						else if (item.Key != null)
						{
							// Regular objects get their own GUID in uppercase braced form, for
							// example {1A2B...}, so their solution entry is stable across runs.
							KBObject obj = model.Objects.Get(item.Key);
							projectList.Add(new Project
							{
								Name = GxObjNameModule,
								GUID = obj.Guid.ToString("B").ToUpper(),
								TypeGUID = PROJECT_TYPE_GUID
							});

							// When a business component is generated, a second "_bc" dll target
							// and project entry are added, with the GUID taken from BC_MASK.
							if (generateBC)
							{
								builderTargetCollection.Add(gxObjName + "_bc", "dll");
								projectList.Add(new Project
								{
									Name = GxObjNameModule + "_bc",
									GUID = GuidHelper.XOR(obj.Guid, BC_MASK).ToString("B").ToUpper(),
									TypeGUID = PROJECT_TYPE_GUID
								});
							}
						}

						if (generateGrpc)
						{
							// The gRPC project is an exe target. Its GUID is new on every run,
							// unlike the other object projects.
							builderTargetCollection.Add(gxObjName + "_grpc", "exe");
							projectList.Add(new Project
							{
								Name = GxObjNameModule + "_grpc",
								GUID = Guid.NewGuid().ToString("B").ToUpper(),
								TypeGUID = PROJECT_TYPE_GUID
							});
						}
					}
					// This sits outside the GenerateCsproj check, so the out flags of every item
					// count, including items that generate no csproj.
					healthCheckUsages = healthCheckUsages || generateHC || generateBC || (services != null);
				}

				// Makes sure the solution lists at least the developer-menu project when no item
				// produced an entry.
				if (projectList.Count == 0)
				{
					projectList.Add(projDevMenu);
				}

				healthCheckUsages = healthCheckUsages || HasAnyExternalObjectReference(model, compileItemsInfo);
				// A "<namespace>.Common" project entry is always added, using the
				// CSHARP_NAME_SPACE property and a fresh GUID.
				projectList.Add(new Project
				{
					Name = $"{m_CurrentEnvironment.Properties.GetPropertyValue<string>("CSHARP_NAME_SPACE")}.Common",
					GUID = Guid.NewGuid().ToString("B").ToUpper(),
					TypeGUID = PROJECT_TYPE_GUID
				});
				if (hasMain)
					AdditionalWebProjects(projectList);

				// Makes the web target the current directory again before the csproj files are
				// built.
				RunBase.EnsureAndSetCurrentDirectory(beldeLia.WebTargetFullPath);
				IDictionary<string, string> modelTokens = GetModelTokens(model);
				Dictionary<string, string> csBuildProps = CsBuildProps(model, modelTokens);
				GeneXus.Builder.CsprojBuilder.BuildCsProj(builderTargetCollection, (int)THIS_GENERATOR, csBuildProps, model.Id, healthCheckUsages);

				CopyBaseProjectFile(beldeLia);
				// The solution is rendered after BuildCsProj because CreateSolutionFile keeps only
				// projects whose csproj already exists under the build folder.
				CreateSolutionFile(beldeLia.WebTargetFullPath, projectList);
			}
			finally
			{
				Directory.SetCurrentDirectory(crtPath);
			}

			return true;
		}

		internal virtual void AdditionalWebProjects(List<Project> projects) { }

		/// <summary>
		/// Returns true at the first external object referenced by any keyed item that is not an
		/// interface. A missing ObjectIsInterface value also counts as a non-interface reference.
		/// Items with empty keys are skipped.
		/// </summary>
		private bool HasAnyExternalObjectReference(KBModel model, IEnumerable<CompileItemInfo> compileItemsInfo)
		{
			Guid[] filter = new Guid[] { ObjClass.ExternalObject };

			foreach (CompileItemInfo item in compileItemsInfo)
			{
				if (!EntityKey.IsNullOrEmpty(item.Key))
				{
					foreach (EntityReference er in model.GetReferencesFrom(item.Key, Direction.Successors, filter))
					{
						if (!model.Objects.GetPropertyValue<bool>(er.To, "ObjectIsInterface", out bool isInterface) || !isInterface)
						{
							return true;
						}
					}
				}
			}

			return false;
		}
		public override bool GetProgramInfo(KBModel model, EntityKey objKey, out Guid pgmType, out string pgmName, out bool isMain, out string mainType)
		{
			// The base result is returned unchanged. Only pgmName is replaced for modules, with
			// the module's output name.
			bool result = base.GetProgramInfo(model, objKey, out pgmType, out pgmName, out isMain, out mainType);
			if (pgmType == KBObjectClasses.Module)
			{
				Module module = KBObject.Get(model, objKey) as Module;
				pgmName = GeneratorHelper.GetModuleOutputName(THIS_GENERATOR, module, false);
			}
			return result;
		}
		/// <summary>
		/// Keeps, in their original order, the projects that have a csproj at
		/// baseDir\&lt;Name&gt;\&lt;Name&gt;.csproj. For example, a project named "abc" needs
		/// build\abc\abc.csproj.
		/// </summary>
		private IEnumerable<Project> ValidProjects(string baseDir, IEnumerable<Project> projects)
		{
			List<Project> projectsResult = new List<Project>();
			foreach (Project proj in projects)
			{
				if (File.Exists(Path.Combine(baseDir, proj.Name, proj.Name + ".csproj")))
					projectsResult.Add(proj);
			}

			return projectsResult;
		}

		/// <summary>
		/// Validates each item, raises beforeCompile for every item that generates a csproj, and
		/// then runs a single Compile call for the whole list. afterCompile is raised for each
		/// collected item only when that compilation succeeds.
		/// </summary>
		public override bool CompileList(KBModel model, IEnumerable<CompileItemInfo> compileList, bool rebuild, bool shouldCompileNoMains, EventHandler<KBObjectCancelEventArgs> beforeCompile, EventHandler<KBObjectEventArgs> afterCompile, string compilationFailedObjNotFoundMsg, IOutputTarget output, CancellationToken cancelToken)
		{
			bool result = true;

			// Items are collected only when afterCompile is given. Otherwise compileItems is null
			// and Compile receives a null key.
			List<CompileItemInfo> compileItems = afterCompile == null ? null : new List<CompileItemInfo>();

			foreach (CompileItemInfo item in compileList)
			{
				EntityKey key = item.Key;

				// The first unresolved item writes an error section and stops the whole list with
				// false.
				if (!GetProgramInfo(model, key, out Guid pgmType, out string pgmName, out bool isMain, out string mainType))
				{
					output.StartSection("Compilation", Resources.Messages.Compilation);
					output.AddErrorLine(compilationFailedObjNotFoundMsg);
					output.EndSection("Compilation", Resources.Messages.Compilation, false);

					return false;
				}

				if (GenerateCsproj(model, item, out List<string> services, out bool generateBC, out bool generateHC, out bool generateGrpc))
				{
					if (beforeCompile != null)
					{
						KBObjectCancelEventArgs e = new KBObjectCancelEventArgs(model, key);
						beforeCompile(this, e);

						// A cancel from any handler aborts the entire list before anything is
						// compiled.
						if (e.Cancel)
						{
							if (!string.IsNullOrEmpty(e.CancelMessage))
								CommonServices.Output.AddWarningLine(e.CancelMessage);

							return false;
						}
					}
					compileItems?.Add(item);
				}
			}

			// Passes the key of the first principal item among the collected ones, or null when
			// there is none.
			bool compilationResult = Compile(model, compileItems?.Where(ci => ci.IsPrincipal).Select(ci => ci.Key).FirstOrDefault(), rebuild);
			// When cancellation is requested during the build, false is returned and no
			// afterCompile events are raised.
			if (cancelToken.IsCancellationRequested)
				return false;

			if (compilationResult && afterCompile != null)
			{
				foreach (CompileItemInfo item in compileItems)
				{
					EntityKey key = item.Key;

					afterCompile(this, new KBObjectEventArgs(model, key));
				}
			}

			// result starts as true, so the returned value equals compilationResult.
			result &= compilationResult;

			return result;
		}
		/// <summary>
		/// Rebuilds bin\&lt;name&gt;.resources for each messages.*.txt in the web target when the
		/// target is missing or older than its source. For example, messages.eng.txt produces
		/// bin\messages.eng.resources. Failures are logged and never thrown.
		/// </summary>
		private void BuildResources(string webTargetFullPath)
		{
			try
			{
				string binPath = Path.Combine(webTargetFullPath, "bin");

				foreach (string inputResourcesFileFullPath in Directory.GetFiles(webTargetFullPath, "messages.*.txt"))
				{
					FileInfo resourcesFileInfo = new FileInfo(Path.Combine(binPath, Path.GetFileNameWithoutExtension(inputResourcesFileFullPath) + ".resources"));
					FileInfo sourceFileInfo = new FileInfo(inputResourcesFileFullPath);

					if (!resourcesFileInfo.Exists || resourcesFileInfo.LastWriteTime < sourceFileInfo.LastWriteTime)
					{
						GeneXus.Builder.ResourceBuilder.Build(inputResourcesFileFullPath, resourcesFileInfo.FullName);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		/// <summary>
		/// Packs a module into its own library csproj. The source files it gathers become called
		/// objects, and the module's assemblies and package references become build references.
		/// </summary>
		public override void PreCompileModuleImpl(BeldeLia beldeLia, Module module, string moduleName, HashSet<string> assemblies, string assemblyInfoFileName)
		{
			string crtPath = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(beldeLia.WebTargetFullPath);

			var builder = new GeneXus.Builder.AssemblyBuilder(new System.Collections.Specialized.ListDictionary(),
				(short)THIS_GENERATOR, 0, false);
			var assemblyBuildDescription = builder.GetPlatformBuilder().GetNewObjectBuildDescription(GeneXus.Builder.ObjectReferenceType.Program) as GeneXus.Builder.CSharpObjectBuildDescription;

			assemblyBuildDescription.FullName = GeneratorHelper.GetModuleOutputName(THIS_GENERATOR, module, false);
			assemblyBuildDescription.TargetType = "library";

			var calledObjects = new GeneXus.Builder.CalledObjectCollection();
			var calledObjectsHC = new GeneXus.Builder.CalledObjectCollection();

			// GetPreCompileModuleSources fills this dictionary with the package references, which
			// become Package references below.
			Dictionary<string, PackageReference> packageReferences = new Dictionary<string, PackageReference>();
			foreach (string tempFile in GetPreCompileModuleSources(beldeLia, module, assemblies, packageReferences))
			{
				calledObjects[tempFile] = new GeneXus.Builder.CalledObject(tempFile, tempFile);
				var objectData = builder.LoadObject(tempFile);
				calledObjects.Support(objectData);

				// Drops the last three characters, then turns client gRPC stubs into dotted
				// lowercase names. For example, "a\b_client_grpc.cs" gives "a\b_client_grpc", then
				// "a.b".
				string fileName = tempFile.Substring(0, tempFile.Length - 3);
				if (fileName.EndsWith("_client_grpc"))
				{
					fileName = fileName.Replace("\\", ".").Replace("_client_grpc", "").ToLower();
					calledObjectsHC[fileName] = new GeneXus.Builder.CalledObject(fileName, fileName);
				}
				CommonServices.Output.AddLine(Messages.FormatPackingFile(tempFile));
			}

			foreach (string ref_ in assemblies)
			{
				assemblyBuildDescription.addReference(new GeneXus.Builder.ObjectReference(ref_, GeneXus.Builder.ObjectReferenceType.Assembly));
			}

			foreach (PackageReference packRef in packageReferences.Values)
			{
				assemblyBuildDescription.addReference(new GeneXus.Builder.ObjectReference(packRef.PackageName, packRef.PackageVersion, GeneXus.Builder.ObjectReferenceType.Package));
			}

			// The module is built as a gRPC project when any exportable object in it is an API
			// marked IsGrpc.
			bool isGrpc = IsModuleGrpcService(module);
			assemblyBuildDescription.BuildCSprojModule(builder, assemblyBuildDescription, calledObjects, string.Empty, isGrpc, calledObjectsHC);
			Directory.SetCurrentDirectory(crtPath);
		}

		/// <summary>
		/// Hook called each time a compile command is built. It does nothing here.
		/// </summary>
		protected virtual void Publish(KBModel model, bool isRebuild = false)
		{
		}

		private bool IsModuleGrpcService(Module module)
		{
			foreach (KBObject kbObject in GetExportableObjectsInModule(module))
			{
				if (kbObject is API api && api.IsGrpc)
				{
					return true;
				}
			}
			return false;
		}

		public override string GetCompileCommand(KBModel model, bool isReorg, Guid pgmType)
		{
			return GetCompileCommand(model, isReorg, pgmType, false);
		}
		public override string GetCompileCommand(KBModel model, bool isReorg, Guid pgmType, bool isRebuild)
		{
			string commandPrefix = GetBuildCommandPrefix(model, isRebuild);

			// Publish runs as a side effect of building the command string, before the command is
			// returned.
			Publish(model, isRebuild);

			if (pgmType == KBObjectClasses.Module)
			{
				// The %ModelParentPath% and %GxObjNameModule% placeholders are left in the string.
				// A module builds its own csproj, and anything else builds LastBuild.sln.
				return commandPrefix + $" \"%ModelParentPath%\\build\\%GxObjNameModule%\\%GxObjNameModule%.csproj\" ";
			}

			return commandPrefix + $" \"%ModelParentPath%\\build\\{LAST_BUILD_SOLUTION}\" ";
		}

		public override string GetGeneratedFileCommand()
		{
			return @"%ModelPath%\bin\%GxObjName%.dll";
		}

		public override string GetCompiledFileCommand()
		{
			return @"%ModelPath%\%GxObjName%.cs";
		}

		/// <summary>
		/// Renders LastBuild.sln from the "render_solution" template into a build folder beside
		/// modelPath. It lists only projects that have a csproj there. It returns false and logs
		/// the error when any step throws.
		/// </summary>
		protected bool CreateSolutionFile(string modelPath, IEnumerable<Project> callTreeElements)
		{
			string crtPath = Directory.GetCurrentDirectory();
			try
			{
				// For example, a model path of C:\kb\web gives the build folder C:\kb\build.
				string baseDir = Path.Combine(modelPath, "..", "build");
				IEnumerable<Project> projects = ValidProjects(baseDir, callTreeElements);

				if (!Directory.Exists(baseDir))
				{
					Directory.CreateDirectory(baseDir);
				}

				Directory.SetCurrentDirectory(baseDir);
				// Any previous solution is deleted before rendering, so a stale file never
				// survives a successful render.
				if (File.Exists(LAST_BUILD_SOLUTION))
				{
					File.Delete(LAST_BUILD_SOLUTION);
				}
				string templatesPath = Path.Combine(PathHelper.PackagesPath, TEMPLATES);
				string solutionTemplate = Path.Combine(templatesPath, DOTNET_SOLUTION_TEMPLATE);
				TemplateErrorListener tel = new TemplateErrorListener();
				// Template errors are sent to the listener instead of being thrown.
				TemplateGroup templates = new TemplateGroupFile(solutionTemplate)
				{
					Listener = tel
				};
				Template stringTemplate = templates.GetInstanceOf("render_solution");
				stringTemplate.Add("projects", projects);
				stringTemplate.Add("configuration", Configuration);
				using (TextWriter writer = new StreamWriter(LAST_BUILD_SOLUTION, false, System.Text.Encoding.UTF8))
				{
					// NoWrap keeps long solution lines on a single line.
					ITemplateWriter stWriter = new AutoIndentWriter(writer) { LineWidth = AutoIndentWriter.NoWrap };
					stringTemplate.Write(stWriter);
				}
				Directory.SetCurrentDirectory(crtPath);
				return true;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Copies the base targets file into the build folder only when it is missing or its
		/// content differs from the template. The copy is given the current UTC time as its last
		/// write time. CopySpecificProjectFiles runs in every case.
		/// </summary>
		private void CopyBaseProjectFile(BeldeLia model)
		{
			string targetPath = model.WebTargetFullPath;
			string templatesPath = Path.Combine(PathHelper.PackagesPath, TEMPLATES);
			string baseDir = Path.Combine(targetPath, "..", "build");

			string baseTargetInputFullPath = Path.Combine(templatesPath, BASE_PROJECT);
			string baseTargetFullPath = Path.Combine(baseDir, BASE_PROJECT);

			if (!File.Exists(baseTargetFullPath) || !FileHelper.FilesAreEqual(new FileInfo(baseTargetInputFullPath), new FileInfo(baseTargetFullPath)))
			{
				if (!Directory.Exists(baseDir))
				{
					Directory.CreateDirectory(baseDir);
				}
				File.Copy(baseTargetInputFullPath, baseTargetFullPath, true);
				File.SetLastWriteTimeUtc(baseTargetFullPath, DateTime.UtcNow);
			}
			CopySpecificProjectFiles(templatesPath, model);
		}

		protected virtual void CopySpecificProjectFiles(string templatesPath, BeldeLia model) { }

		/// <summary>
		/// Sets up a solution holding only the Reorganization project. It first regenerates
		/// resources, then builds its csproj, base targets file and solution, and restores the
		/// previous current directory.
		/// </summary>
		public override void BeforeReorganize(KBModel model)
		{
			string crtPath = Directory.GetCurrentDirectory();
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			string modelPath = beldeLia.WebTargetFullPath;
			RunBase.EnsureAndSetCurrentDirectory(modelPath);
			BuildResources(modelPath);
			try
			{
				GeneXus.Builder.TargetCollection builderTargetCollection = new GeneXus.Builder.TargetCollection();
				builderTargetCollection.Add(REORGANIZATION_PROJECT, "dll");

				Dictionary<string, string> csBuildProps = CsBuildProps(model, null);

				// Unlike PreCompileList, the health-check flag passed to BuildCsProj is always
				// true here.
				GeneXus.Builder.CsprojBuilder.BuildCsProj(builderTargetCollection, (int)THIS_GENERATOR, csBuildProps, model.Id, true);

				List<Project> projectList = new List<Project>();

				projectList.Add(new Project
				{
					Name = REORGANIZATION_PROJECT.ToLower(),
					GUID = REORGANIZATION_GUID,
					TypeGUID = PROJECT_TYPE_GUID
				});

				CopyBaseProjectFile(beldeLia);
				CreateSolutionFile(modelPath, projectList);
			}
			finally
			{
				Directory.SetCurrentDirectory(crtPath);
			}
		}
		/// <summary>
		/// Adds one key per DBMS name used by the model's data stores, each with an empty value.
		/// Stores sharing a DBMS collapse into one key. A "Generator" entry is added holding the
		/// model's generator number.
		/// </summary>
		private Dictionary<string, string> CsBuildProps(KBModel model, IDictionary<string, string> modelTokens)
		{
			Dictionary<string, string> csBuildProps = new Dictionary<string, string>();
			foreach (GxDataStore dataStore in model.GetAs<BeldeLia>().DataStores)
			{
				csBuildProps[Enum.GetName(typeof(DbmsType), dataStore.Dbms)] = string.Empty;
			}

			int generator = model.GetAs<BeldeLia>().Generator.Generator;
			csBuildProps["Generator"] = generator.ToString();

			return csBuildProps;
		}
		protected void proc_DataReceived(object sender, DataReceivedEventArgs e)
		{
			// A null Data marks the end of the output stream, so only real lines replace the
			// stored value.
			if (e.Data != null)
			{
				dataReceived = e.Data;
			}
		}
	}

	/// <summary>
	/// Data for one solution entry, passed to the template as "projects". Name is also the folder
	/// and csproj file name that ValidProjects checks.
	/// </summary>
	public class Project
	{
		public string Name;
		public string GUID;
		public string TypeGUID;
	}
}
