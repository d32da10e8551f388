/*
 * Holds an id, user name and URL as properties; the constructor takes url first, then id, then
 * user.
 */
namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class UserCredentials
    {
        public string Id { get; set; }
        public string User { get; set; }
        public string Url { get; set; }
        public UserCredentials()
        {

        }
        public UserCredentials(string url, string id, string user)
        {
            Url = url;
            Id = id;
            User = user;
        }
    }
}
