/*
 * Loads botgen.json from the packages folder into a ConfigManager with DataContractJsonSerializer
 * on the first read of Instance, then returns that cached object on every later read. The JSON
 * keys map to the property names as written: transaction, procedure and dataprovider.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using Jalnora.Common.Helpers.IO;

namespace Elderen.Packages.BotGenerator
{
    public class ConfigManager
    {
        #region Json Parsing

        public TrnObject transaction { get; set; }

        public ProcObject procedure { get; set; }

        public DPObject dataprovider { get; set; }

        #endregion
        #region Singleton classes
        private static ConfigManager s_singleton = null;

        public static ConfigManager Instance
        {
            get
            {
                if(s_singleton == null)
                {
                    // FileMode.Open throws if the file is missing, and the exception reaches
                    // whoever first reads Instance.
                    using (FileStream reader = File.Open(Path.Combine(PathHelper.PackagesPath, "botgen.json"), FileMode.Open))
                    {
                        DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(ConfigManager));
                        s_singleton = (ConfigManager)deserializer.ReadObject(reader);
                    }
                }

                return s_singleton;
            }
        }
        #endregion
    }
    /// <summary>
    /// Holds the insert, update and delete string lists under "transaction"; a key absent from the
    /// JSON leaves its array null.
    /// </summary>
    public class TrnObject
    {
        public string[] insert { get; set; }
        public string[] update { get; set; }
        public string[] delete { get; set; }
    }
    public class ProcObject
    {
    }
    public class DPObject
    {
    }
}
