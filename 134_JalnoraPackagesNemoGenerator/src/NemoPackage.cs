/*
 * Turns JSON structure-type specs in a folder into source files rendered with StringTemplate, then
 * writes a compiler input file that lists them. Generate drives the run. ProcessSpecs regenerates
 * each spec whose marker file is missing or older than the spec, and ProcessDeleted removes the
 * output of specs whose JSON is gone. GenerateCompileFile then rebuilds an .rsp or MSBuild targets
 * file from every marker in the folder. The modifications counter is passed by ref through both
 * passes to open the output section once. m_mustCancel is shared with Cancel.
 */
using System;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Services;
using Antlr4.StringTemplate;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Nemo.Generator.Common;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Templates;
using Jalnora.Architecture.Common.Services;
using System.Runtime.Serialization.Json;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ConfigGx;

namespace Jalnora.Packages.Nemo.Generator
{
	using Template = Antlr4.StringTemplate.Template; // inside the namespace: Jalnora.Template (163) would otherwise be found first
	[Guid("29FF84CB-C374-4953-BBED-F4C18F86B436")]
    public class NemoPackage : AbstractPackage, IGxPackageBL
    {
        /// <summary>
        /// Also returned as the package Name.
        /// </summary>
        private readonly string NEMO = "Nemo";
        public override string Name { get { return this.NEMO; } }
    }

	[Guid("80B3DFF0-34C7-424A-88EF-BE2D651B3FB3")]
    public class GeneratorService : AbstractServiceWithProgress, INemoGeneratorService
    {
        /// <summary>
        /// Set by Cancel and checked before each spec in ProcessSpecs. Generate clears it in its
        /// finally block so that the next run starts clean.
        /// </summary>
        private bool m_mustCancel;

        public override Guid Id => CalroRaServicesGuid.SNemoGeneratorService;

        private readonly string TEMPLATES = "Templates";
        /// <summary>
        /// Formatted with an empty string, this gives the base group file "StructureDataTypes.stg".
        /// </summary>
        private readonly string TEMPLATE_FORMAT = "StructureDataTypes{0}.stg";

        public bool Generate(NemoGenerationData data)
		{
            bool result = true;
            int modifications = 0;
            // For a generator the helper rejects, the method returns true without touching files
            // or output.
            if(!Common.Helper.IsValidGenerator(data.Generator))
            {
                return result;
            }

			try
			{
				#region Validations

				if (!Directory.Exists(data.SpecLocation))
				{
					Directory.CreateDirectory(data.SpecLocation);
				}
				DirectoryInfo folder = new DirectoryInfo(data.SpecLocation);

				#endregion

				// The base template is checked before any spec is read, so a missing template
				// fails the whole run before any output is written.
				string templatePath = Path.Combine(Path.Combine(PathHelper.PackagesPath, TEMPLATES), string.Format(this.TEMPLATE_FORMAT, string.Empty));
				if(!File.Exists(templatePath))
				{
					throw new FileNotFoundException(Messages.FormatTemplateNotFound(templatePath), templatePath);
				}
				result = this.ProcessSpecs(folder, data, ref modifications);
				// The deleted-spec pass runs even when the spec pass failed. The &= keeps an
				// earlier false.
				result &= this.ProcessDeleted(folder, data, ref modifications);
			}
			catch(Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				result = false;
			}
			finally
			{
				this.m_mustCancel = false;
                // The compile file is built even after a failure or cancel, so that it matches
                // whatever markers exist. It is forced to regenerate only when a spec was
                // generated or deleted.
                this.GenerateCompileFile(data, modifications > 0);
                // The section is closed whenever the run failed or changed something. A clean run
                // with nothing to do writes no output.
                if (!result || modifications > 0)
                {
                    CommonServices.Output.EndSection(Messages.NemoGenerator, result);
                }
            }
			return result;
		}
		
		private bool ProcessSpecs(DirectoryInfo root, NemoGenerationData data, ref int modifications)
		{
			int processedCount = 0;
			FileInfo[] files = root.GetFiles("*.json");
			foreach(FileInfo file in files)
			{
				// Cancelling throws out of the loop. Generate catches the exception, reports it
				// and returns false.
				if(m_mustCancel) throw new ApplicationException(Messages.GenerationCanceled);

                if (NeedsToBeGenerated(file, data.Environment))
				{
					// The section opens only before the first change. The same check in
					// ProcessDeleted relies on the count carried over from here.
					if (modifications == 0)
					{
						CommonServices.Output.StartSection(Messages.NemoGenerator);
                    }

                    GeneratedFiles generatedFiles = new GeneratedFiles();

                    if (ProcessSingleSpec(file, data, generatedFiles))
                    {
                        // The marker is written only after the spec succeeds, so a failed spec is
                        // still out of date and is retried on the next run.
                        MarkAsGenerated(file, data, generatedFiles);
                        modifications++;
                    }

                    processedCount++;
				}					
			}
            // Generate starts the counter at zero, so this is true only when every spec that
            // needed generation succeeded.
            return (processedCount == modifications);
		}

