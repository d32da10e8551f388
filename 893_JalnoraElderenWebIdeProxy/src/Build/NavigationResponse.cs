/*
 * Data carrier pairing an object name and key with a status code and URI.
 */
namespace Jalnora.Elderen.WebIdeProxy.Build
{
    public class NavigationResponse
    {
        public string Name { get; set; }
        public string Key { get; set; }
        public int Status { get; set; }
        public string Uri { get; set; }
    }
}
