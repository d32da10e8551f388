// Written from its callers: TemplateUtil.GetCompiler (new TemplateCompiler(path, false), Compile,
// Errors, CreateInstance) and the code TemplateGenerator builds for sub-templates resolved at run
// time (new TemplateCompiler(path), GenerateInMemory, TemplateResolver, Compile, CreateInstance).
// It runs the engine's own pieces in order: TemplateParser, TemplateGenerator, the template
// language's CodeDom compiler, and AppDomainLoader for templates compiled to a file.
namespace Jalnora.TemplateEngine
{
	using System;
	using System.CodeDom;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using Jalnora.TemplateEngine.Debugger;
	using Jalnora.TemplateEngine.Helper;

	/// <summary>
	/// Compiles one template file (and the sub-templates and include files it names) into an
	/// assembly and creates instances of its class. In memory, the assembly is loaded into the
	/// caller's domain; otherwise it is written to the temporary folder and loaded into the
	/// template domain of AppDomainLoader, which AppDomainLoader.Unload frees (deleting the file).
	/// </summary>
	public class TemplateCompiler
	{
		readonly string m_TemplatePath;
		readonly List<string> m_Errors = new List<string>();
		readonly List<string> m_ReferencedTemplates = new List<string>();
		readonly List<string> m_ReferencedIncludesFiles = new List<string>();
		readonly List<string> m_ReferencedAssemblies = new List<string>();
		TemplateFileInfo m_TemplateInfo = new TemplateFileInfo();
		string m_ClassName;
		string m_AssemblyPath;
		Assembly m_Assembly;

		/// <summary>Compile into the caller's domain (true) or to a file for the template domain (false).</summary>
		public bool GenerateInMemory;

		/// <summary>Resolves the templates called by name and the $attribute$ marks.</summary>
		public ITemplateResolver TemplateResolver = new DefaultTemplateEngineResolver();

		/// <summary>Namespaces imported and assembly files referenced besides the template's own directives.</summary>
		public readonly List<string> Imports = new List<string>();

		public readonly List<string> References = new List<string>();

		public TemplateCompiler(string templatePath)
			: this(templatePath, false)
		{
		}

		public TemplateCompiler(string templatePath, bool generateInMemory)
		{
			m_TemplatePath = templatePath;
			GenerateInMemory = generateInMemory;
		}

		public string TemplatePath
		{
			get { return m_TemplatePath; }
		}

		/// <summary>The errors of the last Compile: parse, generation and compiler errors.</summary>
		public List<string> Errors
		{
			get { return m_Errors; }
		}

		/// <summary>The name of the template's class (in the namespace Jalnora.TemplateEngine).</summary>
		public string ClassName
		{
			get { return m_ClassName; }
		}

		/// <summary>The compiled assembly's file, when not compiled in memory.</summary>
		public string AssemblyPath
		{
			get { return m_AssemblyPath; }
		}

		/// <summary>The sub-template and include files the template was built from.</summary>
		public TemplateFileInfo TemplateInfo
		{
			get { return m_TemplateInfo; }
		}

