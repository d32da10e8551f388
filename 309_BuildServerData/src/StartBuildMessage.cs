/*
 * Client message queued under BUILD that requests a build. It carries a target, a parameter
 * string, a numeric task selector and optional database connection settings, all serialized into
 * the payload.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class StartBuildMessage : BuildClientMessage
    {
        public const string KEY = "BUILD";

        public RemoteConnectionInfo ConnectionInfo { get; set; }
        public string Target { get; set; }
        public string Parameters { get; set; }
        public int BuildCommandTask { get; set; }

        protected override string GetItemKey()
        {
            return KEY;
        }
    }
}
