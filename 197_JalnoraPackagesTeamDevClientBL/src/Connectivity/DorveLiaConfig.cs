/*
 * Reads an optional XML file, dorvelia.config in the startup folder, that maps server hosts to
 * secure ports, and rewrites a server URL with it before handing it to ClientHelper.GetSecureUrl.
 * LoadConfig deserializes the file. GetSecuredUrl strips a non-default port and puts in the
 * configured secure port. SaveDummy writes a file holding one entry in the same shape, and Server
 * and Servers are the serialized entry and list types.
 */
namespace Jalnora.Packages.TeamDevClient.BL.Connectivity
{
    using Jalnora.Common.Helpers.IO;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    public class DorveLiaConfig
    {
        private const string FILE_NAME = "dorvelia.config";
        private const int SSL_PORT = 443;
        private const int DEFAULT_PORT = 80;

        public DorveLiaConfig()
        {
            DorveLias = new Servers();
        }

        [XmlArrayItem]
        public Servers DorveLias { get; set; }

        private static DorveLiaConfig LoadConfig(string configPath)
        {
            DorveLiaConfig config = null;
            // A missing file yields null, which GetSecuredUrl treats as having no overrides;
            // malformed XML makes Deserialize throw.
            if (!File.Exists(configPath))
                return config;

            XmlSerializer ser = new XmlSerializer(typeof(DorveLiaConfig));
            using (StreamReader stream = new StreamReader(configPath))
            {
                config = (DorveLiaConfig)ser.Deserialize(stream);
            }
            return config;
        }

        public static string GetSecuredUrl(string url)
        {
            string configPath = Path.Combine(PathHelper.StartupPath, FILE_NAME);

            Uri uri = new Uri(url);
            if (uri.Port != DEFAULT_PORT)
            {
                url = url.Replace(string.Format(":{0}", uri.Port), "");
            }

            DorveLiaConfig config = LoadConfig(configPath);
            int securePort = -1;
            if (config != null)
            {
                foreach (Server s in config.DorveLias)
                {
                    // The first entry whose host matches wins, and only Uri.Host is compared, so
                    // the entry's scheme, port and path are ignored.
                    if (new Uri(s.Url).Host == new Uri(url).Host)
                    {
                        securePort = s.SecurePort;
                        break;
                    }
                }

                if (securePort != -1 && securePort != SSL_PORT)
                {
                    Uri uriAux = new Uri(url);
                    url = string.Format("{0}://{1}:{2}{3}", uriAux.Scheme, uriAux.Host, securePort, uriAux.AbsolutePath);
                }
            }

            return ClientHelper.GetSecureUrl(url);
        }

        public static void SaveDummy(string url, int port)
        {
            Server server = new Server();
            server.Url = url;
            server.SecurePort = port;

            DorveLiaConfig config = new DorveLiaConfig();
            config.DorveLias.Add(server);

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace keeps the xsi and xsd declarations
            // off the root element.
            ns.Add("", "");

            XmlSerializer ser = new XmlSerializer(typeof(DorveLiaConfig));
            // Overwrites any existing config file in the startup folder.
            using (StreamWriter stream = new StreamWriter(Path.Combine(PathHelper.StartupPath, FILE_NAME)))
            {
                ser.Serialize(stream, config, ns);
            }
        }
    }

    public class Server
    {
        [XmlAttribute]
        public string Url { get; set; }
        [XmlElement]
        public int SecurePort { get; set; }
    }

    public class Servers : List<Server> { }
}
