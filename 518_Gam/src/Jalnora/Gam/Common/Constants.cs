/*
 * Holds fixed strings shared by the tool: default administrator names and credentials, the
 * connection file name, a version string, a product title and the deploy package extension.
 */
namespace Jalnora.Gam.Common
{
    public class Constants
    {
        public static readonly string MASTER_REPOSITORY_DEF_ADMIN_NAME = "gamadmin";        
        public static readonly string MASTER_REPOSITORY_DEF_ADMIN_PASS = "gamadmin123";
        public static readonly string REPOSITORY_DEFAULT_ADMIN_USER_NAME = "admin";
        public static readonly string GAM_CONNECTION_FILE_NAME = "connection.gam";
        public static readonly string GAM_VERSION = "4.0.4";
        public static readonly string TOOL_PROD_NAME = "GeneXus Access Manager - Deploy Tool";
        public static readonly string GAM_DEPLOY_PACKAGE_FILE_EXTENSION = "gpkg";
    }
}
