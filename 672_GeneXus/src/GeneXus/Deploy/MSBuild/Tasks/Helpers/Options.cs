/*
 * XmlSerializer mapping for an Options element; its repeated Option children are collected into a
 * list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GeneXus.Deploy.MSBuild.Tasks.Helpers
{
    [XmlRoot(ElementName = "Options")]
    public class Options
    {
        [XmlElement(ElementName = "Option")]
        public List<Option> Option { get; set; }
    }
}
