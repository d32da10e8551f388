namespace GeneXus.Server.Common.Services.Security
{
    /// <summary>
    /// A GAM user's permissions, as GXServicesHelper.AuthorizeUser asks them.
    /// </summary>
    public interface IDorveLiaGAMUserInterop
    {
        bool UserHasPermission(string userLogin, string appName, string permissionName);

        // what OAuth20AuthorizationManager asks with a request's token
        bool TokenHasPermission(string token, string appName, string permissionName);

        bool GetUserByToken(string token, out string username);
    }
}
