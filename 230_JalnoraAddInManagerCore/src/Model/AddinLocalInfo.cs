/*
 * Builds a record of where and how an add-in is stored on the local machine, chosen by the
 * add-in's type. The Addin constructor sends each type to one of three builders. Extensions are
 * read from the package manager's packages directory. Patterns are looked up in the pattern
 * engine's definitions. User controls come from the user controls manager's control definitions,
 * and their main file is found by opening each .control XML file. Each builder then reads the main
 * file's version and creation time from disk, with placeholder values when the file is missing or
 * unreadable. Add-ins of other types, and patterns or controls with no matching definition, leave
 * every property at its default.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.IO;
using Jalnora.Common.Controls.ImagesInTextEditor;
using System.Diagnostics;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Packages.Patterns;
using System.Text.RegularExpressions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using System.Xml;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.Model
{
    /// <summary>
    /// This class contains the information of an addin for specific local.
    /// </summary>
    public class AddinLocalInfo
    {
        #region Public Members

        /// <summary>
        /// Holds the string value of the matching AddinTypes member, read from its
        /// StringValueAttribute.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Full path of the local directory that stores the addin's main item
        /// </summary>
        public string ContainerFolder { get; set; }

        /// <summary>
        /// The add-in's LocalDescription for extensions; the definition's description for patterns
        /// and user controls.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Set to the add-in's name for extensions and to an empty string for patterns and user
        /// controls.
        /// </summary>
        public string InternalName { get; set; }

        /// <summary>
        /// File name only, without a folder; the full path is built by combining it with
        /// ContainerFolder. It is an empty string for an extension that has neither an installed
        /// package nor a package object.
        /// </summary>
        public string MainFileName { get; set; }

        public string MainFileVersion { get; set; }

        public Guid Guid { get; set; }

        /// <summary>
        /// DateTime.MinValue whenever the file is missing or its creation time could not be read.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        #endregion

        #region Constructor
        ///<summary>
        ///Creates a new Instance of AddinLocalInfo.
        ///</summary>
        public AddinLocalInfo() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="addin"></param>
        public AddinLocalInfo(Addin addin)
        {
            // ExternalObjects, ExternalTools and any other type match no case, so the instance
            // keeps its default values.
            switch (addin.Type)
            {
                case AddinTypes.Extension:
                    this.CreateFromExtension(addin);
                    break;
                case AddinTypes.Patterns:
                    this.CreateFromPattern(addin);
                    break;
                case AddinTypes.UserControls:
                    this.CreateFromUserControl(addin);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Set the local information of an extension addin 
        /// Note that the caller must assure that the addin is an extension
        /// </summary>
        /// <param name="addin"></param>
        /// <returns></returns>
        private void CreateFromExtension(Addin addin)
        {
            // The packages directory is the container for every extension, even when the file name
            // below comes from a loaded assembly's location.
            string containerFolder = PackageManager.Manager.PackagesDirectory;   // full path Packages Directory path
            this.Category = AddinTypes.Extension.GetStringValue();
            this.ContainerFolder = containerFolder;
            this.Description = addin.LocalDescription;
            this.Guid = addin.GxId;
            this.InternalName = addin.Name;

            // The installed package's recorded assembly name takes priority. Otherwise the file
            // name of the assembly that defines the package object's runtime type is used.
            if(addin.InstalledPackage != null)
            {
                this.MainFileName = addin.InstalledPackage.Assembly;
            }
            else if (addin.IGxPackage != null)
            {
                this.MainFileName = Path.GetFileName(addin.IGxPackage.GetType().Assembly.Location);
            }
            else
            {
                // With no package there is no file to inspect, so placeholders are set and the
                // disk lookup below is skipped.
                this.MainFileName = string.Empty;
                this.MainFileVersion = "0.0.0.0";
                this.CreatedDate = DateTime.MinValue;
                return;
            }

            string filePath = Path.Combine(this.ContainerFolder, this.MainFileName);
            if (File.Exists(filePath))
            {
                // The version and the creation time are read separately, so a permission failure
                // on the date does not discard the version.
                FileVersionInfo version = FileVersionInfo.GetVersionInfo(filePath);
                this.MainFileVersion = (version == null) ? string.Empty : version.FileVersion;
                try
                {
                    this.CreatedDate = File.GetCreationTime(filePath);
                }
                catch (UnauthorizedAccessException uae)
                {
                    // Only UnauthorizedAccessException is caught; the version already read is kept
                    // and the date falls back to MinValue.
                    this.CreatedDate = DateTime.MinValue;
                    Jalnora.AddInManager.Helpers.Logger.LoggerInstance.LogException(uae, "Jalnora.AddInManager.Core.Model.AddinLocalInfo.CreateFromExtension(Addin)", string.Format("User does not have permission to read the property Creation Time of file {0}.", filePath));
                }
            }
            else
            {
                this.MainFileVersion = "0.0.0.0";
                this.CreatedDate = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Set the local information of a pattern addin 
        /// Note that the caller must assure that the addin is an pattern
        /// </summary>
        /// <param name="addin"></param>
        /// <returns></returns>
        private void CreateFromPattern(Addin addin)
        {
            // Walks the loaded pattern definitions and takes the first whose Id equals the
            // add-in's GxId and whose name matches after trimming and lower-casing. For example, "
            // MyPattern" matches "mypattern ".
            foreach (Jalnora.Packages.Patterns.Definition.PatternDefinition patternDefinition in PatternEngine.Patterns)
            {
                if (patternDefinition.Id == addin.GxId && patternDefinition.Name.Trim().ToLower().Equals(addin.Name.Trim().ToLower()))
                {
                    this.Category = AddinTypes.Patterns.GetStringValue();
                    this.ContainerFolder = patternDefinition.DefinitionBasePath;
                    this.Description = patternDefinition.Description;
                    // Patterns have no internal name, so it is set to empty rather than left null.
                    this.InternalName = string.Empty;
                    // Only the file name of DefinitionFile is kept; the full path is rebuilt below
                    // from DefinitionBasePath.
                    this.MainFileName = Path.GetFileName(patternDefinition.DefinitionFile);
                    this.Guid = patternDefinition.Id;

                    string filePath = Path.Combine(this.ContainerFolder, this.MainFileName);
                    if (File.Exists(filePath))
                    {
                        FileVersionInfo version = FileVersionInfo.GetVersionInfo(filePath);
                        this.MainFileVersion = (version == null) ? string.Empty : version.FileVersion;
                        try
                        {
                            this.CreatedDate = File.GetCreationTime(filePath);
                        }
                        catch (UnauthorizedAccessException uae)
                        {
                            this.CreatedDate = DateTime.MinValue;
                            Logger.LoggerInstance.LogException(uae, "Jalnora.AddInManager.Core.Model.AddinLocalInfo",string.Format("User does not have permission to read the property Creation Time of file {0}.",filePath));
                        }
                    }
                    else
                    {
                        this.MainFileVersion = "[UNKNOWN]";
                        this.CreatedDate = DateTime.MinValue;
                    }

                    // Stops at the first match, so a later definition with the same id and name
                    // cannot overwrite these values.
                    break;
                }
            }
        }

        /// <summary>
        /// Set the local information of a user control addin
        /// Note that the caller must assure that the addin is a user control
        /// </summary>
        /// <param name="addin"></param>
        /// <returns></returns>
        private void CreateFromUserControl(Addin addin)
        {
            // Unlike the pattern lookup, the name comparison here is case-sensitive and untrimmed,
            // and the Id is checked separately. A definition whose name matches but whose Id
            // differs is skipped.
            foreach (ControlDefinition controlDefinition in Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.ControlDefinitionCollection)
            {
                if (controlDefinition.Name.Equals(addin.Name))
                {
                    if (controlDefinition.Id.Equals(addin.GxId))
                    {
                        this.Category = AddinTypes.UserControls.GetStringValue();
                        this.ContainerFolder = controlDefinition.GetDefinitionDirectory();
                        this.Description = controlDefinition.Description;
                        this.InternalName = string.Empty;

                        // The regex has no IgnoreCase option, so only files whose names end in
                        // lower-case ".control" are examined.
                        Regex filterControl = new Regex(@".*\.control$");
                        foreach (string filePath in Directory.GetFiles(this.ContainerFolder))
                        {
                            if (filterControl.IsMatch(filePath))
                            {
                                XmlDocument controlFileXmlDom = new XmlDocument();
                                // With no resolver, the parser does not fetch external DTDs or
                                // entities referenced by the control file.
                                controlFileXmlDom.XmlResolver = null;
                                bool loadXmlResult = false;
                                // A file that fails to load is logged and skipped. C# requires the
                                // specific handlers to come before the general Exception handler.
                                try
                                {
                                    controlFileXmlDom.Load(filePath);
                                    loadXmlResult = true;
                                }
                                catch (NotSupportedException nse)
                                {
                                    Logger.LoggerInstance.LogException(nse, "AddInManager.Core.Model.AddinLocalInfo.CreateFromUserControl(addin)", string.Format("The file {0} is in an invalid format.", filePath));
                                }
                                catch (IOException ioe)
                                {
                                    Logger.LoggerInstance.LogException(ioe, "AddInManager.Core.Model.AddinLocalInfo.CreateFromUserControl(addin)", string.Format("Could not read file {0}.", filePath));
                                }
                                catch (Exception ex)
                                {
                                    Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Model.AddinLocalInfo.CreateFromUserControl(addin)");
                                }

                                if (loadXmlResult)
                                {
                                    // Only the first Name element in the document is used,
                                    // wherever it appears; a file without one yields an empty
                                    // string.
                                    XmlNodeList controlNameNodes = controlFileXmlDom.GetElementsByTagName("Name");
                                    string controlName = controlNameNodes.Count > 0 ? controlNameNodes[0].InnerText : string.Empty;

                                    // Find the user control instance by name
                                    if (controlName == addin.Name)
                                    {
                                        // This break leaves only the file loop; the version and
                                        // date lookup below still runs for this definition.
                                        this.MainFileName = Path.GetFileName(filePath);
                                        this.Guid = controlDefinition.Id;

                                        break;
                                    }
                                }
                            }
                        }

                        // Complete with remaining info from index file
                        string fullPathFile = Path.Combine(this.ContainerFolder, this.MainFileName);
                        // Same version and creation-time lookup as for extensions and patterns,
                        // with "[UNKNOWN]" as the version when the file is missing.
                        if (File.Exists(fullPathFile))
                        {
                            FileVersionInfo version = FileVersionInfo.GetVersionInfo(fullPathFile);
                            this.MainFileVersion = (version == null) ? string.Empty : version.FileVersion;
                            try
                            {
                                this.CreatedDate = File.GetCreationTime(Path.Combine(this.ContainerFolder, this.MainFileName));
                            }
                            catch (UnauthorizedAccessException uae)
                            {
                                this.CreatedDate = DateTime.MinValue;
                                Logger.LoggerInstance.LogException(uae, "AddInManager.Core.Model.AddinLocalInfo.CreateFromUserControl(addin)", string.Format("User does not have permission to read the property Creation Time of file {0}.",fullPathFile));
                            }
                        }
                        else
                        {
                            this.MainFileVersion = "[UNKNOWN]";
                            this.CreatedDate = DateTime.MinValue;
                        }

                        // Leaves the definition loop after the first definition that matches both
                        // name and Id.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Used to copy the local information of one addis into other
        /// </summary>
        /// <param name="addinLocalInfo"></param>
        public void CopyFrom(AddinLocalInfo addinLocalInfo)
        {
            // Copies only the five descriptive fields; Guid, MainFileVersion and CreatedDate keep
            // this instance's values. A null argument throws on the first access.
            this.Category = addinLocalInfo.Category;
            this.ContainerFolder = addinLocalInfo.ContainerFolder;
            this.Description = addinLocalInfo.Description;
            this.InternalName = addinLocalInfo.InternalName;
            this.MainFileName = addinLocalInfo.MainFileName;
        }
    }
}
