/*
 * XmlSerializer mapping for a Properties element; each Property child becomes one entry of the
 * Property list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GeneXus.Deploy.MSBuild.Tasks.Helpers
{
    [XmlRoot(ElementName = "Properties")]
    public class Properties
    {
        [XmlElement(ElementName = "Property")]
        public List<Property> Property { get; set; }
    }
}
