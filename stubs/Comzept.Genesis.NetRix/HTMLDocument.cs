// Stand-in for Comzept.Genesis.NetRix.ComInterop.Interop.HTMLDocument of Comzept.Genesis.NetRix
// (the MSHTML document coclass): an HTML document held as an HtmlAgilityPack tree.
namespace Comzept.Genesis.NetRix.ComInterop.Interop
{
	public class HTMLDocument : IHTMLDocument2, IPersistStreamInit
	{
		private HtmlAgilityPack.HtmlDocument m_Document;

		public HTMLDocument()
		{
		}

		internal HTMLDocument(HtmlAgilityPack.HtmlDocument document)
		{
			m_Document = document;
		}

		public void InitNew()
		{
			m_Document = new HtmlAgilityPack.HtmlDocument();
			m_Document.LoadHtml("<html><head></head><body></body></html>");
		}

		/// <summary>Null until InitNew has run, as for a document not yet loaded.</summary>
		public IHTMLElement GetBody()
		{
			HtmlAgilityPack.HtmlNode body = m_Document?.DocumentNode.SelectSingleNode("//body");
			return body == null ? null : new HTMLElement(body);
		}

		public IHTMLElement CreateElement(string eTag)
		{
			return new HTMLElement(m_Document.CreateElement(eTag));
		}
	}
}
