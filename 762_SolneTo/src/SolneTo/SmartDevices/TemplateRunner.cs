/*
 * Renders StringTemplate templates and copies template resources into an output tree rooted at the
 * output path plus a relative path built from the platform path and the current item.
 * SetPlatformRelativePath must run before Setup and before any output call, because both combine
 * paths with the value it stores. Setup picks the per-item subdirectory, SetVariable fills a
 * shared dictionary that RenderTemplate adds to every template, and CleanUp empties it between
 * items. Output names, copy sources and input paths are themselves rendered as '$'-delimited
 * templates with the model data and current KB values. Generate picks between plain or .stg
 * templates, with optional "sub_" companions, and the external .fcstg generator.
 */
using Antlr4.StringTemplate;
using Antlr4.StringTemplate.Misc;
using Jalnora.Architecture.BL;
using Jalnora.Architecture.BL.Framework.Helper;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Globalization;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Errors;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Generators;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
namespace SolneTo.SmartDevices
{
    /// <summary>
    /// Supplies the base writer with a StreamWriter whose encoding follows the template's TEncoding
    /// setting.
    /// </summary>
    class TemplateOutputWriter : MemoryFirstFileWriter
    {
        private readonly TEncoding encoging;

        public TemplateOutputWriter(string fileName, TEncoding encoding) : base(fileName)
        {
            this.encoging = encoding;
        }

        protected override StreamWriter GetWriter(string fileName)
        {
            // Uses StreamWriter's own default encoding; any other setting gets UTF-8, with a byte
            // order mark only for UTF8includingBOM, and append false overwrites an existing file.
            if (encoging == TEncoding.MachineDefault)
                return new StreamWriter(fileName);

            return new StreamWriter(fileName, false, new UTF8Encoding(encoging == TEncoding.UTF8includingBOM));
        }
    }

    /// <summary>
    /// Also acts as the StringTemplate error listener: RenderTemplate installs it as
    /// ErrorManager.DefaultErrorListener, and each callback prints msg.Cause.Message as an error
    /// line.
    /// </summary>
    public class TemplateRunner : ITemplateRunner, ITemplateErrorListener
    {

        private string basePath;
        private string outputPath;
        /// <summary>
        /// Stays null until SetPlatformRelativePath; Path.Combine throws on a null part, so Setup
        /// and GetOutputDirectory fail if it was never set.
        /// </summary>
        private string todoPath;
        private string relativeProcedurePath;
        /// <summary>
        /// Comes from an "as" cast, so a non-ModelData argument leaves it null and CreateTemplate
        /// then throws on modelData.CompanyName.
        /// </summary>
        private ModelData modelData;
        /// <summary>
        /// Every entry is added to each template in RenderTemplate; the "CurrentKBInfo" entry also
        /// feeds the KBName and KBFullName attributes.
        /// </summary>
        private Dictionary<string, object> variables = new Dictionary<string, object>();
        private IDictionary<string, object> context;

        public TemplateRunner(string path, string outputPath, IModelData data, IDictionary<string, object> context)
        {
            relativeProcedurePath = "";
            modelData = data as ModelData;
            this.context = context;

            basePath = path;
            this.outputPath = outputPath;

            // CreateDirectory also creates any missing parent directories.
            if (!Directory.Exists(this.outputPath))
                Directory.CreateDirectory(outputPath);
        }


        public void Setup(object item)
        {
            KBObjectData kbData = KBObjectData.From(item, this.context);

            if (kbData != null)
            {
                CommonServices.Output.AddLine(kbData.Name);
                relativeProcedurePath = Path.Combine(todoPath, kbData.QualifiedPath);
            }
            else
                relativeProcedurePath = todoPath;
        }

        public void SetVariable(string name, object value)
        {
            // Values that MainData.From recognises are stored as the wrapper, so templates and
            // GetCurrentKBName see a MainData; a repeated name replaces the earlier value.
            MainData md = MainData.From(value, this.context);

            if (md != null)
                value = md;

            variables[name] = value;
        }

        public string GetOutputDirectory()
        {
            // Creates the directory as a side effect, so GetOutput, CopyFile and CopyDirectory can
            // rely on it existing.
            string path = Path.Combine(outputPath, relativeProcedurePath);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            return path;
        }

