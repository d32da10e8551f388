/*
 * Converts a design file, given as a local path or a URI, into Gxml output under OutputFolder,
 * then imports supporting API packages into the KB. Execute calls ProcessFile, which loads the
 * file into m_designFile through a reader chosen by the file's signature. ProcessFile then passes
 * it to DesignToGxml.Generate with options built from the string parameters and a KBModelProxy
 * that answers name queries against the design model. ImportDefaultApisIfNeeded then imports
 * package files from the startup directory when certain marker objects are absent. The class also
 * implements IConversionOutput by forwarding to CommonServices.Output, so converter messages
 * appear in the build output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Services;
using System.IO;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts.Helpers;
using Log = Jalnora.Architecture.Common.Services.Log;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects.Exceptions;
using Jalnora.Architecture.Common.Services.Output;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Generics;
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Converters.DesignUpgrade;
using Jalnora.Udm.Patterns.Jobs;
using Jalnora.Architecture.Common.Design;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.ModelParts;
using System.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Exceptions;
using Gx.Tasks;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using DesignFileReader;
using DesignFileReader.Interfaces;
using DesignModel;
using DesignToGxml.DesignProviders;
using Jalnora.Architecture.Common.Packages.Attributes;
using Jalnora.Udm.Packages;
using Jalnora.Architecture.Common.Passport;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Packages.Packaging;
using Jalnora.Architecture.Common.Descriptors;
using System.IO.Compression;

namespace Elderen.MsBuild.Tasks
{
    public class SketchToGxmlTask : JalnoraTask, IConversionOutput
    {
        /// <summary>
        /// Set by LoadDesignFile; stays null when the format is unsupported or reading throws, and
        /// ProcessFile then skips generation.
        /// </summary>
        IDesignFile m_designFile;

        [Required]
        public Microsoft.Build.Framework.ITaskItem DesignSource { get; set; }

        [Required]
        public Microsoft.Build.Framework.ITaskItem OutputFolder { get; set; }

        /// <summary>
        /// Parsed by GetDictionary as "key=value" pairs separated by semicolons.
        /// </summary>
        public string DesignSettings { get; set; }

        public string Style { get; set; }

        /// <summary>
        /// Parsed by GetArray as a comma-separated list; Stencils uses the same format.
        /// </summary>
        public string Artboards { get; set; }

        public string Stencils { get; set; }

        public string Module { get; set; }

        /// <summary>
        /// Set after generation to the design file's OriginalPath; it stays unset when no file was
        /// loaded.
        /// </summary>
        [Output]
        public string LocalDesignPath { get; set; }

        /// <summary>
        /// These flags are strings; an option is on only when the value equals "True" exactly,
        /// ordinal and case-sensitive, so "true" turns it off.
        /// </summary>
        [Required]
        public string CreatePalette { get; set; } = bool.TrueString;

        [Required]
        public string CreateMenu { get; set; } = bool.TrueString;

        [Required]
        public string RelativeLayouts { get; set; } = bool.TrueString;

        [Required]
        public string CreateImages { get; set; } = bool.TrueString;

        public string CreatePanelsAsStencils { get; set; } = bool.FalseString;

        public string CreateImportForWeb { get; set; } = bool.FalseString;
        
        public string CreateDesignSystem { get; set; } = bool.FalseString;

        public override bool Execute()
        {
            bool result = false;
            try
            {
                OutputSubscribe();
                CommonServices.Output.StartSection("DesignToGxmlTask", Messages.DesingToGxmlTask);

                // ProcessFile swallows its own exceptions, so a failed conversion still reaches
                // the import step and can end with result true.
                ProcessFile(DesignSource);
                ImportDefaultApisIfNeeded();

                result = true;
            }
            catch (Exception ex)
            {
                // The exception goes both to the exception manager and to the build output.
                Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
                CommonServices.Output.AddErrorLine(ex);
                result = false;
            }
            finally
            {
                CommonServices.Output.EndSection("DesignToGxmlTask", Messages.DesingToGxmlTask, result);
                OutputUnsubscribe();
            }
            return result;
        }

        /// <summary>
        /// "a, b" gives ["a", " b"] because entries are not trimmed; null or empty input gives
        /// null, not an empty list.
        /// </summary>
        private List<string> GetArray(string vals)
        {
            if (!string.IsNullOrEmpty(vals))
            {
                return vals.Split(',').ToList();
            }
            return null;
        }

        /// <summary>
        /// "a = 1; b=2; c" gives {a: "1", b: "2"}: keys and values are trimmed, "c" has no '=' and
        /// is dropped, and "x=y=z" splits into three parts and is dropped too. A repeated key makes
        /// ToDictionary throw.
        /// </summary>
        private Dictionary<string, string> GetDictionary(string vals)
        {
            if (!string.IsNullOrEmpty(vals))
            {
                return vals.Split(';')
                    .Select(x => x.Split('='))
                            .Where(x => x.Length == 2)
                            .ToDictionary(x => x[0].Trim(), x => x[1].Trim());
            }
            return null;
        }

        private void ProcessFile(Microsoft.Build.Framework.ITaskItem itemPath)
        {
            try
            {
                // Output is cleared before each file's messages are written.
                CommonServices.Output.Clear();
                CommonServices.Output.AddLine(string.Format(Messages.Processing, itemPath.ItemSpec));

                // Uri needs an absolute path or URI; a relative path throws, and the empty catch
                // below discards the exception. Only file URIs are checked for existence here;
                // other schemes go on to LoadDesignFile.
                var uri = new Uri(itemPath.ItemSpec);
                if (uri.IsFile && !File.Exists(itemPath.ItemSpec))
                {
                    CommonServices.Output.AddWarningLine(Messages.FormatGTM0089_FileNotFound(itemPath.ItemSpec));
                    return;
                }

                LoadDesignFile(itemPath.ItemSpec, this);

                if (m_designFile != null)
                {
                    // The converter reports through this task as its IConversionOutput, and images
                    // are written to the same folder as the Gxml output.
                    var d2g = new DesignFileReader.DesignToGxml(this);
                    d2g.Generate(m_designFile,
                        new GenerationOptions
                        {
                            OutputFolder = OutputFolder.ItemSpec,
                            ImagesOutputfolder = OutputFolder.ItemSpec,
                            Artboards = GetArray(Artboards),
                            Stencils = GetArray(Stencils),
                            Style = Style,
                            Module = Module,
                            GenerateColors = true.ToString().Equals(CreatePalette),
                            GenerateRelativeLayouts = true.ToString().Equals(RelativeLayouts),
                            GenerateImages = true.ToString().Equals(CreateImages),
                            GenerateMenu = true.ToString().Equals(CreateMenu),
                            GeneratePanelAsStencils = true.ToString().Equals(CreatePanelsAsStencils),
                            GenerateImportForWeb = true.ToString().Equals(CreateImportForWeb),
                            GenerateDesignSystem = true.ToString().Equals(CreateDesignSystem)
                        },
                        new KBModelProxy(base.KB.DesignModel));

                    LocalDesignPath = m_designFile.OriginalPath;
                }
            }
            catch
            {
            }
        }

        private void LoadDesignFile(string file, IConversionOutput output)
        {
            try
            {
                // GetDesignLocalFile yields the local path that the signature and reader work on.
                var localFile = DesignFileReader.DesignToGxml.GetDesignLocalFile(file, output);
                var signature = DesignProviderFactory.GetSignature(localFile);
                // An empty signature means no provider recognizes the file; m_designFile is left
                // unchanged.
                if (string.IsNullOrEmpty(signature))
                {
                    output.AddLine("Design file '" + localFile + "' is not supported");
                    return;
                }
                IDesignReader reader = DesignProviderFactory.GetReader(signature);

                // ProviderProperties comes from DesignSettings and is null when that parameter is
                // empty.
                m_designFile = reader.DeserializeDesignFile(new DeserializeParameter
                {
                    FileSource = localFile,
                    ResoucesPath = OutputFolder.ItemSpec,
                    ConvertionOutput = output,
                    ProviderProperties = GetDictionary(DesignSettings)
                });
            }
            catch (Exception ex)
            {
                // Load failures become warnings carrying only the exception message, and
                // ProcessFile then skips generation.
                CommonServices.Output.AddWarningLine(ex.Message);
            }
        }

        private bool ImportXpzFromPath(string relativePath, ImportOptions options)
        {
            // The path is relative to the startup directory. A missing file returns false without
            // any message, and the callers below ignore the result.
            string xpzPath = Path.Combine(PathHelper.StartupPath, relativePath);
            if (File.Exists(xpzPath))
            {
                CommonServices.Output.AddLine(Jalnora.Elderen.Common.Resources.Messages.FormatImporting(xpzPath));
                return Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.ImportFile(xpzPath, base.KB.DesignModel, options);
            }
            return false;
        }
        
        private void ImportDefaultApisIfNeeded()
        {
            // Imports keep no backup, report errors only and import only newer objects.
            ImportOptions options = ImportOptions.NoBackup;
            options.OutputLevel = TraceLevel.Error;
            options.ImportType = ImportType.NewerObjects;

            // Web import example: when CreateImportForWeb is "True" and the design model has no
            // "idMASTER_PAGE" property definition, GeneralWeb.xpz is imported. Otherwise SDApi.xml
            // is imported only when both the General.Services module and the
            // NotificationsRegistrationHandler procedure are absent.
            if (CreateImportForWeb == true.ToString())
            {
                if (base.KB.DesignModel.GetPropertyDefinition("idMASTER_PAGE") == null)
                {
                    ImportXpzFromPath(Path.Combine("Startup", "Web", "GeneralWeb.xpz"), options);
                }
            }
            else if (base.KB.DesignModel.Objects.GetKey(typeof(Module).GUID, new QualifiedName("General.Services")) == null &&
                    base.KB.DesignModel.Objects.GetKey(typeof(Procedure).GUID, new QualifiedName("NotificationsRegistrationHandler")) == null)
            {
                ImportXpzFromPath(Path.Combine("Packages", "Patterns", "WorkWithDevices", "Resources", "SDApi.xml"), options);
            }

            // This check runs after either branch above: CommonApi.xpz is imported only when
            // neither GlobalEvents nor General.GlobalEvents exists as an external object.
            if (base.KB.DesignModel.Objects.GetKey(typeof(ExternalObject).GUID, new QualifiedName("General.GlobalEvents")) == null &&
                    base.KB.DesignModel.Objects.GetKey(typeof(ExternalObject).GUID, new QualifiedName("GlobalEvents")) == null)
            {
                ImportXpzFromPath(Path.Combine("Startup", "Common", "CommonApi.xpz"), options);
            }
        }

        /// <summary>
        /// This member and the next three implement IConversionOutput by forwarding to the shared
        /// build output.
        /// </summary>
        public void AddLine(string message)
        {
            CommonServices.Output.AddLine(message);
        }

        public void AddWarningLine(string message)
        {
            CommonServices.Output.AddWarningLine(message);
        }

        public void AddErrorLine(string message)
        {
            CommonServices.Output.AddErrorLine(message);
        }

        /// <summary>
        /// Goes only to the exception manager, not to the build output.
        /// </summary>
        public void LogException(Exception ex)
        {
            Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
        }

        /// <summary>
        /// Wraps the design model so the converter can check names against existing KB objects and
        /// collect reserved names.
        /// </summary>
        public class KBModelProxy : IKBModelProxy
        {
            KBModel KBModel;
            public KBModelProxy(KBModel kBModel)
            {
                KBModel = kBModel;
            }
            /// <summary>
            /// The result is true when an object of that name exists and is not of the excluded
            /// kind for the layout. For example, "Home" as an SDPanel gives false for STENCIL and
            /// true for RENDERER. NONE, unknown layouts and missing objects give false, and IMAGE
            /// checks the image collection instead.
            /// </summary>
            public bool ExistsInKBWithType(string name, DesignFileReader.Visitors.ContainerVisitor.ObjectLayout type)
            {
                if (type == DesignFileReader.Visitors.ContainerVisitor.ObjectLayout.NONE)
                    return false;

                if (type == DesignFileReader.Visitors.ContainerVisitor.ObjectLayout.IMAGE)
                    return Jalnora.Elderen.Common.Objects.Image.Get(KBModel, name) != null;

                var obj = KBModel.Objects.Get("Objects", new QualifiedName(name));
                if (obj == null)
                    return false;

                if (type == DesignFileReader.Visitors.ContainerVisitor.ObjectLayout.RENDERER)
                    return !(obj is Stencil);

                if (type == DesignFileReader.Visitors.ContainerVisitor.ObjectLayout.STENCIL)
                    return !(obj is SDPanel);

                if (type == DesignFileReader.Visitors.ContainerVisitor.ObjectLayout.MASTERPAGE)
                    return !(obj is WebPanel);

                return type == DesignFileReader.Visitors.ContainerVisitor.ObjectLayout.WIDGET && obj.TypeDescriptor.Name != "Dashboard";
            }

            /// <summary>
            /// Adds nothing when isDesignSystem is true. Keys are lowercased names that map to a
            /// list holding the lowercased parent name. The indexer overwrites earlier keys, so a
            /// theme style entry replaces a theme class entry with the same name.
            /// </summary>
            public void AddReservedThemesNames(Dictionary<string, List<string>> reservedNames, bool isDesignSystem, bool isThemeForWeb, string themeName)
            {
                if (!isDesignSystem)
                {
                    foreach (ThemeClass themeClass in ThemeClass.GetAll(KBModel))
                    {
                        // The list always has one element, which is null when there is no parent.
                        var parentsNames = new List<string>
                        {
                            themeClass?.Parent?.Name
                        }.ToList().Select(x => x?.ToLower()).ToList();

                        reservedNames[themeClass.Name.ToLower()] = parentsNames;
                    }
                    var systemTheme = KBObject.Get(KBModel, typeof(Theme).GUID, new QualifiedName(themeName)) as Theme;                    
                    // When no theme has themeName, a new instance from the web or smart-device
                    // descriptor supplies the style names. It is not saved in this method, and if
                    // the descriptor is missing only the class names are added.
                    if (systemTheme == null)
                    {
                        var sysTheme = KBObjectDescriptor.Get(isThemeForWeb ? "ThemeForWeb" : "ThemeForSmartDevices");
                        if (sysTheme == null)
                            return;
                        systemTheme = sysTheme.CreateInstance(KBModel) as Theme;
                    }
                    foreach (var themeStyle in systemTheme.ThemeStyles.GetAllStyles())
                    {
                        var parentsNames = new List<string>
                        {
                            themeStyle?.Parent?.Name
                        }.ToList().Select(x => x?.ToLower()).ToList();

                        reservedNames[themeStyle.Name.ToLower()] = parentsNames;                        
                    }
                }
            }

            /// <summary>
            /// Adds the lowercased name of every object under the top-level folder looked up here;
            /// the set ignores duplicates, and a missing folder adds nothing.
            /// </summary>
            public void AddReservedObjectNames(HashSet<string> reservedNames)
            {
                var genexusFolder = Folder.Get(KBModel, new QualifiedName("GeneXus"));
                if (genexusFolder == null)
                    return;

                foreach (KBObject obj in genexusFolder.AllObjects)
                {                    
                    reservedNames.Add(obj.Name.ToLower());
                }
            }
        }
    }
}
