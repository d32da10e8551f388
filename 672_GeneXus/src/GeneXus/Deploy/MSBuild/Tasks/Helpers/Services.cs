/*
 * XmlSerializer mapping for a root Services element in no XML namespace; its Service children
 * deserialize into a list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GeneXus.Deploy.MSBuild.Tasks.Helpers
{
    [XmlRoot(ElementName = "Services", Namespace = "")]
    public class Services
    {
        [XmlElement(ElementName = "Service")]
        public List<Service> Service { get; set; }
    }
}
