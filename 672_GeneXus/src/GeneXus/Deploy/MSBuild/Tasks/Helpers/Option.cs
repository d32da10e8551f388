/*
 * XmlSerializer mapping for an Option element; its type attribute fills Type.
 */
using System.Xml.Serialization;

namespace GeneXus.Deploy.MSBuild.Tasks.Helpers
{
    [XmlRoot(ElementName = "Option")]
    public class Option
    {
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
    }
}
