/*
 * Abstract base for rendering text templates with the StringTemplate library. Subclasses supply
 * the names, model, object, environment and error listener. This class resolves template and
 * output paths under a base and an output directory, renders files into writers, and copies or
 * removes files and directories. Paths in strategy definitions are themselves small '$'-delimited
 * templates, which ComputeString expands through SetupTemplate before use. Generate finds
 * extension templates beside a main template, renders each into text keyed by its leading name,
 * and passes those texts plus the SetVariable values into the main render. The variable dictionary
 * lives until CleanUp clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Antlr4.StringTemplate;
using Antlr4.StringTemplate.Misc;
using System.IO;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Helpers;
using IAttributeRenderer = Antlr4.StringTemplate.IAttributeRenderer;
using Jalnora.Common.Exceptions;
using System.Globalization;
using Jalnora.Common;
using System.Security;

namespace Jalnora.Generators
{
	using Template = Antlr4.StringTemplate.Template; // inside the namespace: Jalnora.Template (163) would otherwise be found first
	public abstract class BasicTemplateRunner : ITemplateRunner
    {
		/// <summary>
		/// Root directory that template inputs, copy sources and group files are resolved against.
		/// </summary>
		protected string m_basePath;
		private string m_outputPath;
		/// <summary>
		/// Subfolder of the output path used by GetOutputDirectory; empty means the output path
		/// itself.
		/// </summary>
		protected string m_relativePath = "";
		protected string m_PlatformRelativePath;
		/// <summary>
		/// Values from SetVariable, added to every rendered file template; they persist across
		/// Generate calls until CleanUp clears them.
		/// </summary>
		protected Dictionary<string, object> m_Variables = new Dictionary<string, object>();

        protected abstract string GetCompanyName();
        protected abstract string GetKBName();
        protected abstract string GetMainName();
        protected abstract string GetMainFullName();
        protected abstract ITemplateErrorListener GetErrorListener();

        public abstract object GetModel();
		public abstract object GetObject();
        public abstract object GetEnvironment();
		public abstract void Setup(object item);

		public virtual IOutputTemplate Output { get; protected set; }

		/// <summary>
		/// Creates the output directory up front if it does not exist yet.
		/// </summary>
		public BasicTemplateRunner(string path, string outputPath)
        {
            m_basePath = path;
            m_outputPath = outputPath;
			if (!Directory.Exists(m_outputPath))
			{
				Directory.CreateDirectory(outputPath);
			}
        }

        public TextWriter GetOutput(string templateName, object data)
		{
			// Lower-cases the name and removes the lower-cased base path from it, e.g. base C:\T\
			// and name C:\T\Sub\A.txt give sub\a.txt under the output directory.
			string relative = templateName.ToLower().Replace(m_basePath.ToLower(), "");
			return new StreamWriter(Path.Combine(GetOutputDirectory(), relative));
		}

		public virtual void SetVariable(string name, object value)
		{
			m_Variables[name] = value;
		}

		public virtual Template SetupTemplate(string input)
		{
			// '$' is both start and stop delimiter, so strategy strings write attributes as
			// $KBName$. The four name attributes are always added; Object, Environment and Model
			// only when non-null, leaving them unset otherwise.
			Template tpl = new Template(input, '$', '$');

			tpl.Add("CompanyName", GetCompanyName());
			tpl.Add("KBName", GetKBName());
			tpl.Add("MainName", GetMainName());
			tpl.Add("MainFullName", GetMainFullName());
            if (GetObject() != null) tpl.Add("Object", GetObject());
            if (GetEnvironment() != null) tpl.Add("Environment", GetEnvironment());
			if (GetModel() != null) tpl.Add("Model", GetModel());
			// Lets templates apply format="Escape" or format="Lower" to string attributes.
			tpl.Group.RegisterRenderer(typeof(string), new GxStringRenderer());

			return tpl;
		}

		private void RenderTemplateFile(TextWriter writer, string file, GeneratorSpecificationStrategyTemplate template, Dictionary<string, StringBuilder> extensions, IDictionary<string, object> context)
		{
			// This is a static library setting, so it affects every template rendered afterwards,
			// not only this one.
			ErrorManager.DefaultErrorListener = GetErrorListener();

			_ = new GXSTErrorListener(Output);

			Template stemplate;
			ITemplateWriter tw;
			// .stg files are template group files and rendering starts at their "init" template;
			// context must contain CurrentGenerator on this path.
			if (file.ToLower().EndsWith(".stg"))
			{
				string generator = context["CurrentGenerator"].ToString();
				// A per-generator group at <startup>/<generator>/Templates/<generator>Specific.stg
				// is imported when present, e.g. generator X looks for X\Templates\XSpecific.stg,
				// making its templates visible to the main group.
				string generatorCodePath = Path.Combine(Common.Helpers.IO.PathHelper.StartupPath, generator);
				generatorCodePath = Path.Combine(generatorCodePath, "Templates");
				generatorCodePath = Path.Combine(generatorCodePath, generator + "Specific.stg");

				TemplateGroupFile tgf = new TemplateGroupFile(file);
				if (File.Exists(generatorCodePath))
				{
					TemplateGroupFile stgExt = new TemplateGroupFile(generatorCodePath);
					tgf.ImportTemplates(stgExt);
				}

				stemplate = tgf.GetInstanceOf("init");
			}
			else
			{
				string input;
				// With an explicit encoding UTF-8 is used, writing a BOM flag only for
				// UTF8includingBOM; otherwise File.ReadAllText detects the encoding itself.
				if (template.TemplateEncodingSpecified)
					input = File.ReadAllText(file, new UTF8Encoding(template.TemplateEncoding == TEncoding.UTF8includingBOM));
				else
					input = File.ReadAllText(file);
				// Only the first character of Delimiter is used, for both start and stop, so
				// Delimiter must be non-empty.
				char delimiter = template.Delimiter[0];

				stemplate = new Template(input, delimiter, delimiter);
			}
            stemplate.Group.Listener = new GXSTErrorListener(Output);
			stemplate.Group.RegisterRenderer(typeof(string), new GxStringRenderer());
			stemplate.Add("Model", GetModel());
			if (extensions != null)
			{
				foreach (KeyValuePair<string, StringBuilder> entry in extensions)
				{
					stemplate.Add(entry.Key, entry.Value.ToString());
				}
			}
			foreach (KeyValuePair<string, object> entry in m_Variables)
			{
				stemplate.Add(entry.Key, entry.Value);
			}
			// Generator carries the CurrentGenerator name, and the boolean flag is true only when
			// that name equals the one literal compared; both attributes are absent when context
			// lacks the key.
			if (context != null && context.ContainsKey("CurrentGenerator"))
			{
				stemplate.Add("Generator", context["CurrentGenerator"].ToString());
                if (context["CurrentGenerator"].ToString() == "Huawei")
                {
                    stemplate.Add("IsHuawei", true);
                }
                else
                {
                    stemplate.Add("IsHuawei", false);
                }
			}

			// LineWidth -1 is the library's no-wrap value, so the writer keeps indentation but
			// never breaks output lines.
			tw = new AutoIndentWriter(writer) { LineWidth = -1 };
			stemplate.Write(tw);
		}

        public void Generate(TextWriter stringWriter, GeneratorSpecificationStrategyTemplate template, object parameters, IDictionary<string, object> context)
        {
			string file = GetTemplate(template, parameters);

			TraceManager.InfoF($">>Applying: {file}", null);
			// .dkt files go to the separate helper generator with default parameters and its list
			// of assigned variables is not used. This check is case-sensitive, unlike the .stg
			// check. Other files render only if they exist; a missing one yields no output and no
			// error.
			if (file.EndsWith(".dkt"))
			{
				Common.Helpers.Templates.Generator.GeneratorParameters generatorParameters = new Common.Helpers.Templates.Generator.GeneratorParameters();
				List<string> variablesAssigned;
				Common.Helpers.Templates.Generator.Generate(stringWriter, file, generatorParameters, out variablesAssigned);
			}
			else if (File.Exists(file))
			{
				Dictionary<string, StringBuilder> extensions = new Dictionary<string, StringBuilder>();

				// Extension files sit beside the main template and end with its full name, e.g.
				// for Main.st the file Header.Top.Main.st matches and its text before the first
				// dot, lower-cased to "header", becomes the attribute name. Files sharing a
				// leading name append into one StringBuilder.
				foreach (string ext in Directory.GetFiles(Path.GetDirectoryName(file), "*.*." + Path.GetFileName(file)))
				{
					string actionName = Path.GetFileName(ext).Split('.')[0];
					StringBuilder sb;
					if (!extensions.TryGetValue(actionName.ToLower(), out sb))
					{
						sb = new StringBuilder();
						extensions[actionName.ToLower()] = sb;
					}
					// A failing extension is reported and logged, and the main template is still
					// rendered with whatever the extensions produced.
					try
					{
						using (TextWriter extWriter = new StringWriter(sb))
						{
							RenderTemplateFile(extWriter, ext, template, null, context);
						}
					}
					catch (Exception e)
					{
						Output.AddErrorLine("Invalid Extension Template " + ext);
						ExceptionManager.LogException(e);

					}
				}
				RenderTemplateFile(stringWriter, file, template, extensions, context);
			}
		}

        /// <summary>
        /// Clears the variables so they do not carry over into the next strategy run.
        /// </summary>
        public void CleanUp()
        {
			m_Variables.Clear();
        }

		public void GenerateTemplateGroup(GeneratorSpecificationStrategyGroup group, object param)
        {
            // The group file path is m_basePath and group.Template concatenated without
            // Path.Combine, so any separator between them must come from one of the two strings.
            TemplateGroupFile templateGroup = new TemplateGroupFile(m_basePath + group.Template);
            Template t = templateGroup.GetInstanceOf(group.Group);

            // An optional input processor type, created through its parameterless constructor,
            // supplies extra attributes computed from param; an unresolved type is skipped and any
            // exception is logged.
            if (!string.IsNullOrEmpty(group.InputProcessor))
            {
                Type type = TypeLoader.GetType(group.InputProcessor);
                if (type != null)
                {
                    try
                    {
                        ITemplateInputProcessor theprocessor = Activator.CreateInstance(type) as ITemplateInputProcessor;
                        foreach (var param2 in theprocessor.GetParameters(param))
                        {
                            t.Add(param2.Key, param2.Value);
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.LogException(ex);
                    }
                }
            }
            t.Add("Model", param);
        }

        private string ComputeString(string template)
		{
			// Backslashes are swapped for ^_ before parsing and restored after rendering so
			// Windows paths are not read as template escapes, e.g. out\$KBName$ with KBName Sales
			// renders to out\Sales.
			Template stemplate = SetupTemplate(template.Replace(@"\", "^_"));
			stemplate.Group.Listener = new GXSTErrorListener(Output);
			return stemplate.Render().Replace("^_", @"\");
		}

		public List<GeneratorSpecificationStrategyTemplate> GetTemplates(GeneratorSpecificationStrategyTemplate template, object data)
		{
			// The input folder is InputPath followed by Id, expanded and taken under the base
			// path; each top-level file matching Pattern becomes one template whose output is the
			// expanded Output plus the file name.
			string inputPath = ComputeString(template.InputPath + template.Id);
			List<GeneratorSpecificationStrategyTemplate> templates = new List<GeneratorSpecificationStrategyTemplate>();
			var directoryInfo = new DirectoryInfo(Path.Combine(m_basePath, inputPath));
			foreach (var file in Common.Helpers.IO.Directories.GetFilesByPattern(directoryInfo, template.Pattern, SearchOption.TopDirectoryOnly))
			{
				GeneratorSpecificationStrategyTemplate item = new GeneratorSpecificationStrategyTemplate();
				item.Id = file.Name;
				item.Output = GetOutputPath(template) + file.Name;
				item.InputPath = file.FullName;
				templates.Add(item);
			}
			// Each subfolder becomes a template with InputPath set to the current folder plus a
			// separator and Id set to the subfolder name, so the recursive call searches
			// inputPath\sub and writes to Output\sub\. Results from every depth go into one flat
			// list.
			if (template.Recursive)
			{
				foreach (var directory in directoryInfo.GetDirectories())
				{
					GeneratorSpecificationStrategyTemplate item = new GeneratorSpecificationStrategyTemplate();
					item.Id = directory.Name;
					item.Output = GetOutputPath(template) + directory.Name + Path.DirectorySeparatorChar;
					item.InputPath = inputPath + Path.DirectorySeparatorChar;
					item.Pattern = template.Pattern;
					item.Recursive = true;
					foreach (var subItem in GetTemplates(item, data))
					{
						templates.Add(subItem);
					}
				}
			}

			return templates;
		}

		private string GetOutputPath(GeneratorSpecificationStrategyTemplate template)
		{
			return ComputeString(template.Output);
		}

		public string GetOutputDirectory()
		{
			// Created on demand, so every caller receives an existing directory.
			string outputDir = Path.Combine(m_outputPath, m_relativePath);
            if (!Directory.Exists(outputDir))
            {
				Directory.CreateDirectory(outputDir);
            }
			return outputDir;
		}

		public TextWriter GetOutput(GeneratorSpecificationStrategyTemplate template, object data)
		{
			// The template's Output is expanded first, then its parent folders are created so
			// nested outputs like sub\a.txt can be opened.
			string outputFilePath = Path.Combine(GetOutputDirectory(), GetOutputPath(template));
			string outputFileDir = Path.GetDirectoryName(outputFilePath);
            if (!Directory.Exists(outputFileDir))
            {
				Directory.CreateDirectory(outputFileDir);
            }
			return new TemplateOutputWriter(outputFilePath, template.TemplateEncoding);
		}

		protected string GetTemplate(GeneratorSpecificationStrategyTemplate template, object data)
		{
			string templatefullPath;
			// A non-empty InputPath wins over Id; InputPath must not be null.
			if (template.InputPath.Length > 0)
			{
				templatefullPath = Path.Combine(m_basePath, template.InputPath);
			}
			else
			{
				templatefullPath = Path.Combine(m_basePath, template.Id);
			}
			return templatefullPath;
		}


		/// <summary>
		/// Format "Escape" applies XML escaping of &lt; &gt; &amp; " and ', format "Lower"
		/// lower-cases with the current culture, and any other format string returns the value
		/// unchanged.
		/// </summary>
		protected class GxStringRenderer : IAttributeRenderer
		{
			public string ToString(object obj, string formatString, CultureInfo culture)
			{
				if (formatString == "Escape")
				{
					return SecurityElement.Escape(obj.ToString());
				}

				if (formatString == "Lower")
				{
					return obj.ToString().ToLower();
				}

				return obj.ToString();
			}
		}

		public void SetBasePath(string path)
		{
			m_basePath = path;
		}

		public void SetOutputPath(string path)
		{
			m_outputPath = path;
		}

		public void SetPlatformRelativePath(string relative)
		{
			m_PlatformRelativePath = relative;
		}

		public void CopyFile(GeneratorSpecificationStrategyCopyFile fileItem)
        {
			// Name and Output are both expanded as templates; with no Output the file keeps its
			// relative path under the output directory.
			string inputFile = ComputeString(fileItem.Name);
			string output = fileItem.Output != null? ComputeString(fileItem.Output) : null;
			CopyFile(inputFile, output);
        }

		public void CopyFile(string inputFile, string output)
		{
			// The source is resolved under the base path and the target under the output
			// directory; an existing target file is overwritten.
			string outputFile = Path.Combine(GetOutputDirectory(), output ?? inputFile);
			string directory = Path.GetDirectoryName(outputFile);
			if (!Directory.Exists(directory))
			{
				Directory.CreateDirectory(directory);
			}
			TraceManager.InfoF($"Copy from {inputFile} to {outputFile}", null);
			File.Copy(Path.Combine(m_basePath, inputFile), outputFile, true);
		}

		/// <summary>
		/// Walks up to the root first, so parent directories are created before their children.
		/// </summary>
		public static void EnsureDirectory(DirectoryInfo oDirInfo)
		{
			if (oDirInfo.Parent != null)
				EnsureDirectory(oDirInfo.Parent);

			if (!oDirInfo.Exists)
				oDirInfo.Create();
		}

		public void CopyDirectory(GeneratorSpecificationStrategyCopyDirectory dir)
		{
			string directory = dir.Name;
			// A null or empty Output copies into a folder of the same relative name; Name is used
			// as given, without template expansion.
			string oDirectory = dir.Output!=null && dir.Output.Length>0 ? dir.Output : directory;
			
			CopyDirectory(directory, oDirectory, dir.Force, dir.Recursive);
		}

		public void RemoveDirectory(string directory)
		{
			// Deletes recursively under the output directory; a missing folder is a no-op, and a
			// failure is reported to Output rather than thrown.
			string sDirectoryName = Path.GetFullPath(Path.Combine(this.GetOutputDirectory(), directory));

			if (Directory.Exists(sDirectoryName))
			{
				try
				{
					Directory.Delete(sDirectoryName, true);
				}
				catch (Exception ex)
				{
					Output.AddErrorLine("Error: Directory " + sDirectoryName + " cannot be deleted: " + ex.Message);
					return;
				}
			}
		}

		public void CopyDirectory(string directory, string oDirectory, bool force, bool recursive)
		{
			bool copy = true;
			// The target folder is created first, so the .ver lookup and the later copy have a
			// place to look.
			string sDirectoryName = Path.GetFullPath(Path.Combine(this.GetOutputDirectory(), oDirectory));

			if (!Directory.Exists(sDirectoryName))
			{
				Directory.CreateDirectory(sDirectoryName);
			}

			string _sourceSearchPath = Path.GetFullPath(Path.Combine(m_basePath, directory));

			TraceManager.InfoF($"Try to find ver file in {_sourceSearchPath}", null);
			// A .ver marker makes the copy one-time: if the first *.ver file found in the source
			// already exists by name in the target, nothing is copied, even with force.
			string[] lstFiles = Directory.GetFiles(_sourceSearchPath, "*.ver");
			if (lstFiles.Length > 0)
			{
				string verFile = Path.GetFileName(lstFiles[0]);
				if (File.Exists(Path.GetFullPath(Path.Combine(sDirectoryName, verFile))))
				{
					TraceManager.InfoF($"Not copy {directory} found ver file.", null);
					copy = false;
				}
			}

			if (copy)
			{
				string sourceDirectory = Path.GetFullPath(Path.Combine(m_basePath, directory));

				TraceManager.InfoF($"Copy directory {sourceDirectory} to {sDirectoryName}", null);
				DirectoryInfo oSourcePath = new DirectoryInfo(sourceDirectory);
				try
				{
					// With force the target is deleted, then polled every 200 ms up to 1000 times
					// (about 200 seconds) until it disappears; errors here are ignored, and
					// EnsureDirectory recreates the folder before the copy.
					if (force)
					{
						DirectoryInfo info = new DirectoryInfo(sDirectoryName);
						info.Delete(true);
						for (int i = 0; (Directory.Exists(sDirectoryName)) && (i < 1000); i++)
						{
							System.Threading.Thread.Sleep(200);
						}
					}
				}
				catch
				{ }
				EnsureDirectory(new DirectoryInfo(sDirectoryName));
				Common.Helpers.IO.Directories.CopyFiles(oSourcePath, new DirectoryInfo(sDirectoryName), "*.*", recursive);
			}
		}
	}
}
