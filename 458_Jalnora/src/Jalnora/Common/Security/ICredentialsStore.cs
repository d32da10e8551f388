/*
 * Credential storage keyed by target string: each call returns a success flag, and save and read
 * hand back a Credential through out.
 */
namespace Jalnora.Common.Security
{
    public interface ICredentialsStore
    {
        bool ResetCredential(string target);

        bool SaveCredential(string target, string userName, string secret, bool persist, out Credential credential);

        bool ReadCredential(string target, out Credential credential);
    }
}
