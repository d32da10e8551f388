/*
 * Produces a fixed image tag as the design-time preview of the grid control. Render and GetXHtml
 * both call the static PrivateRender, and no control property is read.
 */
using System.Xml.XPath;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace GeneXus.Extensions.FioriUserControls.CustomRenders
{
    public class FioriGridMultilineTitlesRender: BaseRender
    {
        public FioriGridMultilineTitlesRender(IUserControlInfo controlInfo) : base(controlInfo)
        {

        }

        public string Render(string localPath)
        {
            return PrivateRender(localPath);
        }

        internal static string GetXHtml()
        {
            // With an empty path, the src starts with a backslash:
            // \FioriGridMultilineTitles\FioriGridMultilineTitles.gif.
            return PrivateRender("");
        }

        internal static string PrivateRender(string localPath)
        {
            string st_value = string.Format(@"<img style=""border-style:none"" alt=""Fiori Utilities"" src=""{0}\FioriGridMultilineTitles\FioriGridMultilineTitles.gif"" />",localPath);
            return st_value;
        }
    }
}