		/// <summary>Parses, generates and compiles the template; the errors are left in Errors.</summary>
		public void Compile()
		{
			m_Errors.Clear();
			m_ReferencedTemplates.Clear();
			m_ReferencedIncludesFiles.Clear();
			m_ReferencedAssemblies.Clear();
			m_TemplateInfo = new TemplateFileInfo();
			m_Assembly = null;
			m_AssemblyPath = null;

			FileInfo file = new FileInfo(m_TemplatePath);
			if (!file.Exists)
			{
				m_Errors.Add(m_TemplatePath + "(1,1): error DKT1: Template File " + m_TemplatePath + " not found\n");
				return;
			}

			Report.Reset();
			TemplateObject template;
			using (FileStream fs = File.Open(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				TemplateParser parser = new TemplateParser(file.Name, file.FullName, fs);
				parser.yacc_verbose = false;
				int errorsfound = parser.parse();
				if (errorsfound > 0)
				{
					m_Errors.Add("Input file has " + errorsfound.ToString() + " syntacticals errors\n" + Report.ErrorsString);
					return;
				}
				template = parser.ParserTemplateObject;
			}

			m_ClassName = template.TemplateName;
			// The template's own folder is also a search path, so its sub-templates are found on
			// file systems where the generator's "\\" path joins do not name a folder.
			TemplateGenerator generator = new TemplateGenerator(false, false, new List<BreakPoint>(), true,
				Imports, new List<string> { file.DirectoryName });
			generator.TemplateResolver = TemplateResolver;
			CodeCompileUnit unit = generator.GenerateTemplateCode(m_ClassName, template, m_Errors, m_ReferencedAssemblies,
				false, false, m_ReferencedTemplates, m_ReferencedIncludesFiles, m_TemplateInfo);
			if (m_Errors.Count > 0)
			{
				return;
			}

			CompilerParameters parameters = new CompilerParameters();
			parameters.GenerateExecutable = false;
			parameters.GenerateInMemory = GenerateInMemory;
			parameters.ReferencedAssemblies.Add("System.dll");
			parameters.ReferencedAssemblies.Add("System.Data.dll");
			parameters.ReferencedAssemblies.Add("System.Drawing.dll");
			parameters.ReferencedAssemblies.Add(typeof(Template).Assembly.Location);
			foreach (string assembly in References.Concat(m_ReferencedAssemblies))
			{
				string reference = assembly.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || assembly.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)
					? assembly : assembly + ".dll";
				if (!parameters.ReferencedAssemblies.Contains(reference))
				{
					parameters.ReferencedAssemblies.Add(reference);
				}
			}
			if (!GenerateInMemory)
			{
				m_AssemblyPath = Path.Combine(PathUtil.TemporaryDirectory, m_ClassName + "_" + Guid.NewGuid().ToString("N") + ".dll");
				parameters.OutputAssembly = m_AssemblyPath;
			}

			CompilerResults results = template.Directives.Language.CodeDomProvider.CompileAssemblyFromDom(parameters, unit);
			foreach (CompilerError error in results.Errors)
			{
				if (!error.IsWarning)
				{
					m_Errors.Add(error.ToString());
				}
			}
			if (m_Errors.Count == 0 && GenerateInMemory)
			{
				m_Assembly = results.CompiledAssembly;
			}
		}

		/// <summary>
		/// A new instance of the compiled template, with this compiler's resolver; null when the
		/// template did not compile.
		/// </summary>
		public Template CreateInstance()
		{
			string className = "Jalnora.TemplateEngine." + m_ClassName;
			Template instance;
			if (m_Assembly != null)
			{
				instance = (Template)m_Assembly.CreateInstance(className);
			}
			else if (m_AssemblyPath != null && m_Errors.Count == 0)
			{
				List<string> references = new List<string>();
				references.Add(typeof(Template).Assembly.Location);
				foreach (string assembly in m_ReferencedAssemblies)
				{
					if (File.Exists(assembly))
					{
						references.Add(Path.GetFullPath(assembly));
					}
				}
				AppDomainLoader.ReferencedAssemblyList = references;
				// The template domain's base defaults to the add-ins folder of the registry or, without
				// it, the engine's folder written with a "\\"; where that folder does not exist, the
				// engine's own folder is used, so the domain finds the engine's assembly.
				if (!Directory.Exists(PathUtil.AddInsBinDirectory))
				{
					AppDomainLoader.ApplicationBase = Path.GetDirectoryName(typeof(Template).Assembly.Location);
				}
				instance = AppDomainLoader.CreateInstance(m_AssemblyPath, className);
			}
			else
			{
				return null;
			}
			if (instance != null)
			{
				instance.TemplateResolver = TemplateResolver;
			}
			return instance;
		}
	}
}
