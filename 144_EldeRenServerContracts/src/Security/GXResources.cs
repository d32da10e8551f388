/*
 * Holds the resource names that GXPermissions puts before each action name. ServerAppName is not
 * used in those combined names.
 */
namespace EldeRen.Server.Contracts.Security
{
    public class GXResources
    {
        public static string ServerAppName = "GX:Server";
        public static string Server = "Server";
        public static string KnowledgeBase = "KnowledgeBase";
    }
}
