namespace EldeRen.Server.Contracts.Security
{
    /// <summary>
    /// These are both system actions and model actions that may be supported by the security
    /// </summary>
    public class GXActions
    {
        /// <summary>
        /// These are action names combined with resource names in GXPermissions. Changing a value
        /// changes the stored permission names it builds.
        /// </summary>
        public static string Publish = "Publish";
        public static string ManageSecurity = "ManageSecurity";

        //Server admin actions
        public static string ManageUserControls = "ManageUserControls";
        public static string ManagePatterns = "ManagePatterns";
        public static string ManageExtensibility = "ManageExtensibility";

        public static string View = "View";
        public static string Update = "Update";
        public static string Commit = "Commit";
        public static string ViewDocumentation = "ViewDocumentation";
        public static string EditDocumentation = "EditDocumentation";
        public static string ManageVersions = "ManageVersions";
        public static string ManageLocks = "ManageLocks";
        public static string CommitToProtectedVersions = "CommitToProtectedVersions";
        public static string Delete = "Delete";
    }
}
