/*
 * Reads and writes a HelpItem's HtmlContent as an MSHTML document through reflection.
 */
using Comzept.Genesis.NetRix.ComInterop.Interop;

namespace Jalnora.Elderen.UI.Common.MsHtml
{
    public static class HelpItemHelper
    {

        public static IHTMLDocument2 GetHtmlContent(Jalnora.Elderen.Common.Parts.HelpItem item)
        {
            // The property is looked up on the item's runtime type on every call.
            return (IHTMLDocument2)item.GetType().GetProperty("HtmlContent").GetValue(item);
        }
        public static void SetHtmlContent(Jalnora.Elderen.Common.Parts.HelpItem item, IHTMLDocument2 value)
        {
            item.GetType().GetProperty("HtmlContent").SetValue(item, value);
        }
    }
}
