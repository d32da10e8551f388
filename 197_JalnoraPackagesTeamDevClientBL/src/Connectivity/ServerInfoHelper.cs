/*
 * Carries the inputs of one CheckServerInfo run: target URL, credentials, optional KB, the
 * resource and operation to check, retry behaviour and the client model. It also maps an operation
 * to the permission name used when a server does not report UsesNewPermissionsName.
 */
namespace Jalnora.Packages.TeamDevClient.BL.Connectivity
{
    using Jalnora.Architecture.Common.Objects;
    using EldeRen.Server.Contracts.Security;
    internal class ServerInfoHelper
    {
        public string Url { get; set; }
        public string KnowledgeBaseToCheck { get; set; }
        public bool KeepTryingTimeout { get; set; }
        public string Resource { get; set; }
        public string Operation { get; set; }
        public string OperationVersion { get; set; }
        public string GXSUsername { get; set; }
        public string GXSPassword { get; set; }
        public string GXSAuthToken { get; set; }
        public bool RememberToken { get; set; }
        public KBModel ClientModel { get; set; }
    }
    internal static class ServerInfoHelperExtensions
    {
        /// <summary>
        /// Publish is qualified by GXResources.Server. Commit maps to GXResources.KnowledgeBase
        /// with the fixed suffix "Commmit" instead of the operation value. Every other operation is
        /// qualified by GXResources.KnowledgeBase.
        /// </summary>
        internal static string GetOldPermissionName(this ServerInfoHelper helper)
        {
            if (helper.Operation == GXActions.Publish)
            {
                return $"{GXResources.Server}.{helper.Operation}";
            }
            if (helper.Operation == GXActions.Commit)
            {
                return $"{GXResources.KnowledgeBase}.Commmit";
            }

            return $"{GXResources.KnowledgeBase}.{helper.Operation}";
        }
    }
}
