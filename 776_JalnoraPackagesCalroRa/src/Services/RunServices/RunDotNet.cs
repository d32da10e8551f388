using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Interfaces;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Run;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Helpers;
#if !GX18
using Jalnora.Elderen.Common.Properties;
using Jalnora.Architecture.Common.Services.CloudModel.Deployment;
using Jalnora.Architecture.Common.Services.CloudModel;
#endif
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Extensions;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Packages.CalroRa.Services.BuildServices;
using Jalnora.Elderen.Common.CommandLine;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Common.Framework.Localization.LicenseLocalization;
using Jalnora.Elderen.Common.Log32;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public abstract class RunDotNet : RunBaseWebServer
	{
		protected const int PORT_WEBSERVER = 8082;
		protected const int PORT_WEBSERVER2 = 8083;

		protected const int DOT_NET_FRAMEWORK_35 = 35;
		protected const int DOT_NET_FRAMEWORK_40 = 4;
		protected const string DOT_NET_APPPOOL_FW35 = " -apppool \"DefaultAppPool\"";
		protected const string DOT_NET_APPPOOL_FW40 = " -apppool \"ASP.NET V4.0\"";

		protected const string PLATFORM_TARGET_ANYCPU = "AnyCPU";
		protected const string PLATFORM_TARGET_X86 = "x86";
		protected const string PLATFORM_TARGET_X64 = "x64";
		public string MSBuildOptions { get; set; }
		public string MSBuildBaseOptions { get; set; }

		public abstract string GetCompileCommand(KBModel model, bool isReorg, Guid pgmType);
		public abstract string GetCompileCommand(KBModel model, bool isReorg, Guid pgmType, bool isRebuild);
		public abstract string GetGeneratedFileCommand();
		public abstract string GetCompiledFileCommand();
		public abstract string GetPostCompileCommand();

		public virtual GeneratorType THIS_GENERATOR
		{
			get { return GeneratorType.DotNetFW45; }
		}
		protected override void AddWSDLStandardFile(HashSet<string> standardFiles)
		{
			string ParmFile = "SoapParm.cs";
			if (!standardFiles.Contains(ParmFile))
				standardFiles.Add(ParmFile);
		}
		protected override void AddWebStandardFile(HashSet<string> standardFiles)
		{
			string webStdFile = "GxWebStd.cs";
			if (!standardFiles.Contains(webStdFile))
				standardFiles.Add(webStdFile);
		}
		private const string WEB_CONFIG = "web.config";
		private const string GXCFG_WEB = "GXCFG.WEB";
		private const string SOAP_PARM = "SoapParm.cs";
		private const string WEBSTD = "GxWebStd.cs";
		private const string OPEN_API_EXTENSION = ".yaml";
		private const string PROTO_EXTENSION = ".proto";
		private const string ERROR404_NET_TROUBLESHOOTING_URL = "ERROR404_NET_TROUBLESHOOTING_URL";
		protected bool WebAppConfigNeeded(KBModel model)
		{
			string webPath = model.GetAs<BeldeLia>().WebTargetFullPath;
			string webAppFilePath = Path.Combine(webPath, WEB_CONFIG);
			string gxcfgFilePath = Path.Combine(webPath, GXCFG_WEB);


			return !File.Exists(webAppFilePath) || File.GetLastWriteTime(gxcfgFilePath) > File.GetLastWriteTime(webAppFilePath);
		}
		protected const string OUTPUT_SECTION_ID_WEBAPPCONFIG = "WebAppConfig";

		public override bool PreCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			PreCompileModule(model, compileItemsInfo);

			return true;
		}
		protected void PreCompileModule(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			CompileItemInfo moduleInfo = compileItemsInfo.FirstOrDefault(info => info.Key != null && info.Key.Type == KBObjectClasses.Module);
			if (moduleInfo != null)
			{
				Module module = KBObject.Get(model, moduleInfo.Key) as Module;
				string moduleVersion;
				SemVersion.ConvertToSemVerStringWithOutTags(module.GetPropertyValue<string>("ModuleVersion"), out moduleVersion);
				if (module != null)
				{
					HashSet<string> assemblies = new HashSet<string>();
					string moduleName = module.SignificantQualifiedName();

					BeldeLia beldeLia = model.GetAs<BeldeLia>();
					string assemblyInfoFileName = moduleName + "AssemblyInfo.cs";
					string assemblyInfoFilePath = Path.Combine(beldeLia.WebTargetFullPath, assemblyInfoFileName);
					File.WriteAllText(assemblyInfoFilePath, String.Format(ModuleAssemblyInfo, module.GetPropertyValue<string>("ModuleOwner"),
						DateTime.Now.Year.ToString(), moduleName, VersionHelper.GetMajorVersionNumber(moduleVersion, 1) + ".0.0.0", moduleVersion ?? ""));
					PreCompileModuleImpl(beldeLia, module, moduleName, assemblies, assemblyInfoFileName);
				}
			}
		}
		protected const string ModuleAssemblyInfo =
