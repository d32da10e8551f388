/*
 * Loads log-target definitions from the subfolders of a "Log" folder under the startup path,
 * groups them by generator folder name and looks them up by numeric generator id through
 * mapGenIdToGenName. Initialize must run first, or every lookup comes back null or empty.
 * GenerateLogConfig renders the generator's log.config with StringTemplate, embeds appender
 * fragments from the target named by LOG_OUTPUT, and then renders that target's *.template files.
 * When LOG_OUTPUT is AZUREAPPLICATIONINSIGHTS, it deletes those config files instead.
 * Per-generator file and folder names come from main.log.config, which is read once and cached
 * statically.
 */
namespace Jalnora.Packages.CalroRa.Services
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Xml.Serialization;
	using Antlr4.StringTemplate;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Cloud;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Services;

	public class LogTargetsService : AbstractService, Jalnora.Elderen.Common.Services.ILogTargetsService
	{
		/// <summary>
		/// Turns numeric generator ids into the lowercase folder names used as keys of
		/// mTargetsByGenerator; an id not listed here has no targets anywhere in the service.
		/// </summary>
		private Dictionary<int, string> mapGenIdToGenName = new Dictionary<int, string>()
		{
			{ 12, "java" },
			{ 15, "dotnetframework"},
			{ 41, "dotnet"},
		};

		/// <summary>
		/// Filled by the first GetGeneratorConfiguration call, shared by all instances and not
		/// reloaded afterward.
		/// </summary>
		private static LogConfiguration _logConfig;

		/// <summary>
		/// Static, so all instances share it; keys are lowercased folder names under Log and values
		/// are the definitions found in their subfolders.
		/// </summary>
		private static Dictionary<string, List<ServiceDefinition>> mTargetsByGenerator = new Dictionary<string, List<ServiceDefinition>>();

		public override Guid Id
		{
			get { return CalroRaServicesGuid.SLogTargetsService; }
		}

		public override void Initialize()
		{
			base.Initialize();
			// Fills the shared target map; without this call GetTargets returns null.
			this.LoadDefinitions();
		}

		private void LoadDefinitions()
		{
			string documentsDirectory = LogServicePath();
			// A missing Log folder leaves the map empty instead of throwing.
			if (!Directory.Exists(documentsDirectory))
				return;

			foreach (string dir in Directory.GetDirectories(documentsDirectory))
			{
				// The folder's own name becomes the generator key, e.g. Log/Java is stored as
				// "java".
				this.LoadTarget(Path.GetFileName(dir), dir);
			}
		}

		private static string LogServicePath()
		{
			return Path.Combine(PathHelper.StartupPath, "Log");
		}

		private void LoadTarget(string generator, string folder)
		{
			List<ServiceDefinition> targets;
			// Lowercasing lets folder names match the mapGenIdToGenName values whatever their case
			// on disk.
			if (!mTargetsByGenerator.TryGetValue(generator.ToLower(), out targets))
			{
				targets = new List<ServiceDefinition>();
				mTargetsByGenerator[generator.ToLower()] = targets;
			}

			// Each subfolder of a generator folder is a target definition directory, and
			// ServiceDefinitionLoader reads its services.
			foreach (string path in Directory.GetDirectories(folder))
			{
				IEnumerable<ServiceDefinition> newTargets = ServiceDefinitionLoader.LoadServices(path);
				foreach (ServiceDefinition target in newTargets)
				{
					// Stored so that GenerateTemplates, GetAppender and CopyResources can find
					// this target's files later.
					target.DefinitionDirectory = path;
					targets.Add(target);
				}
			}
		}

		/// <summary>
		/// Appends every property of every target of the generator to baseProperties. An unmapped
		/// id, or a generator with no loaded folder, leaves baseProperties unchanged.
		/// </summary>
		public void AddServicesProperties(int gen, PropertiesDefinition baseProperties)
		{
			string genName;
			if (this.mapGenIdToGenName.TryGetValue(gen, out genName))
			{
				List<ServiceDefinition> targets;
				if (mTargetsByGenerator.TryGetValue(genName, out targets))
				{
					foreach (ServiceDefinition target in targets)
					{
						// Expects baseProperties to already define LOG_OUTPUT, because its
						// category is reused for every cloned property.
						PropDefinition logOutput = baseProperties.GetPropDefinition("LOG_OUTPUT");
						PropertiesDefinition targetPropertiesDefinition = target.GetPropertiesDefinition();
						if (targetPropertiesDefinition != null)
						{
							// Each target gets one resolver and one after-set handler, which all
							// of that target's cloned properties share.
							IApplyResolver resolver = new LogPropertyApplyResolver(target);
							IAfterSetValueHandler setHanlder = new LogPropertyAfterSet();
							foreach (PropDefinition targetProp in targetPropertiesDefinition)
							{
								// The clone is changed and added, so the target's own definition
								// stays untouched.
								PropDefinition clone = targetProp.Clone();
								clone.Name = clone.Name;
								clone.Category = logOutput.Category;
								clone.Resolvers.Add(resolver);
								clone.Resolvers.Add(setHanlder);
								baseProperties.Add(clone);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns "" when main.log.config has no entry for the id, so paths built from it point at
		/// the Log folder itself.
		/// </summary>
		private string GetFolder(int generator)
		{
			GeneratorLogConfig genlogConf = GetGeneratorConfiguration(generator);
			if (genlogConf != null)
				return genlogConf.FolderName;
			return string.Empty;
		}

		/// <summary>
		/// Generate log configuration files for the given model
		/// </summary>
		public bool GenerateLogConfig(KBModel model) 
		{
			try
			{
				Jalnora.Elderen.Common.BeldeLia beldeLia = model.GetAs<Jalnora.Elderen.Common.BeldeLia>();
				// Generators not flagged as log-target generators are skipped and report false.
				if (!GeneratorHelper.IsLogsTargetsGenerator(beldeLia.Generator.GeneratorType))
					return false;

				int genId = beldeLia.Generator.Generator;

				if (!Directory.Exists(beldeLia.WebTargetFullPath))
					Directory.CreateDirectory(beldeLia.WebTargetFullPath);

				// Not null-checked: a generator with no entry in main.log.config throws on the
				// property reads below, and the catch then returns false.
				GeneratorLogConfig genLogConf = GetGeneratorConfiguration(genId);

				#region Write Config
				if (Log4NETProvider(beldeLia))
				{
					// Writes the main config with the AppenderTemplate fragments; a console
					// variant follows only when ConfigOutConsoleFileName is set.
					GenerateLogConfig(beldeLia.Generator.Properties, beldeLia.Generator.Generator, beldeLia.WebTargetFullPath, genLogConf.ConfigOutFileName, genLogConf.AppenderTemplate);
					if (!string.IsNullOrWhiteSpace(genLogConf.ConfigOutConsoleFileName))
					{
						GenerateLogConfig(beldeLia.Generator.Properties, beldeLia.Generator.Generator, beldeLia.WebTargetFullPath, genLogConf.ConfigOutConsoleFileName, genLogConf.AppenderTemplateConsole);
					}
					GenerateTemplates(beldeLia);
				}
				else
				{ 
					#region Delete File
					// For Application Insights output, removes configs an earlier generation may
					// have written to the web target folder.
					if (File.Exists(Path.Combine(beldeLia.WebTargetFullPath, genLogConf.ConfigOutFileName)))
					{
						File.Delete(Path.Combine(beldeLia.WebTargetFullPath, genLogConf.ConfigOutFileName));
					}

					if (!string.IsNullOrWhiteSpace(genLogConf.ConfigOutConsoleFileName) && File.Exists(Path.Combine(beldeLia.WebTargetFullPath, genLogConf.ConfigOutConsoleFileName)))
						File.Delete(Path.Combine(beldeLia.WebTargetFullPath, genLogConf.ConfigOutConsoleFileName));
					#endregion
				}
				#endregion
				return true;

			}
			catch (Exception ex)
			{
				// Any failure, I/O or missing config alike, is logged and turned into false
				// instead of being thrown.
				ExceptionManager.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Renders every *.template file in the selected target's directory to a .config with the
		/// same base name, e.g. trace.template becomes trace.config. The output goes to the web
		/// target folder, and for most generators also to its bin folder.
		/// </summary>
		public void GenerateTemplates(Jalnora.Elderen.Common.BeldeLia beldeLia)
		{
			PropertiesObject properties = beldeLia.Generator.Properties;
			int generatorId = beldeLia.Generator.Generator;
			// Tests Log/<FolderName>; for an unknown generator GetFolder gives "" and this tests
			// Log itself.
			if (!Directory.Exists(Path.Combine(Path.Combine(PathHelper.StartupPath, "Log"), GetFolder(generatorId))))
				return;

			GeneratorLogConfig genLogConf = GetGeneratorConfiguration(generatorId);
			if (genLogConf != null)
			{
				string logOutput = (string)properties.GetPropertyValue("LOG_OUTPUT");
				// LOG_OUTPUT holds a target Name; when no target matches, nothing is rendered.
				ServiceDefinition outputTarget = GetTargetByName(generatorId, logOutput);
				if (outputTarget != null)
				{
					foreach (string templatePath in Directory.GetFiles(outputTarget.DefinitionDirectory, "*.template"))
					{
						// '$' is used as both start and stop delimiter, so XML angle brackets in
						// templates stay literal text.
						Template template = new Template(File.ReadAllText(templatePath), '$', '$');
						template.Add("Generator", new PropertiesObjectTemplateParameter(properties, caseSensitive: true));
						WriteTemplate(beldeLia.WebTargetFullPath, template, Path.GetFileNameWithoutExtension(templatePath) + ".config", generatorId);
					}
				}
			}
		}
		/// <summary>
		/// Renders Log/&lt;FolderName&gt;/log.config into logFileName under basePath.
		/// logAppenderExtension is a file search pattern that picks which appender fragments of the
		/// target are embedded. Does nothing if log.config is absent.
		/// </summary>
		private void GenerateLogConfig(PropertiesObject properties, int generator, string basePath, string logFileName, string logAppenderExtension)
		{
			string path = Path.Combine(Path.Combine(Path.Combine(PathHelper.StartupPath, "Log"), GetFolder(generator)), "log.config");

			if (File.Exists(path))
			{
				Template template = new Template(File.ReadAllText(path), '$', '$');
				string logFormat = (string)properties.GetPropertyValue("LOG_FORMAT");
				template.Add("Generator", new PropertiesObjectTemplateParameter(properties, caseSensitive: true));
				template.Add("LogAppender", GetAppender(properties, generator, logAppenderExtension, logFormat));
				// True only for the exact value idTRACE_FORMAT_JSON.
				template.Add("LogJsonFormat", !string.IsNullOrEmpty(logFormat) && logFormat == "idTRACE_FORMAT_JSON");
				string tracePath = properties.GetPropertyValueString("TRACE_FILE");
				// Tells the template whether TRACE_FILE is absolute: on Windows "C:\logs\app.log"
				// gives true and "logs/app.log" gives false.
				template.Add("AbsolutePath", !string.IsNullOrEmpty(tracePath) && Path.IsPathRooted(tracePath));
				
				WriteTemplate(basePath, template, logFileName, generator);
			}
		}

		/// <summary>
		/// Creates the output folder when needed. For generator ids above 0 other than 12, a second
		/// copy goes to basePath/bin, and the recursive call passes 0 so it stops after that one
		/// copy.
		/// </summary>
		private void WriteTemplate(string basePath, Template template, string fileName, int generator = 0)
		{
			string filePath = Path.Combine(basePath, fileName);
			string outputDirectory = Path.GetDirectoryName(filePath);
			if (!Directory.Exists(outputDirectory))
				Directory.CreateDirectory(outputDirectory);

			File.WriteAllText(filePath, template.Render());

			if (generator > 0 && generator != 12)
				WriteTemplate(Path.Combine(basePath, "bin"), template, fileName, 0);
		}

		/// <summary>
		/// Whether to use Log4Net(the corresponding log provider) to log
		/// </summary>
		private bool Log4NETProvider(Jalnora.Elderen.Common.BeldeLia beldeLia)
		{
			// Only the exact value AZUREAPPLICATIONINSIGHTS turns this output off; any other
			// value, including null, keeps it.
			if ((string)beldeLia.Generator.Properties.GetPropertyValue("LOG_OUTPUT") == "AZUREAPPLICATIONINSIGHTS")
				return false;
			return true;
		}

		/// <summary>
		/// Copies the selected target's support files and directories into the web target folder;
		/// errors are logged, not thrown.
		/// </summary>
		public void CopyResources(KBModel model)
		{
			try
			{
				Jalnora.Elderen.Common.BeldeLia beldeLia = model.GetAs<Jalnora.Elderen.Common.BeldeLia>();
				// Unlike GenerateLogConfig, this does not create the folder; nothing is copied
				// when it is missing.
				if (!Directory.Exists(beldeLia.WebTargetFullPath))
					return;

				int generator = beldeLia.Generator.Generator;
				string logOutput = (string)beldeLia.Generator.Properties.GetPropertyValue("LOG_OUTPUT");
				ServiceDefinition target = GetTargetByName(beldeLia.Generator.Generator, logOutput);
				if (target != null)
				{
					// Only the GeneratorSupport entry whose Id equals the generator id applies.
					GeneratorSupport support = target.GeneratorSupport.FirstOrDefault(item => item.Id == generator);
					if (support != null && support.SupportFiles != null)
					{
						Directory.CreateDirectory(beldeLia.WebTargetFullPath);

						foreach (string fileName in support.SupportFiles.Files)
						{
							string source = Path.Combine(target.DefinitionDirectory, fileName);
							// Support files are copied only into bin and are skipped for generator
							// 12; existing files are overwritten.
							if (generator != 12)
							{
								File.Copy(source, Path.Combine(Path.Combine(beldeLia.WebTargetFullPath, "bin"), fileName), true);
							}
						}

						foreach (string directory in support.SupportFiles.Directories)
						{
							string destDir = Path.Combine(beldeLia.WebTargetFullPath, directory);
							string sourceDir = Path.Combine(target.DefinitionDirectory, directory);
							Directory.CreateDirectory(destDir);
							// Only the top level of each support directory is copied; its
							// subfolders are not.
							foreach (string cpFileName in Directory.GetFiles(sourceDir, "*.*", SearchOption.TopDirectoryOnly))
							{
								// Builds the destination path by replacing sourceDir with destDir
								// in the source path.
								File.Copy(cpFileName, cpFileName.Replace(sourceDir, destDir), true);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		/// <summary>
		/// Joins the rendered output of every file in the target's directory that matches the
		/// extension pattern, in the order Directory.GetFiles returns them, and gives "" when
		/// LOG_OUTPUT names no known target.
		/// </summary>
		public string GetAppender(PropertiesObject properties, int generator, string extension, string logFormat)
		{
			StringBuilder stringBuilder = new StringBuilder();
			string logOutput = (string)properties.GetPropertyValue("LOG_OUTPUT");
			ServiceDefinition target = GetTargetByName(generator, logOutput);
			if (target != null)
			{
				foreach (string templatePath in Directory.GetFiles(target.DefinitionDirectory, extension))
				{
					Template template = new Template(File.ReadAllText(templatePath), '$', '$');
					template.Add("Generator", new PropertiesObjectTemplateParameter(properties, caseSensitive: true));
					template.Add("LogJsonFormat", !string.IsNullOrEmpty(logFormat) && logFormat == "idTRACE_FORMAT_JSON");
					stringBuilder.Append(template.Render());
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns the shared list itself, or null when the id is unmapped or its folder was never
		/// loaded.
		/// </summary>
		public IEnumerable<ServiceDefinition> GetTargets(int generator)
		{
			List<ServiceDefinition> services;
			string gen;
			if (this.mapGenIdToGenName.TryGetValue(generator, out gen) && mTargetsByGenerator.TryGetValue(gen, out services))
				return services;
			return null;
		}

		public ServiceDefinition GetTargetByFriendlyName(int generator, string friendlyName)
		{
			var services = this.GetTargets(generator);
			if (services != null)
				return services.ToList().Find(serviceDef => serviceDef.FriendlyName == friendlyName);
			return null;
		}

		/// <summary>
		/// Matches on Name, the value stored in LOG_OUTPUT, with the same exact first-match rule.
		/// </summary>
		public ServiceDefinition GetTargetByName(int generator, string name)
		{
			var services = this.GetTargets(generator);
			if (services != null)
				return services.ToList().Find(serviceDef => serviceDef.Name == name);
			return null;
		}
		/// <summary>
		/// Reads Log/main.log.config on the first call and caches it; a missing file throws here,
		/// and an id with no Generator element gives null.
		/// </summary>
		public GeneratorLogConfig GetGeneratorConfiguration(int genNumber)
		{
			if (_logConfig == null)
			{
				string configPath = LogServicePath();
				XmlSerializer axSer = new XmlSerializer(typeof(LogConfiguration));
				StreamReader sr = new StreamReader(Path.Combine(configPath, "main.log.config"));
				var cfg = (LogConfiguration)axSer.Deserialize(sr);
				sr.Close();
				_logConfig = cfg;
			}
			return _logConfig.GetConfigByGeneratorId(genNumber);
		}
	}

	#region serialization
	/// <summary>
	/// Expected XML: a LogConfiguration root holding a Generators element with one Generator item
	/// per generator.
	/// </summary>
	[XmlRoot("LogConfiguration")]
	public class LogConfiguration
	{
		public LogConfiguration()
		{
			this.GeneratorsConfig = new List<GeneratorLogConfig>();
		}

		[XmlArray(ElementName = "Generators")]
		[XmlArrayItem(ElementName = "Generator")]
		public List<GeneratorLogConfig> GeneratorsConfig { get; set; }

		public GeneratorLogConfig GetConfigByGeneratorId(int genId)
		{
			// When several entries share an Id, the first one wins.
			return GeneratorsConfig.FirstOrDefault(gc => gc.Id == genId);
		}
	}

	/// <summary>
	/// One Generator entry in main.log.config: output file names for the main and console configs,
	/// appender file patterns, and the folder under Log that holds log.config.
	/// </summary>
	public class GeneratorLogConfig
	{
		[XmlElement]
		public int Id { get; set; }

		[XmlElement]
		public string ConfigTemplate { get; set; }

		[XmlElement]
		public string ConfigOutFileName { get; set; }

		[XmlElement]
		public string ConfigOutConsoleFileName { get; set; }

		[XmlElement]
		public string AppenderTemplate { get; set; }

		[XmlElement]
		public string AppenderTemplateConsole { get; set; }

		[XmlElement]
		public string FolderName { get; set; }

	}
	#endregion
}
