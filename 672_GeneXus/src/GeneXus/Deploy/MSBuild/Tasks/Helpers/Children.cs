/*
 * XmlSerializer mapping for a Children element; each repeated Prop child element becomes one entry
 * of the Prop list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GeneXus.Deploy.MSBuild.Tasks.Helpers
{
    [XmlRoot(ElementName = "Children")]
    public class Children
    {
        [XmlElement(ElementName = "Prop")]
        public List<Prop> Prop { get; set; }
    }
}
