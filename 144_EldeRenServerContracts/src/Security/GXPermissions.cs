/*
 * Builds permission names as strings in the form resource, dot, action, from the fields of
 * GXResources and GXActions. For example, KnowledgeBaseView becomes "KnowledgeBase.View". The
 * fields are set once, when the class is first initialized. If a field in GXResources or GXActions
 * is changed after that, these names keep their earlier text.
 */
namespace EldeRen.Server.Contracts.Security
{
    public class GXPermissions
    {
        /// <summary>
        /// This reads as "Server.Publish". Every Server* name here uses the resource string
        /// "Server".
        /// </summary>
        public static string ServerPublishKnowledgeBase = GXResources.Server + "." + GXActions.Publish;
        public static string ServerManageSecurity = GXResources.Server + "." + GXActions.ManageSecurity;
        public static string ServerManageUserControls = GXResources.Server + "." + GXActions.ManageUserControls;
        public static string ServerManagePatterns = GXResources.Server + "." + GXActions.ManagePatterns;
        public static string ServerManageExtensibility = GXResources.Server + "." + GXActions.ManageExtensibility;

        /// <summary>
        /// Every KnowledgeBase* name uses the resource string "KnowledgeBase", so the same action
        /// under a different resource gives a different permission.
        /// </summary>
        public static string KnowledgeBaseView = GXResources.KnowledgeBase + "." + GXActions.View;
        public static string KnowledgeBaseUpdate = GXResources.KnowledgeBase + "." + GXActions.Update;
        public static string KnowledgeBaseCommit = GXResources.KnowledgeBase + "." + GXActions.Commit;
        public static string KnowledgeBaseViewDocumentation = GXResources.KnowledgeBase + "." + GXActions.ViewDocumentation;
        public static string KnowledgeBaseEditDocumentation = GXResources.KnowledgeBase + "." + GXActions.EditDocumentation;
        /// <summary>
        /// This uses the same ManageSecurity action as ServerManageSecurity. Only the resource
        /// prefix tells the two apart.
        /// </summary>
        public static string KnowledgeBaseManageSecurity = GXResources.KnowledgeBase + "." + GXActions.ManageSecurity;
        public static string KnowledgeBaseManageVersions = GXResources.KnowledgeBase + "." + GXActions.ManageVersions;
        public static string KnowledgeBaseDelete = GXResources.KnowledgeBase + "." + GXActions.Delete;
    }
}