        private bool NeedsToBeGenerated(FileInfo spec, string modelName)
        {
            string intermediate = GetIntermediateFilePath(spec, modelName);
            if(!File.Exists(intermediate))
            {
                return true;
            }
            var intermediateFile = new FileInfo(intermediate);
            // Equal timestamps count as out of date, so a spec saved in the same tick as its
            // marker is regenerated.
            return spec.LastWriteTimeUtc >= intermediateFile.LastWriteTimeUtc;
        }

        private string GetIntermediateFilePath(FileInfo file, string modelName)
        { 
            // The marker sits next to the spec and is named after it with the environment name
            // appended, after PathHelper.GetValidPath. The "*.json" + environment search patterns
            // elsewhere match these names.
            return Path.Combine(file.Directory.FullName, PathHelper.GetValidPath(file.Name + modelName, string.Empty));
        }
        
        private void MarkAsGenerated(FileInfo file, NemoGenerationData data, GeneratedFiles generatedFiles)
        {
            var serializer = new DataContractJsonSerializer(typeof(GeneratedFiles));
            // FileMode.Create overwrites the previous marker. It then lists only the files from
            // this run.
            using (var fs = new FileStream(this.GetIntermediateFilePath(file, data.Environment), FileMode.Create))
            {
                serializer.WriteObject(fs, generatedFiles);
            }
        }
        
        private bool ProcessSingleSpec(FileInfo file, NemoGenerationData data, GeneratedFiles generatedFiles)
        {
            SDTMappingLevel sdt = null;

            string modulePath = "";
            // Dots in the file name give the module folders. "Sales.Orders.Customer.json" yields
            // parts [Sales, Orders, Customer]. The last part is dropped, leaving modulePath
            // "sales\orders\" on Windows. A name without dots keeps an empty modulePath.
            List<string> parts = file.Name.Replace(file.Extension, string.Empty).Split('.').ToList();
            if(parts.Count > 1)
            {
                parts.RemoveAt(parts.Count - 1);
                modulePath = string.Join(Path.DirectorySeparatorChar.ToString(), parts).ToLower() + Path.DirectorySeparatorChar;
            }

            using (FileStream fs = File.OpenRead(file.FullName))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(SDTMappingLevel));
                sdt = (SDTMappingLevel)serializer.ReadObject(fs);
                // A spec without its own KBLocation takes the one from the generation data. The
                // target model and generator always come from the data.
                if (string.IsNullOrEmpty(sdt.KBLocation))
                {
                    sdt.KBLocation = data.KBLocation;
                }
                sdt.TargetModelId = data.ModelId;
                sdt.TargetGenerator = data.Generator;
                sdt.Model = data.Moddel;
            }

            if (sdt == null)
                throw new InvalidDataException(Messages.FormatInvalidSpec(file.FullName));

