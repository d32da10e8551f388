/*
 * Builds API description files from the spec files in the model's spec folder. Generate picks
 * either the named .json/.mjson specs or every spec in the folder. It then asks
 * Utils.NeedsToBeGenerated whether the output needs rebuilding. If so, it loads each spec into the
 * shared restServices collection, which drops entries whose full name is already present.
 * GenerateSwagger renders one combined YAML file from the StringTemplate group. Outside deploy
 * mode, GenerateAPIDef then writes one file per API entry and optional plugin files. Both
 * renderers change the loaded entries in place, so GenerateAPIDef sees them as GenerateSwagger
 * left them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.OpenAPI;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.RestServiceDL.Generator.Common;
using Antlr4.StringTemplate;
using Jalnora.Elderen.Common.Templates;
using Jalnora.Common.Properties;


namespace Jalnora.Packages.RestServiceDL.Generator
{
	[Guid("E67BED44-5FCC-416C-A1B7-252DAA9080E2")]
	public class GeneratorService : AbstractServiceWithProgress, IRestServiceDLGeneratorService
	{
		/// <summary>
		/// Folder names under PackagesPath for the templates and the copied resources.
		/// TEMPLATE_FORMAT is the root group that every other .stg file in the templates folder is
		/// imported into.
		/// </summary>
		private readonly string TEMPLATES = "RestDLTemplates";
		private readonly string RESOURCES = "RestDLResources";
		private readonly string TEMPLATE_FORMAT = "SwaggerYaml.stg";
		private readonly string SWAGGER_FILE_NAME = "default.yaml";
		private readonly string GxJsonErrorType = "GxJsonError";
		private readonly string TEMPLATES_SERVICES_PATH = "Services";
		private readonly string TEMPLATE_MANIFEST = "OAIManifest.stg";
		private readonly string TEMPLATE_RULE = "OAIRule.stg";
		private readonly string PLUGIN_DIR = "api_plugins";
		/// <summary>
		/// Name of the extra attribute that GenerateSwagger appends to the SDT of every
		/// business-component entry.
		/// </summary>
		private const string ENTITY_HASH = "gx_md5_hash";

		public override Guid Id
		{
			get { return CalroRaServicesGuid.SRestServiceDLGeneratorService; }
		}

		/// <summary>
		/// Writes the combined output to default.yaml directly under the web target path.
		/// </summary>
		public bool Generate(KBModel model, KBVersion version, IEnumerable<string> objects, List<string> configFlags)
		{
			FileInfo file = new FileInfo(Path.Combine(
				model.GetAs<BeldeLia>().WebTargetFullPath, SWAGGER_FILE_NAME));
			return Generate(model, version, objects, configFlags, file.FullName);
		}

		/// <summary>
		/// Shared by Generate, the loaders and both renderers. Each Generate call clears it, so
		/// entries from one call do not carry into the next.
		/// </summary>
		private RestServices restServices = new RestServices();

		/// <summary>
		/// Keeps entries in load order in a list, beside a set of names used to reject duplicates.
		/// </summary>
		private class RestServices
		{
			private List<RestEntry> restServices = new List<RestEntry>();
			/// <summary>
			/// Holds each added entry's FullName and also the FullName of every collection level
			/// inside an SDT entry. A later entry named like such a collection level is therefore
			/// rejected too.
			/// </summary>
			private HashSet<string> restServicesSet = new HashSet<string>();
			internal IEnumerable<RestEntry> Services { get { return this.restServices.AsEnumerable(); } }

			internal void Clear()
			{
				this.restServices.Clear();
				this.restServicesSet.Clear();
			}

			/// <summary>
			/// Returns false, and adds nothing, when the FullName is already in the set. For
			/// example, if two spec files both define "Customer", only the first is kept. For an
			/// SDT entry, the lambda walks SubLevels to any depth and registers every level marked
			/// IsCollection.
			/// </summary>
			internal bool Add(RestEntry entity)
			{
				if (this.restServicesSet.Contains(entity.FullName))
					return false;
				this.restServicesSet.Add(entity.FullName);
				// Declared as null first so that the lambda can call itself through the variable.
				Action<IEnumerable<RestStructure>> apply = null;
				if (entity.IsSDT)
				{
					apply = (levels) =>
					{
						if (levels != null)
						{
							foreach (RestStructure item in levels)
							{
								if (item.IsCollection)
									this.restServicesSet.Add(item.FullName);
								apply(item.SubLevels);
							}
						}
					};
					apply(entity.SDT.SubLevels);
				}
				this.restServices.Add(entity);
				return true;
			}
		}

		/// <summary>
		/// Returns true without doing anything when the generator type is not accepted or the spec
		/// folder is missing. Otherwise the result is the AND of every spec load, and it becomes
		/// false on any exception.
		/// </summary>
		public bool Generate(KBModel model, KBVersion version, IEnumerable<string> objects, List<string> configFlags, string outputFile)
		{
			bool bSuccess = true;
			var generationLogSectionStarted = false;

			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			try
			{
				if (!Helper.ValidGenerator(beldeLia.Generator.GeneratorType))
					return true;

				string specFolder = Helper.GetSpecFolder(model);

				if (!Directory.Exists(specFolder))
					return true;

				DirectoryInfo dir = new DirectoryInfo(specFolder);
				FileInfo output = new FileInfo(outputFile);
				List<FileInfo> specsFileInfo = new List<FileInfo>();

				// For each named object, a .json spec is preferred over a .mjson one. Names with
				// neither file are skipped. The same path is never added twice, so ["A","A"]
				// yields one file.
				if (objects != null)
				{
					foreach (string pathObject in objects)
					{
						string pathSpec = Path.Combine(specFolder, pathObject + ".json");
						string pathMultiObjSpec = Path.Combine(specFolder, pathObject + ".mjson");
						if (File.Exists(pathSpec))
						{
							if (!specsFileInfo.Any(item => item.FullName == pathSpec))
								specsFileInfo.Add(new FileInfo(pathSpec));
						}
						else if (File.Exists(pathMultiObjSpec))
						{
							if (!specsFileInfo.Any(item => item.FullName == pathMultiObjSpec))
								specsFileInfo.Add(new FileInfo(pathMultiObjSpec));
						}
					}
				}
				else
				{
					specsFileInfo.AddRange(dir.GetFiles(string.Format("*.{0}", "json")));
					specsFileInfo.AddRange(dir.GetFiles(string.Format("*.{0}", "mjson")));
				}

				// Cleared before the up-to-date check, so the collection is empty when nothing is
				// regenerated.
				restServices.Clear();

				// When no regeneration is needed, nothing is written or logged, and the call
				// returns true.
				if (Utils.NeedsToBeGenerated(specsFileInfo, output))
				{
					// Lets the finally block close only a section that was actually opened.
					generationLogSectionStarted = true;
					CommonServices.Output.StartSection(Messages.RestServiceDLGenerator);

					foreach (FileInfo spec in specsFileInfo)
					{
						bool success;
						// The comparison is exact, so only a lowercase ".json" extension goes
						// through LoadSpec. Every other file is read as a multi-entry group.
						if (spec.Extension == ".json")
							success = LoadSpec(spec, beldeLia);
						else
							success = LoadMultiSpec(spec, beldeLia);
						// A failing spec lowers the result but does not stop the remaining files
						// from loading.
						bSuccess &= success;
					}

					// The combined file is written first. Then GenerateAPIDef runs over entries
					// already modified by GenerateSwagger, for example with renamed FullNames or
					// the appended hash attribute.
					GenerateSwagger(beldeLia.Generator, beldeLia, version.Description, configFlags, outputFile);
					if (!configFlags.Contains(ConfigurationFlags.IsDeployMode))
						GenerateAPIDef(specsFileInfo, beldeLia.Generator, beldeLia, version.Name, version.Description, configFlags, outputFile);

				}
			}
			catch (Exception exception)
			{
				// Errors from any step are logged and reported as false, and the finally block
				// closes the section with that status.
				TraceManager.Error("Error generating Rest documentation", exception);
				bSuccess = false;
			}
			finally
			{
				if (generationLogSectionStarted)
				{
					CommonServices.Output.EndSection(Messages.RestServiceDLGenerator, bSuccess);
				}
			}
			return bSuccess;
		}

		/// <summary>
		/// Deserializes a RestGroup and adds each of its entries. Entries rejected as duplicates
		/// are dropped without affecting the result. A null Entries list returns true with nothing
		/// added, and a read or parse error is logged and returns false.
		/// </summary>
		private bool LoadMultiSpec(FileInfo file, BeldeLia beldeLia)
		{
			try
			{
				RestGroup swaggerGroup = Jalnora.Elderen.Common.Helpers.JsonHelper.Deserialize<RestGroup>(file.FullName);
				if (swaggerGroup.Entries != null)
				{
					foreach (var item in swaggerGroup.Entries)
					{
						restServices.Add(item);
					}
				}

				return true;
			}
			catch (Exception exception)
			{
				TraceManager.Error(Messages.FormatErrorSpecifying(file.FullName), exception);
			}
			return false;
		}
		/// <summary>
		/// Deserializes a single RestEntry. The result of Add is not checked, so a duplicate entry
		/// still counts as success.
		/// </summary>
		private bool LoadSpec(FileInfo file, BeldeLia beldeLia)
		{
			bool sucess = true;

			try
			{
				RestEntry sdt = Jalnora.Elderen.Common.Helpers.JsonHelper.Deserialize<RestEntry>(file.FullName);
				restServices.Add(sdt);
			}
			catch (Exception exception)
			{
				TraceManager.Error(Messages.FormatErrorSpecifying(file.FullName), exception);
				sucess = false;
			}

			return sucess;
		}

		/// <summary>
		/// Writes one file per API entry, each containing only the SDTs reachable from that entry's
		/// method parameters. For entries marked isOpenAiPlugin, it also writes a manifest and
		/// copies the supporting files.
		/// </summary>
		private bool GenerateAPIDef(List<FileInfo> specs, GxGenerator env, BeldeLia beldeLia, string KBName, string KBDescription, List<string> configFlags, string outputFile)
		{
			bool bSuccess = true;

			GeneratorType generatorType = env.GeneratorType;

			string sTemplatesFolder = Path.Combine(PathHelper.PackagesPath, TEMPLATES);
			string sTemplateFile = Path.Combine(sTemplatesFolder, TEMPLATE_FORMAT);
			var OpenAPIVersion = beldeLia.Generator.Properties.GetPropertyValue<string>("OPEN_API_VERSION");
			var templateErrorListener = new TemplateErrorListener();
			// The root group imports every .stg file in the folder, the root file itself included.
			var templateGroupFile = new TemplateGroupFile(sTemplateFile);
			templateGroupFile.Listener = templateErrorListener;
			foreach (string f in Directory.GetFiles(sTemplatesFolder, "*.stg"))
			{
				var tf = new TemplateGroupFile(f);

				templateGroupFile.ImportTemplates(tf);
			}


			// A single HostInfo is built once and then overwritten field by field for each
			// procedure in the loop below.
			HostInfo apiHostInfo = prepareTemplateInfo(beldeLia, KBName, KBDescription);
			IEnumerable<RestEntry> procedures = restServices.Services.Where(i => i.IsAPI  && i.isOpenAPI);
			IEnumerable<RestEntry> sdts = restServices.Services.Where(i => i.IsSDT && i.isOpenAPI);
			var isAWSAPIGateway = configFlags.Contains(ConfigurationFlags.IsAWSAPIGateway);
			var isAzureServerless = configFlags.Contains(ConfigurationFlags.IsAzureServerless);
			var isAzureFunctions = configFlags.Contains(ConfigurationFlags.IsAzureFunctions);

			// Converts SDT names to alphanumeric in gateway mode, so that they are compared in the
			// same form as the parameter SDTType values.
			if (isAWSAPIGateway)
			{
				foreach (var entry in sdts)
				{
					this.ToAlfanumericFullName(entry);
				}
			}
			foreach (RestEntry proc in procedures)
			{
				// Never empty, because proc itself has the same Name and is in Services. The first
				// match may be another entry with that Name.
				RestEntry procSDT = restServices.Services.Where(i => i.Name.Equals(proc.Name)).First();
				// IsOAS3 uses the entry's own version unless the entry defers to the environment.
				// Example: isUseEnvironmentPropertyValueOpenAPI false with openAPIVersion
				// "idOPENAPI30" gives true whatever the environment says. HasGAM is the same for
				// every file: true if any API entry has GAM.
				FormatInfo format = new FormatInfo()
				{
					IsOAS3 = (!procSDT.isUseEnvironmentPropertyValueOpenAPI && procSDT.openAPIVersion == "idOPENAPI30")
						|| 
						(procSDT.isUseEnvironmentPropertyValueOpenAPI && beldeLia.Generator.Properties.GetPropertyValue<string>("GENERATE_OPEN_API") == "Yes" && OpenAPIVersion == "idOPENAPI30"),
					IsApiGateway = isAWSAPIGateway,
					HasGAM = procedures.ToList().Exists(re => re.HasGAM)
				};
				apiHostInfo.SubPath = proc.BasePath;
				apiHostInfo.APIFile = true;
				apiHostInfo.OAICompatible = HiddenFeatureFlag.AiPluginGeneration;
				apiHostInfo.Name = proc.Name;
				apiHostInfo.Description = proc.Description;
				apiHostInfo.openAiModelDesc = proc.openAiModelDesc;
				// sdtList collects the SDT entries to emit. sdtRootList holds root structure names
				// plus the nested SDT types found under them. sdtItemList holds sublevel names, so
				// an SDT whose structure is an item level of one already chosen is skipped.
				List<RestEntry> sdtList = new List<RestEntry>();
				HashSet<string> sdtRootList = new HashSet<string>();
				HashSet<string> sdtItemList = new HashSet<string>();
				foreach (RestMethod method in proc.EntryPointMethods)
				{
					foreach (RestParm prop in method.Parameters)
					{
						if (!string.IsNullOrEmpty(prop.SDTType))
						{
							foreach (RestEntry sdt in sdts)
							{
								if (sdt.FullName.Equals(prop.SDTType) && !sdtList.Contains(sdt) && !sdtItemList.Contains(sdt.SDT.FullName))
								{
									sdtList.Add(sdt);
									sdtRootList.Add(sdt.SDT.FullName);
									AddSublevels(sdtRootList, sdt.SDT, sdts, sdtItemList);
								}
							}
						}
					}
				}

				// Adds SDTs that are reached only through nested attributes and not named by any
				// parameter. Example: a parameter of type Order whose attribute is of type Address
				// brings Address in here.
				foreach (RestEntry sdt in sdts)
				{
					if (sdtRootList.Contains(sdt.FullName) && !sdtList.Contains(sdt))
					{
						sdtList.Add(sdt);
					}
				}

				// Main per-API file, written with no sub location.
				Utils.WriteObject(specs, apiHostInfo, format, null, sdtList, templateGroupFile, proc, beldeLia);
				try
				{
					if (proc.isOpenAiPlugin)
					{
						string sResourcesFolder = Path.Combine(PathHelper.PackagesPath, RESOURCES);
						string sTemplatesOpenAI = Path.Combine(sTemplatesFolder, TEMPLATE_MANIFEST);

						String pathManifest = beldeLia.WebTargetFullPath + Path.DirectorySeparatorChar + PLUGIN_DIR + Path.DirectorySeparatorChar + proc.FullName;

						String pathWellKnow = Path.Combine(".well-known", "ai-plugin");

						DirectoryInfo dirInfo= Directory.CreateDirectory(Path.Combine(pathManifest, ".well-known"));
						// Copies the per-API YAML named after proc.FullName from the web target
						// into the plugin folder, overwriting any earlier copy.
						File.Copy($"{beldeLia.WebTargetFullPath}{Path.DirectorySeparatorChar}{proc.FullName}.yaml", $"{pathManifest}{Path.DirectorySeparatorChar}{proc.FullName}.yaml", true);

						// Manifest rendering uses a separate group loaded only from
						// OAIManifest.stg.
						templateErrorListener = new TemplateErrorListener();
						templateGroupFile = new TemplateGroupFile(sTemplatesOpenAI);
						templateGroupFile.Listener = templateErrorListener;
						// Node generators get a "/static" sub location; all others get an empty
						// one.
						String subLocaiton = beldeLia.Generator.GeneratorType == GeneratorType.idNode ? "/static" : "";
						Utils.WriteObject(specs, apiHostInfo, format, subLocaiton, sdtList, templateGroupFile, proc, beldeLia, ".json", PLUGIN_DIR, pathWellKnow);

						// For Node, the manifest folder is copied to the web root's .well-known
						// folder. That folder, then the resources, are copied into staticContent,
						// and a rewrite-rules file is rendered from OAIRule.stg. Other generators
						// copy the resources and .well-known straight into the web root.
						if (beldeLia.Generator.GeneratorType == GeneratorType.idNode)
						{
							DirectoryInfo dirInfoWell = Directory.CreateDirectory(Path.Combine(beldeLia.WebTargetFullPath, ".well-known"));
							copyAll(dirInfo.FullName, dirInfoWell.FullName);
							copyAll(dirInfoWell.FullName, Path.Combine(beldeLia.WebTargetFullPath, "staticContent"));
							copyAll(sResourcesFolder, Path.Combine(beldeLia.WebTargetFullPath, "staticContent"));
							var tempGroupFileRule = new TemplateGroupFile(Path.Combine(sTemplatesFolder, TEMPLATE_RULE));
							tempGroupFileRule.Listener = templateErrorListener;
							Template _template = tempGroupFileRule.GetInstanceOf("init");
							string _rewritePath = beldeLia.WebTargetFullPath + Path.DirectorySeparatorChar + "aiplugin-rules.rewrite";
							_template.Add("formatinfo", format);
							File.WriteAllText(_rewritePath, _template.Render());
						}
						else
						{
							copyAll(sResourcesFolder, beldeLia.WebTargetFullPath);
							DirectoryInfo dirInfoWell = Directory.CreateDirectory(Path.Combine(beldeLia.WebTargetFullPath, ".well-known"));
							copyAll(dirInfo.FullName, dirInfoWell.FullName);
						}

					}
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}
			}
			return bSuccess;
		}

		/// <summary>
		/// Copies the top-level files only, overwriting existing files. The file name is taken by
		/// cutting sourceDir plus one separator, so "C:\r\a.css" under "C:\r" becomes "a.css". A
		/// missing source or destination directory is printed and ignored.
		/// </summary>
		private void copyAll(string sourceDir, string destDir)
		{
			try
			{
				foreach (string file in Directory.GetFiles(sourceDir, "*.*"))
				{
					string fileName = file.Substring(sourceDir.Length + 1);
					File.Copy(Path.Combine(sourceDir, fileName), Path.Combine(destDir, fileName), true);
				}
			}
			catch (DirectoryNotFoundException dirNotFound)
			{
				Console.WriteLine(dirNotFound.Message);
			}
		}
		private static HostInfo prepareTemplateInfo(BeldeLia beldeLia, string KBName, string KBDescription)
		{
			HostInfo apiHostInfo = new HostInfo()
			{
				Version = Utils.GetTimestamp(DateTime.Now.ToUniversalTime()),
				Title = KBDescription,
			};
			apiHostInfo.Name = KBName;

			apiHostInfo.APIFile = false;
			apiHostInfo.OAICompatible = false;

			Uri webRootUri;
			bool getWebRootUri;
			if (beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
			{
				string deployWebRoot = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
				string virtualDirectory = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY");
				// The cloud address is "{DEPLOY_WEBROOT}/{DEPLOY_CLOUD_VIRTUAL_DIRECTORY}" and
				// must parse as an absolute URI.
				getWebRootUri = Uri.TryCreate(String.Format("{0}/{1}", deployWebRoot, virtualDirectory), UriKind.Absolute, out webRootUri);
			}
			else
			{
				getWebRootUri = Uri.TryCreate(beldeLia.Generator.Properties.GetPropertyValue<string>("WebRoot"), UriKind.Absolute, out webRootUri);
			}
			if (getWebRootUri)
			{
				apiHostInfo.BasePath = webRootUri.AbsolutePath.Replace("/servlet/", "/").Trim('/');
				apiHostInfo.SubPath = "rest";
				if (webRootUri.IsDefaultPort)
					apiHostInfo.Host = webRootUri.Host;
				else
					apiHostInfo.Host = String.Format("{0}:{1}", webRootUri.Host, webRootUri.Port);
				apiHostInfo.Scheme = webRootUri.Scheme;
			}
			else
			{
				// If no absolute URI is available, only Host is set, to the local machine name.
				// BasePath, SubPath and Scheme are left unset.
				apiHostInfo.Host = System.Net.Dns.GetHostName();
			}

			return apiHostInfo;
		}
		/// <summary>
		/// Recurses through attributes that refer to SDT types. Each type name is recorded before
		/// recursing, which stops cycles. Names with no matching SDT entry are still recorded. Only
		/// this structure's direct SubLevels go into sdtItemList, and their attributes are not
		/// followed.
		/// </summary>
		private void AddSublevels(HashSet<string> sublevelsList, RestStructure rootSdt, IEnumerable<RestEntry> sdts, HashSet<string> sdtItemList)
		{
			foreach (var sdtprop in rootSdt.Attributes)
			{
				if (sdtprop.IsSDTType && !sublevelsList.Contains(sdtprop.SDTType))
				{
					sublevelsList.Add(sdtprop.SDTType);
					var sdt = sdts.FirstOrDefault(s => s.FullName == sdtprop.SDTType);
					if (sdt != null)
						AddSublevels(sublevelsList, sdt.SDT, sdts, sdtItemList);
				}
			}

			if (rootSdt.SubLevels != null)
			{
				foreach (var sdtitem in rootSdt.SubLevels)
				{
					if (!sdtItemList.Contains(sdtitem.FullName))
						sdtItemList.Add(sdtitem.FullName);
				}
			}
		}

		/// <summary>
		/// Sorts the isOpenAPI entries into business components, plain procedures, services,
		/// extended APIs (IsAPI but not IsSvc) and SDTs, then renders them into one file. These are
		/// lazy queries over the shared list and are evaluated again each time they are enumerated.
		/// </summary>
		private bool GenerateSwagger(GxGenerator env, BeldeLia beldeLia, string KBDescription, List<string> configFlags, string outputFile)
		{
			bool bSuccess = true;

			GeneratorType generatorType = env.GeneratorType;

			string sTemplatesFolder = Path.Combine(PathHelper.PackagesPath, TEMPLATES);
			string sTemplateFile = Path.Combine(sTemplatesFolder, TEMPLATE_FORMAT);
			var isDeployMode = configFlags.Contains(ConfigurationFlags.IsDeployMode);
			var templateErrorListener = new TemplateErrorListener();
			var templateGroupFile = new TemplateGroupFile(sTemplateFile);
			templateGroupFile.Listener = templateErrorListener;
			foreach (string f in Directory.GetFiles(sTemplatesFolder, "*.stg"))
			{
				var tf = new TemplateGroupFile(f);

				templateGroupFile.ImportTemplates(tf);
			}

			Template template = templateGroupFile.GetInstanceOf("init");

			/// Information used in the initial section of the template
			HostInfo apiHostInfo = prepareTemplateInfo(beldeLia, "", KBDescription);
			// Must run before rendering so that upload entry points are set on the entries the
			// template reads.
			ProcessUploadEntryPoint(restServices.Services);
			IEnumerable<RestEntry> entities = restServices.Services.Where(i => i.IsBC && i.isOpenAPI);
			IEnumerable<RestEntry> procedures = restServices.Services.Where(i => !i.IsBC && !i.IsSDT && !i.IsAPI && i.isOpenAPI);
			IEnumerable<RestEntry> services = restServices.Services.Where(i => i.IsSvc && i.isOpenAPI);
			IEnumerable<RestEntry> extendedServices = restServices.Services.Where(i => i.IsAPI && i.isOpenAPI && !i.IsSvc);
			IEnumerable<RestEntry> sdts = restServices.Services.Where(i => i.IsSDT && i.isOpenAPI);

			// Each business component gains a required 20-character attribute named ENTITY_HASH,
			// changing the shared entry. A GxJsonError SDT with an "error" level holding code and
			// message is added only to the local sdts sequence, not to restServices.
			if ((entities != null) && (entities.Count() > 0))
			{
				foreach (RestEntry entry in entities)
				{
					RestParm EntityHash = new RestParm()
					{
						Name = ENTITY_HASH,
						Description = "gx_md5_hash is an identifier for a specific version of a resource, it is used for optimistic concurrency check. It is required for update and delete operations and  ignored on insert."
					};
					EntityHash.Type = eDBType.CHARACTER;
					EntityHash.Length = 20;
					EntityHash.IsRequired = true;
					entry.SDT.Attributes.Add(EntityHash);
				}
				var err = new RestStructure() { Name = GxJsonErrorType, FullName = GxJsonErrorType };
				err.SubLevels = new List<RestStructure>();
				var errLevel = new RestStructure() { Name = "error", FullName = GxJsonErrorType + ".error", ParentLevel = GxJsonErrorType, CollectionItemName = String.Empty };
				errLevel.Attributes = new List<RestParm>() { new RestParm() { Name = "code" }, new RestParm() { Name = "message" } };
				err.SubLevels.Add(errLevel);

				var res = new RestEntry()
				{
					IsSDT = true,
					SDT = err,
					FullName = GxJsonErrorType,
					Description = GxJsonErrorType,
					Name = GxJsonErrorType,
					isOpenAPI = true
				};

				sdts = sdts.Concat(new List<RestEntry>() { res });
			}
			Jalnora.Elderen.Common.OpenAPI.FormatInfo formatInfo = new FormatInfo()
			{
				IsOAS3 = beldeLia.Generator.Properties.GetPropertyValue<string>("OPEN_API_VERSION") == "idOPENAPI30",
				IsApiGateway = configFlags.Contains(ConfigurationFlags.IsAWSAPIGateway),
				IsAzureServerless = configFlags.Contains(ConfigurationFlags.IsAzureServerless),
				IsAzureFunctions = configFlags.Contains(ConfigurationFlags.IsAzureFunctions),
			};

			// Built before PushAdditionalServices, so the extra GAM and SD entries are not in this
			// set and are not renamed or prefixed below.
			var services_sdt = procedures.Union(sdts).Union(entities).Union(services).Union(extendedServices).Union(sdts);

			if (beldeLia.Model.GetPropertyValue<bool>("EnableIntegratedSecurity"))
			{
				procedures = PushAdditionalServices(procedures, Path.Combine(sTemplatesFolder, TEMPLATES_SERVICES_PATH), "GAM.json");
			}

			if (procedures.Any(obj => obj.IsSD))
			{
				procedures = PushAdditionalServices(procedures, Path.Combine(sTemplatesFolder, TEMPLATES_SERVICES_PATH), "SD.json");
				if (configFlags.Contains(ConfigurationFlags.OfflineSupport))
				{
					procedures = PushAdditionalServices(procedures, Path.Combine(sTemplatesFolder, TEMPLATES_SERVICES_PATH), "SDOffline.json");
				}
			}

			List<RestEntry> apis = new List<RestEntry>();
			apis.AddRange(services);

			// In deploy mode, each method Id is prefixed with its entry's BasePath; "api/v1/" with
			// "/orders" becomes "api/v1/orders". Extended APIs go into the template's apis only in
			// this mode.
			if (isDeployMode)
			{
				foreach (RestEntry restEntry in extendedServices)
				{
					string basePath = restEntry.BasePath.TrimEnd(new char[] { '/' });
					foreach (var method in restEntry.EntryPointMethods)
					{
						method.Id = basePath + "/" + method.Id.TrimStart(new char[] { '/' });
						method.ymlId = basePath + "/" + method.ymlId.TrimStart(new char[] { '/' });
					}
				}
				apis.AddRange(extendedServices);
			}

			// For gateway output, names become alphanumeric. In business components, every
			// attribute after the first loses IsKey, so only the first attribute can remain a key.
			if (formatInfo.IsApiGateway)
			{
				foreach (var entry in services_sdt)
				{
					this.ToAlfanumericFullName(entry);

					if (!entry.IsBC)
						continue;
					var br_props = entry.SDT.Attributes;
					if (br_props.Count > 1)
					{
						foreach (var br_prop in br_props.Skip(1))
							br_prop.IsKey = false;
					}
				}
			}

			// Runs after the renaming, so the prefix is added to the original FullName stored in
			// UriName; "Customer" becomes "rest/Customer". Extended APIs and SDTs are left
			// unchanged.
			if (formatInfo.IsApiGateway || formatInfo.IsAzureServerless)
			{
				//Suffix with rest all the api services clashing with sdt name.
				foreach (RestEntry restEntry in services_sdt.Where(entry => !entry.IsSDT && (!entry.IsAPI || entry.IsSvc)))
				{
					restEntry.UriName = "rest/" + restEntry.UriName;
				}
			}

			foreach (RestEntry restEntry in services)
			{
				restEntry.SetMethodsBasePath();
			}

			// HasGAM stays false unless integrated security is enabled and some entity, procedure
			// (pushed ones included) or API reports HasGAM.
			formatInfo.HasGAM = false;
			if (beldeLia.Model.GetPropertyValue<bool>("EnableIntegratedSecurity"))
			{
				var whole = entities.ToList();
				whole.AddRange(procedures);
				whole.AddRange(apis);
				formatInfo.HasGAM = whole.Exists(ent => ent.HasGAM);
			}

			// These attribute names are the ones the templates read.
			template.Add("hostinfo", apiHostInfo);
			template.Add("entities", entities);
			template.Add("procedures", procedures);
			template.Add("apis", apis);
			template.Add("sdts", sdts);
			template.Add("formatinfo", formatInfo);
			File.WriteAllText(outputFile, RemoveEmptyLines(template.Render()));

			return bSuccess;
		}

		/// <summary>
		/// Multiline mode makes ^ and $ match at each line. The pattern removes whitespace-only
		/// lines with their line break, and the "|\r" branch removes every carriage return
		/// anywhere. Example: "a\r\n\r\nb" becomes "a\nb".
		/// </summary>
		public static string RemoveEmptyLines(string input)
		{
			string pattern = @"^\s*$\r?\n|\r";
			return System.Text.RegularExpressions.Regex.Replace(input, pattern, String.Empty, System.Text.RegularExpressions.RegexOptions.Multiline);
		}

		/// <summary>
		/// Every non-SDT entry, business components included, is initialised against the full list
		/// of SDT and business-component entries, so business components appear in both lists.
		/// </summary>
		private void ProcessUploadEntryPoint(IEnumerable<RestEntry> services)
		{
			var hashBCs = new List<RestEntry>();
			var noSDTs = new List<RestEntry>();
			foreach (var entity in services)
			{
				if (entity.IsSDT || entity.IsBC)
					hashBCs.Add(entity);
				if (!entity.IsSDT)
					noSDTs.Add(entity);
			}

			foreach (var item in noSDTs)
			{
				item.InitializeHasUploadEntryPoint(hashBCs);
			}
		}
		/// <summary>
		/// Reads extra entries from a file in the templates Services folder and returns the input
		/// followed by them as a lazy sequence. On any error it prints the exception and returns
		/// the input unchanged.
		/// </summary>
		private IEnumerable<RestEntry> PushAdditionalServices(IEnumerable<RestEntry> proceduresAndDataproviders, string templatePath, string servicesPath)
		{
			try
			{
				RestEntries restEntries = Jalnora.Elderen.Common.Helpers.JsonHelper.Deserialize<RestEntries>(Path.Combine(templatePath, servicesPath));
				return proceduresAndDataproviders.Concat(restEntries.Entries);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
			return proceduresAndDataproviders;
		}

		/// <summary>
		/// Keeps the unconverted FullName in UriName, then converts the names of the entry, its SDT
		/// structure, attributes, sublevels, parameter lists and entry-point methods.
		/// </summary>
		private void ToAlfanumericFullName(RestEntry entry)
		{
			entry.UriName = entry.FullName;
			entry.FullName = Helper.ToAlfanumeric(entry.FullName);
			if (entry.SDT != null)
			{
				entry.SDT.FullName = Helper.ToAlfanumeric(entry.SDT.FullName);
				entry.SDT.CollectionItemName = Helper.ToAlfanumeric(entry.SDT.CollectionItemName);
				ToAlfanumericFullName(entry.SDT.Attributes);
				if (entry.SDT.SubLevels != null)
					foreach (var item in entry.SDT.SubLevels)
					{
						Helper.ToAlfanumeric(item);
					}
			}
			ToAlfanumericFullName(entry.InParameters);
			ToAlfanumericFullName(entry.Parameters);
			ToAlfanumericFullName(entry.OutParameters);
			if (entry.EntryPointMethods != null)
				foreach (var item in entry.EntryPointMethods)
				{
					item.FullName = Helper.ToAlfanumeric(item.FullName);
					item.CamelName = Helper.ToAlfanumeric(item.CamelName);
					ToAlfanumericFullName(item.Parameters);
					ToAlfanumericFullName(item.OutParameters);
					ToAlfanumericFullName(item.InParameters);
				}
		}

		/// <summary>
		/// A null list is ignored. For each parameter, FullName and SDTType are converted in place.
		/// </summary>
		private static void ToAlfanumericFullName(System.Collections.Generic.List<RestParm> parms)
		{
			if (parms == null) return;
			foreach (var prop in parms)
			{
				prop.FullName = Helper.ToAlfanumeric(prop.FullName);
				prop.SDTType = Helper.ToAlfanumeric(prop.SDTType);
			}
		}
	}
}
