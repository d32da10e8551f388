/*
 * Position pointing at a URL, shown as its link text, which falls back to the URL itself when
 * empty.
 */
namespace Jalnora.Common.Location
{
	public class UrlPosition : IPosition
	{
		public UrlPosition(string url, string linkText)
		{
			Url = url;
			LinkText = string.IsNullOrEmpty(linkText) ? url : linkText;
		}
		public string Url
		{
			get;
			private set;
		}

		public string LinkText
		{
			get;
			private set;
		}

		public override string ToString()
		{
			return LinkText;
		}
	}
}
