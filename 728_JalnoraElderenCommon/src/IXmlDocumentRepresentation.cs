/*
 * An object whose content is exposed as a settable XmlDocument.
 */
using System.Xml;

namespace Jalnora.Elderen.Common
{
    public interface IXmlDocumentRepresentation
    {
        XmlDocument Document{get;set;}
    }
}
