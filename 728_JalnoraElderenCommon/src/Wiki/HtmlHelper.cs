using System.Drawing;

namespace Jalnora.Elderen.Common.Wiki
{
	public class HtmlHelper
	{
		#region css classes
		public class css
		{
			/// <summary>
			/// css class for Wiki links [[link]]
			/// </summary>
			public const string WIKILINK = "wiki";

			/// <summary>
			/// css class for commmands
			/// </summary>
			public const string WIKICMD = "linkmodule";

		}
		#endregion

		public const string GOTOPAGECMD = "javascript:window.external.GotoPageCommand(";
		public const string VIEWFILE = "javascript:window.external.ViewFile(";

		/// <summary>
		/// Create a WIKILINK with a name and a description
		/// </summary>
		/// <param name="name">Link name.</param>
		/// <param name="description">Link description.</param>
		/// <returns></returns>
		public static string WikiLink(string name, string description)
		{
			return string.Format("[[{0}|{1}]]", name, description);
		}
		/// <summary>
		/// Create a simple WIKILINK
		/// </summary>
		/// <param name="name">Name of the page in wiki format.</param>
		/// <returns></returns>
		public static string WikiLink(string name)
		{
			return string.Format("[[{0}]]", name);
		}

		/// <summary>
		/// Create a html link to an external page
		/// </summary>
		/// <param name="href">html link.</param>
		/// <param name="description">link description</param>
		/// <returns></returns>
		public static string ExternalLink(string href, string description)
		{
			return ExternalLink(href, description, true);
		}

		/// <summary>
		/// Create a html link to an external page
		/// </summary>
		/// <param name="href">html link</param>
		/// <param name="description">link description</param>
		/// <param name="newWindow">Specify if the link should be opened in new window.</param>
		/// <returns></returns>
		public static string ExternalLink(string href, string description, bool newWindow)
		{
			return string.Format("<a href='javascript:window.external.OpenExternal(\"{0}\")'>{1}</a>", href, description);
		}

		/// <summary>
		/// Create a link to a html wiki page
		/// </summary>
		/// <param name="name">Name of the html page</param>
		/// <param name="description">Link description.</param>
		/// <param name="tooltip">Link tooltip.</param>
		/// <param name="cssClass">Css class to apply to the link.</param>
		/// <returns></returns>
		public static string HtmlLink(string name, string description, string tooltip, string cssClass)
		{
			return string.Format("<a href='javascript:window.external.GotoPageCommand(\"{0}\")' title='{1}' class='{2}'>{3}</a>", name, tooltip, cssClass, description);
		}

		/// <summary>
		/// Embeds a image in the html content.
		/// </summary>
		/// <param name="src">Image URL to embed.</param>
		/// <returns></returns>
		public static string Image(string src)
		{
			return string.Format("<img src='{0}'border='0'>", src);
		}

		/// <summary>
		/// Embeds a Icon as an image in the html content.
		/// </summary>
		/// <param name="name">Name of the image.</param>
		/// <param name="ico">Image as an icon</param>
		/// <returns></returns>
		public static string Image(string name, Icon ico)
		{
			return Image(ContentHelper.Wiki.SaveImage(name, ico));
		}

		public static string HtmlCommand(string command, string description, params string[] args)
		{
			string sHref = string.Format("<a class='{0}' href='javascript:window.external.{1}(,", HtmlHelper.css.WIKILINK, command);

			if (args != null && args.Length > 0)
			{
				sHref = sHref.Substring(0, sHref.Length - 1);
				foreach (string s in args)
				{
					sHref += string.Format("\"{0}\",", s);
				}
			}
			sHref = sHref.Substring(0, sHref.Length - 1);
			sHref += string.Format(");'>{0}</a>", description);
			return sHref;
		}




		public static string Link(string href, string description)
		{
			return string.Format("<a href='{0}'>{1}</a>", href, description);
		}

	}
}