@"using System.Reflection;
using System.Security;
[assembly: AssemblyCompany(""{0}"")]
[assembly: AssemblyCopyright(""Copyright @{1} {0}. All Rights Reserved"")]
[assembly: AssemblyProduct(""{2}"")]
[assembly: AssemblyVersion(""{3}"")]
[assembly: AssemblyFileVersion(""{4}"")]
[assembly: AllowPartiallyTrustedCallers]
";
		public virtual void PreCompileModuleImpl(BeldeLia beldeLia, Module module, string moduleName, HashSet<string> assemblies, string assemblyInfoFileName)
		{
		}
		protected IEnumerable<string> GetPreCompileModuleSources(BeldeLia beldeLia, Module module, HashSet<string> assemblies)
		{
			Dictionary<string, PackageReference> packages = new Dictionary<string, PackageReference>();
			return this.GetPreCompileModuleSources(beldeLia, module, assemblies, packages);
		}

		protected IEnumerable<string> GetPreCompileModuleSources(BeldeLia beldeLia, Module module, HashSet<string> assemblies, Dictionary<string, PackageReference> packages)
		{
			HashSet<string> standardFiles = new HashSet<string>();
			foreach (string fileName in GetObjectsInModuleFileNames(module, beldeLia.WebTargetFullPath, assemblies, standardFiles, packages))
			{
				if (File.Exists(Path.Combine(beldeLia.WebTargetFullPath, fileName)))
					yield return fileName;
			}
			foreach (string standardName in standardFiles)
			{
				if (File.Exists(Path.Combine(beldeLia.WebTargetFullPath, standardName)))
					yield return standardName;
			}
			foreach (EntityKey refModuleKey in module.GetReferencedModules())
			{
				if (refModuleKey.Id > 0)
				{
					Module refModule = KBObject.Get(module.Model, refModuleKey) as Module;
					if (!refModule.IsInterface && refModule.Model.RootModule != (KBObject)refModule)
						assemblies.Add(refModule.GetBaseModule().Name + ".dll");
				}
			}
		}
		protected bool GenerateCsproj(KBModel model, CompileItemInfo compileInfo, out List<string> patternSources, out bool isBC, out bool isSDT, out bool isAPIG)
		{
			patternSources = null;
			isBC = false;
			isSDT = false;
			isAPIG = false;
			bool isMainModule = compileInfo.IsMain;
			BeldeLia beldelia = model.GetAs<BeldeLia>();
			if (compileInfo.Key != null)
			{
				KBObject obj = model.Objects.Get(compileInfo.Key);
				if (obj != null)
				{
					if (obj.Type == ObjClass.API && obj.GetPropertyValue<bool>("GENERATE_GRPC_API"))
					{
						isAPIG = true;
					}
					if (obj.Type == ObjClass.SDT || obj.Type == ObjClass.ExternalObject)
					{
						isSDT = true;
					}
					if (obj.Type == ObjClass.Transaction)
					{
						if (obj.GetPropertyValue<bool>("idISBUSINESSCOMPONENT"))
						{
							isBC = true;
						}
					}

					if (obj.Type == KBObjectClasses.Module)
					{
						return true;
					}

					if (!obj.GetPropertyValue<bool>("GenerateObject"))
					{
						return false;
					}
					if (KBObjectHelper.IsCallableByWorkflow(obj))
					{
						return true;
					}
					if (obj.Type == ObjClass.WebPanel || obj.Type == ObjClass.Transaction || obj.Type == ObjClass.API)
					{
						return true;
					}
					else if (obj.Type == ObjClass.Procedure)
					{
						return isMainModule ||
						 obj.GetPropertyValue<bool>("idISPRCWEBSERVICE") ||
						  obj.GetPropertyValue<string>("CALL_PROTOCOL") == "HTTP"
						  || obj.GetPropertyValue<string>("CALL_PROTOCOL") == "CLINE"
						  || obj.GetPropertyValue<string>("CALL_PROTOCOL") == "SOAP";

					}
					else if (obj.Type == ObjClass.Transaction)
					{
						return isMainModule || obj.GetPropertyValue<bool>("idISBCWEBSERVICE");
					}
					else if (obj.Type == ObjClass.DataProvider)
					{
						return isMainModule || obj.GetPropertyValue<bool>("idISWEBSERVICE");
					}
					else if (obj.Type == ObjClass.WorkWithDevices || obj.Type == ObjClass.SDPanel)
					{
						IMultiSourceObject MultiSourceObject = obj as IMultiSourceObject;
						if (MultiSourceObject != null)
						{
							patternSources = new List<string>();
							foreach (object panel in MultiSourceObject.GetPanels())
							{
								string[] enumArr = MultiSourceObject.GetDataEnum(panel);
								foreach (var gxdata in enumArr)
								{
									string specName = obj.QualifiedNameString.Replace('.', Path.DirectorySeparatorChar) + "_" + string.Join("_", MultiSourceObject.GetIdentifier(panel));
									if (gxdata != null)
									{
										specName = specName + "_" + gxdata;
									}
									specName = specName.ToLower();

									string pathFile = SpecificationListHelper.GetSpecPath(model, obj, beldelia.Generator.Generator, specName);
									if (File.Exists(pathFile))
									{
										patternSources.Add(specName);
									}
								}
							}
							return patternSources.Count > 0;
						}
					}
				}
			}
			return isMainModule;
		}
		protected void BuildPatternState(string patternInstance, List<string> patternSources, BeldeLia beldelia, int modelId)
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(String.Format("current_obj_i({0}, mnproc, 0).", modelId));
				sb.AppendLine("wwsdinstance.");
				sb.AppendLine("ij_object_dependency(" + patternInstance.ToLower() + ",[],[],[" + String.Join(",", patternSources) + "], 0).");

				string path = Path.Combine(beldelia.TargetFullPath, "state");
				File.WriteAllText(Path.Combine(path, String.Format("state{0}_{1}_{2}.ari", (int)THIS_GENERATOR, modelId, patternInstance)), sb.ToString());
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				ExceptionManager.LogException(ex);
			}
		}

		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
		{
			return GetTokens(model, pgmType, pgmName, isMain, execParams, null);
		}
		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams, EntityKey objKey)
		{
			IDictionary<string, string> tokens = base.GetTokens(model, pgmType, pgmName, isMain, execParams);

			GetModelTokens(model).ToList().ForEach(t => tokens[t.Key] = t.Value);

			string gxObjNameOriginal = RunBase.GetPgmFileName(m_CurrentEnvironment, pgmType, pgmName, isMain);
			tokens["GxObjNameOriginal"] = gxObjNameOriginal;

			if (gxObjNameOriginal.Equals("Reorganization"))
			{
				tokens["GxObjName"] = gxObjNameOriginal;
			}
			else
			{
				string gxObjName = gxObjNameOriginal.ToLower();
				tokens["GxObjName"] = gxObjName;

				string gxObjNameModule = gxObjName.Replace('\\', '.');
				tokens["GxObjNameModule"] = gxObjNameModule;
				tokens["GxBldObjNameModule"] = gxObjName.Replace('\\', '-');
				if (tokens.ContainsKey("GxKBObjectGrpcCmd"))
				{
					tokens.Remove("GxKBObjectGrpcCmd");
				}
				if (GenerateOpenAPI(model, pgmType, objKey))
				{
					string serviceName = pgmName.Replace('\\', '.') + OPEN_API_EXTENSION;
					tokens["GxKBObjectServiceName"] = serviceName + "/swagger/index.html";
				}
				else if (GenerateGrpc(model, pgmType, objKey))
				{
					tokens["GxGrpcUIPort"] = "30544";
					tokens["GxKBObjectGrpcCmd"] = "http://localhost:" + tokens["GxGrpcUIPort"];
					tokens["GxGrpcPort"] = "5001";
					tokens["TlsFlag"] = "";
					tokens["Secure"] = "--insecure";
				}
			}

			return tokens;
		}
		private bool GenerateOpenAPI(KBModel model, Guid pgmType, EntityKey objKey)
		{
			if (objKey != null && KBObjectHelper.IsService(pgmType))
			{
				KBObject service = KBObject.Get(model, objKey);
				if (service != null)
				{

					string generationStrategy = service.GetPropertyValue<string>("GENERATE_OPEN_API");
					if (generationStrategy == "Yes")
					{
						return true;
					}
					else if (generationStrategy == "UMPV")
					{
						var gxGenerator = model.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generator;
						if (gxGenerator != null)
						{
							generationStrategy = CSHARP.GetGenerateOpenAPIInterface(gxGenerator.Properties);
							return generationStrategy == "Yes";
						}
					}
				}
			}
			return false;
		}
		public RunDotNet(GxGenerator environment) : base(environment) { }

		public virtual string GetExecuteCommand(KBModel model, bool isReorg, bool createDataBase,
			Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			bool isProcedure = pgmType.Equals(Guid.Empty);

			if (isReorg)
			{
				if (createDataBase)
				{
					string createDataBaseCommand = "\"%ModelPath%\\bin\\%GxObjName%.exe\" %CrtOpt%";
					if (DeployToCloudEnabled())
					{
						string appName = string.Empty;
						if (!this.DeployCloudDB(model, ref appName))
						{
							CommonServices.Output.AddErrorLine(Messages.FormatCannotDeployToCloudDB(appName));
						}
						else
						{
							return this.DoCloudReorg(model, tokens, PostCommandType.CreateDataBase, createDataBaseCommand);
						}
					}
					else
					{
						return createDataBaseCommand;
					}
				}
				else
				{
					string reorganizationCommand = "\"%ModelPath%\\bin\\%GxObjName%.exe\" %ReoOpt%";
					if (DeployToCloudEnabled())
					{
						return DoCloudReorg(model, tokens, PostCommandType.Reorganization, reorganizationCommand);
					}
					return reorganizationCommand;
				}
			}
			if (RunBase.IsCommandLine(pgmType, mainType))
			{
				return "\"%ModelPath%\\bin\\%GxObjNameModule%.exe\" %Parameters%";
			}
			else if (KBObjectHelper.IsSDObject(pgmType))
			{
				return "WEB:";
			}
			else
			{
				string parms = string.Empty;

				if (RunBase.HasWebParameters(tokens, out parms))
					parms = "?" + parms;

				if (isProcedure)
					return null;
				else
					return "WEB:%WebRoot%%GxObjNameModule%.aspx" + parms;
			}
		}

		public virtual string GetInitDataCommand(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			if (DeployToCloudEnabled())
			{
				string initDataCommand = "\"%ModelPath%\\bin\\%GxObjName%.exe\" \"%ModelPath%\\DynTrnInitializers.xml\"";
				if (DeployToCloudEnabled())
				{
					return DoCloudReorg(model, tokens, PostCommandType.DataInitialization, initDataCommand);
				}
				return initDataCommand;
			}
			else
			{
				return "\"%ModelPath%\\bin\\%GxObjName%.exe\" \"%ModelPath%\\DynTrnInitializers.xml\"";
			}
		}
		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase,
			Guid pgmType, string mainType, RunBase.EntryName entryName)
		{
			return GetEntry(model, tokens, isReorg, createDataBase, pgmType, mainType, entryName, false);
		}
		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase,
			Guid pgmType, string mainType, RunBase.EntryName entryName, bool isRebuild)
		{
			switch (entryName)
			{
				case RunBase.EntryName.CompileList:
					return GetCompileCommand(model, isReorg, pgmType, isRebuild);

				case RunBase.EntryName.Execute:
					if (Executor != null)
					{
						return Executor.GetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens);
					}
					else
					{
						return GetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens);
					}
				case RunBase.EntryName.InitData:
					if (Executor != null)
					{
						return Executor.GetInitDataCommand(model, pgmType, tokens);
					}
					else
					{
						return GetInitDataCommand(model, tokens);
					}
				case RunBase.EntryName.GeneratedFiles:
					return GetGeneratedFileCommand();

				case RunBase.EntryName.CompiledFiles:
					return GetCompiledFileCommand();

				case RunBase.EntryName.PostCompile:
					return GetPostCompileCommand();
			}
			return "";
		}

		protected IDictionary<string, string> GetModelTokens(KBModel model)
		{
			IDictionary<string, string> tokens = new Dictionary<String, string>();
			var beldelia = model.GetAs<BeldeLia>();
			tokens["ModelPath"] = beldelia.WebTargetFullPath;
			tokens["ModelParentPath"] = beldelia.TargetFullPath;
			AddTokensFromProperties(tokens, "Compiler", "Make", "WebRoot",
				"ReoOpt/ReorganizationOptions", "CrtOpt/CreateDataBaseOptions", "OVERWRITE_VIRTUALDIR", "idWebServer", "IIS_VERSION",	"CSHARP_COMPILER_FLAGS");

			return tokens;
		}
		
		public override bool DeployWebServerApp(KBModel model)
		{
			return DeployCloudApp(model);
		}

		public virtual string AppPoolName()
		{
			string appPoolName = string.Empty;

			if (m_CurrentEnvironment.Properties.GetPropertyValue<string>("IIS_VERSION") != "idIIS_VERSION_IIS6")
			{
				appPoolName = "-apppool " + m_CurrentEnvironment.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY").Replace(" ", "");
			}
			return appPoolName;
		}

		protected virtual bool DeployCloudApp(KBModel model)
		{
			string appPool = AppPoolName();
			string errorText = string.Empty;
			bool done = DeployCloudApp(model, "deployappcsharp", model.GetAs<BeldeLia>().WebTargetFullPath, "gx_last_transfer.zip", appPool, AppPoolFrameworkVersion(), ref errorText);
			if (done)
			{
				if (!string.IsNullOrEmpty(errorText))
				{
					CommonServices.Output.AddLine(errorText);
					return done;
				}
			}
			else
			{
				CommonServices.Output.AddErrorLine(Messages.FormatCannotDeployAppToCloud(errorText));
			}
			return done;
		}

		protected virtual string AppPoolFrameworkVersion()
		{
			return string.Empty;
		}


		// Build the transfer tarball file. We only add the files we need to the archive to optimize the transfer 
		protected override void BuildTransferTARFile(KBModel model, string path, string zipFile)
		{
			IEnumerable<string> files = CSharpManifest.GetDeployFiles(model);
			string initial = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(model.GetAs<BeldeLia>().WebTargetFullPath);


			bool exists = File.Exists(zipFile);
			DateTime time = exists ? File.GetLastWriteTime(zipFile) : DateTime.Now;
			List<string> changedFiles = new List<string>();
			foreach (string file in files)
			{
				FileInfo info = new FileInfo(file);
				if (!exists || info.LastWriteTime > time || info.CreationTime > time)
				{
					changedFiles.Add(file);
				}
			}

			CommonServices.Output.AddLine(Messages.FormatBuildingFile(zipFile));
			Zipper.ZipAllDirectory(path, zipFile, changedFiles);
			Directory.SetCurrentDirectory(initial);
		}

		protected static string GetVirtualDirName(string webRoot)
		{
			string returnValue = webRoot;
			string virtualDirName;
			try
			{
				string localPath = (new Uri(webRoot)).LocalPath;
				if (!localPath.EndsWith("/"))
					localPath += "/";

				string directoryName = Path.GetDirectoryName(localPath);
				if (directoryName != null)
					virtualDirName = directoryName.TrimStart(Path.DirectorySeparatorChar);
				else
					virtualDirName = string.Empty;
			}
			catch
			{
				if (returnValue.StartsWith("http://"))
					returnValue = returnValue.Substring("http://".Length);

				if (returnValue.EndsWith("/"))
					returnValue = returnValue.Substring(0, returnValue.Length - 1);

				string[] split = returnValue.Split('/');
				virtualDirName = split[1];

			}
			return virtualDirName;
		}


		protected override string Troubleshooting404DocumentationUrl()
		{
			string DEFAULT_NET_URL = DEPLOY_TO_CLOUD_TROUBLESHOOTING_URL_DEFAULT;

			string msg = ConfigurationHelper.GetUserSetting(ERROR404_NET_TROUBLESHOOTING_URL, DEFAULT_NET_URL);

			return msg;
		}

		protected bool IsRemoteReorgEnabled()
		{
			return DeployToCloudEnabled() && File.Exists(Path.Combine(PathHelper.StartupPath, "CloudReorg.flag"));
		}

		protected string DoCloudReorg(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, PostCommandType type, string sLocalReorgCommand)
		{
			if (IsRemoteReorgEnabled() == false)
			{
				return sLocalReorgCommand;
			}

			string pgmCode = string.Empty;
			if (type == PostCommandType.CreateDataBase)
			{
				pgmCode = "%CrtOpt%";
			}
			else if (type == PostCommandType.Reorganization)
			{
				pgmCode = "%ReoOpt%";
			}

			PostCommand postCommand = new PostCommand();
			postCommand.CommandType = type;

			if (type == PostCommandType.CreateDataBase || type == PostCommandType.Reorganization)
			{
				RunBase.ReplaceTokensInStr(tokens, ref pgmCode);
				postCommand.CommandArguments = pgmCode;
			}

			bool isOk = DeployCloudApp(model);
			if (isOk)
			{
				isOk = RunRemoteCommand(postCommand);
			}

			if (isOk && type == PostCommandType.DataInitialization)
			{
				File.Delete(Path.Combine(model.GetAs<BeldeLia>().WebTargetFullPath, "DynTrnInitializers.xml"));
			}

			if (!isOk)
			{
				return String.Empty;
			}

			return null;
		}
	}

}