            return this.GenerateSDT(sdt, data, modulePath, generatedFiles);
		}
		
		private bool GenerateSDT(SDTMappingLevel sdt, NemoGenerationData data, string modulePath, GeneratedFiles generatedFiles)
		{
            string templatesBasePath = Path.Combine(PathHelper.PackagesPath, this.TEMPLATES);
            string templatePath = Path.Combine(templatesBasePath, string.Format(this.TEMPLATE_FORMAT, string.Empty));
            if (!File.Exists(templatePath))
            {
                throw new FileNotFoundException(Messages.FormatTemplateNotFound(templatePath), templatePath);
            }

            // Holds the generator-specific .stg files that are imported into the base group below.
            string templateFilesPath = GetTemplatesPath(templatesBasePath, data.Generator);

            TemplateErrorListener listener = new TemplateErrorListener();
			TemplateGroupFile group = new TemplateGroupFile(templatePath);
			group.Listener = listener;

            DirectoryInfo dtemplates = new DirectoryInfo(templateFilesPath);
            if (!dtemplates.Exists)
            {
                throw new FileNotFoundException(Messages.FormatNoTemplates(data.Generator));
            }
            
			foreach (FileInfo templateFile in dtemplates.GetFiles("*.stg"))
			{
                TemplateGroupFile subgroup = new TemplateGroupFile(templateFile.FullName);
                group.ImportTemplates(subgroup);
			}

			Template tpl = group.GetInstanceOf("init");
			tpl.impl.HasFormalArgs = false; //Hack to avoid the need of passing an argument when calling the group constructor

			tpl.Add("Version", Jalnora.Common.ProductVersionHelper.Info.VersionNumber);
            // Only GeneratorType.NetCore sets IsNetCore. NetCore2 and the other generators pass
            // false.
            tpl.Add("IsNetCore", data.Generator == GeneratorType.NetCore);
            List<string> usings = new List<string>();
            string n = data.Namespace;
            // For modulePath "sales\orders\" and namespace "Ns", usings become [Ns, Ns.sales],
            // which are the namespace and each parent module. The loop stops before the last
            // folder. Namespace becomes "Ns.sales.orders" once the trailing separator is cut off.
            if (!string.IsNullOrWhiteSpace(modulePath))
            {
                string[] folders = modulePath.Split(new char[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                usings.Add(data.Namespace);
                var prev = n;
                for(int i = 0; i < folders.Length - 1; ++i)
                {
                    prev += "." + folders[i];
                    usings.Add(prev);
                }
                n += "." + modulePath.Replace(Path.DirectorySeparatorChar, '.').Substring(0, modulePath.Length - 1);
            }
            tpl.Add("DynUsings", usings);
            tpl.Add("Namespace", n);

            // Template errors are collected by the listener rather than thrown, so they are
            // checked after rendering and make the spec count as failed.
            return this.GenerateLevel(sdt, tpl, data, modulePath, generatedFiles) && !listener.HasErrors;
		}
        
        private string GetTemplatesPath(string templatesPath, GeneratorType gen)
        {
            // NetCore reads its templates from the NetCore2 folder.
            if (gen == GeneratorType.NetCore)
            {
                return Path.Combine(templatesPath, GeneratorType.NetCore2.ToString());
            }
			return Path.Combine(templatesPath, gen.ToString());
        }

		/// <summary>
		/// Renders one file per level and then recurses into sub-levels, reusing the same template
		/// instance. Only "Main" changes between levels. An exception in a level skips its
		/// sub-levels and returns false, while sibling levels still run.
		/// </summary>
		private bool GenerateLevel(SDTMappingLevel level, Template tpl, NemoGenerationData data, string modulePath, GeneratedFiles generatedFiles)
		{
			bool result = true;
			string fileName = this.GetFileName(level, modulePath, data.Generator);
			try
			{
                // The file name is recorded before rendering, so a failed level is still listed in
                // the marker.
                generatedFiles.SDTFile.Add(fileName);

                // Add would append to an existing attribute, so the previous level's value is
                // removed first.
                tpl.Remove("Main");
				tpl.Add("Main", level);

				FileInfo fileInfo = new FileInfo(Path.Combine(data.DestinationPath, fileName));
                // Shows the path relative to the KB folder by cutting off the KBLocation prefix.
                CommonServices.Output.AddLine(Messages.FormatGeneratingTo(fileInfo.FullName.Replace(data.KBLocation + Path.DirectorySeparatorChar, string.Empty)));

                if (!fileInfo.Directory.Exists)
				{
					fileInfo.Directory.Create();
				}
				File.WriteAllText(fileInfo.FullName, tpl.Render());

                if (level.CSharpRefs != null)
                {
                    // Referenced libraries and extra includes are gathered into the marker.
                    // GenerateCompileFile later adds them to the compile input.
                    generatedFiles.RefLibraries.AddRange(level.CSharpRefs);
                }
                if (level.CSCompilationIncludes != null)
                {
                    generatedFiles.RefFile.AddRange(level.CSCompilationIncludes);
                }

                foreach (SDTMappingLevel subLevel in level.Levels)
				{
					result &= this.GenerateLevel(subLevel, tpl, data, modulePath, generatedFiles);
				}
			}
			catch(Exception e)
			{
				CommonServices.Output.AddErrorLine(Messages.FormatErrorGeneratingLevel(level.FullName));
				CommonServices.Output.AddErrorLine(e);
				result = false;
			}
			return result;
		}

        private string GetFileName(SDTMappingLevel level, string modulePath, GeneratorType gen)
        {
            return modulePath + GeneratorHelper.GetSDTFileName(level.NormalizedFullItemName, gen);
        }

        private void GenerateCompileFile(NemoGenerationData data, bool mustGenerate)
        {
            // Without a destination folder nothing was generated, and no compile file is written.
            if (!Directory.Exists(data.DestinationPath))
                return;

            var sources = new List<string>();
            var references = new List<string>();
            DirectoryInfo folder = new DirectoryInfo(data.SpecLocation);
            var intermediateFiles = folder.GetFiles("*.json" + PathHelper.GetValidPath(data.Environment, string.Empty), SearchOption.TopDirectoryOnly);
            // Every marker in the folder is read, not only those changed in this run, so the list
            // covers all specs still present.
            foreach (FileInfo intermediate in intermediateFiles)
            {
                var file = GeneratedFiles.Get(intermediate.FullName);
                sources.AddRange(file.SDTFile);
                sources.AddRange(file.RefFile);
                references.AddRange(file.RefLibraries);
            }

            // NetCore always uses MSBuild targets. Other generators use them only when
            // MSBuildCompilation is set, and otherwise get a response file.
            if (data.MSBuildCompilation || data.Generator == GeneratorType.NetCore)
            {
                GenerateMSBuildTarget(data, mustGenerate, sources, references);
            }
            else
            {
                GenerateRSP(data, mustGenerate, sources, references);
            }
        }

        private void GenerateRSP(NemoGenerationData data, bool mustGenerate, List<string> sources, List<string> references)
        {
            //generate the rsp compiler file
            string sdtFileName = data.Namespace.ToLower() + ".sdt";
            string rspPath = Path.Combine(data.DestinationPath, sdtFileName + ".rsp");
            // With no changes, an existing file is kept. It is rewritten only when something
            // changed or the file is missing.
            if (!mustGenerate && File.Exists(rspPath))
            {
                return;
            }
            using (StreamWriter sw = new StreamWriter(rspPath, false))
            {
                // Each distinct reference becomes a compiler switch. "Foo.dll" is written as
                // "/r:bin\Foo.dll".
                sw.WriteLine(string.Join(Environment.NewLine, references.Distinct().Select(r => "/r:bin\\" + r)));
                sw.WriteLine(string.Join(Environment.NewLine, sources.Distinct()));
            }
        }
        
        private void GenerateMSBuildTarget(NemoGenerationData data, bool mustGenerate, List<string> sources, List<string> references)
        {
            //generate the msbuild target compiler file
            string sdtFileName = data.Namespace + ".Common.sdts.targets";
            string targetPath = Path.Combine(data.DestinationPath, sdtFileName);
            if (!mustGenerate && File.Exists(targetPath))
            {
                return;
            }

            // The targets template is embedded in this assembly under this resource name. It uses
            // '$' delimiters and receives the distinct Files and References lists.
            string resource = "Jalnora.Packages.Nemo.Generator.Resources.SDTs.targets.st";
            Dictionary<string, object> pairs = new Dictionary<string, object>(){
                    {"Files", sources.Distinct()},
                    {"References", references.Distinct()}
                };

            using (Stream stream4 = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            using (StreamReader reader = new StreamReader(stream4))
            {
                string text = reader.ReadToEnd();
                Template tpl = new Template(new TemplateGroup('$', '$'), text);
                tpl.Group.Listener = new TemplateErrorListener();

                foreach (var kv in pairs)
                {
                    tpl.Add(kv.Key, kv.Value);
                }

                FileInfo targetFile = new FileInfo(targetPath);
                if (!targetFile.Directory.Exists)
                {
                    Directory.CreateDirectory(targetFile.Directory.FullName);
                }
                File.WriteAllText(targetFile.FullName, tpl.Render());
            }

        }

        private bool ProcessDeleted(DirectoryInfo root, NemoGenerationData data, ref int modifications)
		{
			bool result = true;
			try
			{
                var intermediateFiles = root.GetFiles("*.json" + PathHelper.GetValidPath(data.Environment, string.Empty), SearchOption.TopDirectoryOnly);
                foreach (FileInfo intermediate in intermediateFiles)
				{
                    // Cutting the appended environment suffix off the marker name gives back its
                    // spec path, such as "Sales.Customer.json". When that spec no longer exists,
                    // its outputs and marker are removed.
                    string json = intermediate.FullName.Substring(0, intermediate.FullName.LastIndexOf(PathHelper.GetValidPath(data.Environment, string.Empty)));
					if (!File.Exists(json))
                    {
                        if (modifications == 0)
                        {
                            CommonServices.Output.StartSection(Messages.NemoGenerator);
                        }

                        TraceManager.DebugF($"{intermediate.Name} needs to be deleted");
                        // Only the rendered SDT files are deleted. Copied includes and referenced
                        // libraries listed in the marker stay in place.
                        foreach (string file in GeneratedFiles.Get(intermediate.FullName).SDTFile)
                        {
                            string gen = Path.Combine(data.DestinationPath, file);
                            if (File.Exists(gen))
                            {
                                File.Delete(gen);
                            }
                        }

                        File.Delete(intermediate.FullName);
                        // Counts as a change, so Generate forces the compile file to be rebuilt
                        // without the removed files.
                        modifications++;
                    }

                }


            }
            catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Takes effect at the next spec boundary in ProcessSpecs. A spec already being rendered
		/// finishes first.
		/// </summary>
		public void Cancel()
		{
			m_mustCancel = true;
		}
    }

}
