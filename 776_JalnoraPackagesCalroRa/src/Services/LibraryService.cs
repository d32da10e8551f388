/*
 * Installs, deploys and queries libraries that live as folders under Library in the startup
 * folder, each described by a library.xml read through XPath and by one platform.xml per platform
 * subfolder. Install imports the library's modules, export files and localization into the design
 * model. It then applies generator property changes from the metadata to the target model's
 * generator, and adds a data store when the metadata asks for one. DeployLibrary copies and runs
 * the files of a compatible platform into the generator's output folder. Reorganize and the
 * version queries pick a compatible platform and run a deploy command against it. Write times of
 * imported and executed files are recorded in the library record so unchanged files are skipped
 * later, and parsed metadata and platform lists are cached per library id.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections;
using System.Linq;

using Jalnora.LibraryDeployer;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Library.BL;
using Jalnora.Library.BL.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.ConfigGx;
using Jalnora.Packages.CalroRa.Resources;
using System.Configuration;

namespace Jalnora.Packages.CalroRa.Services
{
    public class LibraryService : Jalnora.Architecture.Common.Services.AbstractService, Jalnora.Elderen.Common.Services.ILibraryService
    {
        #region ILibraryService Members
        /// <summary>
        /// Output target for the child process started by Execute; the static data handler has no
        /// other way to reach it, so Execute sets it before starting the process and clears it
        /// after the process exits, and lines arriving while it is null are dropped.
        /// </summary>
        private static Jalnora.Architecture.Common.Services.IOutputTarget m_CurrentOutput = null;

        public override Guid Id
        {
            get { return CalroRaServicesGuid.SLibraryService; }
        }

        /// <summary>
        /// Passes 0 for generator and dbms; the model update below reads the generator from the
        /// target model instead, and dbms is only used when a data store has to be created.
        /// </summary>
        public void Install(KBEnvironment kbEnv, string libraryId, bool forceImport, IOutputTarget output)
        {
            Install(kbEnv, libraryId, 0, 0, forceImport, output);
        }

        /// <summary>
        /// Installs with no extra options, so import, model update and timestamp checks all run.
        /// </summary>
        public void Install(KBEnvironment kbEnv, string libraryId, int generator, int dbms, bool forceImport, IOutputTarget output)
        {
            Install(kbEnv, libraryId, generator, dbms, forceImport, output, null);
        }

        /// <summary>
        /// Looks up the stored record for the library id in the design model, installs from it, and
        /// saves the whole library info only if the install left that record dirty.
        /// </summary>
        public void Install(KBEnvironment kbEnv, string libraryId, int generator, int dbms, bool forceImport, IOutputTarget output, LibraryInstallationOptions options)
        {
            Packages.CalroRa.Services.Library.LibraryInfo libs = Packages.CalroRa.Services.Library.LibraryInfo.GetInstance(kbEnv.DesignModel);
            Packages.CalroRa.Services.Library.LibraryData libinfo = libs.GetLibrary(libraryId);
            Install(kbEnv, libinfo, generator, dbms, forceImport, output, options);

            if (libinfo.Dirty)
                libs.Save();
        }

        /// <summary>
        /// Does nothing when library.xml is missing. Import and generator update failures are
        /// logged and swallowed here, so the data store step after the try block still runs.
        /// </summary>
        public void Install(KBEnvironment kbEnv, Architecture.Common.Services.ILibraryInfo libraryInfo, int generator, int dbms, 
            bool forceImport, Architecture.Common.Services.IOutputTarget output, LibraryInstallationOptions options)
        {
            XPathNavigator nav = GetLibraryMetadata(libraryInfo.Name);
            if (nav == null)
                return;

            try
            {
                // A null options object means a full install: every Ignore flag counts as false.
                if (options == null || !options.IgnoreImport)
                    ImportExportFiles(kbEnv, GetLibraryPath(libraryInfo.Name), libraryInfo, nav, forceImport, output, options);

                if (options == null || !options.IgnoreModelUpdate)
                {
                    // Properties are applied to the generator of the target model, not to the
                    // generator argument; only Generator nodes whose numeric id attribute equals
                    // that generator's number are used, and non-numeric ids are skipped.
                    GxGenerator gen = kbEnv.TargetModel.GetAs<BeldeLia>().Generator;
                    foreach (XPathNavigator libGeneratorNode in nav.Select("Library/Install/Generator"))
                    {
                        int g;
                        if (int.TryParse(libGeneratorNode.GetAttribute("id", ""), out g) && g == gen.Generator)
                        {
                            foreach (XPathNavigator propNode in libGeneratorNode.Select("Property"))
                            {
                                string propName = propNode.GetAttribute("name", "");
                                string propValue = propNode.GetAttribute("value", "");

                                string propType = propNode.GetAttribute("type", "");
                                string propSeparator = propNode.GetAttribute("separator", "");
                                string genPropValue = gen.Properties.GetPropertyValueString(propName);

                                // The type attribute selects how the value is combined with the
                                // current one; an absent type reads as an empty string and falls
                                // to the default, which overwrites the property.
                                switch (propType)
                                {
                                    case "append":
                                        // The continue moves on to the next Property node when the
                                        // text already occurs anywhere in the current value, as a
                                        // plain substring match. Otherwise, with separator ';',
                                        // current 'a;b' and value 'c' become 'a;b;c', and an empty
                                        // current value becomes just 'c'.
                                        if (genPropValue.Contains(propValue))
                                            continue;

                                        if (!string.IsNullOrEmpty(genPropValue))
                                            genPropValue += propSeparator;

                                        genPropValue += propValue;
                                        gen.Properties.SetPropertyValue(propName, genPropValue);
                                        break;

                                    case "delete":
                                        // The continue moves on to the next Property node, leaving
                                        // the property untouched when the text is absent.
                                        if (!genPropValue.Contains(propValue))
                                            continue;

                                        // Every occurrence of the text is removed but separators
                                        // stay, so 'a;b;c' minus 'b' becomes 'a;;c'.
                                        genPropValue = genPropValue.Replace(propValue, "");
                                        gen.Properties.SetPropertyValue(propName, genPropValue);
                                        break;

                                    default:
                                        gen.Properties.SetPropertyValue(propName, propValue);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
            }

            // Runs even when the import or update failed; CreateDataStore leaves an existing store
            // of the same name alone.
            if (nav.SelectSingleNode("Library/DefaultDataStore") != null)
            {
                CreateDataStore(kbEnv.TargetModel, libraryInfo.Name, dbms);
            }
        }

        /// <summary>
        /// Same pattern as the id-based Install: resolve the stored record, run the import step
        /// only, then save if the record became dirty.
        /// </summary>
        public void InstallExportFiles(KBEnvironment kbEnv, string libraryId, bool forceImport, Architecture.Common.Services.IOutputTarget output)
        {
            Packages.CalroRa.Services.Library.LibraryInfo libs = Packages.CalroRa.Services.Library.LibraryInfo.GetInstance(kbEnv.DesignModel);
            Packages.CalroRa.Services.Library.LibraryData libinfo = libs.GetLibrary(libraryId);
            InstallExportFiles(kbEnv, libinfo, forceImport, output);

            if (libinfo.Dirty)
                libs.Save();
        }

        /// <summary>
        /// Runs just the import step with no installation options, so timestamps are honoured,
        /// samples are never filtered and no prompt is shown.
        /// </summary>
        public void InstallExportFiles(KBEnvironment kbEnv, Jalnora.Architecture.Common.Services.ILibraryInfo libraryInfo, bool forceImport, Architecture.Common.Services.IOutputTarget output)
        {
            XPathNavigator nav = GetLibraryMetadata(libraryInfo.Name);
            if (nav == null)
                return;

            ImportExportFiles(kbEnv, GetLibraryPath(libraryInfo.Name), libraryInfo, nav, forceImport, output,null);
        }

        /// <summary>
        /// Matches on the exact, case-sensitive module name and returns null when the model has no
        /// such module.
        /// </summary>
        private Module GetModule(Architecture.Common.Objects.KBModel model, string module)
        {
            return model.GetObjects<Jalnora.Architecture.Common.Objects.Module>().Where(currentModule => currentModule.Name.Equals(module)).FirstOrDefault();
        }

        /// <summary>
        /// Imports the library's modules, export files and localization in that order. Exceptions
        /// are rethrown after marking failure, and the finally block closes the output section only
        /// if one was opened, reporting bSuccess.
        /// </summary>
        private void ImportExportFiles(KBEnvironment kbEnv, string libPath, Jalnora.Architecture.Common.Services.ILibraryInfo libraryInfo, 
            XPathNavigator nav, bool forceImport, Architecture.Common.Services.IOutputTarget output, LibraryInstallationOptions installOptions)
        {
            // Shared by the file imports and the localization imports; the localization step saves
            // and restores ImportType around its own use.
            ImportOptions options = new ImportOptions()
            {
                AutomaticBackup = false,
                ImportType = ImportType.AllObjects,
                LanguageTranslations = ImportOptions.LanguageTranslationOptions.CurrentOnly
            };

            // The output section is opened lazily by the first file that really gets imported, so
            // a run where nothing changed writes nothing to the output.
            bool bSectionStarted = false;
            bool bSuccess = true;
            string section = null;

            try
            {
                KBModel model = kbEnv.DesignModel;

                // This is a workaround for an environment that has strange inconsistency.
                if (!File.Exists(Path.Combine(model.KB.Location, "ignoreGAMBuiltInModules.flag")))
                {
                    foreach (XPathNavigator relguid in nav.Select("Library/Install/Module"))
                    {
                        var ModuleName = relguid.Value;
                        Module currentModule = GetModule(model, ModuleName);

                        // A module that is absent is installed as built-in into the design model,
                        // looked up again and deployed to the target model, while a module already
                        // present is updated in place.
                        if (currentModule == null)
                        {
                            BLServices.ModuleManager.InstallBuiltIn(model, ModuleName);
                            currentModule = GetModule(model, ModuleName);
                            KBModel targetModelForDeploy = kbEnv.TargetModel;
                            BLServices.ModuleManager.Deploy(targetModelForDeploy, currentModule, true);
                        }
                        else
                            BLServices.ModuleManager.Update(model, currentModule);
                    }
                }

                bool confirmedSamplesUpdate = false;
                bool confirmSamplesOvewrite = false;
                // Library/Name must exist in the metadata, since its Value is read directly; it
                // also names the output section.
                string libName = nav.SelectSingleNode("Library/Name").Value;
                section = "Import " + libName;

                foreach (XPathNavigator relguid in nav.Select("Library/Install/Import"))
                {
                    if (IgnoreSamples(relguid, installOptions))
                    {
                        // Ignore samples.
                        continue;
                    }

                    string relativePath = relguid.Value;

                    string currentFile = Path.Combine(libPath, relativePath);
                    // Import entries whose file is missing from the library folder are skipped
                    // silently and keep their old timestamp.
                    if (!File.Exists(currentFile))
                        continue;

                    DateTime fileLastUpdate = File.GetLastWriteTimeUtc(currentFile);
                    // The record holds one timestamp per relative path as written in the metadata;
                    // the prompt condition below treats DateTime.MinValue as a file that was never
                    // imported before.
                    DateTime installedLastUpdate = libraryInfo.GetLastFileTimestamp(relativePath);

                    // Imports when forced, or when timestamp checks are on and the file changed
                    // since the recorded import; e.g. recorded 10:00 UTC and file written 10:05
                    // UTC imports, equal times do not. With IgnoreTimestampOnImport set, only
                    // forceImport imports.
                    if (forceImport || ((installOptions == null || !installOptions.IgnoreTimestampOnImport) && installedLastUpdate < fileLastUpdate))
                    {
                        if (!bSectionStarted)
                        {
                            output.Show();
                            output.StartSection(section);

                            bSectionStarted = true;
                        }

                        string type = relguid.GetAttribute("type", string.Empty);

                        // Asks at most once per call, and only for a file imported before that has
                        // a type other than 'api', when not forced and the caller asked for
                        // prompts.
                        if (!forceImport && DateTime.MinValue != installedLastUpdate && !string.IsNullOrEmpty(type) &&
                            "api" != type && installOptions != null && installOptions.PromptUserIfContinueWithImport && !confirmedSamplesUpdate)
                        {
                            confirmedSamplesUpdate = true;

                            // The dialog is shown only when the IDE check passes; answering No
                            // sets confirmSamplesOvewrite, after which this and every later file
                            // passing the timestamp check gets its new timestamp recorded without
                            // ImportFile being called.
                            if (GxProcess.IsGenexusIDE && MessageBox.Show(string.Format(Messages.LibraryConfirmUpdateSamples, libraryInfo.Name),
                                libName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, true) == DialogResult.No)
                                confirmSamplesOvewrite = true;
                        }

                        // A failed import leaves the old timestamp, so the file is tried again
                        // next time, and marks the whole section as failed.
                        if (confirmSamplesOvewrite || BLServices.KnowledgeManager.ImportFile(currentFile, kbEnv.DesignModel, options))
                            libraryInfo.SetLastFileTimestamp(relguid.Value, fileLastUpdate);
                        else
                            bSuccess = false;
                    }
                }

                bool bDeployLanguages = false;

                // Localization is redeployed when forced or when any language in the design model
                // was updated after the library's last language deployment; the loop stops at the
                // first such language, and a language whose date cannot be loaded counts as not
                // updated.
                if (forceImport)
                    bDeployLanguages = true;
                else
                    foreach (Language language in Language.GetAll(kbEnv.DesignModel))
                    {
                        DateTime lastUpdate;
                        bDeployLanguages = language.LoadVersionIndependentDate(RefreshableProperty.LastUpdate, 0, out lastUpdate) &&
                            lastUpdate > libraryInfo.LanguageLastUpdate;
                        if (bDeployLanguages)
                            break;
                    }

                if (bDeployLanguages)
                {
                    string localizationPath = Path.Combine(libPath, "Localization");

                    if (Directory.Exists(localizationPath))
                    {
                        // The localization imports run with AllObjects, and the previous type is
                        // put back once all files are done.
                        ImportType oldImportType = options.ImportType;
                        options.ImportType = ImportType.AllObjects;

                        // Only *.xpz files directly in the Localization folder are used;
                        // subfolders are not searched.
                        foreach (string localizationFilePath in Directory.GetFiles(localizationPath, "*.xpz"))
                        {
                            IList<Jalnora.Architecture.Common.Services.IExportItem> items;
                            IList<ExportAction> actions;
                            IList<Jalnora.Architecture.Common.Services.KMW.IdentityMapItem> map;
                            // ExploreExport lists the file's items with their actions and identity
                            // map without importing, so only the wanted items can be passed to
                            // Import below.
                            BLServices.KnowledgeManager.ExploreExport(localizationFilePath, kbEnv.DesignModel,
                                new ExploreExportOptions(options), out items, out actions, out map);

                            List<Jalnora.Architecture.Common.Services.IExportItem> itemsToImport = new List<Jalnora.Architecture.Common.Services.IExportItem>();

                            foreach (Jalnora.Architecture.Common.Services.IExportItem item in items)
                            {
                                // Only Language items that already exist in the design model,
                                // found by GUID, are candidates; other item types in the file are
                                // never imported here.
                                if (item.Type == typeof(Language).GUID)
                                {
                                    KBObject languageObject = KmwHelper.GetObject(kbEnv.DesignModel, ImportOptions.ObjectIdentityType.BasedOnGuid,
                                        item.Guid, item.Type, item.QualifiedName);

                                    if (languageObject != null)
                                    {
                                        DateTime lastUpdate;
                                        // With forceImport or no options every existing language
                                        // is taken; otherwise timestamps must be enabled and the
                                        // language's last update must be newer than
                                        // LanguageLastUpdate.
                                        if (forceImport || installOptions==null || (!installOptions.IgnoreTimestampOnImport && languageObject.LoadVersionIndependentDate(RefreshableProperty.LastUpdate, 0,
                                            out lastUpdate) && lastUpdate > libraryInfo.LanguageLastUpdate))
                                            itemsToImport.Add(item);
                                    }
                                }
                            }

                            if (itemsToImport.Count > 0)
                            {
                                // bSuccess is assigned, not combined, from each Import result, so
                                // the value checked below reflects the last localization file that
                                // had items to import.
                                bSuccess = BLServices.KnowledgeManager.PrepareImport(localizationFilePath, kbEnv.DesignModel, options)
                                    .Import(itemsToImport, actions, map);
                            }
                        }

                        // Stamps the current UTC time so the language comparison above skips
                        // redeployment until a language changes again.
                        if (bSuccess)
                            libraryInfo.LanguageLastUpdate = DateTime.UtcNow;

                        options.ImportType = oldImportType;
                    }
                }
            }
            catch (Exception ex)
            {
                // Marking failure before rethrowing lets the finally block close the section as
                // failed; Install catches and logs the exception, while InstallExportFiles lets it
                // reach its caller.
                bSuccess = false;
                throw ex;
            }
            finally
            {
                if (bSectionStarted)
                    output.EndSection(section, bSuccess);
            }
        }

        /// <summary>
        /// Returns true only for nodes with type 'sample' whose platform attribute is 'web' or 'sd'
        /// while the matching flag is missing from IncludeSamples; null options keep every sample.
        /// E.g. IncludeSamples = Web ignores an 'sd' sample but keeps a 'web' one.
        /// </summary>
        private bool IgnoreSamples(XPathNavigator node, LibraryInstallationOptions options)
        {
            string platform = node.GetAttribute("type", string.Empty);

            if (!string.IsNullOrEmpty(platform) && "api" != platform && "sample" == platform)
            {
                platform = node.GetAttribute("platform", string.Empty);

                if (options != null && (("web" == platform && (options.IncludeSamples & ImportSamplesOptions.Web) == 0)
                    || ("sd" == platform && (options.IncludeSamples & ImportSamplesOptions.SmartDevices) == 0)))

                    // Sample of a ignored platform.
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Adds a data store named after the library id with the given dbms and saves the target
        /// model; if a store with that name exists nothing is changed or saved.
        /// </summary>
        private static void CreateDataStore(KBModel targetModel, string libraryId, int dbms)
        {
            DataStoresPart dataStores = targetModel.Parts.Get<DataStoresPart>();
            if (dataStores.GetDataStore(libraryId) != null)
                return;

            dataStores.AddDataStore(libraryId, dbms);

            targetModel.Save();
        }

        /// <summary>
        /// Raised before a reorganization with the database version; a handler can set Cancel to
        /// stop it. The sender passed is null.
        /// </summary>
        public event EventHandler<VersionEventArgs> BeforeReorganization;

        public bool Reorganize(KBModel targetModel, string libraryId, Architecture.Common.Services.IOutputTarget output, out string version)
        {
            return Reorganize(targetModel, libraryId, output, null, out version);
        }

        /// <summary>
        /// Reads generator and dbms from the target model's generator and data store, so the
        /// platform choice matches the model as it is configured.
        /// </summary>
        public bool Reorganize(KBModel targetModel, string libraryId, Architecture.Common.Services.IOutputTarget output, 
                                DeployConfig configuration, out string version)
        {
            BeldeLia beldeLia = targetModel.GetAs<BeldeLia>();
            return Reorganize(targetModel, libraryId, beldeLia.Generator.Generator, beldeLia.DataStore.Dbms, output, configuration, out version);
        }

        /// <summary>
        /// Returns true with a null version when the library has no metadata or no Reorganization
        /// node, meaning nothing needed doing; false with an error line when no platform fits.
        /// </summary>
        public bool Reorganize(KBModel targetModel, string libraryId, int generator, int dbms, Architecture.Common.Services.IOutputTarget output, 
                                DeployConfig configuration, out string version)
        {
            bool fRet = true;
            version = null;

            XPathNavigator navigator = GetLibraryMetadata(libraryId);
            if (navigator != null && navigator.SelectSingleNode("Library/Reorganization") != null)
            {
                // Necessary to keep the build view selected to get the output to it (inside WebExe mode)
                CommonServices.Output.Show("Build");
                CommonServices.Output.SelectOutput("Build");

                // requiresReorg true rejects Minimal platforms whose deployer lacks reorganization
                // support.
                PlatformDescriptor platform = GetCompatiblePlatform(targetModel, libraryId, generator, dbms, true);
                if (platform != null)
                {
                    DeployLibraryCommand deployCmd = new DeployLibraryCommand(libraryId, targetModel, platform, configuration);
                    deployCmd.OutputTarget = CommonServices.Output;
                    // The handler is attached only for this Do call and removed afterwards;
                    // removing a new delegate works because delegates for the same method and
                    // target compare equal.
                    deployCmd.BeforeReorganization += new BeforeReorganizationEvent(deployCmd_BeforeReorganization);
                    // The export path is set to the chosen platform folder, replacing whatever the
                    // configuration held.
                    deployCmd.Configuration.ExportPath = platform.PlatformDirectory;
                    fRet = deployCmd.Do();
                    deployCmd.BeforeReorganization -= new BeforeReorganizationEvent(deployCmd_BeforeReorganization);

                    // CurrentLibraryVersion is read only after a successful Do; on failure version
                    // stays null.
                    if (fRet)
                        version = deployCmd.Configuration.CurrentLibraryVersion;
                }
                else
                {
                    CommonServices.Output.AddErrorLine(Messages.FormatNoPlatformNoDatabaseCreation(libraryId));
                    fRet = false;
                }
            }

            return fRet;
        }

        /// <summary>
        /// Forwards the command's event to BeforeReorganization subscribers and copies their Cancel
        /// decision back into the command's arguments; with no subscribers the arguments are left
        /// as they are.
        /// </summary>
        private void deployCmd_BeforeReorganization(ReorganizationCancelEventArgs args)
        {
            if (BeforeReorganization != null)
            {
                VersionEventArgs reorgArgs = new VersionEventArgs(args.DBVersion);

                BeforeReorganization(null, reorgArgs);
                args.Cancel = reorgArgs.Cancel;
            }
        }

        /// <summary>
        /// Passes 0 for generator and dbms, which GetCompatiblePlatform hands to each platform's
        /// compatibility check.
        /// </summary>
        public bool DeployLibrary(KBModel model, string libraryId, Architecture.Common.Services.IOutputTarget output)
        {
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            return DeployLibrary(model, libraryId, 0, 0, output);
        }

        /// <summary>
        /// Never forces, so only files newer than their last deploy are copied or run.
        /// </summary>
        public bool DeployLibrary(KBModel model, string libraryId, int generator, int dbms, Architecture.Common.Services.IOutputTarget output)
        {
            return DeployLibrary(model, libraryId, generator, dbms, false, output);
        }

        /// <summary>
        /// Copies the chosen platform's files into the folder of the target model's generator and
        /// runs its executable files, with one output section opened by the first file acted on.
        /// Returns true when no metadata or platform exists; false when an execution exits non-zero
        /// or an exception occurs, which is logged and shown but not rethrown.
        /// </summary>
        public bool DeployLibrary(KBModel model, string libraryId, int generator, int dbms, bool forceDeploy, Architecture.Common.Services.IOutputTarget output)
        {
            bool success = true;

            KBModel designModel = model.GetDesignModel();
            XPathNavigator navigator = GetLibraryMetadata(libraryId);

            if (navigator != null)
            {
                BeldeLia targetBeldeLia = model.GetAs<BeldeLia>();

                PlatformDescriptor platform = GetCompatiblePlatform(model, libraryId, generator, dbms, false);
                if (platform != null)
                {
                    bool bChanged = false;
                    Packages.CalroRa.Services.Library.LibraryInfo libs = Packages.CalroRa.Services.Library.LibraryInfo.GetInstance(designModel);
                    string libraryPath = GetLibraryPath(libraryId);
                    // A trailing separator makes the prefix test below match only paths inside the
                    // folder and makes Substring yield a relative path with no leading separator;
                    // e.g. folder Library\Lib\ and file Library\Lib\web\a.dll give web\a.dll.
                    if (libraryPath[libraryPath.Length - 1] != Path.DirectorySeparatorChar)
                        libraryPath += Path.DirectorySeparatorChar;

                    string targetPathBase = KBModelHelper.GetFullPath(targetBeldeLia.Generator);
                    bool bStartedMessagesGroup = false;
                    string groupCopyName = null;
                    try
                    {
                        groupCopyName = Messages.FormatDeployLibrary(navigator.SelectSingleNode("Library/Name").Value);

                        // excluded_copy_files is a comma-separated list compared against each
                        // FileName entry as written, so an entry must match exactly, including any
                        // path part.
                        List<string> excludedCopyFiles = ConfigGx.GetValue(model.KB, "excluded_copy_files").Split(',').ToList();
                        foreach (FileToCopy fileToCopy in platform.FilesToCopy)
                        {
                            string path = platform.PlatformDirectory;
                            string searchPattern = fileToCopy.FileName;

                            if (excludedCopyFiles.Contains(searchPattern))
                                continue;

                            // Each leading ..\ moves the search base one folder up and is cut from
                            // the pattern; e.g. ..\..\common\a.dll searches for common\a.dll
                            // starting at PlatformDirectory\..\..\.
                            while (searchPattern.StartsWith(string.Format("..{0}", Path.DirectorySeparatorChar)))
                            {
                                path += string.Format("{0}..{0}", Path.DirectorySeparatorChar);
                                searchPattern = searchPattern.Substring(3);
                            }

                            // Only existing files whose path text begins with the library folder
                            // are copied; each keeps its name and goes under TargetPath below the
                            // generator folder.
                            foreach (string sourcePath in GetMatchingFiles(path, searchPattern))
                            {
                                if (!File.Exists(sourcePath) || !sourcePath.StartsWith(libraryPath))
                                    continue;

                                string fileRelativePath = sourcePath.Substring(libraryPath.Length);
                                string targetDirectory = Path.Combine(targetPathBase, fileToCopy.TargetPath);
                                if (!Directory.Exists(targetDirectory))
                                    Directory.CreateDirectory(targetDirectory);

                                string targetPath = Path.Combine(targetDirectory, Path.GetFileName(sourcePath));

                                DateTime sourceLastUpdate = File.GetLastWriteTimeUtc(sourcePath);
                                // Copies when the target is missing, older than the source, or
                                // forceDeploy is set; setting the target's write time to the
                                // source's afterwards makes the times equal, so an unchanged file
                                // is skipped next time.
                                if ((!File.Exists(targetPath) || (File.GetLastWriteTimeUtc(targetPath) < sourceLastUpdate)) || forceDeploy)
                                {
                                    if (!bStartedMessagesGroup)
                                    {
                                        output.StartSection(groupCopyName);
                                        bStartedMessagesGroup = true;
                                    }

                                    output.AddLine(Messages.FormatDeployingFile(fileRelativePath));

                                    File.Copy(sourcePath, targetPath, true);
                                    File.SetLastWriteTimeUtc(targetPath, sourceLastUpdate);

                                    bChanged = true;

                                    // Extract support
                                    if ((fileToCopy.Extract != null && fileToCopy.Extract.ToLower() == "true") || !string.IsNullOrEmpty(fileToCopy.ExtractPath))
                                    {
                                        // Extraction happens when Extract is 'true' in any letter
                                        // case or ExtractPath is non-empty; a whitespace-only
                                        // ExtractPath still triggers it but falls back to the
                                        // target directory below.
                                        if (File.Exists(targetPath))
                                        {
                                            string tempPath = targetDirectory;

                                            if (!string.IsNullOrWhiteSpace(fileToCopy.ExtractPath))
                                                tempPath = Path.Combine(targetPathBase, fileToCopy.ExtractPath);

                                            // Extracts into ExtractPath under the generator folder
                                            // when given, otherwise beside the copied archive, and
                                            // only for an archive copied in this run.
                                            Jalnora.Common.Helpers.Zip.Zipper.ExtractZip(targetPath, tempPath);
                                        }
                                    }
                                }
                            }
                        }

                        Packages.CalroRa.Services.Library.LibraryData libinfo = libs.GetLibrary(libraryId);

                        // Executable files are tracked by timestamps in the library record instead
                        // of a target copy, keyed by the path relative to the library folder.
                        foreach (FileToExecute fileToExecute in platform.FilesToExecute)
                        {
                            string sourcePath = Path.Combine(platform.PlatformDirectory, fileToExecute.FileName);
                            if (!File.Exists(sourcePath) || !sourcePath.StartsWith(libraryPath))
                                continue;

                            string fileRelativePath = sourcePath.Substring(libraryPath.Length);
                            DateTime installedLastUpdate = libinfo.GetLastFileTimestamp(fileRelativePath);
                            DateTime fileLastUpdate = File.GetLastWriteTimeUtc(sourcePath);

                            if (installedLastUpdate < fileLastUpdate || forceDeploy)
                            {
                                if (!bStartedMessagesGroup)
                                {
                                    output.StartSection(groupCopyName);
                                    bStartedMessagesGroup = true;
                                }

                                output.AddLine(Messages.FormatExecutingFile(fileToExecute.FileName));

                                // Only a zero exit code records the new timestamp, so a failing
                                // file runs again on the next deploy and makes the result false.
                                if (Execute(output, sourcePath))
                                {
                                    libinfo.SetLastFileTimestamp(fileRelativePath, fileLastUpdate);
                                    bChanged = true;
                                }
                                else
                                    success = false;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        success = false;
                        output.AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatExceptionInfo_LookAtEventViewer(e.Message));
                        ExceptionManager.LogException(e);
                    }
                    finally
                    {
                        if (bStartedMessagesGroup)
                            output.EndSection(groupCopyName, success);
                    }

                    // The library info is saved when anything was copied or executed, even if a
                    // later step failed.
                    if (bChanged)
                        libs.Save();
                }
            }

            return success;
        }

        /// <summary>
        /// Resolves a pattern with one wildcard level per path segment: every segment but the last
        /// filters subdirectories level by level, and the last filters files. E.g. path P and
        /// pattern lib\*\x.dll search P for lib, then each match for any subfolder, then those for
        /// x.dll. A segment matching nothing yields no files; directories are read only as results
        /// are enumerated.
        /// </summary>
        private static IEnumerable<string> GetMatchingFiles(string path, string searchPattern)
        {
            string[] searchPatterns = searchPattern.Split(Path.DirectorySeparatorChar);
            List<string> dirs = new List<string>() { path };

            for (int i = 0; i < searchPatterns.Length - 1; i++)
            {
                List<string> newDirs = new List<string>();
                foreach (string dir in dirs)
                {
                    foreach (string matchDir in Directory.GetDirectories(dir, searchPatterns[i]))
                        newDirs.Add(matchDir);
                }

                dirs = newDirs;
            }

            foreach (string dir in dirs)
            {
                foreach (string file in Directory.GetFiles(dir, searchPatterns[searchPatterns.Length - 1]))
                {
                    yield return file;
                }
            }
        }

        /// <summary>
        /// False for a null model; otherwise the same platform choice Reorganize makes, requiring
        /// reorganization support from Minimal platforms.
        /// </summary>
        public bool IsCompatiblePlatform(KBModel targetModel, string libraryId, int generator, int dbms)
        {
            return targetModel != null &&
                GetCompatiblePlatform(targetModel, libraryId, generator, dbms, true) != null;
        }
        /// <summary>
        /// Reads the library version installed in the database through the platform's command;
        /// returns true with a null version when the library has no metadata, false with an error
        /// line when no platform fits, and sets version only when Do succeeds.
        /// </summary>
        public bool GetDBVersion(KBModel targetModel, string libraryId, int generator, int dbms, DeployConfig configuration, out string version)
        {
            bool fRet = true;
            version = null;

            XPathNavigator navigator = GetLibraryMetadata(libraryId);
            if (navigator != null)
            {
                PlatformDescriptor platform = GetCompatiblePlatform(targetModel, libraryId, generator, dbms, true);
                if (platform != null)
                {
                    // The configuration is handed over as given, while GetLibraryVersion wraps it
                    // in a new DeployConfig first.
                    GetInstalledVersionCommand getDBVersionCmd = new GetInstalledVersionCommand(libraryId, targetModel, platform, configuration);
                    getDBVersionCmd.OutputTarget = CommonServices.Output;
                    getDBVersionCmd.Configuration.ExportPath = platform.PlatformDirectory;
                    getDBVersionCmd.Generator = generator;
                    getDBVersionCmd.DBMS = dbms;
                    fRet = getDBVersionCmd.Do();

                    if (fRet)
                        version = getDBVersionCmd.Configuration.CurrentLibraryVersion;
                }
                else
                {
                    CommonServices.Output.AddErrorLine(Messages.FormatNoPlatformNoDatabaseAccess(libraryId));
                    fRet = false;
                }
            }
            return fRet;
        }

        /// <summary>
        /// Same flow as GetDBVersion but runs GetLibraryVersionCommand on a copy of the
        /// configuration, with its own error message for the no-platform case.
        /// </summary>
        public bool GetLibraryVersion(KBModel targetModel, string libraryId, int generator, int dbms, DeployConfig configuration, out string version)
        {
            bool fRet = true;
            version = null;

            XPathNavigator navigator = GetLibraryMetadata(libraryId);
            if (navigator != null)
            {
                PlatformDescriptor platform = GetCompatiblePlatform(targetModel, libraryId, generator, dbms, true);
                if (platform != null)
                {
                    GetLibraryVersionCommand getDBVersionCmd = new GetLibraryVersionCommand(libraryId, targetModel, platform, new DeployConfig(configuration));
                    getDBVersionCmd.OutputTarget = CommonServices.Output;
                    getDBVersionCmd.Configuration.ExportPath = platform.PlatformDirectory;
                    getDBVersionCmd.Generator = generator; 
                    getDBVersionCmd.DBMS = dbms; 
                    fRet = getDBVersionCmd.Do();

                    if (fRet)
                        version = getDBVersionCmd.Configuration.CurrentLibraryVersion;
                }
                else
                {
                    CommonServices.Output.AddErrorLine(Messages.FormatNoPlatformNoLibraryAccess(libraryId));
                    fRet = false;
                }
            }
            return fRet;
        }

        /// <summary>
        /// Returns the DatabaseSchemaName value only when the library declares a default data
        /// store; in every other case returns false and null.
        /// </summary>
        public bool GetLibrarySchema(string libraryId, out string librarySchema)
        {
            XPathNavigator navigator = GetLibraryMetadata(libraryId);
            if ((navigator != null) && (navigator.SelectSingleNode("Library/DefaultDataStore") != null))
            {
                XPathNavigator optionsNavigator = navigator.SelectSingleNode("Library/Reorganization/Properties/DatabaseSchemaName");
                if (optionsNavigator != null)
                {
                    librarySchema = optionsNavigator.Value;
                    return true;
                }
            }

            librarySchema = null;
            return false;
        }

        /// <summary>
        /// An iterator, so the metadata is read only when enumeration starts. Yields the text of
        /// each Library/Install/Module node, and nothing when the metadata is missing or the XPath
        /// selection throws.
        /// </summary>
        public IEnumerable<string> GetLibraryModulesNames(string libraryId)
        {
            XPathNavigator navigator = GetLibraryMetadata(libraryId);
            if (navigator != null)
            {
                XPathNodeIterator iterator = null;

                try
                {
                    iterator = navigator.Select("Library/Install/Module");
                }
                catch
                {

                }

                if (iterator != null)
                {
                    foreach (XPathNavigator relguid in iterator)
                    {
                        yield return relguid.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Looks the property up by its name attribute and returns its value attribute; a matching
        /// node without value yields true with an empty string. Missing metadata or property gives
        /// false and null.
        /// </summary>
        public bool GetLibraryProperty(string libraryId, string propertyName, out string propertyValue)
        {
            XPathNavigator navigator = GetLibraryMetadata(libraryId);
            if ((navigator != null) && (navigator.SelectSingleNode(string.Format("Library/Properties/Property[@name='{0}']", propertyName)) != null))
            {
                XPathNavigator optionsNavigator = navigator.SelectSingleNode(string.Format("Library/Properties/Property[@name='{0}']", propertyName));
                if (optionsNavigator != null)
                {
                    propertyValue = optionsNavigator.GetAttribute("value", "");
                    return true;
                }
            }

            propertyValue = null;
            return false;
        }

        /// <summary>
        /// Library folders sit under Library in the application's startup folder, named by library
        /// id.
        /// </summary>
        public String GetLibraryPath(string libraryId)
        {
            return Path.Combine(Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, "Library"), libraryId);
        }

        /// <summary>
        /// Parses library.xml once per library id and caches the navigator; a missing file caches
        /// null, so later calls return null without checking the disk again, even if the file
        /// appears later.
        /// </summary>
        private XPathNavigator GetLibraryMetadata(string libraryId)
        {
            XPathNavigator ret;
            if (!m_LibraryMetadatas.TryGetValue(libraryId, out ret))
            {
                   string filePath = Path.Combine(GetLibraryPath(libraryId), "library.xml");
                if (File.Exists(filePath))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(filePath);
                        ret = doc.CreateNavigator();
                    }

                m_LibraryMetadatas[libraryId] = ret;
            }
            return ret;
        }

        /// <summary>
        /// Handles both stdout and stderr lines; a null Data marks the end of a stream and is not
        /// written.
        /// </summary>
        private static void proc_DataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null && m_CurrentOutput != null)
                m_CurrentOutput.AddLine(e.Data);
        }

        /// <summary>
        /// Runs the file directly without a shell or window, streams both outputs line by line to
        /// the given target and reports success only for exit code 0. The parameter holds the full
        /// path built by DeployLibrary.
        /// </summary>
        private bool Execute(Jalnora.Architecture.Common.Services.IOutputTarget output, string fileRelPath)
        {
            m_CurrentOutput = output;
            Process proc = new Process()
            {
                StartInfo =
                {
                    FileName = fileRelPath,
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    RedirectStandardInput = true
            }
            };
            proc.OutputDataReceived += proc_DataReceived;
            proc.ErrorDataReceived += proc_DataReceived;

            proc.Start();
            proc.BeginOutputReadLine();
            proc.BeginErrorReadLine();

            // The parameterless WaitForExit also waits until the redirected streams reach their
            // end, so every line has been handled before the output target is cleared.
            proc.WaitForExit();

            m_CurrentOutput = null;

            bool success = proc.ExitCode == 0;

            proc.Close();

            return success;
        }

        // Returns the platform of the library compatible with the target model
        public PlatformDescriptor GetCompatiblePlatform(KBModel targetModel, string libraryId, int compatibleGenerator, int compatibleDBMS, bool requiresReorg)
        {
            IList<PlatformDescriptor> platforms = LoadAllPlatforms(libraryId, false);

            // A deployer is created only when both generator and dbms are non-zero; without one,
            // Minimal platforms are accepted without checking reorganization support.
            PlatformSpecificDeployer deployer = (compatibleGenerator != 0) && (compatibleDBMS != 0) ? DeployerFactory.GetDeployer(compatibleGenerator, compatibleDBMS) : null;

            // The data store named after the library id, as added by CreateDataStore, is passed to
            // each compatibility check.
            GxDataStore dataStore = (targetModel.Parts[typeof(DataStoresPart).GUID] as DataStoresPart).GetDataStore(libraryId);

            PlatformDescriptor fullCompatible = null;
            PlatformDescriptor minimalCompatible = null;

            // The first Full platform wins at once; among Minimal ones the last acceptable in list
            // order is kept. E.g. Minimal A, Minimal B, Full C returns C; Minimal A, Minimal B
            // returns B; no match returns null.
            foreach (PlatformDescriptor platform in platforms)
            {
                CompatibilityType compatibleType = platform.GetCompatibilityType(targetModel, dataStore, compatibleGenerator, compatibleDBMS);

                if (compatibleType == CompatibilityType.Full)
                {
                    fullCompatible = platform;
                    break;
                }
                else if (compatibleType == CompatibilityType.Minimal)
                    if (deployer == null || !requiresReorg || deployer.SupportsReorganization(platform.PlatformDirectory))
                        minimalCompatible = platform;
            }

            if ((fullCompatible == null) && (minimalCompatible != null))
            {
                fullCompatible = minimalCompatible;
            }
            return fullCompatible;
        }

        /// <summary>
        /// Matches only on the exact generator and dbms of each platform's model properties and
        /// returns the first such platform, or null; no target model or data store is consulted.
        /// </summary>
        public PlatformDescriptor GetCompatiblePlatformStandalone(string libraryId, int compatibleGenerator, int compatibleDBMS,
            bool requiresReorg)
        {
            IList<PlatformDescriptor> platforms = LoadAllPlatforms(libraryId, false);

            PlatformSpecificDeployer deployer = (compatibleGenerator != 0) && (compatibleDBMS != 0) ?
                DeployerFactory.GetDeployer(compatibleGenerator, compatibleDBMS) : null;

            PlatformDescriptor fullCompatible = null;

            foreach (PlatformDescriptor platform in platforms)
            {
                if ((platform.ModelProperties.GeneratorType == compatibleGenerator) && (platform.ModelProperties.DbmsType == compatibleDBMS))
                {
                    fullCompatible = platform;
                    break;
                }
            }

            return fullCompatible;
        }

        /// <summary>
        /// Expects a compatible platform to exist and reads its folder directly;
        /// GetPlatformPathStandalone returns null instead when none fits.
        /// </summary>
        public string GetPlatformPath(KBModel target, string libraryId, int generator, int dbms)
        {
            return GetCompatiblePlatform(target, libraryId, generator, dbms, true).PlatformDirectory;
        }

        public string GetPlatformPathStandalone(string libraryId, int generator, int dbms)
        {
            PlatformDescriptor platform = GetCompatiblePlatformStandalone(libraryId, generator, dbms, true);
            if (platform != null)
                return platform.PlatformDirectory;

            return null;
        }

        public bool LoadPlatforms(string libraryId)
        {
            return LoadPlatforms(libraryId, false);
        }

        /// <summary>
        /// LoadPlatformDescriptor always builds a list, so this returns true unless reading throws;
        /// force re-reads the platform folders.
        /// </summary>
        public bool LoadPlatforms(string libraryId, bool force)
        {
            return LoadAllPlatforms(libraryId, force) != null;
        }

        public IList<PlatformDescriptor> AvailablePlatforms(string libraryId)
        {
            return LoadAllPlatforms(libraryId, false);
        }

        /// <summary>
        /// Caches the list per library id; force replaces the cached list with a fresh scan, and an
        /// empty list is cached like any other.
        /// </summary>
        private IList<PlatformDescriptor> LoadAllPlatforms(string libraryId, bool force)
        {
            IList<PlatformDescriptor> ret;
            if (force || (!m_LibraryPlatforms.TryGetValue(libraryId, out ret)))
            {
                m_LibraryPlatforms[libraryId] = ret = LoadPlatformDescriptor(libraryId);
            }
            return ret;
        }

        /// <summary>
        /// Each direct subfolder of Platforms that holds platform.xml becomes one descriptor;
        /// folders without it are skipped, and a missing library or Platforms folder gives an empty
        /// list.
        /// </summary>
        private IList<PlatformDescriptor> LoadPlatformDescriptor(string libraryId)
        {
            IList<PlatformDescriptor> platforms = new List<PlatformDescriptor>();
            string libPath = GetLibraryPath(libraryId);

            if (Directory.Exists(libPath))
            {
                libPath = Path.Combine(libPath, "Platforms");
                if (Directory.Exists(libPath))
                {
                    foreach (DirectoryInfo dir in new DirectoryInfo(libPath).GetDirectories())
                    {
                        string currentPath = Path.Combine(dir.FullName, "platform.xml");

                        if (File.Exists(currentPath))
                            platforms.Add(PlatformDescriptor.ReadFromXml(currentPath));
                    }
                }
            }
            return platforms;
        }

        /// <summary>
        /// The deployer's output lines go to the shared Build output through library_OutputLine
        /// only while the utility runs; finally unhooks the handler even when the utility throws.
        /// </summary>
        public bool ExecutePlatformUtility(int generator, int dbms,
                                            DeployConfig config, string platformDir, string workingDir, string utilityName, params string[] args)
        {
            PlatformSpecificDeployer deployer = null;
            try
            {
                deployer = DeployerFactory.GetDeployer(generator, dbms);
                deployer.OutputLine += new LineEvent(library_OutputLine);

                return deployer.ExecutePlatformUtility(config, platformDir, workingDir, utilityName, args);
            }
            finally
            {
                if (deployer != null)
                    deployer.OutputLine -= new LineEvent(library_OutputLine);
            }
        }

        /// <summary>
        /// Same as above but forwards raw stdout and stderr to the caller's handlers and passes the
        /// arguments as one string.
        /// </summary>
        public bool ExecutePlatformUtility(int generator, int dbms,
                                    DeployConfig config, string platformDir, string workingDir, string utilityName, OutputHandler standardOutput, OutputHandler standardError, string args)
        {
            PlatformSpecificDeployer deployer = null;
            try
            {
                deployer = DeployerFactory.GetDeployer(generator, dbms);
                deployer.StandardError += standardError;
                deployer.StandardOutput += standardOutput;

                return deployer.ExecutePlatformUtilityProc(config, platformDir, workingDir, utilityName, args);
            }
            finally
            {
                if (deployer != null)
                {
                    deployer.StandardError -= standardError;
                    deployer.StandardOutput -= standardOutput;
                }
            }
        }

        /// <summary>
        /// Any exception from finding a deployer or writing the file is logged and turned into
        /// false.
        /// </summary>
        public bool GenerateConfigFile(int generator, int dbms, DeployConfig config)
        {
            try
            {
                DeployerFactory.GetDeployer(generator, dbms).GenerateConfigFile(config, true);
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                return false;
            }

            return true;
        }
        #endregion

        #region LibraryDeployer events
        /// <summary>
        /// Maps deployer line events to the shared output, selecting the Build view first when the
        /// output supports it; section start and end pass the line text for both of their string
        /// arguments, and unknown event types are ignored.
        /// </summary>
        protected void library_OutputLine(LineEventArgs args)
        {
            IOutputTargetPlus output = CommonServices.Output;
            IOutputService svc = output as IOutputService;
            if (svc != null)
                svc.SelectOutput("Build");

            if (output != null)
            {
                switch (args.Type)
                {
                    case LineEventType.Line:
                        output.AddLine(args.Line);
                        break;
                    case LineEventType.StartSection:
                        output.StartSection(args.Line, args.Line);
                        break;
                    case LineEventType.EndSection:
                        output.EndSection(args.Line, args.Line, args.Success);
                        break;
                    case LineEventType.WarningLine:
                        output.AddWarningLine(args.Line);
                        break;
                    case LineEventType.ErrorLine:
                        output.AddErrorLine(args.Line);
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Copies the whole tree below source into target depth first, creating subfolders and
        /// overwriting files of the same name.
        /// </summary>
        private void CopyFilesRecursively(DirectoryInfo source, DirectoryInfo target)
        {
            foreach (DirectoryInfo dir in source.GetDirectories())
                CopyFilesRecursively(dir, target.CreateSubdirectory(dir.Name));
            foreach (FileInfo file in source.GetFiles())
                file.CopyTo(Path.Combine(target.FullName, file.Name), true);
        }

        /// <summary>
        /// Metadata cache keyed by library id; a null value means library.xml was missing when
        /// first asked.
        /// </summary>
        private IDictionary<string, XPathNavigator> m_LibraryMetadatas = new Dictionary<string, XPathNavigator>();
        /// <summary>
        /// Platform list cache keyed by library id, filled and refreshed by LoadAllPlatforms.
        /// </summary>
        private readonly IDictionary<string, IList<PlatformDescriptor>> m_LibraryPlatforms = new Dictionary<string, IList<PlatformDescriptor>>();
    }
}
