namespace GeneXus.Server.Common.Services.Security
{
    /// <summary>
    /// A GAM user's permissions, as GXServicesHelper.AuthorizeUser asks them.
    /// </summary>
    public interface IDorveLiaGAMUserInterop
    {
        bool UserHasPermission(string userLogin, string appName, string permissionName);
    }
}
