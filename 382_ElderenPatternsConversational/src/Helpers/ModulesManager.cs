/*
 * Keeps the chatbot modules and conversational resource files of a knowledge base model installed
 * and current. ValidateAndImport and ImportIfIsNotUpToDate install the base module through the
 * module manager, and import the web theme and resource files when the common module is missing.
 * ImportSDResources imports the SD set on demand. Each import records the package build numbers of
 * all four resource files, plus the running product version, in a versions XML file under the
 * model's target path. UpdateKBCommonChatbotsResources later compares that file with the package
 * files and, following the KeepResourcesUpdated setting, reimports silently, asks the user or does
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI;
using Jalnora.Core.UI.Help;
using Jalnora.Core.UI.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Elderen.Patterns.Conversational.Resources;
using IO = Jalnora.Common.Helpers.IO;

namespace Elderen.Patterns.Conversational.Helpers
{
    static public class ModulesManager
	{
        /// <summary>
        /// Holds the handle from StartFeedbackDialog until it is passed to EndFeedbackDialog.
        /// ValidateAndImport and ImportSDResources share it, so a second start before the end would
        /// overwrite the first handle.
        /// </summary>
        static private Guid m_FeedbackDialogGuid;
		/// <summary>
		/// Identifier of one SD object; ExistsSDObjects treats its presence in the model as meaning
		/// the whole SD resource set is already imported.
		/// </summary>
		static private readonly Guid PanelChatSD = new Guid("a1b69655-82f6-4546-9d04-246d4406a8f9");

		private const string BaseModule = "Chatbot";
		private const string CommonModule = "CommonChatbots";
		private const string PatternsFolder = "Patterns";
		private const string ConversationalFolder = "Conversational";
		private const string ResourcesFolder = "Resources";
		private const string SDResources = "ConversationalResourcesSD.xml";
        private const string WebResources = "ConversationalResources.xml";
        private const string SDResourcesName = "ConversationalResourcesSD";
        private const string WebResourcesName = "ConversationalResources";
        private const string SDTheme = "ConversationalThemeSD.xml";
		private const string WebTheme = "ConversationalThemeWeb.xml";
		private const string ModuleVersionProperty = "ModuleVersion";
		private const string ThemesPath = @"ObjectDefinitions\Theme";
		private const string CarmineSDXPZ = "CarmineSD.xpz";
		public const string CarmineSD = "CarmineSD";
		private const string CarmineXPZ = "Carmine.xpz";
		private const string Carmine = "Carmine";
		private const string Versions = "ResourcesVersionDefinition.xml";
		private const string BaseFolder = "Base";
		private const string HelpersFolder = "Helpers";
		private const string ResourcesVersion = "ResourcesVersion";
		private const string BotFolder = "bot";
		private const string VersionsFolder = "Versions";
		private const string VersionFile = "ChatbotsGeneratorResources.ver";
        private const string KeyWord = "Chatbot Generator";
        private const string LastGeneXusVersionValidated = "LastGeneXusVersionValidated";
        private const string PromptType = "Prompt";
        private const string TrueType = "True";
        private const string FalseType = "False";
        private const string GeneXusConst = "GeneXus";

        /// <summary>
        /// Folder under the model's target path that holds the versions file; SetKBResourcesVersion
        /// and SetLastValidatedBuild create it when it is missing.
        /// </summary>
        public static string VersionsTargetPath(KBModel model)
		{
			return Path.Combine(model.Environment.TargetModel.GetAs<BeldeLia>().TargetFullPath, BotFolder, VersionsFolder);
		}

		public static string VersionsFilePath(KBModel model)
		{
			return Path.Combine(VersionsTargetPath(model), VersionFile);
		}

		/// <summary>
		/// These paths are resolved once, when the type initializes: the theme packages from the
		/// startup path, and the resource and versions files from the packages path.
		/// </summary>
		static public readonly string CarminePath = System.IO.Path.Combine(IO.PathHelper.StartupPath, @"ObjectDefinitions\Theme", CarmineXPZ);
		static public readonly string CarmineSDPath = System.IO.Path.Combine(IO.PathHelper.StartupPath, @"ObjectDefinitions\Theme", CarmineSDXPZ);
		static private readonly string ResourcesPath = System.IO.Path.Combine(IO.PathHelper.PackagesPath, PatternsFolder, ConversationalFolder, ResourcesFolder);
		static public readonly string SDResourcesPath = System.IO.Path.Combine(ResourcesPath, SDResources);
        static private readonly string WebResourcesPath = System.IO.Path.Combine(ResourcesPath, WebResources);
        static public readonly string SDThemePath = System.IO.Path.Combine(ResourcesPath, SDTheme);
		static private readonly string WebThemePath = System.IO.Path.Combine(ResourcesPath, WebTheme);
		static private readonly string VersionsPath = System.IO.Path.Combine(IO.PathHelper.PackagesPath, PatternsFolder, ConversationalFolder, BaseFolder, HelpersFolder, Versions);

		/// <summary>
		/// Maps each tag name used in the versions file to the package file whose KMW build it is
		/// compared against; every read builds a new dictionary.
		/// </summary>
		public static Dictionary<string, string> ResourcesFullPaths
		{
			get
			{
				return new Dictionary<string, string>()
				{   {WebResourcesName, WebResourcesPath },
                    {SDResourcesName, SDResourcesPath },
                    {Carmine, WebThemePath},
                    {CarmineSD, SDThemePath}};
			}
		}

		/// <summary>
		/// If either module is missing, the feedback dialog wraps only the install and import
		/// steps. A module found missing is installed or imported but not updated in the same call,
		/// because the update branches below test the values fetched before installing.
		/// </summary>
		static public void ValidateAndImport(PatternInstance instance, bool showModal = true)
		{
			Module baseModule = ExistsModule(instance.Model, BaseModule);
			Module commonModule = ExistsModule(instance.Model, CommonModule);
            if (baseModule == null || commonModule == null)
            {
                if (showModal)
                {
                    m_FeedbackDialogGuid = UIServices.Environment.StartFeedbackDialog(Messages.ImportConversationalResources);
                }

                if (baseModule == null)
                {
                    InstallBaseModule(instance.Model);
                }

                if (commonModule == null)
                {
                    ImportConversationalResources(instance.Model);
                }
                if (showModal)
                {
                    UIServices.Environment.EndFeedbackDialog(m_FeedbackDialogGuid);
                }
            }

            if (baseModule != null)
            {
                UpdateKBBaseModule(instance.Model, baseModule);
            }

            if (commonModule != null)
            {
                UpdateKBCommonChatbotsResources(instance.Model);
            }
        }

        private static void UpdateKBBaseModule(KBModel model, Module module)
        {
            // Blocks the caller until the module manager's update finishes; a failure surfaces
            // from Result as an AggregateException.
            _ = Task.Run(() => BLServices.ModuleManager.Update(model, module, null)).Result;
        }

        static public Module ExistsModule(KBModel model, string module)
        {
            // Returns null when no module has that exact, case-sensitive name.
            return model.GetObjects<Module>().Where(currentModule => currentModule.Name.Equals(module)).FirstOrDefault();

        }

        static public Module GetModule(KBModel model, string module)
        {
            return model.GetObjects<Module>().Where(currentModule => currentModule.Name.Equals(module)).FirstOrDefault();

        }

        static public void ImportIfIsNotUpToDate(KBModel model)
		{
            // Unlike ValidateAndImport, this never refreshes an existing common module's resources
            // and shows no feedback dialog.
            BaseModuleUpdate(model, GetModule(model, BaseModule));
            CommonModuleUpdate(model, GetModule(model, CommonModule));
        }

		private static void CommonModuleUpdate(KBModel model, Module module)
        {
            if (module == null)
            {
                ImportConversationalResources(model);
            }
        }

        /// <summary>
        /// Installs the built-in base module when it is absent or when any server offers a newer
        /// package.
        /// </summary>
        internal static void BaseModuleUpdate(KBModel model, Module module)
        {
	        if (module == null)
	        {
	            InstallBaseModule(model);
                return;
	        }
	        if (!IsBaseModuleLastVersion(module))
	        {
	            InstallBaseModule(model);
	        }
        }

        private static bool IsBaseModuleLastVersion(Module module)
        {
            Jalnora.Common.Properties.Property property = module.Properties.Where(property1 => property1.Name.Equals(ModuleVersionProperty)).FirstOrDefault();
            if (property == null)
            {
                return false;
            }

            // The Version constructor throws on a value that is not a valid version string. For
            // example, module 1.2 against package 1.3 gives CompareTo 1, so the module is reported
            // as not the last version.
            Version moduleVersion = new Version((string) property.Value);

            foreach (IModuleManagerServer server in BLServices.ModuleManager.ListServers())
            {
                foreach (ModulePackage package in server.List())
                {
                    if (package.Name.Equals(BaseModule) && new Version(package.Version).CompareTo(moduleVersion) > 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        internal static void InstallBaseModule(KBModel model)
	    {
            BLServices.ModuleManager.InstallBuiltIn(model, BaseModule);
        }


        internal static void ImportConversationalResources(KBModel model)
	    {
            // The base theme package is imported only when no theme of that name exists, but the
            // web theme and resource files are imported on every call.
            if (!ExistsCarmine(model))
            {
                BLServices.KnowledgeManager.ImportFile(CarminePath, model, ImportOptions.Default);
            }

            BLServices.KnowledgeManager.ImportFile(WebThemePath, model, ImportOptions.Default);
            BLServices.KnowledgeManager.ImportFile(WebResourcesPath, model, ImportOptions.Default);

            // Records the web build numbers just imported; the SD entries are filled from the
            // package files even when the SD set has not been imported.
            SetKBResourcesVersion(model, Carmine, ConversationalResourceReader.GetVersion(WebResourcesPath), ConversationalResourceReader.GetVersion(WebThemePath));
        }

        private static bool ExistsCarmine(KBModel model)
        {
            return model.GetObjects<Theme>().Where(currentTheme => currentTheme.Name.Equals(Carmine)).ToList().Count > 0;
        }

        static public void ImportSDResources(KBModel model, bool showModal = true)
		{
			// Returns before any dialog is shown, so an existing SD object skips the whole import.
			if (ExistsSDObjects(model))
			{
				return;
			}

            if (showModal)
            {
                m_FeedbackDialogGuid = UIServices.Environment.StartFeedbackDialog(Messages.ImportConversationalResourcesSD);
            }

            ImportSDResourcesToModel(model);

            if (showModal)
            {
                UIServices.Environment.EndFeedbackDialog(m_FeedbackDialogGuid);
            }

        }

        private static void ImportSDResourcesToModel(KBModel model)
        {
            if (!ExistsCarmineSD(model))
            {
                BLServices.KnowledgeManager.ImportFile(CarmineSDPath, model, ImportOptions.Default);
            }

            BLServices.KnowledgeManager.ImportFile(SDThemePath, model, ImportOptions.Default);
            BLServices.KnowledgeManager.ImportFile(SDResourcesPath, model, ImportOptions.Default);

            // Passing SDResourcesName selects the else branch of SetKBResourcesVersion, which
            // records these SD versions and reads the web ones from the package files.
            SetKBResourcesVersion(model, SDResourcesName, ConversationalResourceReader.GetVersion(SDResourcesPath), ConversationalResourceReader.GetVersion(SDThemePath));
        }

        public static bool ExistsSDObjects(KBModel model)
        {
            return model.Objects.Get(PanelChatSD) != null;
        }

        public static bool ExistsCarmineSD(KBModel model)
        {
            return model.GetObjects<Theme>().Where(currentTheme => currentTheme.Name.Equals(CarmineSD)).ToList().Count > 0;
        }

        static public void UpdateKBCommonChatbotsResources(KBModel model)
        {
            // Nothing is compared while the versions file already records the running product
            // version; a missing file or tag counts as different.
            if (DifGeneXusVersion(model))
            {
                // A resource is pending when its recorded build differs from its package build.
                // Without a versions file every recorded value is empty, so any package file with
                // a build number is pending.
                Dictionary<string, string> toUpdate = ResourcesFullPaths.Where(resource =>
                        !GetKBResourcersVersion(resource.Key, model).Equals(ConversationalResourceReader.GetVersion(resource.Value))).
                    ToDictionary(result => result.Key, result => result.Value);

                ConversationalSettings settings = ConversationalSettings.Get(model);
                // Any setting other than False, including Prompt and unrecognised values, allows
                // an update, and only Prompt asks first.
                if (!settings.KeepResourcesUpdated.Equals(FalseType) && ProductVersionHelper.Info.ProductName.Equals(GeneXusConst) && toUpdate.Count > 0)
                {
                    if (settings.KeepResourcesUpdated.Equals(PromptType))
                    {
                        AskForUpdate(model, toUpdate);
                    }
                    else
                    {
                        UpdateKBCommonChatbotsResources(model, toUpdate);
                    }
                }
            }
        }

        private static bool DifGeneXusVersion(KBModel model)
        {
            string FilePath = VersionsFilePath(model);
            if (File.Exists(FilePath))
            {
                XElement lastGeneXusVersionValidated = XElement.Load(FilePath).Element(LastGeneXusVersionValidated);
                if (lastGeneXusVersionValidated == null)
                {
                    return true;
                }

                return !lastGeneXusVersionValidated.Value.Equals(ProductVersionHelper.Info.VersionNumber);
            }
            return true;
        }

        private static string[] ButtonsBar
        {
            get
            {
                return new string[]
                    {
                        Messages.ButtonYes,
                        Messages.ButtonNo,
                        Messages.ButtonHelp,
                    };
            }
        }

        private static void AskForUpdate(KBModel model, Dictionary<string, string> toUpdate)
        {
            int responseIndex = 0;
            // The returned index is matched against the order of ButtonsBar: Yes, No, Help.
            responseIndex = StandardMessageBox.Show(Messages.UpdateResources, Messages.ConversationalFlows, ButtonsBar, System.Windows.Forms.MessageBoxIcon.Question,
                responseIndex, MessageBoxOptions.DefaultDesktopOnly);
            switch (responseIndex)
            {
                case 0:
                    UpdateKBCommonChatbotsResources(model, toUpdate);
                    break;
                case 1:
                    // Declining stamps the current product version into the versions file.
                    // DifGeneXusVersion then returns false, so the prompt stays away until the
                    // product version changes.
                    SetLastValidatedBuild(model);
                    break;
                case 2:
                    Help();
                    // After help is shown, the same question is asked again. Any index outside 0
                    // to 2 leaves the versions file untouched, so the prompt comes back at the
                    // next check.
                    AskForUpdate(model, toUpdate);
                    break;
            }
        }

        private static void SetLastValidatedBuild(KBModel model)
        {
            // All four resource values are read from the existing file while this element is
            // built, before XmlWriter.Create below overwrites that file; doing these steps the
            // other way round would lose them.
            XElement root = new XElement(ResourcesVersion,
                    new XElement(WebResourcesName, GetResourceFromVersionsFile(model, WebResourcesName)),
                    new XElement(Carmine, GetResourceFromVersionsFile(model, Carmine)),
                    new XElement(SDResourcesName, GetResourceFromVersionsFile(model, SDResourcesName)),
                    new XElement(CarmineSD, GetResourceFromVersionsFile(model, CarmineSD)),
                    new XElement(LastGeneXusVersionValidated, ProductVersionHelper.Info.VersionNumber));


            string path = VersionsTargetPath(model);

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            using (XmlWriter writer = XmlWriter.Create(VersionsFilePath(model)))
            {
                root.WriteTo(writer);
                writer.Flush();
            }
        }

        private static string GetResourceFromVersionsFile(KBModel model, string tag)
        {
            string fileName = VersionsFilePath(model);
            if (File.Exists(fileName))
            {
                return XElement.Load(fileName).Element(tag)?.Value ?? string.Empty;
            }

            return string.Empty;
        }

        private static void UpdateKBCommonChatbotsResources(KBModel model, Dictionary<string, string> toUpdate)
        {
            bool WebUpdated = false;
            bool SDUpdated = false;
            // The flags limit each import to one run, even when both the resource key and the
            // theme key of a platform are pending.
            toUpdate.ToList().ForEach(pair => 
                {
                    if (pair.Key.Equals(WebResourcesName) || pair.Key.Equals(Carmine))
                    {
                        if (!WebUpdated)
                        {
                            ImportConversationalResources(model);
                            WebUpdated = true;
                        }
                    }
                    if (pair.Key.Equals(SDResourcesName) || pair.Key.Equals(CarmineSD))
                    {
                        // SD files are reimported only when the SD objects already exist in the
                        // model; otherwise pending SD entries are left as they are.
                        if (!SDUpdated && ExistsSDObjects(model))
                        {
                            ImportSDResourcesToModel(model);
                            SDUpdated = true;
                        }

                    }
                });
        }

        private static string GetKBResourcersVersion(string resource, KBModel model)
        {
            string filePath = VersionsFilePath(model);
            if (!File.Exists(filePath))
            {
                return string.Empty;
            }

            XElement xmlRoot = XElement.Load(filePath);
            if (xmlRoot != null)
            {
                // A missing file and a missing element both give an empty string, which never
                // matches a package build that has a value.
                XElement result = xmlRoot.Elements(resource).ToList().FirstOrDefault();
                if (result != null)
                {
                    return result.Value;
                }
            }

            return string.Empty;
        }



        /// <summary>
        /// The resource argument chooses which pair takes the passed versions: the web resources or
        /// Carmine tag selects the web pair, and any other value selects the SD pair. The other
        /// pair is read from its package files. The whole file is rewritten and stamped with the
        /// current product version.
        /// </summary>
        static private void SetKBResourcesVersion(KBModel model, string resource, string versionRes, string versionTheme)
        {
            XElement webResources = null;
            XElement webTheme = null;
            XElement sdResources = null;
            XElement sdTheme = null;
            if (resource.Equals(WebResourcesName) || resource.Equals(Carmine))
            {
                webResources = new XElement(WebResourcesName, versionRes);
                webTheme = new XElement(Carmine, versionTheme);
                sdResources = new XElement(SDResourcesName, ConversationalResourceReader.GetVersion(SDResourcesPath));
                sdTheme = new XElement(CarmineSD, ConversationalResourceReader.GetVersion(SDThemePath));
            }
            else
            {
                webResources = new XElement(WebResourcesName, ConversationalResourceReader.GetVersion(WebResourcesPath));
                webTheme = new XElement(Carmine, ConversationalResourceReader.GetVersion(WebThemePath));
                sdResources = new XElement(SDResourcesName, versionRes);
                sdTheme = new XElement(CarmineSD, versionTheme);
            }

            XElement root = new XElement(ResourcesVersion,
                    webResources, 
                    sdResources, 
                    webTheme, 
                    sdTheme, 
                    new XElement(LastGeneXusVersionValidated, ProductVersionHelper.Info.VersionNumber));
            
            string path = VersionsTargetPath(model);

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            using (XmlWriter writer = XmlWriter.Create(VersionsFilePath(model)))
            {
                root.WriteTo(writer);
                writer.Flush();
            }
        }

        private static void Help()
        {
            HelpService helpManager = UIServices.Help as HelpService;
            // The keyword is added only for the help call and removed right after it.
            helpManager.AddKeyword(KeyWord);
            HelpManager.Provider.Help();
            helpManager.RemoveKeyword(KeyWord);
        }
    }

	/// <summary>
	/// Reads, from a resource or theme XML file, the build number that the versions file is
	/// compared against.
	/// </summary>
	static public class ConversationalResourceReader
	{
		private const string KMW = "KMW";
		private const string Build = "Build";

		static public string GetVersion(string path)
		{
			// XElement.Load throws if the file is missing or is not well-formed XML.
			XElement root = XElement.Load(path);

			if (root != null)
			{
				// Only the first KMW child of the root is read; an absent KMW or Build element
				// gives an empty string.
				XElement version = root.Elements(KMW).ToList().FirstOrDefault();
				if (version != null)
				{
					XElement build = version.Element(Build);
					if (build != null)
					{
						return build.Value;
					}
				}
			}

			return string.Empty;
		}
	}
}
