/*
 * Holds a user name and token as plain settable properties; the parameterless constructor leaves
 * both null.
 */
namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class BasicCredentials
    {
        public string User { get; set; }
        public string Token { get; set; }
         public BasicCredentials()
        {

        }
        public BasicCredentials(string user, string token)
        {
            User = user;
            Token = token;
        }
    }
}
