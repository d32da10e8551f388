/*
 * XmlSerializer mapping for a Service element. Its name, type, class name, multiplicity flag and
 * nested Properties list are each read from a child element.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace GeneXus.Deploy.MSBuild.Tasks.Helpers
{
    [XmlRoot(ElementName = "Service")]
    public class Service
    {
        [XmlElement(ElementName = "Name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "Type")]
        public string Type { get; set; }

        [XmlElement(ElementName = "ClassName")]
        public string ClassName { get; set; }

        /// <summary>
        /// A false AllowMultiple is left out when serialized, and an absent element deserializes as
        /// false.
        /// </summary>
        [DefaultValue(false)]
        [XmlElement(ElementName = "AllowMultiple")]
        public bool AllowMultiple { get; set; }

        [XmlElement(ElementName = "Properties")]
        public Properties Properties { get; set; }
    }
}
