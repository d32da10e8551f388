using System;
using System.IO;
using System.IO.Packaging;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.Deployment.Utils;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Common.Helpers.Streams;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.Deployment.Azure
{
    /// <summary>
    /// Class to create a remote project based on a template
    /// </summary>
    internal class ProjectGenerator
    {
        internal static string[] AzureStandards = new string[] { "Jalnora.Windows.Azure.Util.dll", "AspProviders.dll" };
        internal static string[] SDKStandards = new string[] { "Microsoft.WindowsAzure.ServiceRuntime.dll", "Microsoft.WindowsAzure.Diagnostics.dll", "Microsoft.WindowsAzure.StorageClient.dll" };

		/// <summary>
		/// Generates an Azure based project
		/// </summary>
        /// <param name="solutionPath">The output folder for the Azure solution</param>
        /// <param name="data">The Azure deployment data</param>
        /// <returns>The full path to the Azure project</returns>
        public static string GenerateAzureSolution(string solutionPath, AzureDeployData data)
        {
            // The web role folder is named after the deployment data, while the project file
            // inside it is named after the manifest, so the two names may differ.
            string webRolePath = Path.Combine(solutionPath, data.ApplicationName);
            GenerateWebRole(data.OPCPath, webRolePath);
            // The manifest is read from the unpacked package, so the web role must be generated
            // before this step.
            string manifestPath = Path.Combine(webRolePath, "manifest.xml");
            Manifest manifest = null;
            XmlSerializer serializer = new XmlSerializer(typeof(Manifest));
            using (StreamReader reader = new StreamReader(manifestPath))
            {
                manifest = (Manifest)serializer.Deserialize(reader);
            }
			string applicationPath = Path.Combine(webRolePath, manifest.ApplicationName + ".csproj");
            WriteWebRoleProjectFor(manifest, webRolePath, applicationPath);

            // The cloud service folder is a sibling of the web role folder, with "Service"
            // appended to the name.
            string azureSolutionPath = Path.Combine(solutionPath, data.ApplicationName + "Service");
            return WriteAzureProjectFor(manifest, applicationPath, azureSolutionPath, data);
        }

		/// <summary>
		/// Generates a standard web role
		/// </summary>
        /// <param name="packagePath">The OPC package path</param>
        /// <param name="outputFolder">The folder to where to create the ASP.NET application</param>
        private static void GenerateWebRole(string packagePath, string outputFolder)
        {
            // clean up before deploying
            if (Directory.Exists(outputFolder))
                Directory.Delete(outputFolder, true);

			DirectoryInfo aspFolder = Directory.CreateDirectory(outputFolder);
			using (Package pkg = Package.Open(packagePath))
			{
				foreach (PackagePart part in pkg.GetParts())
				{
					// Empty entries are dropped so the leading slash of a part URI does not add an
					// empty path segment.
					string[] tokens = part.Uri.OriginalString.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
					StringBuilder currentPath = new StringBuilder(aspFolder.FullName);

					int i = 0;
					int length = tokens.Length;
					// Relationship parts (.rels) are package metadata, not application files, so
					// they are skipped.
					if (!tokens[length - 1].EndsWith(".rels"))
					{
						foreach (string token in tokens)
						{
							i++;
							currentPath.AppendFormat(@"\{0}", token);
							string path = currentPath.ToString();
							//if the folder doesn't exist, let's create it
							if (i != length && !Directory.Exists(path))
								Directory.CreateDirectory(path);
						}

						using (Stream oneSource = part.GetStream(FileMode.Open, FileAccess.Read))
						using (Stream destination = File.OpenWrite(currentPath.ToString()))
						{
							StreamHelper.CopyTo(oneSource, destination);
						}
					}
				}
			}

            FixWebConfig(aspFolder.FullName);
        }

		/// <summary>
		/// Fixes the web.config file to distribution considerations
		/// </summary>
        /// <param name="appPath">The application physical path</param>
        private static void FixWebConfig(string appPath)
        {
            string webConfigPath = Path.Combine(appPath, "web.config");
            XmlDocument doc = new XmlDocument();
            doc.Load(webConfigPath);

            XmlElement root = doc.DocumentElement;

            // HttpHandlers are not allowed on azure
            XmlNodeList httpHandlers = root.SelectNodes("system.web/httpHandlers");
            // Every httpHandlers section is removed, because Azure does not allow handlers to be
            // declared there.
            foreach (XmlNode httpHandler in httpHandlers)
            {
                httpHandler.ParentNode.RemoveChild(httpHandler);
            }

            // defines it's an azure deployment
            XmlNode appSettingsXmlNode = doc.SelectSingleNode("configuration/appSettings");
            // Without an appSettings section, neither the Azure flag nor the compression override
            // is applied.
            if (appSettingsXmlNode != null)
            {
                XmlElement newSetting = doc.CreateElement("add");
                XmlAttribute keyAttribute = doc.CreateAttribute("key");
                keyAttribute.Value = "Azure";
                XmlAttribute valueAttribute = doc.CreateAttribute("value");
                valueAttribute.Value = "1";
                newSetting.Attributes.Append(keyAttribute);
                newSetting.Attributes.Append(valueAttribute);
                appSettingsXmlNode.AppendChild(newSetting);

                // compression is not allowed
                foreach (XmlNode node in appSettingsXmlNode.ChildNodes)
                {
                    // Every child of appSettings must have a key attribute; a comment or a clear
                    // element here would throw.
                    if (node.Attributes["key"].Value == "COMPRESS_HTML")
                    {
                        node.Attributes["value"].Value = "0";
                        break;
                    }
                }
            }

            // logging is not allowed on azure
            XmlNode loggingNode = doc.SelectSingleNode("configuration/log4net/root/appender-ref");
            // The log4net section is only replaced when the rolling-file appender is in use and
            // logging is not already OFF; the existing threshold is kept in the new section.
            if (loggingNode != null &&
                loggingNode.Attributes["ref"] != null &&
                loggingNode.Attributes["ref"].Value == "RollingFile")
            {
                XmlNode loggingSettingNode = doc.SelectSingleNode("configuration/log4net");
                // A log4net section with no threshold attribute throws here.
                string level = loggingSettingNode.Attributes["threshold"].Value;
                if (level != "OFF")
                {
                    loggingSettingNode.ParentNode.RemoveChild(loggingSettingNode);

                    Antlr.StringTemplate.StringTemplate loggingSettingsTemplate = StringTemplateHelper.GetTemplate(StringTemplateHelper.AzureTemplates.Log4NetConfig);
                    loggingSettingsTemplate.SetAttribute("threshold", level);
                    XmlDocument loggingDoc = new XmlDocument();
                    loggingDoc.LoadXml(loggingSettingsTemplate.ToString());
                    // The node is imported first, because nodes from another XmlDocument cannot be
                    // appended directly.
                    root.AppendChild(root.OwnerDocument.ImportNode(loggingDoc.DocumentElement, true));
                }
            }

            // we remove current sessionState declaration
            XmlNodeList sessionStateNodes = root.SelectNodes("system.web/sessionState");
            foreach (XmlNode sessionState in sessionStateNodes)
            {
                sessionState.ParentNode.RemoveChild(sessionState);
            }

            // Session state from the template replaces every sessionState removed above. A config
            // with no system.web section throws here.
            XmlNode wcfNode = root.SelectSingleNode("system.web");
            XmlDocument appconfigAzureDoc = new XmlDocument();
			appconfigAzureDoc.LoadXml(StringTemplateHelper.GetTemplateText(StringTemplateHelper.AzureTemplates.SessionStateConfig));
            wcfNode.AppendChild(wcfNode.OwnerDocument.ImportNode(appconfigAzureDoc.DocumentElement, true));

            doc.Save(webConfigPath);
        }

		/// <summary>
		/// Creates a new C# project file for ASP.NET based web sites
		/// </summary>
        /// <param name="manifest">The manifest of a knowledge base</param>
        /// <param name="webRolePath">The path for the web role</param>
        /// <param name="projectFile">The full path to the output project</param>
        private static void WriteWebRoleProjectFor(Manifest manifest, string webRolePath, string projectFile)
        {
            List<Reference> references = new List<Reference>();
            foreach (Item reference in manifest.References)
            {
                references.Add(new Reference(reference.Name));
            }

            List<ItemFile> files = new List<ItemFile>();
            foreach (Item item in manifest.Items)
            {
                // Assemblies are left out of the compiled file list; the project refers to them
                // through its references instead.
                if (!item.Name.EndsWith(".dll"))
                    files.Add(new ItemFile(PackageManager.GetRelativePath(item.Name, @"" + webRolePath)));
            }

            AddEntryPointClass(webRolePath, manifest.ApplicationName);
            // The startup object is assumed to be an .aspx page that default.htm redirects to.
            AddDefaultHtm(webRolePath, manifest.StartupObject + ".aspx");
            CopyStandards(webRolePath);

            Antlr.StringTemplate.StringTemplate template = StringTemplateHelper.GetTemplate(StringTemplateHelper.AzureTemplates.CSharpProject35);
            template.SetAttribute("References", references);
            template.SetAttribute("Files", files);
            template.SetAttribute("ApplicationName", manifest.ApplicationName);
            // The GUID is upper-cased so the project identity matches the manifest's application
            // GUID.
            template.SetAttribute("GUID", manifest.ApplicationGuid.ToString().ToUpper());
            // The template output uses "#" where the project file needs "$", so every "#" is
            // turned into "$" after rendering.
            File.WriteAllText(projectFile, template.ToString().Replace("#", "$"));
        }

		/// <summary>
		/// Creates an Azure project
		/// </summary>
        /// <param name="manifest">The manifest for a knwoledge base</param>
        /// <param name="webRoleProjectPath">The full path to a web role project</param>
        /// <param name="outputFolder">The output folder for the Azure project</param>
        /// <param name="data">The Azure deployment data</param>
        /// <returns>The path for the new Azure project</returns>
        private static string WriteAzureProjectFor(Manifest manifest, string webRoleProjectPath, string outputFolder, AzureDeployData data)
        {
            // clean up before deploying
            if (Directory.Exists(outputFolder))
                Directory.Delete(outputFolder, true);

            DirectoryInfo directoryInfo = Directory.CreateDirectory(outputFolder);

            // configure azure project
            Antlr.StringTemplate.StringTemplate serviceTemplate = StringTemplateHelper.GetTemplate(StringTemplateHelper.AzureTemplates.ServiceConfiguration);
            // we only set the schema version if it was explicitely declared
            if (AzureSDKHelper.Instance.SchemaVersion != null)
                serviceTemplate.SetAttribute("SchemaVersion", AzureSDKHelper.Instance.SchemaVersion);
            serviceTemplate.SetAttribute("ApplicationName", manifest.ApplicationName);
            serviceTemplate.SetAttribute("ServiceName", data.ServiceName);
            serviceTemplate.SetAttribute("InstanceCount", data.InstanceCount);
            serviceTemplate.SetAttribute("StorageAccount", data.StorageAccount);
            serviceTemplate.SetAttribute("StorageKey", data.StorageKey);

            File.WriteAllText(Path.Combine(directoryInfo.FullName, "ServiceConfiguration.cscfg"), StringTemplateHelper.ToFixedString(serviceTemplate));

            Antlr.StringTemplate.StringTemplate definitionTemplate = StringTemplateHelper.GetTemplate(StringTemplateHelper.AzureTemplates.ServiceDefinition);
            if (AzureSDKHelper.Instance.SchemaVersion != null)
                definitionTemplate.SetAttribute("SchemaVersion", AzureSDKHelper.Instance.SchemaVersion);
            definitionTemplate.SetAttribute("ApplicationName", manifest.ApplicationName);
            // The service definition points at the folder holding the web role project, not at the
            // project file.
            definitionTemplate.SetAttribute("PhysicalDirectory", new FileInfo(webRoleProjectPath).DirectoryName);
            definitionTemplate.SetAttribute("vmsize", data.VMSize);

            File.WriteAllText(Path.Combine(directoryInfo.FullName, "ServiceDefinition.csdef"), StringTemplateHelper.ToFixedString(definitionTemplate));

            // create Azure Cloud project
            Antlr.StringTemplate.StringTemplate azureCloudTemplate = StringTemplateHelper.GetTemplate(StringTemplateHelper.AzureTemplates.AzureServiceProject);
            azureCloudTemplate.SetAttribute("SDKVersion", AzureSDKHelper.Instance.Version);
            azureCloudTemplate.SetAttribute("ApplicationName", manifest.ApplicationName);
            azureCloudTemplate.SetAttribute("ApplicationGuid", manifest.ApplicationGuid.ToString());
            azureCloudTemplate.SetAttribute("ApplicationPath", webRoleProjectPath);
            // The cloud project gets a new GUID on every run, unlike the web role project, which
            // reuses the manifest's GUID.
            azureCloudTemplate.SetAttribute("GUID", Guid.NewGuid().ToString());

            string csProjPath = Path.Combine(directoryInfo.FullName, manifest.ApplicationName + "Service.ccproj");
            File.WriteAllText(csProjPath, StringTemplateHelper.ToFixedString(azureCloudTemplate));

            return csProjPath;
        }

		/// <summary>
		/// Copies Azure standards for Azure Deployment
		/// </summary>
        /// <param name="webRolePath">The path for the web role</param>
        private static void CopyStandards(string webRolePath)
        {
			// Azure standards
            foreach (string standard in AzureStandards)
            {
                // The existing files are overwritten, and the bin folder must already exist, which
                // the unpacked package has to supply.
                File.Copy(Path.Combine(PathHelper.StartupPath, standard), Path.Combine(webRolePath, @"bin\" + standard), true);
            }

			// SDK standards
			string referencesFolder = Path.Combine(AzureSDKHelper.Instance.SDKDirectory, "ref");
            foreach (string standard in SDKStandards)
            {
                File.Copy(Path.Combine(referencesFolder, standard), Path.Combine(webRolePath, @"bin\" + standard), true);
            }
        }

		/// <summary>
		/// Adds the entry point for Azure deployment
		/// </summary>
        /// <param name="webRolePath">The path for the web role</param>
        /// <param name="applicationName">The application name</param>
        private static void AddEntryPointClass(string webRolePath, string applicationName)
        {
            Antlr.StringTemplate.StringTemplate entryPointTemplate = StringTemplateHelper.GetTemplate(Utils.StringTemplateHelper.AzureTemplates.GxRoleEntryPoint);
            entryPointTemplate.SetAttribute("ApplicationName", applicationName);
			File.WriteAllText(Path.Combine(webRolePath, "GxRoleEntryPoint.cs"), entryPointTemplate.ToString());
        }

		/// <summary>
		/// Adds the default HTM for a distribution
		/// </summary>
        /// <param name="webRolePath">The path for the web role</param>
        /// <param name="startUp">The knowledge base start object</param>
        private static void AddDefaultHtm(string webRolePath, string startUp)
        {
            using (StreamWriter w = File.CreateText(Path.Combine(webRolePath, "default.htm")))
            {
                // A zero-second meta refresh sends the site root straight to the startup page.
                w.WriteLine(string.Format(@"<meta HTTP-EQUIV='REFRESH' content='0; url={0}'>", startUp));
            }
        }

		/// <summary>
		/// Builds a project
		/// </summary>
        /// <param name="projectPath">The project path</param>
        public static void BuildProject(string projectPath)
        {
            // A build failure is only reported as a boolean, so MSBuild's own output carries the
            // details.
            if (!CommandExecuter.ExecuteMSbuild(projectPath, "Build"))
            {
                throw new Exception(Resources.Messages.CouldNotBuildProject);
            }
        }
    }
}
