/*
 * Builds a small HTML page, linked to the theme stylesheet, that lists the categories of the
 * documentation's part as one table row per category name.
 */
using System;
using System.Text;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Wiki.UI.Common.Components
{
    public class CategoryComponent: IPageComponent
    {
        public string GetContent(IDocumentation doc)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><META content=\"text/html;charset=utf-8\" http-equiv=\"Content-Type\">");
            sb.Append("<link rel=\"StyleSheet\"  href=\"Resources/theme.css\" type=\"text/css\" />");
            sb.Append("</head><div id=\"main\">");
            sb.Append("<table width='100%' border='0' cellpadding='1' cellspacing='2'>");
            // With no document or no part, a complete page with an empty table is still returned.
            if (doc != null && doc.Part != null)
            {
                foreach (Jalnora.Udm.Framework.Entity item in doc.Part.KBObject.Categories)
                {
                    sb.Append("<tr><td>");
                    sb.Append(item.Name);
                    sb.Append("</td></tr>");
                }
            }            
            sb.Append("</table></div></html>");
            return sb.ToString();
        }
    }
}
