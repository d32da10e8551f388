// Stand-in for Microsoft.mshtml (the COM interop assembly of the HTML document model):
// IHTMLDocument2.parentWindow, IHTMLWindow2.event, IHTMLEventObj.srcElement and IHTMLElement.id,
// the path from a browser control's document to the element an event came from.
namespace mshtml
{
    public interface IHTMLElement
    {
        string id { get; set; }
    }

    public interface IHTMLEventObj
    {
        IHTMLElement srcElement { get; }
    }

    public interface IHTMLWindow2
    {
        IHTMLEventObj @event { get; }
    }

    public interface IHTMLDocument2
    {
        IHTMLWindow2 parentWindow { get; }
    }
}
