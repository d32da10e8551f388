/*
 * Defines security action names and resource names as static strings and joins them into
 * permission names of the form Resource.Action. For example, GXResources.KnowledgeBase and
 * GXActions.View give "KnowledgeBase.View". The fields are static, not const, so GXPermissions
 * builds its strings when that type is first initialized. Assigning new values to GXActions or
 * GXResources fields after that does not change permissions already built.
 */
namespace Jalnora.Common.Security
{
	/// <summary>
	/// Resources definition required to check security.
	/// </summary>
    public class GXActions
    {
        public static string Publish = "Publish";
        public static string ManageSecurity = "ManageSecurity";
        public static string ManageUserControls = "ManageUserControls";
        public static string ManagePatterns = "ManagePatterns";
	public static string ManageExtensibility = "ManageExtensibility";
        public static string View = "View";
        public static string Update = "Update";
        public static string Commit = "Commmit";
	public static string ViewDocumentation = "ViewDocumentation";
	public static string EditDocumentation = "EditDocumentation";
	public static string ManageVersions = "ManageVersions";
	public static string ManageLocks = "ManageLocks";
	public static string ProtectedVersion = "CommitToProtectedVersions";
	public static string Delete = "Delete";
    }

    /// <summary>
    /// Permissions.
    /// </summary>
    public class GXPermissions
    {
        //Server's permissions
        public static string ServerPublishKnowledgeBase = GXResources.Server + "." + GXActions.Publish;
        /// <summary>
        /// Server-level permissions put "Server" before the action, giving for example
        /// "Server.ManageSecurity".
        /// </summary>
        public static string ServerManageSecurity = GXResources.Server + "." + GXActions.ManageSecurity;
        public static string ServerManageUserControls = GXResources.Server + "." + GXActions.ManageUserControls;
        public static string ServerManagePatterns = GXResources.Server + "." + GXActions.ManagePatterns;
	public static string ServerManageExtensibility = GXResources.Server + "." + GXActions.ManageExtensibility;

        //KnowledgeBase Permissions
        public static string KnowledgeBaseView = GXResources.KnowledgeBase + "." + GXActions.View;
        /// <summary>
        /// Knowledge base permissions use the "KnowledgeBase" prefix, so this one is
        /// "KnowledgeBase.Update".
        /// </summary>
        public static string KnowledgeBaseUpdate = GXResources.KnowledgeBase + "." + GXActions.Update;
        public static string KnowledgeBaseCommit = GXResources.KnowledgeBase + "." + GXActions.Commit;
	public static string KnowledgeBaseViewDocumentation = GXResources.KnowledgeBase + "." + GXActions.ViewDocumentation;
	public static string KnowledgeBaseEditDocumentation = GXResources.KnowledgeBase + "." + GXActions.EditDocumentation;
	public static string KnowledgeBaseManageSecurity = GXResources.KnowledgeBase + "." + GXActions.ManageSecurity;
	public static string KnowledgeBaseManageVersions = GXResources.KnowledgeBase + "." + GXActions.ManageVersions;
	public static string KnowledgeBaseManageLocks = GXResources.KnowledgeBase + "." + GXActions.ManageLocks;
	/// <summary>
	/// The field name and action name differ here: the value is
	/// "KnowledgeBase.CommitToProtectedVersions".
	/// </summary>
	public static string KnowledgeBaseProtectedVersion = GXResources.KnowledgeBase + "." + GXActions.ProtectedVersion;
	public static string KnowledgeBaseDelete = GXResources.KnowledgeBase + "." + GXActions.Delete;

    }
    
    public class GXResources
    {
        public static string ServerAppName = "GX:Server";
        /// <summary>
        /// Server and KnowledgeBase are the prefixes GXPermissions places before the dot.
        /// </summary>
        public static string Server = "Server";
        public static string KnowledgeBase = "KnowledgeBase";
    }

}
