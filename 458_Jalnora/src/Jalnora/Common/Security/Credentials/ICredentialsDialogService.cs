/*
 * Builds credential dialogs from settings and is told which user's login failed.
 */
namespace Jalnora.Common.Security.Credentials
{
    internal interface ICredentialsDialogService
    {
        ICredentialsDialog CreateDialog(CredentialsDialogSettings settings);

        void LoginFailed(string userName);
    }
}
