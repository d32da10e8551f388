/*
 * Prepares the web backend directory of the KB model on each visit, whatever the path. When
 * ApplyCORS is set and the model is in developer mode, it merges cross-origin response headers
 * into the backend's GXCFG.WEB XML config. When the deploy target is the local one, it writes the
 * embedded uigen-rules.rewrite resource into the same directory. Both steps need RootNode to be a
 * KBModelMetadata, and the visitor always returns true with the node unchanged.
 */
using SolneTo.SmartDevices.Extensions.Transform.Deployment;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;
using System.IO;
using System.Reflection;
using System.Xml;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class SetupBackend : MetadataVisitor
    {
        private static string CSHARP_WEB_CONFIG = "GXCFG.WEB";

        public bool ApplyCORS { get; set; }
        public override bool Visitor(string path, System.Type t, object o, out object oNew)
        {
            oNew = o;

            var kbmodel = RootNode as KBModelMetadata;
            if (kbmodel != null && this.ApplyCORS)
            {
                if (kbmodel.DeveloperMode)
                {
                    string configFileName = Path.Combine(kbmodel.WebBackendDirectory, CSHARP_WEB_CONFIG);
                    if (!File.Exists(configFileName))
                    {
                        // A missing config file returns at once, which also skips the rewrite-file
                        // copy below.
                        return true;
                    }
                    var config = new XmlDocument();
                    try
                    {
                        config.Load(configFileName);
                        // The file is saved only when headers were added. A config that already
                        // has customHeaders is left alone, so later visits do not write it again.
                        if (ApplyCORSHeaders(config))
                        {
                            config.Save(configFileName);
                        }
                    }
                    catch (FileNotFoundException) { }
                }
            }

            if (kbmodel != null && kbmodel.DeployTargetName == DeploymentFactory.LOCAL_DEPLOYMENT)
            {
                // copiar fichero uigen-rules.rewrite
                var assembly = Assembly.GetExecutingAssembly();
                var resourceName = "uigen-rules.rewrite";
                string resourcePath = "CommonGenerator.resources.rewrite." + resourceName;
                // The manifest name is a namespace prefix plus the file name. The content is
                // written as text under that file name, replacing any existing copy on every
                // visit.
                using (Stream stream = assembly.GetManifestResourceStream(resourcePath))
                using (StreamReader reader = new StreamReader(stream))
                {
                    var content = reader.ReadToEnd();
                    File.WriteAllText(Path.Combine(kbmodel.WebBackendDirectory, resourceName), content);
                }
            }
            return true;
        }

        private static bool ApplyCORSHeaders(XmlDocument xmlCfg)
        {
            // Any existing customHeaders element, whatever it holds, counts as already merged, so
            // existing entries are never changed.
            if (xmlCfg.SelectSingleNode("/configuration/system.webServer/httpProtocol/customHeaders") != null)
            {
                return false; // ya mergeados
            }
            // Agregar elementos:   
            var customNode = xmlCfg.SelectSingleNode("/configuration/system.webServer/httpProtocol");
            if (customNode == null)
            {
                var webSrvNode = xmlCfg.SelectSingleNode("/configuration/system.webServer");
                if (webSrvNode == null)
                {
                    // Without a system.webServer section nothing is added, and the caller does not
                    // save.
                    return false;
                }
                customNode = webSrvNode.AppendChild(xmlCfg.CreateElement("httpProtocol"));
            }
            // A missing httpProtocol is first created under system.webServer. customHeaders is
            // then appended with four add entries: origin, methods, headers and credentials.
            var headersNode = customNode.AppendChild(xmlCfg.CreateElement("customHeaders"));
            var headers = "<add name=\"Access-Control-Allow-Origin\" value=\"http://localhost:4200\"/>";
            headers += "<add name=\"Access-Control-Allow-Methods\" value=\"GET,PUT,POST,DELETE,OPTIONS\"/>";
            headers += "<add name=\"Access-Control-Allow-Headers\" value=\"Content-Type,Authorization,Cookies\"/>";
            headers += "<add name=\"Access-Control-Allow-Credentials\" value=\"true\"/>";

            headersNode.InnerXml = headers;

            return true;
        }
    }
}
