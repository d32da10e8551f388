/*
 * Returns a fixed image tag as the design-time preview of the utilities control. Both entry points
 * go through the static PrivateRender and read no control property.
 */
using System.Xml.XPath;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace GeneXus.Extensions.FioriUserControls.CustomRenders
{
    public class FioriUtilitiesRender: BaseRender
    {
        public FioriUtilitiesRender(IUserControlInfo controlInfo) : base(controlInfo)
        {

        }

        public string Render(string localPath)
        {
            return PrivateRender(localPath);
            
        }

        internal static string GetXHtml()
        {
            return PrivateRender("");
        }

        internal static string PrivateRender(string localPath)
        {
            // The local path is prepended with a backslash separator, so C:\ext gives
            // C:\ext\FioriUtilities\FioriUtilities.gif.
            string st_value = "<img style=\"border-style:none\" alt=\"Fiori Utilities\" src=\"" + localPath + "\\FioriUtilities\\FioriUtilities.gif\" />";
            return st_value;
        }     
    }
}
