/*
 * Runs a list of generator instructions against one transformable metadata object. Each
 * instruction can be gated by an optional When condition, and then it renders a StringTemplate
 * file or group, applies named metadata transforms, or copies or removes files and directories
 * through the template runner. Output paths come from a GeneratorMacros set filled with the module
 * directory, object name and target name. Group renders also supply an output directory and
 * extension. Metadata state is saved before the loop and again after each transform instruction,
 * and ResetTransformState follows each group render. Failed transforms and template errors clear
 * the shared Success flag, but a transform name that cannot be resolved throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Interfaces;
using Jalnora.Packages.Generators;
using Antlr4.StringTemplate;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Generators.Resources;
using System.Reflection;

namespace Jalnora.Generators.Extensions
{
    using Template = Antlr4.StringTemplate.Template; // inside the namespace: Jalnora.Template (163) would otherwise be found first
    /// <summary>
    /// Holds one extension and one template runner for the life of the object; both are used by
    /// every instruction run through it.
    /// </summary>
    public class GeneratorInstructions
    {
        /// <summary>
        /// This class only ever ANDs into this flag or sets it to false, so once one failure occurs
        /// it stays false for later runs on the same instance.
        /// </summary>
        public bool Success { get; set; } = true;
        private ITemplateRunner templateRunner { get; set; }
        /// <summary>
        /// Supplies transform definitions, the monitor configuration, the base directory for
        /// templates, the default template functions and the name used to find extra group files.
        /// </summary>
        GeneratorExtension extension;

        public GeneratorInstructions(GeneratorExtension ext, ITemplateRunner tr)
        {
            extension = ext;
            templateRunner = tr;
        }

        /// <summary>
        /// Instructions run in list order, so each one sees metadata already changed by earlier
        /// transform instructions in the same list.
        /// </summary>
        public void ExecuteGeneratorIntructions(List<GeneratorExtension.IGeneratorInstruction> instructions, ITransformable md, string modulesOutputDirectory, string outputFileName, string objectName, string buildOptions = null)
        {
            // Makes sure the runner's output root exists before any render or copy writes beneath
            // it.
            Directory.CreateDirectory(templateRunner.GetOutputDirectory());
            // Records the starting metadata state before any instruction runs, so a
            // ResetTransformState after the first group render has a saved state to work from.
            md.SaveTransformState();

            foreach (var instruction in instructions)
            {
                if (instruction is GeneratorExtension.RenderTemplateGroupInstruction)
                {
                    GeneratorExtension.RenderTemplateGroupInstruction rg = instruction as GeneratorExtension.RenderTemplateGroupInstruction;
                    // An empty When always passes; any other text must match the metadata
                    // condition format, or the instruction is skipped.
                    if (checkInstructionCondition(rg.When, md))
                    {
                        // Local transforms go through the same lookup as transform instructions,
                        // so an unknown non-empty name throws out of the whole run rather than
                        // clearing Success.
                        ApplyTransforms(rg.LocalTransforms, md, extension.MetadataTransforms, extension.BuiltInTransforms);

                        // Only group renders set OutputDirectory and OutputExtension. Add ignores
                        // null values, so a missing directory or extension becomes an empty string
                        // in BuildOutputFile.
                        var m = new GeneratorMacros();
                        m.Add(GeneratorMacros.OutputDirectory, rg.OutputDirectory);
                        m.Add(GeneratorMacros.OutputExtension, rg.OutputExtension);
                        m.Add(GeneratorMacros.ModuleName, modulesOutputDirectory);
                        m.Add(GeneratorMacros.ObjectName, objectName);
                        m.Add(GeneratorMacros.TargetName, outputFileName);
                        // With no explicit Output, base "out", OutputDir "web", module "A\B\",
                        // target "Obj" and extension ".js" give "out\web\A\B\Obj.js".
                        string outputFile = BuildOutputFile(m, templateRunner.GetOutputDirectory(), rg.Output);
                        // The group file is taken from the extension's Templates folder, and
                        // EntryPoint names the template inside that group to instantiate.
                        ApplyTemplateGroup(md.GetMetadata(), outputFile, Path.Combine(extension.Directory, @"Templates\" + rg.Group), rg.EntryPoint, rg.FunctionLibrary);
                        // This is reached only when the condition held, so a skipped group
                        // instruction makes no reset.
                        md.ResetTransformState();
                    }
                }
                if (instruction is GeneratorExtension.RenderTemplateInstruction)
                {
                    GeneratorExtension.RenderTemplateInstruction rg = instruction as GeneratorExtension.RenderTemplateInstruction;
                    if (checkInstructionCondition(rg.When, md))
                    {
                        // Single templates get no OutputDirectory or OutputExtension macro, so
                        // OutputFile must carry any extension it needs.
                        var m = new GeneratorMacros();
                        m.Add(GeneratorMacros.ModuleName, modulesOutputDirectory);
                        m.Add(GeneratorMacros.ObjectName, objectName);
                        m.Add(GeneratorMacros.TargetName, outputFileName);

                        string outputFile = BuildOutputFile(m, templateRunner.GetOutputDirectory(), rg.OutputFile);
                        // Unlike group renders, this path applies no local transforms, makes no
                        // ResetTransformState call, and binds the metadata as "data" rather than
                        // "page".
                        ApplyTemplate(md.GetMetadata(), outputFile, Path.Combine(extension.Directory, @"Templates\" + rg.TemplateName), rg.FunctionLibrary);
                    }
                }
                else if (instruction is GeneratorExtension.TransformMetadataInstruction)
                {
                    GeneratorExtension.TransformMetadataInstruction tr = instruction as GeneratorExtension.TransformMetadataInstruction;
                    if (checkInstructionCondition(tr.When, md))
                    {
                        ApplyTransforms(tr.Name, md, extension.MetadataTransforms, extension.BuiltInTransforms);
                        md.SaveTransformState(); //para que los pasos intermedios en otras transformaciones no lo rompa
                    }
                }
                else if (instruction is GeneratorExtension.CopyDirectoryInstruction)
                {
                    GeneratorExtension.CopyDirectoryInstruction tr = instruction as GeneratorExtension.CopyDirectoryInstruction;
                    if (checkInstructionCondition(tr.When, md))
                    {
                        var m = new GeneratorMacros();
                        m.Add(GeneratorMacros.ModuleName, modulesOutputDirectory);
                        m.Add(GeneratorMacros.ObjectName, objectName);
                        m.Add(GeneratorMacros.TargetName, outputFileName);
                        // The empty base means the result is not rooted at the runner's output
                        // directory. The source Name is passed on without macro expansion.
                        string outputDirectory = BuildOutputFile(m, "", tr.Output);
                        templateRunner.CopyDirectory(tr.Name, outputDirectory, tr.Force, tr.Recursive);
                    }
                }
                else if (instruction is GeneratorExtension.RemoveDirectoryInstruction)
                {
                    GeneratorExtension.RemoveDirectoryInstruction tr = instruction as GeneratorExtension.RemoveDirectoryInstruction;
                    if (checkInstructionCondition(tr.When, md))
                    {
                        var m = new GeneratorMacros();
                        m.Add(GeneratorMacros.ModuleName, modulesOutputDirectory);
                        m.Add(GeneratorMacros.ObjectName, objectName);
                        m.Add(GeneratorMacros.TargetName, outputFileName);
                        // The directory to remove is Name after macro expansion, again with an
                        // empty base directory.
                        string outputFile = BuildOutputFile(m, "", tr.Name);
                        templateRunner.RemoveDirectory(outputFile);
                    }
                }
                else if (instruction is GeneratorExtension.CopyFileInstruction)
                {
                    GeneratorExtension.CopyFileInstruction tr = instruction as GeneratorExtension.CopyFileInstruction;
                    if (checkInstructionCondition(tr.When, md))
                    {
                        // A source file on the metadata overrides the configured Name. Because
                        // this assigns to the instruction object itself, later uses of the same
                        // instruction see the new Name.
                        if (md.SourceFile != null)
                        {
                            tr.Name = md.SourceFile;
                        }

                        var m = new GeneratorMacros();
                        m.Add(GeneratorMacros.ModuleName, modulesOutputDirectory);
                        m.Add(GeneratorMacros.ObjectName, objectName);
                        m.Add(GeneratorMacros.TargetName, outputFileName);

                        string outputFile = BuildOutputFile(m, "", tr.Output);

                        templateRunner.CopyFile(tr.Name, outputFile);
                    }
                }
            }
        }

        /// <summary>
        /// Names are comma-separated and resolved in order. Each name is looked up first in the
        /// extension's own definitions, where a key with a null value falls through, and then among
        /// built-ins. An unknown non-empty name throws, while empty tokens from input such as
        /// "A,,B" are skipped. Tokens are not trimmed, so "A, B" looks up " B".
        /// </summary>
        private void ApplyTransforms(string transformNames, ITransformable md, Dictionary<string, GeneratorExtension.MetadataTransformDefinition> transformDefinitions, Dictionary<string, IMetadataTransformDefinition> builtInDefinitions)
        {
            string[] tokens = transformNames.Split(',');

            foreach (var token in tokens)
            {
                // This is null unless the extension's monitor settings name this object, and
                // optionally this transform. With no monitor, no per-transform dumps are written.
                TransformMonitor monitor = TransformMonitor.GetMonitor(
                    extension.MonitorConfig,
                    token,
                    md.QualifiedName);

                if (transformDefinitions.ContainsKey(token) && transformDefinitions[token] != null)
                {
                    ApplyMetadataTransform(transformDefinitions[token], md, monitor);
                }
                else
                {
                    IMetadataTransformDefinition transformDefinition;
                    if (builtInDefinitions.TryGetValue(token, out transformDefinition))
                    {
                        ApplyMetadataTransform(transformDefinition, md, monitor);
                    }
                    else if (!string.IsNullOrEmpty(token))
                    {
                        throw new Exception("Transformation " + token + " not found");
                    }
                } 
            }
        }

        /// <summary>
        /// Extension-defined transforms are created from their type name and runtime class. Create
        /// returns null unless the type is "MetadataVisitor". The apply result is ANDed into
        /// Success without writing an error line.
        /// </summary>
        private ITransformable ApplyMetadataTransform(GeneratorExtension.MetadataTransformDefinition transformDefinition, ITransformable page, TransformMonitor monitor)
        {
            IMetadataTransform transform = MetadataTransform.Create(
                transformDefinition.TransformType,
                transformDefinition.RuntimeClass,
                transformDefinition.Rules,
                monitor);

            Success &= page.ApplyTransform(transform);

            return page;
        }
        /// <summary>
        /// Built-in transforms already carry a Type, so no class loading happens here. A failed
        /// apply also writes an error line naming the transform and the metadata object.
        /// </summary>
        private ITransformable ApplyMetadataTransform(IMetadataTransformDefinition transformDefinition, ITransformable page, TransformMonitor monitor)
        {
            IMetadataTransform transform = MetadataTransform.Create(
                transformDefinition.Type,
                transformDefinition.Rules,
                monitor);

            bool transformsuccess = page.ApplyTransform(transform);
            Success &= transformsuccess;

            if (!transformsuccess)
            {
                templateRunner.Output.AddErrorLine(Strings.FormatTransformationError(transform.Name, page.Name));
            }

            return page;
        }

        /// <summary>
        /// Renders one template file, with '$' as both start and stop delimiter. Any exception,
        /// from reading the template to writing output, is reported and logged and clears Success
        /// instead of propagating.
        /// </summary>
        public void ApplyTemplate(object input, string outputFile, string templateFile, string templateLibraryRuntimeClass)
        {
            try
            {
                FileInfo fi = new FileInfo(outputFile);
                templateRunner.Output.AddLine(Strings.FormatGenerating(fi.Name));

                Template st = new Template(File.ReadAllText(templateFile), '$', '$');
                st.Add("data", input);

                if (string.IsNullOrEmpty(templateLibraryRuntimeClass))
                {
                    // Without a runtime class, the extension's default function set is used. With
                    // one, StringTemplateFunctionsHelper falls back to the standard set if the
                    // class cannot be created.
                    st.Add("gx", extension.Functions);
                }
                else
                {
                    st.Add("gx", StringTemplateFunctionsHelper.Create(templateLibraryRuntimeClass));
                }

                // The written path is lowercased, while the progress line above shows the file
                // name in its original case.
                using (StreamWriter writer = new StreamWriter(outputFile.ToLower()))
                {
                    // A LineWidth of -1 turns off line wrapping but keeps automatic indentation.
                    var stw = new AutoIndentWriter(writer) { LineWidth = -1 };
                    st.Write(stw);
                }
            }
            catch (Exception ex)
            {
                templateRunner.Output.AddErrorLine("Error applying template '" + templateFile + "': " + ex.Message);
                ExceptionManager.LogException(ex, MessageLevel.Error);
                Success = false;
            }
        }

        /// <summary>
        /// Loads a group file, instantiates the template named groupName with the metadata as
        /// "page", and writes it out. Group errors go to the listener and do not interrupt
        /// rendering. They are turned into an exception only after the file is written, so the
        /// rendered file stays on disk while Success becomes false.
        /// </summary>
        public void ApplyTemplateGroup(object input, string outputFile, string templateFile, string groupName, string templateLibraryRuntimeClass)
        {
            try
            {
                FileInfo fi = new FileInfo(outputFile);
                templateRunner.Output.AddLine(Strings.FormatGenerating(fi.Name));
                GXSTErrorListener listener = new GXSTErrorListener(templateRunner.Output);
                TemplateGroupFile tgf = new TemplateGroupFile(templateFile)
                {
                    Listener = listener
                };

                string mainTemplateDir = Path.GetDirectoryName(templateFile);

                Template t = tgf.GetInstanceOf(groupName);
                t.Add("page", input);
                if (string.IsNullOrEmpty(templateLibraryRuntimeClass))
                {
                    t.Add("gx", extension.Functions);
                }
                else
                {
                    t.Add("gx", StringTemplateFunctionsHelper.Create(templateLibraryRuntimeClass));

                }

                // A subfolder named after the extension, next to the group file, may hold more
                // group files. Every file in it is imported into the main group after the entry
                // template instance was created.
                string additionalTemplateDir = Path.Combine(mainTemplateDir, extension.Name);

                if (Directory.Exists(additionalTemplateDir))
                {
                    foreach (string file in Directory.GetFiles(additionalTemplateDir))
                    {
                        TemplateGroupFile imported = new TemplateGroupFile(file);
                        tgf.ImportTemplates(imported);
                    }
                }

                using (TextWriter writer = new StreamWriter(outputFile.ToLower()))
                {
                    var stw = new AutoIndentWriter(writer) { LineWidth = -1 };
                    t.Write(stw);
                }
                if (listener.HasErrors)
                {
                    // Raised after writing so that the catch below reports it together with the
                    // group and file names.
                    throw new Exception(Jalnora.Generators.Resources.Strings.WinStringTemplateErrors);
                }
            }
            catch (Exception ex)
            {
                templateRunner.Output.AddErrorLine("Error applying template '" + groupName + "' in '" + templateFile + "': " + ex.Message);
                ExceptionManager.LogException(ex, MessageLevel.Error);
                Success = false;
            }
        }

        /// <summary>
        /// Builds the target path from the macros and creates its parent directory. With an
        /// explicit output, its macros are expanded and OutputExtension is appended. For example,
        /// base "out", OutputDir "web", output "$(ObjectName)_page", object "Cust" and extension
        /// ".html" give "out\web\Cust_page.html". An absolute output replaces the base directory,
        /// because Path.Combine drops the earlier parts.
        /// </summary>
        private string BuildOutputFile(GeneratorMacros mac, string baseOutputDirectory, string output)
        {
            string moduleDir = Path.Combine(baseOutputDirectory, mac.Get(GeneratorMacros.OutputDirectory));
            string outputfile;

            if (!string.IsNullOrEmpty(output)) // specified output
            {
                outputfile = Path.Combine(moduleDir, mac.ApplyMacros(output)) + mac.Get(GeneratorMacros.OutputExtension);
            }
            else
            {
                outputfile = Path.Combine(Path.Combine(moduleDir, mac.Get(GeneratorMacros.ModuleName)), mac.Get(GeneratorMacros.TargetName)) + mac.Get(GeneratorMacros.OutputExtension);
            }

            string dirName = Path.GetDirectoryName(outputfile);
            // This is skipped when the path has no directory part, as with a bare file name under
            // an empty base.
            if (!string.IsNullOrEmpty(dirName))
            {
                Directory.CreateDirectory(dirName);
            }
            return outputfile;
        }

        /// <summary>
        /// Only "metadata.&lt;Property&gt;" or "!metadata.&lt;Property&gt;" can pass; the property
        /// is read by reflection and cast to bool, and a property that is not bool makes the cast
        /// throw. Any other prefix, a single segment, or a missing property gives false, and that
        /// holds even when negated. Extra dotted segments are ignored, so "metadata.IsWeb.x" tests
        /// IsWeb.
        /// </summary>
        private bool checkInstructionCondition(string conditionExperssion, ITransformable md)
        {
            if (string.IsNullOrEmpty(conditionExperssion))
            {
                return true;
            }

            parseCondition(conditionExperssion, out bool not, out string[] tok);

            if (tok.Length >= 2 && tok[0] == "metadata")
            {
                if (tok[1] != null)
                {
                    var md_metadata = md.GetMetadata();

                    var prop = md_metadata.GetType().GetProperty(tok[1]);

                    if (not)
                    {
                        return (prop != null) && !(bool)prop.GetValue(md_metadata);
                    }
                    else
                    {
                        return (prop != null) && (bool)prop.GetValue(md_metadata);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Splits on dots and strips one leading '!' from the first segment, trimming only in that
        /// case. Because only one '!' is removed, "!!metadata.X" leaves "!metadata" and fails the
        /// prefix check.
        /// </summary>
        private void parseCondition(string conditionStr, out bool not, out string[] tok)
        {
            tok = conditionStr.Split('.');
            not = tok[0].StartsWith("!");
            if (not) { tok[0] = tok[0].Substring(1).Trim(); }
        }
    }
}