        public TextWriter GetOutput(GeneratorSpecificationStrategyTemplate template, object data)
        {
            // The rendered Output may contain subdirectories, which is why the file's own
            // directory is created again below.
            string fileName = Path.Combine(GetOutputDirectory(), RenderOutput(template));
            string directory = Path.GetDirectoryName(fileName);

            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            // The caller owns the returned writer and must dispose it.
            return new TemplateOutputWriter(fileName, template.TemplateEncoding);
        }


        private string GetTemplatePath(GeneratorSpecificationStrategyTemplate template, object data)
        {
            string result;
            // A non-empty InputPath wins over Id; templates expanded by GetTemplates carry an
            // absolute InputPath, which Path.Combine returns unchanged, ignoring basePath.
            if (template.InputPath.Length > 0)
                result = Path.Combine(basePath, template.InputPath);
            else
                result = Path.Combine(basePath, template.Id);
            return result;
        }
        public void SetBasePath(string path)
        {
            basePath = path;
        }

        public void SetOutputPath(string path)
        {
            this.outputPath = path;
        }


        public void SetPlatformRelativePath(string relative)
        {
            todoPath = relative;
        }

        public void CopyFile(GeneratorSpecificationStrategyCopyFile fileItem)
        {
            string fileName = RenderOutput(fileItem.Name);
            // Name and the optional Output are both rendered, so they may use the same '$'
            // attributes as output names.
            string fileOutput = (fileItem.Output != null) ? RenderOutput(fileItem.Output) : null;

            // Without an Output the file keeps its relative name, e.g. Name "img\a.png" lands at
            // <output dir>\img\a.png.
            string path = Path.Combine(GetOutputDirectory(), fileOutput ?? fileName);

            string directory = Path.GetDirectoryName(path);

            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            TraceManager.InfoF($"Copying {fileName} to {path}");

            // Source is resolved against basePath and an existing destination file is overwritten.
            File.Copy(Path.Combine(basePath, fileName), path, true);

        }

        /// <summary>
        /// Recurses up to the root first, so missing levels are created from the top down.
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
            string directoryName = dir.Name;
            // A null or empty Output means the copy keeps the source folder name.
            string relativeOutputPath = (dir.Output != null && dir.Output.Length > 0) ? dir.Output : directoryName;
            String sOutputDirectory = Path.GetFullPath(Path.Combine(GetOutputDirectory(), relativeOutputPath));
            if (!Directory.Exists(sOutputDirectory))
                Directory.CreateDirectory(sOutputDirectory);

            bool copy = true;
            String sSourceDirectory = Path.GetFullPath(Path.Combine(basePath, directoryName));

            TraceManager.InfoF($"Listing dir: {sSourceDirectory}");
            // Only the first .png that GetFiles returns from the top level is checked; if that
            // file already exists in the destination, the whole folder copy is skipped.
            string[] sImgSourceFiles =
                Directory.GetFiles(sSourceDirectory, "*.png");
            if (sImgSourceFiles.Length > 0)
            {
                string fileNameWithoutDir = Path.GetFileName(sImgSourceFiles[0]);
                if (File.Exists(Path.GetFullPath(Path.Combine(sOutputDirectory, fileNameWithoutDir))))
                {
                    TraceManager.InfoF($"Skipping copy of {directoryName} because dir existis in Java output!");
                    copy = false;
                }
            }
            if (copy)
            {
                String sSourceDirectoryPath = Path.GetFullPath(Path.Combine(basePath, directoryName));
                TraceManager.InfoF($"Copying folder from {sSourceDirectoryPath} to {sOutputDirectory}");
                var sourceDir = new DirectoryInfo(sSourceDirectoryPath);
                try
                {
                    // Force deletes the destination recursively, then polls every 200 ms, at most
                    // 1000 times (about 200 seconds), until Directory.Exists reports it gone; any
                    // exception here is swallowed and the copy still runs.
                    if (dir.Force)
                    {
                        var sOutputDir = new DirectoryInfo(sOutputDirectory);
                        sOutputDir.Delete(true);

                        int max = 1000;
                        int i = 0;

                        while (Directory.Exists(sOutputDirectory) && i < max)
                        {
                            System.Threading.Thread.Sleep(200);
                            i++;
                        }
                    }
                }
                catch
                {
                    // nothing to do
                }
                // Recreates the destination, which Force may have removed, before copying every
                // file, recursing only when dir.Recursive is set.
                EnsureDirectory(new DirectoryInfo(sOutputDirectory));
                Directories.CopyFiles(sourceDir, new DirectoryInfo(sOutputDirectory), "*", dir.Recursive);
            }
        }

