/*
 * Entry page with no content of its own; its load handler forwards the query string.
 */
using System;

namespace NormeTra
{
    /// <summary>
    /// Default entry point, redirects to main.aspx
    /// </summary>
    public partial class _default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
			// "?a=1&b=2" becomes "main.aspx?a=1&b=2"; with no query string the target is plain
			// "main.aspx".
			string parameters = Request.QueryString.Count > 0 ? "?" + Request.QueryString.ToString() : string.Empty;
            Response.Redirect(string.Format("main.aspx{0}", parameters));
        }
    }
}
