/*
 * Start page settings: a URL fixed at construction, plus a settable title and scripting object.
 */
namespace Jalnora.Architecture.UI.Framework.Services
{
    public class StartPageSettings
    {

        public StartPageSettings(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }

        public string Title { get; set; }

        public object ObjectForScripting { get; set; }
    }
}
