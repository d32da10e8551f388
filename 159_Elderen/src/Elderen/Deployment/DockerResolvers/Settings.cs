/*
 * Loads the Docker configuration from docker.prod.json in the application's startup folder the
 * first time Config is read, and keeps it for later reads.
 */
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Jalnora.Common.Helpers.IO;
using GeneXus.Packages.Docker.BL;
using GeneXus.Packages.Docker.BL.Managers;

namespace Elderen.Deployment.DockerResolvers
{   
    public class Settings
    {
        static DockerConfig m_Config;
        const string PROD_CONFIG = "docker.prod.json";
        public static DockerConfig Config
        {
            get
            {
                if (m_Config == null)
                {
                    // If the file is missing, Initialize throws, m_Config stays null, and the next
                    // read tries again.
                    m_Config = DockerConfig.Initialize(
                        Path.Combine(PathHelper.StartupPath, PROD_CONFIG)
                    );
                }
                return m_Config;
            }
        }
    }
}