        /// <summary>
        /// Returns the Name of a MainData stored under "CurrentKBInfo", otherwise the version
        /// string of this assembly.
        /// </summary>
        private string GetCurrentKBName()
        {
            object kbInfoObject;
            if (variables.TryGetValue("CurrentKBInfo", out kbInfoObject))
            {
                MainData kbInf = (kbInfoObject as MainData);
                if (kbInf != null)
                    return kbInf.Name;
            }
            return this.GetType().Assembly.GetName().Version.ToString();
        }

        private string GetCurrentKBFullName()
        {
            object kbInfoObject;
            if (variables.TryGetValue("CurrentKBInfo", out kbInfoObject))
            {
                MainData kbInf = (kbInfoObject as MainData);
                if (kbInf != null)
                    return kbInf.FullName.Replace(@"\", "/");
            }
            return this.GetType().Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// Builds the '$'-delimited template that RenderOutput uses for names and paths; it carries
        /// only these fixed attributes, not the rest of the variables dictionary.
        /// </summary>
        private Template CreateTemplate(string content)
        {
            Template template = new Template(content, '$', '$');


            template.Add("Company", modelData.CompanyName);
            template.Add("KB", modelData.KBName);

            template.Add("KBName", this.GetCurrentKBName());
            template.Add("KBFullName", this.GetCurrentKBFullName());

            object currentKBInfo = null;
            if (variables.TryGetValue("CurrentKBInfo", out currentKBInfo))
            {
                template.Add("CurrentKBInfo", currentKBInfo);
                // Dynamic and EnvironmentDynamic are exposed only when the stored value is a
                // KBObjectData.
                if (currentKBInfo is KBObjectData)
                {
                    template.Add("CurrentKBInfoName", (currentKBInfo as KBObjectData).Dynamic);
                    template.Add("CurrentKBInfoEnvironmentName", (currentKBInfo as KBObjectData).EnvironmentDynamic);
                }
            }


            template.Add("Task", modelData);

            // Lets string attributes use format="escape" for XML escaping.
            template.Group.RegisterRenderer(typeof(string), new HTMLEscapeAttrRenderer());


            return template;
        }

        /// <summary>
        /// With the format "escape", SecurityElement.Escape replaces &amp;, &lt;, &gt;, " and '
        /// with entities, e.g. "a&lt;b" becomes "a&amp;lt;b"; any other format returns plain
        /// ToString.
        /// </summary>
        private class HTMLEscapeAttrRenderer : IAttributeRenderer
        {
            public string ToString(object o, string formatString, CultureInfo culture)
            {
                if (formatString == "escape")
                {
                    return SecurityElement.Escape(o.ToString());
                }

                return o.ToString();
            }
        }

        private string RenderOutput(GeneratorSpecificationStrategyTemplate t)
        {
            return RenderOutput(t.Output);
        }

        private string RenderOutput(string s)
        {
            // Backslashes would be read as template escapes, so they are swapped out and restored
            // afterwards: "src\$KBName$.java" renders as "src[BACK]Demo.java" and returns
            // "src\Demo.java"; a literal "[BACK]" in the input also ends up as a backslash.
            Template output = CreateTemplate(s.Replace("\\", "[BACK]"));
            output.Group.Listener = new GXSTErrorListener();

            string value = output.Render();

            return value.Replace("[BACK]", @"\");
        }

        /// <summary>
        /// Expands one pattern template into a concrete template per matching file in basePath plus
        /// the rendered InputPath and Id, taking only the top level at each step. Each result has
        /// an absolute InputPath and an Output made of the parent's rendered Output plus the file
        /// name; template.Output must be non-null, because rendering it calls Replace.
        /// </summary>
        public List<GeneratorSpecificationStrategyTemplate> GetTemplates(GeneratorSpecificationStrategyTemplate template, object data)
        {
            string inputPath = RenderOutput(template.InputPath + template.Id);
            List<GeneratorSpecificationStrategyTemplate> templates = new List<GeneratorSpecificationStrategyTemplate>();
            DirectoryInfo path = new DirectoryInfo(Path.Combine(basePath, inputPath));
            foreach (FileInfo filePath in path.GetFilesByPattern(template.Pattern, SearchOption.TopDirectoryOnly))
            {
                GeneratorSpecificationStrategyTemplate t = new GeneratorSpecificationStrategyTemplate();
                t.Id = filePath.Name;
                t.Output = RenderOutput(template) + filePath.Name;

                t.InputPath = filePath.FullName;
                templates.Add(t);
            }

            if (template.Recursive)
            {

                foreach (DirectoryInfo dir in path.GetDirectories())
                {
                    GeneratorSpecificationStrategyTemplate recTemplate = new GeneratorSpecificationStrategyTemplate();
                    recTemplate.Id = dir.Name;
                    recTemplate.Output = RenderOutput(template) + dir.Name + Path.DirectorySeparatorChar;
                    recTemplate.InputPath = inputPath + Path.DirectorySeparatorChar;

                    recTemplate.Pattern = template.Pattern;
                    recTemplate.Recursive = true;

                    foreach (var t in GetTemplates(recTemplate, data))
                    {
                        templates.Add(t);
                    }
                }
            }

            return templates;
        }

        public TextWriter GetOutput(string templateName, object data)
        {
            // Lowercases the whole name and removes every occurrence of basePath, e.g. basePath
            // "c:\tpl\" and "C:\Tpl\Main.java" give "main.java".
            string outName = templateName.ToLower().Replace(basePath.ToLower(), "");


            return new StreamWriter(Path.Combine(GetOutputDirectory(), outName));
        }

        private string RenderTemplate(string templatePath, GeneratorSpecificationStrategyTemplate template, Dictionary<string, StringBuilder> subOutputs, IDictionary<string, object> context = null)
        {

            // DefaultErrorListener is static, so this runner receives template errors from
            // anywhere in the process after the first render.
            ErrorManager.DefaultErrorListener = this;

            var errorListener = new GXSTErrorListener();

            Template tm;

            if (templatePath.ToLower().EndsWith(".stg"))
            {
                // Group files need a non-null context holding "BaseLanguage", or this indexing
                // throws. With "Java" the framework group is
                // <startup>\Java\SolneTo.Common.Framework_Main\Java.Framework.stg. The
                // framework group is imported only if that file exists.
                string BaseLang = context["BaseLanguage"].ToString();
                string fwStgPath = Path.Combine(PathHelper.StartupPath, BaseLang);
                fwStgPath = Path.Combine(fwStgPath, "SolneTo.Common.Framework_Main");
                fwStgPath = Path.Combine(fwStgPath, BaseLang + ".Framework.stg");


                // The group file must define a template named "group", which becomes the entry
                // point; imported framework templates resolve only where the group does not define
                // the same name.
                TemplateGroupFile group = new TemplateGroupFile(templatePath);

                if (System.IO.File.Exists(fwStgPath))
                {
                    TemplateGroupFile fwGroup = new TemplateGroupFile(fwStgPath);
                    group.ImportTemplates(fwGroup);
                }

                tm = group.GetInstanceOf("group");
            }
            else
            {
                string content;
                // When an encoding is specified the file is read as UTF-8; otherwise
                // File.ReadAllText uses its default detection.
                if(template.TemplateEncodingSpecified)
                    content = File.ReadAllText(templatePath, new UTF8Encoding(template.TemplateEncoding == TEncoding.UTF8includingBOM));
                else
                    content = File.ReadAllText(templatePath);

                // The first character of Delimiter opens and closes expressions, e.g. "$" gives
                // $name$; a null or empty Delimiter throws here.
                char customDel = template.Delimiter[0];
                tm = new Template(content, customDel, customDel);
            }



            tm.Group.Listener = new GXSTErrorListener();
            tm.Group.RegisterRenderer(typeof(string), new HTMLEscapeAttrRenderer());
            tm.Add("Task", modelData);

            // Rendered sub-templates become string attributes under their keys.
            if (subOutputs != null)
            {
                foreach (KeyValuePair<string, StringBuilder> pair in subOutputs)
                {
                    tm.Add(pair.Key, pair.Value.ToString());
                }
            }

            // Template.Add appends instead of replacing, so a variable whose name matches "Task"
            // or a sub-template key makes that attribute multi-valued.
            foreach (KeyValuePair<string, object> pair in variables)
            {
                tm.Add(pair.Key, pair.Value);
            }

            return tm.Render();
        }

        public void Generate(TextWriter stringWriter, GeneratorSpecificationStrategyTemplate template, object parameters, IDictionary<string, object> context)
        {
            string templatePath = GetTemplatePath(template, parameters);


            TraceManager.InfoF($"Generating using template {templatePath}");

            // Only the .fcstg extension goes to the external generator; any other path is rendered
            // only if the file exists, and otherwise nothing is written.
            if (!templatePath.EndsWith(".fcstg"))
            {
                if (File.Exists(templatePath))
                {
                    Dictionary<string, StringBuilder> subTemplates = new Dictionary<string, StringBuilder>();

                    // The pattern is "sub_" plus the template's own file name, so "Main.java"
                    // pairs with "sub_Main.java" in the same folder.
                    foreach (string file in Directory.GetFiles(Path.GetDirectoryName(templatePath), "sub_" + Path.GetFileName(templatePath)))
                    {
                        var key = Path.GetFileName(file).Split('.')[0];
                        StringBuilder sb;
                        if (!subTemplates.TryGetValue(key, out sb))
                        {
                            sb = new StringBuilder();
                            // The key is the name up to the first dot, lowercased, so
                            // "sub_Main.java" is reachable as $sub_main$ in the main template.
                            subTemplates[key.ToLower()] = sb;
                        }

                        try
                        {
                            // Sub-templates render without sub-outputs of their own; a failure is
                            // logged and the main render still runs.
                            sb.Append(RenderTemplate(file, template, null, context));
                        }
                        catch (Exception ex)
                        {
                            CommonServices.Output.AddWarningLine("Error while rendering subtemplate " + file);
                            ExceptionManager.LogException(ex);
                        }
                    }
                    stringWriter.Write(RenderTemplate(templatePath, template, subTemplates, context));
                    return;
                }
            }
            else
            {
                List<string> errorList;
                Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters genParams = new Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters();
                // Runs with default GeneratorParameters and writes straight into the caller's
                // writer.
                Jalnora.Common.Helpers.Templates.Generator.Generate(stringWriter, templatePath, genParams, out errorList);
            }

        }

        public void GenerateTemplateGroup(GeneratorSpecificationStrategyGroup group, object param)
        {
            // Plain concatenation, so basePath must end with a separator for this path to resolve
            // inside it.
            TemplateGroupFile tmpGroup = new TemplateGroupFile(basePath + group.Template);

            Template callTemplate = tmpGroup.GetInstanceOf(group.Group);

            if (!string.IsNullOrEmpty(group.InputProcessor))
            {
                // The processor type is loaded by name and built with its parameterless
                // constructor; if creating it, calling GetParameters or adding the returned pairs
                // throws, the exception is logged and the remaining extra data is not added.
                Type processorType = TypeLoader.GetType(group.InputProcessor);


                if (processorType != null)
                {
                    try
                    {
                        ITemplateInputProcessor processor = Activator.CreateInstance(processorType) as ITemplateInputProcessor;
                        Dictionary<string, object> extraData = processor.GetParameters(param) as Dictionary<string, object>;

                        foreach (KeyValuePair<string, object> pair in extraData)
                        {
                            callTemplate.Add(pair.Key, pair.Value);
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.LogException(ex);
                    }
                }
            }

            callTemplate.Add("Task", param);
        }

        public void CompiletimeError(Antlr4.StringTemplate.Misc.TemplateMessage msg)
        {
            CommonServices.Output.AddErrorLine(msg.Cause.Message);
        }

        public void IOError(Antlr4.StringTemplate.Misc.TemplateMessage msg)
        {
            CommonServices.Output.AddErrorLine(msg.Cause.Message);
        }

        public void InternalError(Antlr4.StringTemplate.Misc.TemplateMessage msg)
        {
            CommonServices.Output.AddErrorLine(msg.Cause.Message);
        }

        public void RuntimeError(Antlr4.StringTemplate.Misc.TemplateMessage msg)
        {
            CommonServices.Output.AddErrorLine(msg.Cause.Message);
        }


        /// <summary>
        /// Only the variables are cleared; paths, model data and relativeProcedurePath stay until
        /// Setup or the setters change them.
        /// </summary>
        public void CleanUp()
        {
            variables.Clear();
        }

    }
}
