/*
 * Object model for an XML document with a Package root, read or written through XmlSerializer.
 * Each nested class maps one child element.
 */
using System.Xml.Serialization;

namespace SolneTo.SmartDevices.Win8.Helpers
{
    /// <summary>
    /// XmlRoot names the root element Package; without it, the class name would be used.
    /// </summary>
    [XmlRoot("Package")]
    public class MetroManifestSerializer
    {
        /// <summary>
        /// Properties without attributes serialize as child elements named after the property.
        /// </summary>
        public Identity Identity { get; set; }
        public Properties Properties { get; set; }
        public Prerequisites Prerequisites { get; set; }
        public Resources Resources { get; set; }
        public Applications Applications { get; set; }
    }

    public class Identity
    {
        /// <summary>
        /// These three values serialize as attributes on the Identity element, not as child
        /// elements.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Version { get; set; }
        [XmlAttribute]
        public string Publisher { get; set; }
    }

    public class Properties
    {
        [XmlElement]
        public string DisplayName { get; set; }

        [XmlElement]
        public string PublisherDisplayName { get; set; }

        [XmlElement]
        public string Logo { get; set; }
    }

    public class Prerequisites
    {
        [XmlElement]
        public string OSMinVersion { get; set; }
        [XmlElement]
        public string OSMaxVersionTested { get; set; }
    }

    public class Resources
    {
        /// <summary>
        /// Holds exactly one Resource element, since the property is not a collection.
        /// </summary>
        [XmlElement]
        public Resource Resource { get; set; }
    }

    public class Resource
    {
        /// <summary>
        /// Language is written as an attribute of the Resource element.
        /// </summary>
        [XmlAttribute]
        public string Language { get; set; }
    }
}
