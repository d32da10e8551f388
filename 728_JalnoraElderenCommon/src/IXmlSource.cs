/*
 * An object that holds its XML document as an untyped object.
 */
namespace Jalnora.Elderen.Common
{
    public interface IXmlSource
    {
        object XmlDocument {get;set;}
    }
}
